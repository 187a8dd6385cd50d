/*
 * Keeps local SQLite weather tables in step with a weather website. The menu handler checks the
 * chosen prefecture and station, then runs the hourly, daily, monthly and yearly updates in that
 * order. The hourly and daily updates shown here find the newest stored date with a GetMax query,
 * or fall back to the oldest electric-data date, and walk forward to yesterday. For each day or
 * month they download a page, let a WebBrowser parse it, find the table with class data2_s, locate
 * the rain, temperature and sunshine columns from its header, and upsert one row per data row. All
 * SQL goes through the shared mCommand, and the upsert steps clear its Parameters before and after
 * use. Dates travel as packed longs (YYYYMMDD, YYYYMM, YYYY), and the helpers here split, shift
 * and measure them.
 */
using System;
using System.Data.Common;
using System.Data.SQLite;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace SolarPowerManager
{
	public partial class FormMain : Form
	{
		// --------------------------------------------------------------------------------
		/// <summary>
		/// 気象時間実績の最大年月日を取得する
		/// </summary>
		/// <returns>最大年月日</returns>
		public static long GetMax気象時間実績YYYYMMDD()
		{
			// Only days that have an hour-23 row count, so the result is the latest day whose
			// hourly rows reached the final hour; a day stored only up to hour 15 is not returned.
			mCommand.CommandText = "SELECT MAX(`年月日`) FROM `気象時間実績` WHERE `時刻`=23";
			
			SQLiteDataReader aReader = mCommand.ExecuteReader();

			// Stays 0 when the table is empty, because MAX over no rows yields NULL; callers treat
			// 0 as nothing stored.
			long dYYYYMMDD = 0;
			if (aReader.Read()) {
				if (aReader.IsDBNull(0) == false) {
					// The cast assumes SQLite returned an integer (Int64); a column holding text
					// would make it throw InvalidCastException.
					dYYYYMMDD = (long)aReader[0];
				}
			}
			// Closing and disposing the reader before returning frees the shared mCommand for the
			// next statement.
			aReader.Close();
			aReader.Dispose();
			
			return dYYYYMMDD;
		}
	
		// --------------------------------------------------------------------------------
		/// <summary>
		/// 気象日間実績の最大年月日を取得する
		/// </summary>
		/// <returns>最大年月日</returns>
		public static long GetMax気象日間実績YYYYMMDD()
		{
			// The first row is the latest month with its highest day.
			mCommand.CommandText = "SELECT `年月`,MAX(`日`) FROM `気象日間実績` GROUP BY `年月` ORDER BY `年月` DESC";
			
			SQLiteDataReader aReader = mCommand.ExecuteReader();

			long dYYYYMM = 0;
			long dDD = 0;
			// Only the first row is read, so months before the latest are never looked at.
			if (aReader.Read()) {
				if (aReader.IsDBNull(0) == false) {
					dYYYYMM = (long)aReader[0];
				}
				if (aReader.IsDBNull(1) == false) {
					dDD = (long)aReader[1];
				}
			}
			aReader.Close();
			aReader.Dispose();
			
			// No rows, or a NULL month, returns 0 instead of a packed date.
			if (dYYYYMM == 0) {
				return 0;
			}

			// e.g. 202403 and 15 give 202403 * 100 + 15 = 20240315; a NULL day would leave dDD at
			// 0 and give 20240300.
			long dYYYYMMDD = dYYYYMM * 100 + dDD;

			return dYYYYMMDD;
		}
	
		// --------------------------------------------------------------------------------
		/// <summary>
		/// 気象月間実績の最大年月を取得する
		/// </summary>
		/// <returns>最大年月</returns>
		public static long GetMax気象月間実績YYYYMM()
		{
			// The first row is the latest year with its highest month.
			mCommand.CommandText = "SELECT `年`,MAX(`月`) FROM `気象月間実績` GROUP BY `年` ORDER BY `年` DESC";
			
			SQLiteDataReader aReader = mCommand.ExecuteReader();

			long dYYYY = 0;
			long dMM = 0;
			if (aReader.Read()) {
				if (aReader.IsDBNull(0) == false) {
					dYYYY = (long)aReader[0];
				}
				if (aReader.IsDBNull(1) == false) {
					dMM = (long)aReader[1];
				}
			}
			aReader.Close();
			aReader.Dispose();
			
			// No rows, or a NULL year, returns 0.
			if (dYYYY == 0) {
				return 0;
			}
			
			// e.g. 2024 and 3 give 202403; a NULL month would give 202400.
			long dYYYYMM = dYYYY * 100 + dMM;
			
			return dYYYYMM;
		}
	
		// --------------------------------------------------------------------------------
		/// <summary>
		/// 気象年間実績の最大年を取得する
		/// </summary>
		/// <returns>最大年</returns>
		public static long GetMax気象年間実績YYYY()
		{
			// Descending order and one read give the largest year, or 0 when the table is empty.
			mCommand.CommandText = "SELECT `年` FROM `気象年間実績` ORDER BY `年` DESC";
			
			SQLiteDataReader aReader = mCommand.ExecuteReader();

			long dYYYY = 0;
			if (aReader.Read()) {
				if (aReader.IsDBNull(0) == false) {
					dYYYY = (long)aReader[0];
				}
			}
			aReader.Close();
			aReader.Dispose();
			
			return dYYYY;
		}
	
		// --------------------------------------------------------------------------------
		/// <summary>
		/// 二つの年月日の間の日数を取得する
		/// </summary>
		/// <returns>二つの年月日の間の日数</returns>
		private int GetSpanDays(long aFromYYYYMMDD, long aToYYYYMMDD)
		{
			// Both values must have at least eight digits (YYYYMMDD); 0 or a shorter number makes
			// Substring throw.
			string aFromYYYYMMDD_Text = aFromYYYYMMDD.ToString();
			string aToYYYYMMDD_Text = aToYYYYMMDD.ToString();
			TimeSpan dSpan = 
				DateTime.Parse(
					aToYYYYMMDD_Text.Substring(0, 4) + "/" + 
					aToYYYYMMDD_Text.Substring(4, 2) + "/" + 
					aToYYYYMMDD_Text.Substring(6, 2)) -
				DateTime.Parse(
					aFromYYYYMMDD_Text.Substring(0, 4) + "/" + 
					aFromYYYYMMDD_Text.Substring(4, 2) + "/" + 
					aFromYYYYMMDD_Text.Substring(6, 2));
			// A From later than To is clamped to 0. e.g. 20240228 to 20240301 gives 2, because
			// 2024 is a leap year.
			if (dSpan.Days < 0) {
				return 0;
			}
			return dSpan.Days;
		}
	
		// --------------------------------------------------------------------------------
		/// <summary>
		/// 二つの年月の間の月数を取得する
		/// </summary>
		/// <returns>二つの年月の間の月数</returns>
		private int GetSpanMonths(long aFromYYYYMM, long aToYYYYMM)
		{
			// The cast applies before the division, so this is integer division: 202311 gives year
			// 2023 and month 11.
			int dFromYYYY = (int)aFromYYYYMM / 100;
			int dFromMM = (int)(aFromYYYYMM - dFromYYYY * 100);
			int dToYYYY = (int)aToYYYYMM / 100;
			int dToMM = (int)(aToYYYYMM - dToYYYY * 100);

			if (dToYYYY == dFromYYYY) {
				if (dFromMM > dToMM) {
					return 0;
				}
				return dToMM - dFromMM;
			}
			
			// e.g. 202311 to 202402: (2024 - 2023) * 12 + 2 - 11 = 3.
			int dSpanMonth = (dToYYYY - dFromYYYY) * 12 + dToMM - dFromMM;
			
			// A From in a later year gives a negative span, which is clamped to 0.
			if (dSpanMonth < 0) {
				return 0;
			}
			
			return dSpanMonth;
		}
	
		// --------------------------------------------------------------------------------
		/// <summary>
		/// 年月日にｎ日加算する
		/// </summary>
		/// <returns>加算した年月日</returns>
		private long AddDays(long aYYYYMMDD, int aDays)
		{
			// Expects an eight-digit YYYYMMDD; an impossible day such as 20240230 makes the
			// DateTime constructor throw.
			string aText = aYYYYMMDD.ToString();
			int aInputYYYY = int.Parse(aText.Substring(0, 4));
			int aInputMM = int.Parse(aText.Substring(4, 2));
			int aInputDD = int.Parse(aText.Substring(6, 2));
			
			DateTime aDay = new DateTime(aInputYYYY, aInputMM, aInputDD);
			
			// DateTime handles month and year rollover: 20241231 plus 1 gives 20250101.
			aDay = aDay.AddDays(aDays);
			
			return aDay.Year * 10000 + aDay.Month * 100 + aDay.Day;
		}
	
		// --------------------------------------------------------------------------------
		/// <summary>
		/// 年月にｎ月加算する
		/// </summary>
		/// <returns>加算した年月</returns>
		private long AddMonths(long aYYYYMM, int aMonth)
		{
			// Expects six digits. The day is fixed at 1, so adding months never clamps to a
			// shorter month.
			string aText = aYYYYMM.ToString();
			int aInputYYYY = int.Parse(aText.Substring(0, 4));
			int aInputMM = int.Parse(aText.Substring(4, 2));
			
			DateTime aDay = new DateTime(aInputYYYY, aInputMM, 1);
			
			aDay = aDay.AddMonths(aMonth);
			
			// e.g. 202412 plus 1 gives 202501; a negative aMonth goes back.
			return aDay.Year * 100 + aDay.Month;
		}
	
		// --------------------------------------------------------------------------------
		/// <summary>
		/// colspan値を取得する
		/// </summary>
		/// <returns>colspan値</returns>
		private int GetColspanValue(HtmlElement aElement)
		{
			int dColspanValue = 1;
			// A missing colspan comes back as an empty string, so the default of 1 applies; a
			// non-numeric value makes int.Parse throw.
			string aText = aElement.GetAttribute("colspan");
			if (aText.Length > 0) {
				dColspanValue = int.Parse(aText);
			}
			return dColspanValue;
		}
	
		// --------------------------------------------------------------------------------
		/// <summary>
		/// 気象データ取得クリックイベントハンドラ
		/// </summary>
		private void ToolStripMenuItem気象データ取得_Click(object sender, EventArgs e)
		{
			// When the window menu is enabled, the user must agree to close all windows first;
			// answering No cancels the whole fetch.
			if (toolStripMenuItemウィンドウ.Enabled) {
				if (MessageBox.Show("ウィンドウが開いていますが、すべて閉じる必要があります。閉じてもよろしいか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
					return;
				}
				CloseWindows();
			}
			
			ClearMessage();
			
			// 都道府県のblock_noを取得
			string dPrecNo = GetPrecNo(comboBox気象_都道府県.Text);
			// An empty result means the combo box text matched no prefecture; the handler stops
			// and moves focus to the prefecture box on the weather-data settings tab.
			if (dPrecNo.Length == 0) {
				// 「気象データを取得するための都道府県が指定されていません。」
				string aMessage = "気象データを取得するための都道府県が指定されていません。";
				MessageBox.Show(
					aMessage,
					"警告",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				SetMessage(MessageStatus.Error, aMessage);
				tabControlMain.Focus();
				tabControlMain.SelectedTab = tabPageConfig;
				tabPageConfig.Focus();
				tabControlConfig.Focus();
				tabControlConfig.SelectedTab = tabPageReceiveWeatherData;
				tabPageReceiveWeatherData.Focus();
				comboBox気象_都道府県.Focus();
				return;
			}

			// 地点のblock_noを取得
			string dBlockNo = GetBlockNo(dPrecNo, comboBox気象_地点.Text);
			// Same check for the station, which needs the prefecture number found above.
			if (dBlockNo.Length == 0) {
				// 「気象データを取得するための地点が指定されていません。」
				string aMessage = "気象データを取得するための地点が指定されていません。";
				MessageBox.Show(
					aMessage,
					"警告",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				SetMessage(MessageStatus.Error, aMessage);
				tabControlMain.Focus();
				tabControlMain.SelectedTab = tabPageConfig;
				tabPageConfig.Focus();
				tabControlConfig.Focus();
				tabControlConfig.SelectedTab = tabPageReceiveWeatherData;
				tabPageReceiveWeatherData.Focus();
				comboBox気象_地点.Focus();
				return;
			}
		
			// 待ち状態
			Cursor = Cursors.WaitCursor;

			string aType = "a1";
			string aType_YearlyArchive = "a";
			// Station numbers of five or more characters starting with 4 use the s1 pages and the
			// s yearly archive; all others use a1 and a.
			if (dBlockNo.Length >= 5 && dBlockNo.StartsWith("4")) {
				aType = "s1";
				aType_YearlyArchive = "s";
			}
		
			// The hourly step runs first; it is the one shown here that calls
			// CreateWeatherDatabase when a table is missing. The hourly and daily steps report
			// failures through SetMessage and return instead of throwing, so the next step still
			// runs.
			textBoxProgress1.Text = "0001/0004";
			textBoxProgress1.Update();
			Update気象時間実績(dPrecNo, dBlockNo, aType);
			textBoxProgress1.Text = "0002/0004";
			textBoxProgress1.Update();
			Update気象日間実績(dPrecNo, dBlockNo, aType);
			textBoxProgress1.Text = "0003/0004";
			textBoxProgress1.Update();
			Update気象月間実績(dPrecNo, dBlockNo, aType);
			textBoxProgress1.Text = "0004/0004";
			textBoxProgress1.Update();
			Update気象年間実績(dPrecNo, dBlockNo, aType_YearlyArchive);
		
			textBoxProgress1.Text = "";
			textBoxProgress1.Update();
			textBoxProgress2.Text = "";
			textBoxProgress2.Update();
			
			// The success message appears only when no step left an error or warning.
			if (IsMessage() == false) {
				SetMessage(MessageStatus.Info, "気象データを取得しました。");
			}
			
			// 元の状態に戻す
			Cursor = Cursors.Default;
		}
	
		// --------------------------------------------------------------------------------
		/// <summary>
		/// 昨日の年月日を取得する
		/// </summary>
		/// <returns>年月日</returns>
		private long GetYesterday()
		{
			// Based on local time: run on 2024-03-01 it gives 20240229.
			DateTime dYesterday = DateTime.Now.AddDays(-1);
			return dYesterday.Year * 10000 + dYesterday.Month * 100 + dYesterday.Day;
		}
	
		// --------------------------------------------------------------------------------
		/// <summary>
		/// 先月の年月を取得する
		/// </summary>
		/// <returns>年月</returns>
		private long GetLastMonth()
		{
			// Run in January 2024 it gives 202312.
			DateTime dLastMonth = DateTime.Now.AddMonths(-1);
			return dLastMonth.Year * 100 + dLastMonth.Month;
		}
	
		// --------------------------------------------------------------------------------
		/// <summary>
		/// 気象時間実績を更新する
		/// </summary>
		private void Update気象時間実績(string aPrecNo, string aBlockNo, string aType)
		{
			long dMax気象時間実績YYYYMMDD = 0;
			try {
				dMax気象時間実績YYYYMMDD = GetMax気象時間実績YYYYMMDD();
			} catch (SQLiteException e) {
				// A "no such table" error means the weather tables do not exist yet. They are
				// created and the query is retried once; any other error ends this step.
				if (e.Message.IndexOf("no such table") >= 0) {
					try {
						CreateWeatherDatabase();
						dMax気象時間実績YYYYMMDD = GetMax気象時間実績YYYYMMDD(); // 再チャレンジ
					} catch (Exception e2) {
						SetMessage(MessageStatus.Error, e2.Message);
						return;
					}
				} else {
					SetMessage(MessageStatus.Error, e.Message);
					return;
				}
			}
			// With no weather rows, fetching starts at the date returned by GetOldest時間実績YYYYMMDD.
			// If that is also 0, the user is warned and nothing is fetched.
			if (dMax気象時間実績YYYYMMDD == 0) {
				dMax気象時間実績YYYYMMDD = GetOldest時間実績YYYYMMDD();
				if (dMax気象時間実績YYYYMMDD == 0) {
					// 「時間実績の電気データがありません。」
					string aMessage = "時間実績の電気データがありません。";
					MessageBox.Show(
						aMessage,
						"警告",
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					SetMessage(MessageStatus.Warning, aMessage);
					return;
				}
			}
			
			long dYesterday = GetYesterday();
			
			// The start is the last complete day itself, so that day is fetched again; the upsert
			// below overwrites its rows instead of adding duplicates.
			Update気象時間実績(aPrecNo, aBlockNo, aType, dMax気象時間実績YYYYMMDD, dYesterday);
		}
		// --------------------------------------------------------------------------------
		/// <summary>
		/// 気象時間実績を更新する
		/// </summary>
		private void Update気象時間実績(string aPrecNo, string aBlockNo, string aType, long aStartYYYYMMDD, long aLastYYYYMMDD)
		{
			int aLoopCount = 0;
			// Used only for the progress text. The loop is inclusive, so the counter ends at
			// aSpanDays + 1, e.g. 003/002 when the start is two days before yesterday.
			int aSpanDays = GetSpanDays(aStartYYYYMMDD, aLastYYYYMMDD);

			// Stepping with AddDays rolls over month ends, so a packed value such as 20240132
			// never occurs.
			for (long dYYYYMMDD = aStartYYYYMMDD; dYYYYMMDD <= aLastYYYYMMDD; dYYYYMMDD = AddDays(dYYYYMMDD, 1)) {
				aLoopCount++;
				textBoxProgress2.Text = aLoopCount.ToString("000") + "/" + aSpanDays.ToString("000");
				textBoxProgress2.Update();
				
				// Splits the packed date: 20240315 gives year 2024, MMDD 315, month 3 and day 15.
				long dYYYY = dYYYYMMDD / 10000;
				long dMMDD = dYYYYMMDD - dYYYY * 10000;
				long dMM = dMMDD / 100;
				long dDD = dMMDD - dMM * 100;
				
				string dData="";
				Encoding dEncoding = Encoding.UTF8;
				WebClient dWebClient = new WebClient();

				string aURL = Properties.Settings.Default.WeatherSiteUrl + "view/hourly_" + aType + ".php?prec_no=" + aPrecNo + "&block_no=" + aBlockNo + "&year=" + dYYYY.ToString("0000") + "&month=" + dMM.ToString("00") + "&day=" + dDD.ToString("00");
				byte[] aBuffer;
				try {
					aBuffer = dWebClient.DownloadData(aURL);
				} catch (WebException e) {
					// A failed download is reported and ends this step, like a database error.
					SetMessage(MessageStatus.Error, e.Message);
					// Returning here also skips every later day; the next run starts again from
					// the newest complete day.
					return;
				} finally {
					dWebClient.Dispose();
				}
				// The response is always decoded as UTF-8, whatever charset the server sends.
				dData = dEncoding.GetString(aBuffer);
				
				// Documentオブジェクトを作成
				WebBrowser aWebBrowser = new WebBrowser();
				
				aWebBrowser.ScriptErrorsSuppressed = true;
				// DocumentText loads asynchronously; the DoEvents loop pumps messages until the
				// document is complete, so Document can be read next.
				aWebBrowser.DocumentText =  dData;
				do {
					Application.DoEvents();
				} while (aWebBrowser.ReadyState != WebBrowserReadyState.Complete);

				HtmlDocument aDocument = aWebBrowser.Document;
				
				HtmlElementCollection aElements = aDocument.GetElementsByTagName("TABLE");
				HtmlElement aElement = null;
				foreach (HtmlElement dElement in aElements) {
					// The class attribute is read under the name classname, and only an exact
					// match on data2_s selects the table.
					string aClassname = dElement.GetAttribute("classname");
					if (aClassname.Equals("data2_s")) {
						aElement = dElement;
						break;
					}
				}
				
				// A page without that table stores nothing for the day, and the loop moves on to
				// the next day.
				if (aElement != null) {
					// TRタグを取得
					HtmlElementCollection aElementTRs = aElement.GetElementsByTagName("TR");
					// More than 24 rows are needed: header rows plus one row per hour.
					if (aElementTRs.Count > 24) {
					
						// 降水量、気温、日照時間、のカラムのインデックスを取得
						HtmlElementCollection aElementTHs = aElementTRs[0].GetElementsByTagName("TH");
						if (aElementTHs.Count >= 2) {
							// The first header cell's rowspan is taken as the number of header
							// rows, so data rows start at that index; a missing rowspan makes
							// int.Parse throw.
							int dFirstRows = int.Parse(aElementTHs[0].GetAttribute("rowspan"));
							int dTargetIndex降水量 = -1;
							int dTargetIndex気温 = -1;
							int dTargetIndex日照時間 = -1;
							int dTempIndex = 0;
							// Column positions add up colspans, so after the loop dTempIndex holds
							// the total column count. e.g. headers 時(1), 気圧(2), 降水量(1), 気温(1),
							// 日照時間(1) give indexes 3, 4 and 5 and a total of 6.
							foreach (HtmlElement dTH in aElementTHs) {
								if (dTH.InnerText.StartsWith("降水量")) {
									dTargetIndex降水量 = dTempIndex;
								} else
								if (dTH.InnerText.StartsWith("気温")) {
									dTargetIndex気温 = dTempIndex;
								} else
								if (dTH.InnerText.StartsWith("日照")) {
									dTargetIndex日照時間 = dTempIndex;
								}
								dTempIndex += GetColspanValue(dTH);
							}
							
							if (dTargetIndex降水量 != -1 && dTargetIndex気温 != -1 && dTargetIndex日照時間 != -1) {
								// 1時間ごとのデータを取得
								for (int i=dFirstRows; i<aElementTRs.Count; i++) {
									HtmlElement aElementTR = aElementTRs[i];
									HtmlElementCollection aTDs = aElementTR.GetElementsByTagName("TD");
									// Only rows with exactly that many TD cells are treated as
									// hourly data; other rows are skipped.
									if (dTempIndex == aTDs.Count) {
										// [1] 1) ) が付いているので削除
										char[] trimChar = new char[] { ')', ']' };
										float 降水量 = 0;
										float 気温 = 0;
										float 日照時間 = 0;
										
										// A value that cannot be parsed, such as a dash or a
										// blank, leaves 0 instead of stopping the day.
										try {
											降水量 = float.Parse(aTDs[dTargetIndex降水量].InnerText.TrimEnd(trimChar));
										} catch {
										}
										try {
											気温 = float.Parse(aTDs[dTargetIndex気温].InnerText.TrimEnd(trimChar));
										} catch {
										}
										try {
											日照時間 = float.Parse(aTDs[dTargetIndex日照時間].InnerText.TrimEnd(trimChar));
										} catch {
										}
										
										// The first data row is hour 0, so 24 data rows give hours
										// 0 to 23; hour 23 is the one GetMax気象時間実績YYYYMMDD looks
										// for.
										int 時刻 = i - dFirstRows;
										string Where = " WHERE `年月日`=@ymd AND `時刻`=@hour";
										// Clearing first drops any parameters left on the shared
										// command.
										mCommand.Parameters.Clear();
										mCommand.Parameters.AddWithValue("@ymd", dYYYYMMDD);
										mCommand.Parameters.AddWithValue("@hour", 時刻);
										mCommand.CommandText = 
											"SELECT * FROM `気象時間実績`" + Where;
										SQLiteDataReader aReader = mCommand.ExecuteReader();
										// Only whether a row exists matters; the reader is closed
										// before mCommand runs the next statement.
										bool aIsRead = aReader.Read();
										aReader.Close();
										aReader.Dispose();
										// The float-to-decimal cast rounds to seven significant
										// digits, so 0.1f is stored as 0.1, not 0.100000001490116.
										// @ymd and @hour stay in the collection for the WHERE
										// clause and VALUES list below.
										mCommand.Parameters.AddWithValue("@rain", (double)(decimal)降水量);
										mCommand.Parameters.AddWithValue("@temp", (double)(decimal)気温);
										mCommand.Parameters.AddWithValue("@sun", (double)(decimal)日照時間);
										if (aIsRead) {
											mCommand.CommandText = 
												"UPDATE `気象時間実績` SET " + 
												"`降水量`=@rain," + 
												"`気温`=@temp," + 
												"`日照時間`=@sun" + 
												Where;
											mCommand.ExecuteNonQuery();
										} else {
											mCommand.CommandText = 
												"INSERT INTO `気象時間実績`(" +
												"`年月日`," + 
												"`時刻`," + 
												"`降水量`," + 
												"`気温`," + 
												"`日照時間`" +
												")VALUES(" + 
												"@ymd," + 
												"@hour," + 
												"@rain," + 
												"@temp," + 
												"@sun" + 
												")";
											mCommand.ExecuteNonQuery();
										}
										// Leaves the shared command with no parameters for the
										// next row.
										mCommand.Parameters.Clear();
									}
								}
							}
						}
					}
				}
				// Each day creates and disposes its own WebBrowser.
				aWebBrowser.Dispose();
			}
		}
		// --------------------------------------------------------------------------------
		/// <summary>
		/// 気象日間実績を更新する
		/// </summary>
		private void Update気象日間実績(string aPrecNo, string aBlockNo, string aType)
		{
			long dMax気象日間実績YYYYMMDD = 0;
			try {
				// Unlike the hourly step, any database error here, including a missing table, is
				// reported and ends this step.
				dMax気象日間実績YYYYMMDD = GetMax気象日間実績YYYYMMDD();
			} catch (SQLiteException e) {
				SetMessage(MessageStatus.Error, e.Message);
				return;
			}
			
			if (dMax気象日間実績YYYYMMDD == 0) {
				// Falls back to the oldest date returned by GetOldest日間実績YYYYMMDD; with none, the
				// user is warned and nothing is fetched.
				dMax気象日間実績YYYYMMDD = GetOldest日間実績YYYYMMDD();
				if (dMax気象日間実績YYYYMMDD == 0) {
					// 「日間実績の電気データがありません。」
					string aMessage = "日間実績の電気データがありません。";
					MessageBox.Show(
						aMessage,
						"警告",
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					SetMessage(MessageStatus.Warning, aMessage);
					return;
				}
			}
			
			long dYesterday = GetYesterday();
			int aLoopCount = 0;
			int aSpanDays = GetSpanDays(dMax気象日間実績YYYYMMDD, dYesterday);
			// There is no increment: the date moves forward inside the row loop, or jumps to the
			// next month at the end.
			for (long dYYYYMMDD = dMax気象日間実績YYYYMMDD; dYYYYMMDD <= dYesterday; ) {
				aLoopCount++;
				textBoxProgress2.Text = aLoopCount.ToString("000") + "/" + aSpanDays.ToString("000");
				textBoxProgress2.Update();
				
				long dYYYY = dYYYYMMDD / 10000;
				// dYYYYMM holds the month being fetched, e.g. 202403 for 20240315; it keys the
				// stored rows and shows whether the month was finished.
				long dYYYYMM = dYYYYMMDD / 100;
				long dMMDD = dYYYYMMDD - dYYYY * 10000;
				long dMM = dMMDD / 100;
				long dDD = dMMDD - dMM * 100;
				
				string dData="";
				Encoding dEncoding = Encoding.UTF8;
				WebClient dWebClient = new WebClient();
				// One page per month; the query has no day, so every day of the month arrives at
				// once.
				string aURL = Properties.Settings.Default.WeatherSiteUrl + "view/daily_" + aType + ".php?prec_no=" + aPrecNo + "&block_no=" + aBlockNo + "&year=" + dYYYY.ToString("0000") + "&month=" + dMM.ToString("00");
				byte[] aBuffer;
				try {
					aBuffer = dWebClient.DownloadData(aURL);
				} catch (WebException e) {
					SetMessage(MessageStatus.Error, e.Message);
					return;
				} finally {
					dWebClient.Dispose();
				}
				dData = dEncoding.GetString(aBuffer);
				
				// Documentオブジェクトを作成
				WebBrowser aWebBrowser = new WebBrowser();
				
				aWebBrowser.ScriptErrorsSuppressed = true;
				aWebBrowser.DocumentText =  dData;
				do {
					Application.DoEvents();
				} while (aWebBrowser.ReadyState != WebBrowserReadyState.Complete);

				HtmlDocument aDocument = aWebBrowser.Document;
				
				HtmlElementCollection aElements = aDocument.GetElementsByTagName("TABLE");
				HtmlElement aElement = null;
				foreach (HtmlElement dElement in aElements) {
					string aClassname = dElement.GetAttribute("classname");
					if (aClassname.Equals("data2_s")) {
						aElement = dElement;
						break;
					}
				}
				
				// These early returns end the whole daily update, not just this month, and dispose
				// the browser first.
				if (aElement == null) {
					aWebBrowser.Dispose();
					return;
				}
				
				// TRタグを取得
				HtmlElementCollection aElementTRs = aElement.GetElementsByTagName("TR");
				// More than 28 rows are needed: header rows plus the day rows of a month.
				if (aElementTRs.Count <= 28) {
					aWebBrowser.Dispose();
					return;
				}
				
				// 降水量、気温、日照時間、のカラムのインデックスを取得
				HtmlElementCollection aElementTHs = aElementTRs[0].GetElementsByTagName("TH");
				if (aElementTHs.Count < 2) {
					aWebBrowser.Dispose();
					return;
				}
				
				int dFirstRows = int.Parse(aElementTHs[0].GetAttribute("rowspan"));
				int dTargetIndex降水量 = -1;
				int dTargetIndex気温 = -1;
				int dTargetIndex日照時間 = -1;
				int dTempIndex = 0;
				foreach (HtmlElement dTH in aElementTHs) {
					if (dTH.InnerText.StartsWith("降水量")) {
						dTargetIndex降水量 = dTempIndex;
					} else
					if (dTH.InnerText.StartsWith("気温")) {
						dTargetIndex気温 = dTempIndex;
					} else
					if (dTH.InnerText.StartsWith("日照")) {
						dTargetIndex日照時間 = dTempIndex;
					}
					dTempIndex += GetColspanValue(dTH);
				}
				
				if (dTargetIndex降水量 != -1 && dTargetIndex気温 != -1 && dTargetIndex日照時間 != -1) {
					// 指定日以降のデータを取得
					for (int i=dFirstRows + (int)dDD - 1; i<aElementTRs.Count; i++) {
						HtmlElement aElementTR = aElementTRs[i];
						HtmlElementCollection aTDs = aElementTR.GetElementsByTagName("TD");
						if (dTempIndex == aTDs.Count) {
							// [1] 1) ) が付いているので削除
							char[] trimChar = new char[] { ')', ']' };
							float 降水量 = 0;
							float 気温 = 0;
							float 日照時間 = 0;
							
							try {
								降水量 = float.Parse(aTDs[dTargetIndex降水量].InnerText.TrimEnd(trimChar));
							} catch {
							}
							try {
								気温 = float.Parse(aTDs[dTargetIndex気温].InnerText.TrimEnd(trimChar));
							} catch {
							}
							try {
								日照時間 = float.Parse(aTDs[dTargetIndex日照時間].InnerText.TrimEnd(trimChar));
							} catch {
							}
							
							// Reverses the start index: row 16 with 2 header rows gives day 15.
							int 日 = i - dFirstRows + 1;
							string Where = " WHERE `年月`=@ym AND `日`=@day";
							mCommand.Parameters.Clear();
							mCommand.Parameters.AddWithValue("@ym", dYYYYMM);
							mCommand.Parameters.AddWithValue("@day", 日);
							mCommand.CommandText = 
								"SELECT * FROM `気象日間実績`" + Where;
							SQLiteDataReader aReader = mCommand.ExecuteReader();
							bool aIsRead = aReader.Read();
							aReader.Close();
							aReader.Dispose();
							mCommand.Parameters.AddWithValue("@rain", (double)(decimal)降水量);
							mCommand.Parameters.AddWithValue("@temp", (double)(decimal)気温);
							mCommand.Parameters.AddWithValue("@sun", (double)(decimal)日照時間);
							if (aIsRead) {
								mCommand.CommandText = 
									"UPDATE `気象日間実績` SET " + 
									"`降水量`=@rain," + 
									"`気温`=@temp," + 
									"`日照時間`=@sun" + 
									Where;
								mCommand.ExecuteNonQuery();
							} else {
								mCommand.CommandText = 
									"INSERT INTO `気象日間実績`(" +
									"`年月`," + 
									"`日`," + 
									"`降水量`," + 
									"`気温`," + 
									"`日照時間`" +
									")VALUES(" + 
									"@ym," + 
									"@day," + 
									"@rain," + 
									"@temp," + 
									"@sun" + 
									")";
								mCommand.ExecuteNonQuery();
							}
							mCommand.Parameters.Clear();
							
							// The date only advances when a day row is stored. A month whose
							// rows are not all stored is passed over after this loop.
							dYYYYMMDD = AddDays(dYYYYMMDD, 1);
							// Stops at yesterday even when the page has rows for later days.
							if (dYYYYMMDD > dYesterday) {
								break;
							}
						}
					}
				}
				aWebBrowser.Dispose();
				// When the rest of the month could not be stored (a missing column or rows that
				// do not line up), the update goes on with the next month instead of fetching
				// this one again.
				if (dYYYYMMDD / 100 == dYYYYMM) {
					// e.g. dYYYYMM 202403 jumps to 20240401. When every day row was stored,
					// AddDays has already moved the date into the next month, so this does not
					// fire.
					dYYYYMMDD = AddMonths(dYYYYMM, 1) * 100 + 1;
				}
			}
		}
	}
}
