/*
 * Fills the monthly and yearly weather tables from the weather site set in the settings, and
 * handles the weather settings controls, a single-day weather fetch, and the 独立系 tables and
 * windows. Each update downloads a page and loads the HTML into a WebBrowser so it can walk the
 * DOM. It finds the "data2_s" table and the columns by their header text, then stores each row
 * through the shared mCommand: a SELECT decides between UPDATE and INSERT. The 独立系 menu items open
 * each view once and focus it after that.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace SolarPowerManager
{
	/// <summary>
	/// FormMain クラス。
	/// </summary>
	public partial class FormMain : Form
	{
		/// <summary>
		/// Severity passed to SetMessage; this file uses all three values.
		/// </summary>
		public enum MessageStatus
		{
			Info,
			Error,
			Warning,
		};

		#region 気象月間・年間実績

		/// <summary>
		/// 気象月間実績テーブルを更新する。
		/// </summary>
		private void Update気象月間実績( string aPrecNo, string aBlockNo, string aType )
		{
			long min = 0;
			// Resumes from the latest month already in the weather table; a result of 0 makes the
			// next line fall back to the oldest month of the electric data.
			try																			{ min = GetMax気象月間実績YYYYMM(); }
			catch ( SQLiteException ex )																	{ SetMessage( MessageStatus.Error, ex.Message ); return; }
			if ( min == 0 )																{ min = GetOldest月間実績YYYYMM(); }
			// With no start month at all, the user is warned and nothing is fetched.
			if ( min == 0 ) { string reason = "月間実績の電気データがありません。"; MessageBox.Show( reason, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning ); SetMessage( MessageStatus.Warning, reason ); return; }

			// The loop runs up to and including this month.
			long max = GetLastMonth();
			long yearMonth = min;
			int count = 0;
			// Used only for the progress display; the loop itself is driven by yearMonth.
			int spanMonths = GetSpanMonths( min, max );
			// Each pass downloads one whole year's page, and yearMonth is moved forward inside the
			// pass.
			while ( yearMonth <= max ) {
				count++;
				textBoxProgress2.Text = count.ToString( "000" ) + "/" + spanMonths.ToString( "000" );
				textBoxProgress2.Update();

				// yearMonth is YYYYMM, so 202403 gives year 2024 and month 3.
				long year = yearMonth / 100;
				long month = yearMonth - year * 100;
				string rawHtml = "";
				Encoding e = Encoding.UTF8;
				WebClient wc = new WebClient();
				// aType selects the page variant: "a1" or "s1", as chosen in
				// ToolStripMenuItem気象データ取得_Click.
				string yearUrl = Properties.Settings.Default.WeatherSiteUrl + "view/monthly_" + aType + ".php?prec_no=" + aPrecNo + "&block_no=" + aBlockNo + "&year=" + year.ToString( "0000" );
				byte[] bytes;
				try {
					bytes = wc.DownloadData( yearUrl );
				}
				catch ( WebException ex ) {
					// A failed download is reported and ends this step, like a database error.
					SetMessage( MessageStatus.Error, ex.Message );
					return;
				}
				finally {
					// Runs on success and on failure, so the client is released before any return.
					wc.Dispose();
				}
				rawHtml = e.GetString( bytes );

				// WebBrowser serves as the HTML parser; setting DocumentText starts an
				// asynchronous load.
				WebBrowser wb = new WebBrowser();
				wb.ScriptErrorsSuppressed = true;
				wb.DocumentText = rawHtml;
				// Pumps window messages until the document has loaded, so the DOM below is
				// complete; the UI stays responsive while this handler waits.
				do { Application.DoEvents(); } while ( wb.ReadyState != WebBrowserReadyState.Complete );
				HtmlDocument doc = wb.Document;
				HtmlElementCollection tables = doc.GetElementsByTagName( "TABLE" );
				HtmlElement table = null;
				foreach ( HtmlElement t in tables ) {
					// In the WebBrowser DOM the class attribute is read under the name
					// "classname".
					string cn = t.GetAttribute( "classname" );
					if ( cn.Equals( "data2_s" ) ) {
						table = t;
						break;
					}
				}
				// A page without the table ends the whole update, not just this year.
				if ( table == null ) {
					wb.Dispose();
					return;
				}

				HtmlElementCollection trCollection = table.GetElementsByTagName( "TR" );
				// A table with 12 rows or fewer ends the whole update.
				if ( trCollection.Count <= 12 ) {
					wb.Dispose();
					return;
				}
				HtmlElementCollection thCollection = trCollection[ 0 ].GetElementsByTagName( "TH" );
				if ( thCollection.Count < 2 ) {
					wb.Dispose();
					return;
				}
				// The rowspan of the first header cell is the number of header rows before the
				// first month row.
				int baseRow = int.Parse( thCollection[ 0 ].GetAttribute( "rowspan" ) );
				int precipitationColumn = -1;
				int temperatureColumn = -1;
				int sunlightColumn = -1;
				int columnCount = 0;
				foreach ( HtmlElement th in thCollection ) {
					if ( th.InnerText.StartsWith( "降水量" ) ) {
						precipitationColumn = columnCount;
					}
					else if ( th.InnerText.StartsWith( "気温" ) ) {
						temperatureColumn = columnCount;
					}
					else if ( th.InnerText.StartsWith( "日照" ) ) {
						sunlightColumn = columnCount;
					}
					// Columns are counted by colspan, so each index matches the TD position in
					// data rows: headers with colspans 1, 3 and 2 start at 0, 1 and 4, and
					// columnCount ends at 6.
					columnCount += GetColspanValue( th );
				}

				// All three columns are required; a page lacking any of them ends the whole
				// update.
				if ( precipitationColumn != -1 && temperatureColumn != -1 && sunlightColumn != -1 ) {
					// Rows start at the month held in yearMonth, counted past the header rows: with
					// baseRow 2 and month 3 the first row read is 4, the March row.
					for ( int row = baseRow + (int)month - 1; row < trCollection.Count; row++ ) {
						HtmlElement tr = trCollection[ row ];
						HtmlElementCollection tdCollection = tr.GetElementsByTagName( "TD" );
						// Only rows with exactly one TD per counted column are read; other rows
						// are skipped without advancing yearMonth.
						if ( columnCount == tdCollection.Count ) {
							// Trailing ')' or ']' are trimmed so "12.5)" parses as 12.5; a cell
							// that still fails to parse is stored as 0.
							char[] ends = { ')', ']' };
							float precipitation = 0;
							float temperature = 0;
							float sunlight = 0;
							try {
								precipitation = float.Parse( tdCollection[ precipitationColumn ].InnerText.TrimEnd( ends ) );
							}
							catch {
							}
							try {
								temperature = float.Parse( tdCollection[ temperatureColumn ].InnerText.TrimEnd( ends ) );
							}
							catch {
							}
							try {
								sunlight = float.Parse( tdCollection[ sunlightColumn ].InnerText.TrimEnd( ends ) );
							}
							catch {
							}
							// The month stored comes from the row position, not from yearMonth, so it
							// matches the row actually read.
							int rowMonth = row - baseRow + 1;
							string key = " WHERE `年`=" + year + " AND `月`=" + rowMonth;
							mCommand.CommandText =
								"SELECT * FROM `気象月間実績`" + key;
							// The reader only tests whether the row exists and is closed before
							// the same command is reused for the write.
							SQLiteDataReader reader = mCommand.ExecuteReader();
							bool found = reader.Read();
							reader.Close();
							reader.Dispose();
							if ( found ) {
								mCommand.CommandText =
									"UPDATE `気象月間実績` SET" +
									" `降水量`=" + precipitation +
									",`気温`=" + temperature +
									",`日照時間`=" + sunlight + key;
								mCommand.ExecuteNonQuery();
							}
							else {
								mCommand.CommandText =
									"INSERT INTO `気象月間実績`(`年`,`月`,`降水量`,`気温`,`日照時間`)VALUES(" +
									year + "," +
									rowMonth + "," +
									precipitation + "," +
									temperature + "," +
									sunlight + ")";
								mCommand.ExecuteNonQuery();
							}
							// yearMonth advances only after a data row is stored; a year whose rows are
							// not all stored is passed over after this loop.
							yearMonth = this.AddMonths( yearMonth, 1 );
							// Stops at the last month, so later months in the same year page are
							// not stored.
							if ( yearMonth > max ) {
								break;
							}
						}
					}
					// Rows that do not line up leave the rest of the year unstored; the update
					// goes on with the next year instead of fetching this one again.
					if ( yearMonth / 100 == year ) {
						yearMonth = ( year + 1 ) * 100 + 1;
					}
					// The browser is disposed each year, because the next pass creates a new one.
					wb.Dispose();
				}
				else {
					wb.Dispose();
					return;
				}
			}
		}

		/// <summary>
		/// 気象年間実績テーブルを更新する。
		/// </summary>
		private void Update気象年間実績( string aPrecNo, string aBlockNo, string aType )
		{
			long min = 0;
			// Same start rule as the monthly update, but by year: the latest stored year, else the
			// oldest electric-data year.
			try																			{ min = GetMax気象年間実績YYYY(); }
			catch ( SQLiteException ex )																	{ SetMessage( MessageStatus.Error, ex.Message ); return; }
			if ( min == 0 )																{ min = GetOldest年間実績YYYY(); }
			if ( min == 0 ) { string reason = "年間実績の電気データがありません。"; MessageBox.Show( reason, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning ); SetMessage( MessageStatus.Warning, reason ); return; }

			// Upper bound is the latest year of the yearly electric data, inclusive.
			long max = GetLatest年間実績YYYY();
			long year = min;
			// Nothing to fetch when the weather table is already ahead of the electric data.
			if ( year > max ) {
				return;
			}
			string rawHtml = "";
			Encoding e = Encoding.UTF8;
			WebClient wc = new WebClient();
			// The yearly page lists every year, so a single download covers the whole range.
			string yearUrl = Properties.Settings.Default.WeatherSiteUrl + "view/annually_" + aType + ".php?prec_no=" + aPrecNo + "&block_no=" + aBlockNo;
			byte[] bytes;
			try {
				bytes = wc.DownloadData( yearUrl );
			}
			catch ( WebException ex ) {
				SetMessage( MessageStatus.Error, ex.Message );
				return;
			}
			finally {
				wc.Dispose();
			}
			rawHtml = e.GetString( bytes );

			WebBrowser wb = new WebBrowser();
			wb.ScriptErrorsSuppressed = true;
			wb.DocumentText = rawHtml;
			do { Application.DoEvents(); } while ( wb.ReadyState != WebBrowserReadyState.Complete );
			HtmlDocument doc = wb.Document;
			HtmlElementCollection tables = doc.GetElementsByTagName( "TABLE" );
			HtmlElement table = null;
			foreach ( HtmlElement t in tables ) {
				string cn = t.GetAttribute( "classname" );
				if ( cn.Equals( "data2_s" ) ) {
					table = t;
					break;
				}
			}
			if ( table == null ) {
				wb.Dispose();
				return;
			}

			HtmlElementCollection trCollection = table.GetElementsByTagName( "TR" );
			if ( trCollection.Count >= 1 ) {
				HtmlElementCollection thCollection = trCollection[ 0 ].GetElementsByTagName( "TH" );
				if ( thCollection.Count >= 2 ) {
					// As in the monthly update, rowspan gives the number of header rows to skip.
					int baseRow = int.Parse( thCollection[ 0 ].GetAttribute( "rowspan" ) );
					int yearColumn = -1;
					int precipitationColumn = -1;
					int temperatureColumn = -1;
					int sunlightColumn = -1;
					int columnCount = 0;
					foreach ( HtmlElement th in thCollection ) {
						// The year header is tested first, so a header starting with "年" is never
						// taken as one of the other columns.
						if ( th.InnerText.StartsWith( "年" ) ) {
							yearColumn = columnCount;
						}
						else if ( th.InnerText.StartsWith( "降水量" ) ) {
							precipitationColumn = columnCount;
						}
						else if ( th.InnerText.StartsWith( "気温" ) ) {
							temperatureColumn = columnCount;
						}
						else if ( th.InnerText.StartsWith( "日照" ) ) {
							sunlightColumn = columnCount;
						}
						columnCount += GetColspanValue( th );
					}

					if ( yearColumn != -1 && precipitationColumn != -1 && temperatureColumn != -1 ) {
						// Without a sunlight column the yearly update stores nothing.
						if ( sunlightColumn == -1 ) { wb.Dispose(); return; }
						for ( int row = baseRow; row < trCollection.Count; row++ ) {
							// Progress counts table rows, header rows included, against the total
							// row count.
							textBoxProgress2.Text = ( row + 1 ).ToString( "000" ) + "/" + trCollection.Count.ToString( "000" );
							textBoxProgress2.Update();
							HtmlElement tr = trCollection[ row ];
							HtmlElementCollection tdCollection = tr.GetElementsByTagName( "TD" );
							if ( columnCount == tdCollection.Count ) {
								char[] ends = { ')', ']' };
								long rowYear = 0;
								float precipitation = 0;
								float temperature = 0;
								float sunlight = 0;
								// A row whose year cell cannot be parsed has no year to be
								// stored under and is skipped, as are rows before the wanted year.
								try {
									// The year cell is parsed without trimming.
									rowYear = long.Parse( tdCollection[ yearColumn ].InnerText );
								}
								catch {
									continue;
								}
								if ( year > rowYear ) {
									continue;
								}
								try {
									precipitation = float.Parse( tdCollection[ precipitationColumn ].InnerText.TrimEnd( ends ) );
								}
								catch {
								}
								try {
									temperature = float.Parse( tdCollection[ temperatureColumn ].InnerText.TrimEnd( ends ) );
								}
								catch {
								}
								try {
									sunlight = float.Parse( tdCollection[ sunlightColumn ].InnerText.TrimEnd( ends ) );
								}
								catch {
								}
								// The key is the year read from the row, so a table that starts
								// later than min still stores each year under its own year.
								string key = " WHERE `年`=" + rowYear;
								mCommand.CommandText =
									"SELECT * FROM `気象年間実績`" + key;
								SQLiteDataReader reader = mCommand.ExecuteReader();
								bool found = reader.Read();
								reader.Close();
								reader.Dispose();
								if ( found ) {
									mCommand.CommandText =
										"UPDATE `気象年間実績` SET" +
										" `降水量`=" + precipitation +
										",`気温`=" + temperature +
										",`日照時間`=" + sunlight + key;
									mCommand.ExecuteNonQuery();
								}
								else {
									mCommand.CommandText =
										"INSERT INTO `気象年間実績`(`年`,`降水量`,`気温`,`日照時間`)VALUES(" +
										rowYear + "," +
										precipitation + "," +
										temperature + "," +
										sunlight + ")";
									mCommand.ExecuteNonQuery();
								}
								// Rows after the latest electric-data year are not stored.
								if ( rowYear >= max ) {
									break;
								}
							}
						}
					}
				}
			}
			// Reached on every path that got past the table search, so the browser is disposed
			// once.
			wb.Dispose();
		}

		#endregion

		private void comboBox気象_都道府県_SelectedIndexChanged( object sender, EventArgs e )
		{
			buttonSaveConfig.Enabled = true;
			comboBox気象_地点.Items.Clear();
			comboBox気象_地点.Items.Add( "" );
			if ( comboBox気象_都道府県.Text.Length > 0 ) {
				// GetPrecNo runs its own query on the same command, so it is called first.
				string precNo = GetPrecNo( comboBox気象_都道府県.Text );
				// This query is parameterized and runs on mJapanPrecBlockCommand, not on mCommand.
				mJapanPrecBlockCommand.CommandText = "SELECT `名前` FROM `地点` WHERE `都道府県ID`=@precNo ORDER BY `ID` ASC";
				mJapanPrecBlockCommand.Parameters.Clear();
				mJapanPrecBlockCommand.Parameters.AddWithValue( "@precNo", precNo );
				SQLiteDataReader reader = mJapanPrecBlockCommand.ExecuteReader();
				while ( reader.Read() ) {
					// Stations with a NULL name are left out of the list.
					if ( !reader.IsDBNull( 0 ) ) {
						comboBox気象_地点.Items.Add( (string)reader[ 0 ] );
					}
				}
				reader.Close();
				reader.Dispose();
			}
		}

		private void comboBox気象_地点_SelectedIndexChanged( object sender, EventArgs e )
		{
			buttonSaveConfig.Enabled = true;
		}

		private void buttonCreateWeatherData_Click( object sender, EventArgs e )
		{
			// Recreates the weather database only after a Yes; any other answer leaves the data as
			// it is.
			if ( DialogResult.Yes != MessageBox.Show( "初期化すると気象データがすべて削除されますが、よろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) ) {
				return;
			}
			CreateWeatherDatabase();
			SetMessage( MessageStatus.Info, "気象データを初期化しました。" );
		}

		private void labelLinkWeather_Click( object sender, EventArgs e )
		{
			// Opens the site page at the level of detail selected: the top page, a prefecture
			// page, or a station page.
			string baseUrl = Properties.Settings.Default.WeatherSiteUrl;
			if ( comboBox気象_地点.Text.Length == 0 && comboBox気象_都道府県.Text.Length == 0 ) {
				Process.Start( baseUrl + "index.php" );
			}
			else if ( comboBox気象_都道府県.Text.Length > 0 && comboBox気象_地点.Text.Length == 0 ) {
				Process.Start( baseUrl + "select/prefecture.php?prec_no=" + GetPrecNo( comboBox気象_都道府県.Text ) );
			}
			else if ( comboBox気象_都道府県.Text.Length > 0 && comboBox気象_地点.Text.Length > 0 ) {
				string precNo = GetPrecNo( comboBox気象_都道府県.Text );
				Process.Start( baseUrl + "index.php?prec_no=" + precNo + "&block_no=" + GetBlockNo( precNo, comboBox気象_地点.Text ) );
			}
		}

		private void buttonGetWeatherData_Click( object sender, EventArgs e )
		{
			// The menu item being enabled is taken to mean child windows are open; they must be
			// closed before fetching, or the fetch is cancelled.
			if ( toolStripMenuItemウィンドウ.Enabled ) {
				if ( DialogResult.Yes != MessageBox.Show( "ウィンドウが開いていますが、すべて閉じる必要があります。閉じてもよろしいか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) ) {
					return;
				}
				CloseWindows();
			}
			// Clearing first lets IsMessage below tell whether the fetch reported anything.
			ClearMessage();

			string prec = GetPrecNo( comboBox気象_都道府県.Text );
			// An unknown or empty prefecture is reported, and focus is moved through the tabs to
			// the prefecture box so the user can fix it.
			if ( prec.Length == 0 ) {
				string reason = "気象データを取得するための都道府県が指定されていません。";
				MessageBox.Show( reason, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning );
				SetMessage( MessageStatus.Error, reason );
				tabControlMain.Focus();
				tabControlMain.SelectedTab = tabPageConfig;
				tabPageConfig.Focus();
				tabControlConfig.Focus();
				tabControlConfig.SelectedTab = tabPageReceiveWeatherData;
				tabPageReceiveWeatherData.Focus();
				comboBox気象_都道府県.Focus();
				return;
			}
			string block = GetBlockNo( prec, comboBox気象_地点.Text );
			// Same handling as the prefecture check, but focus goes to the station box.
			if ( block.Length == 0 ) {
				string reason = "気象データを取得するための地点が指定されていません。";
				MessageBox.Show( reason, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning );
				SetMessage( MessageStatus.Error, reason );
				tabControlMain.Focus();
				tabControlMain.SelectedTab = tabPageConfig;
				tabPageConfig.Focus();
				tabControlConfig.Focus();
				tabControlConfig.SelectedTab = tabPageReceiveWeatherData;
				tabPageReceiveWeatherData.Focus();
				comboBox気象_地点.Focus();
				return;
			}
			DateTime date = dateTimePickerWeather.Value;
			// Packs the picked date as YYYYMMDD: 5 March 2024 gives 20240305.
			long YYYYMMDD = date.Year * 10000 + date.Month * 100 + date.Day;
			this.Cursor = Cursors.WaitCursor;
			string type = "a1";
			// Station numbers of five or more characters starting with "4" use the "s1" pages, so
			// "41234" gives "s1" and "1234" gives "a1".
			if ( block.Length >= 5 && block.StartsWith( "4" ) ) {
				type = "s1";
			}
			textBoxProgress1.Text = "0001/0001";
			textBoxProgress1.Update();
			// The same date is passed as both bounds, so exactly one day is fetched.
			Update気象時間実績( prec, block, type, YYYYMMDD, YYYYMMDD );
			textBoxProgress1.Text = "";
			textBoxProgress1.Update();
			textBoxProgress2.Text = "";
			textBoxProgress2.Update();
			// The success message is shown only if the fetch set no message of its own.
			if ( !IsMessage() ) {
				SetMessage( MessageStatus.Info, "気象データを取得しました。" );
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Drops and recreates the three 独立系 tables, so all their rows are lost; the keys are (年月,
		/// 日), (年, 月) and (年).
		/// </summary>
		public void CreateTable独立系実績()
		{
			mCommand.CommandText = "DROP TABLE IF EXISTS `独立系日間実績`;";
			mCommand.ExecuteNonQuery();
			mCommand.CommandText = "CREATE TABLE `独立系日間実績` (`年月`       INTEGER,`日`         INTEGER,`発電電力量` INTEGER,`消費電力量` INTEGER,`SOC` INTEGER,PRIMARY KEY (`年月`,`日`))";
			mCommand.ExecuteNonQuery();
			mCommand.CommandText = "DROP TABLE IF EXISTS `独立系月間実績`;";
			mCommand.ExecuteNonQuery();
			mCommand.CommandText = "CREATE TABLE `独立系月間実績` (`年`       INTEGER,`月`         INTEGER,`発電電力量` INTEGER,`消費電力量` INTEGER,PRIMARY KEY (`年`,`月`))";
			mCommand.ExecuteNonQuery();
			mCommand.CommandText = "DROP TABLE IF EXISTS `独立系年間実績`;";
			mCommand.ExecuteNonQuery();
			mCommand.CommandText = "CREATE TABLE `独立系年間実績` (`年`       INTEGER,`発電電力量` INTEGER,`消費電力量` INTEGER,PRIMARY KEY (`年`))";
			mCommand.ExecuteNonQuery();
		}

		private void button独立系実績データの初期化_Click( object sender, EventArgs e )
		{
			// The tables are recreated only after the user answers Yes.
			if (DialogResult.Yes != MessageBox.Show( "初期化すると独立系実績データがすべて削除されますが、よろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question )) {
				return;
			}
			CreateTable独立系実績();
			SetMessage( MessageStatus.Info, "独立系実績データを初期化しました。" );
		}

		private void ToolStripMenuItem独立系日ごとの実績表_Click( object sender, EventArgs e )
		{
			// A new form is created only while the field is null; otherwise the existing form is
			// brought to the front.
			if ( mForm独立系DayTable == null ) {
				mForm独立系DayTable = new Form独立系DayTable( this, mConnection );
				mForm独立系DayTable.Show();
			}
			else {
				mForm独立系DayTable.Focus();
			}
		}

		private void ToolStripMenuItem独立系月ごとの実績表_Click( object sender, EventArgs e )
		{
			if ( mForm独立系MonthTable == null ) {
				mForm独立系MonthTable = new Form独立系MonthTable( this, mConnection );
				mForm独立系MonthTable.Show();
			}
			else {
				mForm独立系MonthTable.Focus();
			}
		}

		private void ToolStripMenuItem独立系年ごとの実績表_Click( object sender, EventArgs e )
		{
			if ( mForm独立系YearTable == null ) {
				mForm独立系YearTable = new Form独立系YearTable( this, mConnection );
				mForm独立系YearTable.Show();
			}
			else {
				mForm独立系YearTable.Focus();
			}
		}

		private void ToolStripMenuItem独立系日ごとの実績グラフ_Click( object sender, EventArgs e )
		{
			// A result of 0 is treated as having no data, and no chart is opened.
			long YYYYMM = Get独立系LatestYYYYMM();
			if ( YYYYMM == 0 ) {
				return;
			}
			if ( mForm独立系MonthChart == null ) {
				// The chart opens on the latest month returned above.
				mForm独立系MonthChart = new Form独立系MonthChart( this, mConnection, YYYYMM );
				mForm独立系MonthChart.Show();
			}
			else {
				mForm独立系MonthChart.Focus();
			}
		}

		private void ToolStripMenuItem独立系月ごとの実績グラフ_Click( object sender, EventArgs e )
		{
			// As with the daily chart, a result of 0 opens nothing; otherwise the chart opens on
			// that year.
			long YYYY = Get独立系LatestYYYY();
			if ( YYYY == 0 ) {
				return;
			}
			if ( mForm独立系YearChart == null ) {
				mForm独立系YearChart = new Form独立系YearChart( this, mConnection, YYYY );
				mForm独立系YearChart.Show();
			}
			else {
				mForm独立系YearChart.Focus();
			}
		}

		private void ToolStripMenuItem独立系年ごとの実績グラフ_Click( object sender, EventArgs e )
		{
			// The chart across all years needs no starting period.
			if ( mForm独立系YearsChart == null ) {
				mForm独立系YearsChart = new Form独立系YearsChart( this, mConnection );
				mForm独立系YearsChart.Show();
			}
			else {
				mForm独立系YearsChart.Focus();
			}
		}

		private void textBox独立系発電所名_TextChanged( object sender, EventArgs e )
		{
			buttonSaveConfig.Enabled = true;
		}

		private void textBox独立系パネル容量_TextChanged( object sender, EventArgs e )
		{
			buttonSaveConfig.Enabled = true;
		}

		private void textBox独立系太陽電池モジュール_TextChanged( object sender, EventArgs e )
		{
			buttonSaveConfig.Enabled = true;
		}

		private void textBox独立系公称最大出力_TextChanged( object sender, EventArgs e )
		{
			buttonSaveConfig.Enabled = true;
		}

		private void textBox独立系メモ_TextChanged( object sender, EventArgs e )
		{
			buttonSaveConfig.Enabled = true;
		}

		private void toolStripMenuItem独立系データ入力_Click( object sender, EventArgs e )
		{
			// The input dialog is modal, so this form waits until the dialog closes.
			Dialog.Form独立系データ入力 dialog = new Dialog.Form独立系データ入力( this, mConnection );
			dialog.ShowDialog();
		}
	}
}
