/*
 * Keeps a local SQLite record of solar power data and serves as the main window that reads it in.
 * On load it opens the database next to the program, runs the shipped schema, moves an old error
 * history table to the current key, fills the prefecture list from an in-memory database and binds
 * the price grid. ReceiveDataFromToolData can run an external tool, then reads every CSV file in
 * the data folder in name order. Each file goes to one of three Regist methods, chosen by its
 * column count. All of them share one command, mCommand. RegistDayData also sets mLastDate, which
 * the import saves as the next start date, so FormMain_Load must have run before any import.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

using SolarPowerManager.Base;
using System.Data.SQLite;

namespace SolarPowerManager
{
	public partial class FormMain : Form
	{
		//------------------------------------------------------------
		// データベースと設定
		//------------------------------------------------------------
		public SQLiteConnection mConnection;
		/// <summary>
		/// Command on the in-memory connection that is built at load from JapanPrecBlock.sql. That
		/// connection is held only through this command, so it stays open, and its data stays, for
		/// as long as the form keeps the command.
		/// </summary>
		private SQLiteCommand mJapanPrecBlockCommand;
		/// <summary>
		/// Program folder with no trailing separator, so Path.Combine and the backslash joined in
		/// getXML each give a single separator.
		/// </summary>
		private string mApplicationPath;
		/// <summary>
		/// Date of the last day record accepted, as "yyyyMMdd". It is emptied at the start of each
		/// tool import and set by RegistDayData, so only days read in this run move the saved last
		/// date.
		/// </summary>
		private string mLastDate;
		/// <summary>
		/// Fills mDataTablePriceInfo. Its Update writes edits made in the grid back to the 価格情報
		/// table.
		/// </summary>
		private SQLiteDataAdapter mAdapterPriceInfo;
		private DataTable mDataTablePriceInfo = new DataTable();
		/// <summary>
		/// The price grid's vertical scroll bar, found among the grid's child controls at load. It
		/// stays null if the grid has none.
		/// </summary>
		private VScrollBar mPriceInfoVScrollBar;

		//------------------------------------------------------------
		// 子ウィンドウ（閉じると各ウィンドウが null に戻す）
		//------------------------------------------------------------
		public FormStatInfo mFormStatInfo;
		public FormCompareData mFormCompareData;
		/// <summary>
		/// Three fields of the same period statistics type let up to three of those windows be open
		/// at once.
		/// </summary>
		public Form期間統計 mForm期間統計1;
		public Form期間統計 mForm期間統計2;
		public Form期間統計 mForm期間統計3;
		public FormPowerChart mFormPowerChart;
		public FormLimitChart mFormLimitChart;
		public FormHourTable mFormHourTable;
		public FormDayTable mFormDayTable;
		public FormMonthTable mFormMonthTable;
		public FormYearTable mFormYearTable;
		public FormDayChart mFormDayChart;
		public FormMonthChart mFormMonthChart;
		public FormYearChart mFormYearChart;
		public FormYearsChart mFormYearsChart;
		public FormTrialBuyChart mFormTrialBuyChart;
		public FormTrialPowerChart mFormTrialPowerChart;
		public FormTrialUseChart mFormTrialUseChart;
		public FormVoltDataTable mFormVoltDataTable;
		public FormErrorDataTable mFormErrorDataTable;
		public Form独立系DayTable mForm独立系DayTable;
		public Form独立系MonthTable mForm独立系MonthTable;
		public Form独立系YearTable mForm独立系YearTable;
		public Form独立系MonthChart mForm独立系MonthChart;
		public Form独立系YearChart mForm独立系YearChart;
		public Form独立系YearsChart mForm独立系YearsChart;

		/// <summary>
		/// Builds only the designer controls. The connection, mCommand and the settings are set up
		/// in FormMain_Load, so nothing that queries the database may run before Load.
		/// </summary>
		public FormMain()
		{
			InitializeComponent();
		}

		//------------------------------------------------------------
		// 起動時の処理
		//------------------------------------------------------------
		private void FormMain_Load(object sender, EventArgs e)
		{
			// The program's folder holds the settings, the database and the schemas shipped with it.
			mApplicationPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');

			// The tables are created from the shipped schema when they are missing.
			mConnection = new SQLiteConnection("Data Source=" + Path.Combine(mApplicationPath, "SolarPowerManager.db"));
			// SQLite creates the database file on open when it does not exist yet, so a first
			// start begins with an empty file and the schema script below fills it.
			mConnection.Open();
			// The one command reused by every query in this class. Each step overwrites its
			// CommandText and clears its Parameters, so two steps must never use it at the same
			// time.
			mCommand = mConnection.CreateCommand();
			mCommand.CommandText = File.ReadAllText(Path.Combine(mApplicationPath, "SolarPowerManager.sql"));
			mCommand.ExecuteNonQuery();
			// An error history made before the unit number joined its key is moved, rows and all,
			// into a table with the shipped key.
			mCommand.CommandText = "SELECT COUNT(*) FROM `sqlite_master` WHERE `name`='異常履歴' AND `sql` LIKE '%PRIMARY KEY (`年月日`,`時刻`))'";
			// COUNT(*) comes back as a long. A match means the stored definition of 異常履歴 still
			// ends with the key made of date and time only.
			if ((long)mCommand.ExecuteScalar() > 0)
			{
				// Inside one transaction the old table is renamed, the whole schema script runs
				// again so that a new 異常履歴 is created with the shipped key, and the rows are
				// copied over. SELECT * copies by column position, so the renamed table and the
				// new one must have the same columns in the same order.
				mCommand.CommandText = "BEGIN;ALTER TABLE `異常履歴` RENAME TO `異常履歴_`;" + File.ReadAllText(Path.Combine(mApplicationPath, "SolarPowerManager.sql")) + "INSERT INTO `異常履歴` SELECT * FROM `異常履歴_`;DROP TABLE `異常履歴_`;COMMIT;";
				mCommand.ExecuteNonQuery();
			}

			// 都道府県と地点
			SQLiteConnection wJapanPrecBlock = new SQLiteConnection("Data Source=:memory:");
			// A ":memory:" database lives only while its connection is open. It is never written
			// to disk and is rebuilt from the script on each start.
			wJapanPrecBlock.Open();
			mJapanPrecBlockCommand = wJapanPrecBlock.CreateCommand();
			mJapanPrecBlockCommand.CommandText = File.ReadAllText(Path.Combine(mApplicationPath, "JapanPrecBlock.sql"));
			mJapanPrecBlockCommand.ExecuteNonQuery();
			mJapanPrecBlockCommand.CommandText = "SELECT `名前` FROM `都道府県` ORDER BY `ID` ASC";
			SQLiteDataReader R = mJapanPrecBlockCommand.ExecuteReader();
			// The blank first entry lets the user choose no prefecture. The names that follow keep
			// the order of the table's ID.
			comboBox気象_都道府県.Items.Add("");
			while (R.Read())
			{
				comboBox気象_都道府県.Items.Add((string)R[0]);
			}
			R.Close();
			R.Dispose();

			// Loading the settings can set controls whose change handlers enable buttonSaveConfig.
			// That is why both buttons are disabled again at the end of this method.
			LoadConfig();

			// 価格情報 (YYYYMMDD,MM,HH,SRP,DF)
			mAdapterPriceInfo = new SQLiteDataAdapter("SELECT `適用年月日`,`月`,`時`,`売電価格`,`買電価格` FROM `価格情報` ORDER BY `適用年月日` DESC,`月` ASC,`時` ASC", mConnection);
			// The builder attaches itself to the adapter and supplies the INSERT, UPDATE and
			// DELETE commands that Update needs. For that it needs the selected columns to
			// identify each row, and the instance itself does not have to be kept.
			new SQLiteCommandBuilder(mAdapterPriceInfo);
			mAdapterPriceInfo.Fill(mDataTablePriceInfo);
			dataGridViewPriceInfo.DataSource = mDataTablePriceInfo;
			// Every child control is checked, and the last VScrollBar found is the one kept.
			foreach (Control wControl in dataGridViewPriceInfo.Controls)
			{
				if (wControl is VScrollBar)
				{
					mPriceInfoVScrollBar = (VScrollBar)wControl;
				}
			}

			// The form starts with nothing unsaved, whatever the loading steps changed.
			buttonSaveConfig.Enabled = false;
			buttonUpdatePriceInfo.Enabled = false;
		}

		private void buttonSaveConfig_Click(object sender, EventArgs e)
		{
			SaveConfig();
			// Disabled until another change handler turns it back on.
			buttonSaveConfig.Enabled = false;
		}

		private void buttonUpdatePriceInfo_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// The row being edited in the grid is committed to the table first.
				this.BindingContext[mDataTablePriceInfo].EndCurrentEdit();
				// Update sends every added, changed and deleted row. If it throws, the button
				// stays enabled so the user can try again.
				mAdapterPriceInfo.Update(mDataTablePriceInfo);
				buttonUpdatePriceInfo.Enabled = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show("更新できません。" + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// Restored on both paths, because the catch only shows the error.
			this.Cursor = Cursors.Default;
		}

		private void checkBoxIsTryBuy_CheckedChanged(object sender, EventArgs e)
		{
			// The trial menu entry is usable only while its check box is on, and any change to the
			// check box counts as an unsaved setting.
			this.ToolStripMenuItemトライアル買電.Enabled = this.checkBoxIsTryBuy.Checked;
			this.buttonSaveConfig.Enabled = true;
		}

		private void checkBoxIsTryUse_CheckedChanged(object sender, EventArgs e)
		{
			// Same rule for the trial use menu entry.
			this.ToolStripMenuItemトライアル消費.Enabled = this.checkBoxIsTryUse.Checked;
			this.buttonSaveConfig.Enabled = true;
		}

		//------------------------------------------------------------
		// 運転記録データを読み込む
		//------------------------------------------------------------
		private void RegistDayData(ClassCSVRecords aRecords)
		{

			// The masked text "2015/04/01" becomes 20150401. An empty mask leaves 0, which lets
			// every date pass the filter below.
			int wStartDate = 0;
			if (maskedTextBoxSystemStartDate.Text.Length > 0 && !maskedTextBoxSystemStartDate.Text.Equals("    /  /"))
			{
				wStartDate = int.Parse(maskedTextBoxSystemStartDate.Text.Substring(0, 4) +
								       maskedTextBoxSystemStartDate.Text.Substring(5, 2) +
								       maskedTextBoxSystemStartDate.Text.Substring(8, 2));
			}

			// Read the same way from the last import date, so 0 again means no lower limit.
			int wLastDate = 0;
			if (maskedTextBoxLastDataDate.Text.Length > 0 && !maskedTextBoxLastDataDate.Text.Equals("    /  /"))
			{
				wLastDate = int.Parse(maskedTextBoxLastDataDate.Text.Substring(0, 4) +
									  maskedTextBoxLastDataDate.Text.Substring(5, 2) +
									  maskedTextBoxLastDataDate.Text.Substring(8, 2));
			}

			int i = 0;
			while (aRecords.Next())
			{
				i++;
				// Progress shows the record number against the total, e.g. "003/120".
				textBoxProgress2.Text = i.ToString("000") + "/" + aRecords.Count.ToString("000");
				textBoxProgress2.Update();

				//--------------------------------------------------
				// 今回の日付
				//--------------------------------------------------
				int wRecordDate = int.Parse(aRecords.CurrentRecord[0].Substring(0, 4) + 
									        aRecords.CurrentRecord[0].Substring(5, 2) +
									        aRecords.CurrentRecord[0].Substring(8, 2));
				// A record is kept when its date is on or after both dates. With a last date of
				// 20150401, records of 20150401 are read again and those of 20150331 are skipped.
				// A repeated hour replaces its stored row and does not add to it.
				if (wStartDate <= wRecordDate && wLastDate <= wRecordDate)
				{
					// This follows the order of the file, so it holds the last accepted date read,
					// not the largest one.
					mLastDate = wRecordDate.ToString();
					
					// "2015/04/01" gives wYM 201504, wY 2015, wM 4 and wD 1. The hour is the first
					// two characters of field 1.
					int wYM = int.Parse(aRecords.CurrentRecord[0].Substring(0, 4) + aRecords.CurrentRecord[0].Substring(5, 2));
					int wY = int.Parse(aRecords.CurrentRecord[0].Substring(0, 4));
					int wM = int.Parse(aRecords.CurrentRecord[0].Substring(5, 2));
					int wD = int.Parse(aRecords.CurrentRecord[0].Substring(8, 2));
					int wH = int.Parse(aRecords.CurrentRecord[1].Substring(0, 2));
					
					//--------------------------------------------------
					// 価格情報
					//--------------------------------------------------
					long wKaidenKakaku = 0;
					long wBaidenKakaku = 0;
					
					// Every tariff row for this month and hour, newest application date first.
					mCommand.CommandText = "SELECT * FROM `価格情報` WHERE `月`=" + 
											wM + " AND `時`=" + wH + " ORDER BY `適用年月日` DESC";
					SQLiteDataReader R1 = mCommand.ExecuteReader();
					
					long wKaidenKakakuTekiyouDate = 0;
					while (R1.Read())
					{
						// Only tariff rows whose application date is not later than the record
						// date can apply. The rows come newest first, so the first one is kept.
						if (wRecordDate >= (long)R1["適用年月日"])
						{
							wKaidenKakaku = (long)R1["買電価格"];
							wBaidenKakaku = (long)R1["売電価格"];
							wKaidenKakakuTekiyouDate = (long)R1["適用年月日"];
							break;
						}
					}
					R1.Close();
					R1.Dispose();
					// When no tariff row applies, the method stops at this record. Records of the
					// same file that were read before it stay stored.
					if (wKaidenKakakuTekiyouDate == 0)
					{
						System.Console.Beep();
						this.SetMessage(MessageStatus.Error, "適用できる価格情報がありません。");
						return;
					}
				
					//--------------------------------------------------
					// 時間実績データ
					//--------------------------------------------------
					string wWhere = " WHERE `年月日`=" + wRecordDate + " AND `時刻`=" + wH;
					
					// Fields 2 to 5 are parsed as whole numbers. Self-use is generation minus
					// sale: 3000 generated with 1200 sold gives 1800.
					long wCommingW = long.Parse(aRecords.CurrentRecord[2]);		// 発電電力量
					long wUseW = long.Parse(aRecords.CurrentRecord[3]);			// 消費電力量
					
					long wSellW = long.Parse(aRecords.CurrentRecord[4]);		// 売電電力量
					long wBuyW = long.Parse(aRecords.CurrentRecord[5]);			// 買電電力量
					long wOwnW = wCommingW - wSellW;					// 自給量
					
					mCommand.CommandText = "SELECT * FROM `時間実績`" + wWhere;
					SQLiteDataReader R = mCommand.ExecuteReader();
					// Whether this hour was stored before decides two things: update or insert
					// here, and whether the old values are taken back out of the day, month and
					// year totals.
					bool wFoundR = R.Read();
					long wOldCommingW = 0;
					long wOldUseW = 0;
					long wOldSellW = 0;
					long wOldBuyW = 0;
					long wOldOwnW = 0;
					// The old hour values are kept only so that the totals below can remove them.
					if (wFoundR)
					{
						wOldCommingW += (long)R["発電電力量"];
						wOldUseW += (long)R["消費電力量"];
						wOldSellW += (long)R["売電電力量"];
						wOldBuyW += (long)R["買電電力量"];
						wOldOwnW += (long)R["自給量"];
					}
					R.Close();
					R.Dispose();

					string wSQL;
					// An existing hour row is overwritten with the new values, not added to.
					if (wFoundR)
					{
						wSQL = "UPDATE `時間実績` SET";
						wSQL += " `発電電力量`=" + wCommingW;
						wSQL += ",`消費電力量`=" + wUseW;
						wSQL += ",`売電電力量`=" + wSellW;
						wSQL += ",`買電電力量`=" + wBuyW;
						wSQL += ",`自給量`=" + wOwnW;
						mCommand.CommandText = wSQL + wWhere;
						mCommand.ExecuteNonQuery();
					}
					else
					{
						wSQL = "INSERT INTO `時間実績`(`年月日`,`時刻`,`発電電力量`,`消費電力量`,`売電電力量`,`買電電力量`,`自給量`)";
						wSQL += "VALUES(";
						wSQL +=  wRecordDate + "," +
								 wH + "," + 
								 wCommingW + "," +
								 wUseW + "," + 
								 wSellW + "," +
								 wBuyW + "," +
								 wOwnW;
						wSQL += ")";
						mCommand.CommandText = wSQL;
						mCommand.ExecuteNonQuery();
					}

					// Energy times the purchase price, divided by 1000 in whole numbers, which
					// drops any fraction. For example 1800 × 30 / 1000 = 54. Self-use is valued at
					// the purchase price, and so is the amount bought.
					long wOldOwnKangaku = wOldOwnW * wKaidenKakaku / 1000;	// 更新前の自給額
					long wOldBuyKangaku = wOldBuyW * wKaidenKakaku / 1000;	// 更新前の買電額
					long wOwnKangaku = wOwnW * wKaidenKakaku / 1000;	// 自給額
					long wBuyKangaku = wBuyW * wKaidenKakaku / 1000;	// 買電額

					// Saved here because wFoundR is reused by the day, month and year lookups
					// below.
					bool wFoundHourR = wFoundR;

					//--------------------------------------------------
					// 日間実績
					//--------------------------------------------------
					wWhere = " WHERE `年月`=" + wYM + " AND `日`=" + wD;
					mCommand.CommandText = "SELECT * FROM `日間実績`" + wWhere;
					R = mCommand.ExecuteReader();
					wFoundR = R.Read();
					// Each total starts from this hour's values and adds the stored total. When
					// the hour was stored before, its old value is then taken out. A day at 10000
					// with an old hour of 1500 and a new one of 1800 becomes 10000 + 1800 − 1500 =
					// 10300.
					long wDayCommingW = wCommingW;
					long wDayUseW = wUseW;
					long wDaySellW = wSellW;
					long wDayBuyW = wBuyW;
					long wDayOwnW = wOwnW;
					long wDayOwnKangaku = wOwnKangaku;
					long wDayBuyKangaku = wBuyKangaku;
					if (wFoundR)
					{
						wDayCommingW += (long)R["発電電力量"];;
						wDayUseW += (long)R["消費電力量"];;
						wDaySellW += (long)R["売電電力量"];;
						wDayBuyW += (long)R["買電電力量"];;
						wDayOwnW += (long)R["自給量"];;
						wDayOwnKangaku += (long)R["自給額"];
						wDayBuyKangaku += (long)R["買電額"];
						//--------------------------------------------------
						// すでにあるデータを更新する場合は、
						// 先にあるデータを減算する
						//--------------------------------------------------
						if (wFoundHourR == true)
						{
							wDayCommingW = wDayCommingW - wOldCommingW;
							wDayUseW = wDayUseW - wOldUseW;
							wDaySellW = wDaySellW - wOldSellW;
							wDayBuyW = wDayBuyW - wOldBuyW;
							wDayOwnW= wDayOwnW - wOldOwnW;
							
							wDayOwnKangaku = wDayOwnKangaku - wOldOwnKangaku;
							wDayBuyKangaku = wDayBuyKangaku - wOldBuyKangaku;
						}
					}
					R.Close();
					R.Dispose();
					
					// The sale amount is worked out again from the whole day's sold energy times
					// this record's sale price, e.g. 5000 × 38 / 1000 = 190. 発電額 is sale plus
					// self-use amount. 電気代 is the bought amount minus the sale amount, so it is
					// negative when sales are larger.
					long wDaySellKangaku = wDaySellW * wBaidenKakaku / 1000;	// 売電額
					long wDayCommingKangaku = wDaySellKangaku + wDayOwnKangaku;	// 発電額
					long wDayDenkiDai = wDayBuyKangaku - wDaySellKangaku;		// 電気代

					// Percentages, left at 0 when the divisor is 0. 5000 sold out of 10300
					// generated gives about 48.5.
					float wDayBaidenritu = 0;
					if (wDayCommingW > 0)
					{
						wDayBaidenritu = wDaySellW * 100f / wDayCommingW;
					}
					float wDayJikyuritu = 0;
					if (wDayUseW > 0)
					{
						wDayJikyuritu = wDayOwnW * 100f / wDayUseW;
					}

					// The row is written with the same check as the hour row: update when one was
					// found, insert otherwise.
					if (wFoundR == true)
					{
						wSQL = "UPDATE `日間実績` SET";
						wSQL += " `発電電力量`=" + wDayCommingW;
						wSQL += ",`消費電力量`=" + wDayUseW;
						wSQL += ",`売電電力量`=" + wDaySellW;
						wSQL += ",`買電電力量`=" + wDayBuyW;
						wSQL += ",`自給量`=" + wDayOwnW;
						wSQL += ",`売電額`=" + wDaySellKangaku;
						wSQL += ",`自給額`=" + wDayOwnKangaku;
						wSQL += ",`発電額`=" + wDayCommingKangaku;
						wSQL += ",`買電額`=" + wDayBuyKangaku;
						wSQL += ",`電気代`=" + wDayDenkiDai;
						wSQL += ",`売電率`=" + wDayBaidenritu;
						wSQL += ",`自給率`=" + wDayJikyuritu;
						mCommand.CommandText = wSQL + wWhere;
						mCommand.ExecuteNonQuery();
					}
					else
					{
						wSQL = "INSERT INTO `日間実績`(`年月`,`日`,`発電電力量`,`消費電力量`,`売電電力量`,`買電電力量`,`自給量`,`売電額`,`自給額`,`発電額`,`買電額`,`電気代`,`売電率`,`自給率`)";
						wSQL += "VALUES(";
						wSQL +=  wYM + "," +
								 wD + "," + 
								 wDayCommingW + "," +
								 wDayUseW + "," + 
								 wDaySellW + "," +
								 wDayBuyW + "," +
								 wDayOwnW + "," +
								 wDaySellKangaku + "," + 
								 wDayOwnKangaku + "," + 
								 wDayCommingKangaku + "," + 
								 wDayBuyKangaku + "," + 
								 wDayDenkiDai + "," + 
								 wDayBaidenritu + "," + 
								 wDayJikyuritu;
						wSQL += ")";
						mCommand.CommandText = wSQL;
						mCommand.ExecuteNonQuery();
					}

					//--------------------------------------------------
					// 月間実績
					//--------------------------------------------------
					wWhere = " WHERE `年`=" + wY + " AND `月`=" + wM;
					mCommand.CommandText = "SELECT * FROM `月間実績`" + wWhere;
					R = mCommand.ExecuteReader();
					wFoundR = R.Read();
					long wMonCommingW = wCommingW;
					long wMonUseW = wUseW;
					long wMonSellW = wSellW;
					long wMonBuyW = wBuyW;
					long wMonOwnW = wOwnW;
					long wMonOwnKangaku = wOwnKangaku;
					long wMonBuyKangaku = wBuyKangaku;
					if (wFoundR)
					{
						wMonCommingW += (long)R["発電電力量"];;
						wMonUseW += (long)R["消費電力量"];;
						wMonSellW += (long)R["売電電力量"];;
						wMonBuyW += (long)R["買電電力量"];;
						wMonOwnW += (long)R["自給量"];;
						wMonOwnKangaku += (long)R["自給額"];
						wMonBuyKangaku += (long)R["買電額"];;
						
						//--------------------------------------------------
						// すでにあるデータを更新する場合は、
						// 先にあるデータを減算する
						//--------------------------------------------------
						if (wFoundHourR == true)
						{
							wMonCommingW = wMonCommingW - wOldCommingW;
							wMonUseW = wMonUseW - wOldUseW;
							wMonSellW = wMonSellW - wOldSellW;
							wMonBuyW = wMonBuyW - wOldBuyW;
							wMonOwnW = wMonOwnW - wOldOwnW;
							
							wMonOwnKangaku = wMonOwnKangaku - wOldOwnKangaku;
							wMonBuyKangaku = wMonBuyKangaku - wOldBuyKangaku;
						}
					}
					R.Close();
					R.Dispose();
					
					// As for the day, the sale amount is worked out from the whole month's sold
					// energy at this record's sale price.
					long wMonSellKangaku = wMonSellW * wBaidenKakaku / 1000;	// 売電額
					long wMonCommingKangaku = wMonSellKangaku + wMonOwnKangaku;	// 発電額
					long wMonDenkiDai = wMonBuyKangaku - wMonSellKangaku;		// 電気代

					// Rates for the month, again left at 0 when the divisor is 0.
					float wMonBaidenritu = 0;
					if (wMonCommingW > 0)
					{
						wMonBaidenritu = wMonSellW * 100f / wMonCommingW;
					}
					float wMonJikyuritu = 0;
					if (wMonUseW > 0)
					{
						wMonJikyuritu = wMonOwnW * 100f / wMonUseW;
					}
					
					if (wFoundR == true)
					{
						wSQL = "UPDATE `月間実績` SET";
						wSQL += " `発電電力量`=" + wMonCommingW;
						wSQL += ",`消費電力量`=" + wMonUseW;
						wSQL += ",`売電電力量`=" + wMonSellW;
						wSQL += ",`買電電力量`=" + wMonBuyW;
						wSQL += ",`自給量`=" + wMonOwnW;
						wSQL += ",`売電額`=" + wMonSellKangaku;
						wSQL += ",`自給額`=" + wMonOwnKangaku;
						wSQL += ",`発電額`=" + wMonCommingKangaku;
						wSQL += ",`買電額`=" + wMonBuyKangaku;
						wSQL += ",`電気代`=" + wMonDenkiDai;
						wSQL += ",`売電率`=" + wMonBaidenritu;
						wSQL += ",`自給率`=" + wMonJikyuritu;
						mCommand.CommandText = wSQL + wWhere;
						mCommand.ExecuteNonQuery();
					}
					else
					{
						wSQL = "INSERT INTO `月間実績`(`年`,`月`,`発電電力量`,`消費電力量`,`売電電力量`,`買電電力量`,`自給量`,`売電額`,`自給額`,`発電額`,`買電額`,`電気代`,`売電率`,`自給率`)";
						wSQL += "VALUES(";
						wSQL +=  wY + "," +
								 wM + "," + 
								 wMonCommingW + "," +
								 wMonUseW + "," + 
								 wMonSellW + "," +
								 wMonBuyW + "," +
								 wMonOwnW + "," +
								 wMonSellKangaku + "," + 
								 wMonOwnKangaku + "," + 
								 wMonCommingKangaku + "," + 
								 wMonBuyKangaku + "," + 
								 wMonDenkiDai + "," + 
								 wMonBaidenritu + "," + 
								 wMonJikyuritu;
						wSQL += ")";
						mCommand.CommandText = wSQL;
						mCommand.ExecuteNonQuery();
					}

					//--------------------------------------------------
					// 年間実績
					//--------------------------------------------------
					wWhere = " WHERE `年`=" + wY ;
					mCommand.CommandText = "SELECT * FROM `年間実績`" + wWhere;
					R = mCommand.ExecuteReader();
					wFoundR = R.Read();
					long wYearCommingW = wCommingW;
					long wYearUseW = wUseW;
					long wYearSellW = wSellW;
					long wYearBuyW = wBuyW;
					long wYearOwnW = wOwnW;
					long wYearOwnKangaku = wOwnKangaku;
					long wYearBuyKangaku = wBuyKangaku;
					if (wFoundR)
					{
						wYearCommingW += (long)R["発電電力量"];;
						wYearUseW += (long)R["消費電力量"];;
						wYearSellW += (long)R["売電電力量"];;
						wYearBuyW += (long)R["買電電力量"];;
						wYearOwnW += (long)R["自給量"];;
						wYearOwnKangaku += (long)R["自給額"];
						wYearBuyKangaku += (long)R["買電額"];
						//--------------------------------------------------
						// すでにあるデータを更新する場合は、
						// 先にあるデータを減算する
						//--------------------------------------------------
						if (wFoundHourR == true)
						{
							wYearCommingW = wYearCommingW - wOldCommingW;
							wYearUseW = wYearUseW - wOldUseW;
							wYearSellW = wYearSellW - wOldSellW;
							wYearBuyW = wYearBuyW - wOldBuyW;
							wYearOwnW = wYearOwnW - wOldOwnW;
							
							wYearOwnKangaku = wYearOwnKangaku - wOldOwnKangaku;
							wYearBuyKangaku = wYearBuyKangaku - wOldBuyKangaku;
						}
					}
					R.Close();
					R.Dispose();
					
					// The year's sale amount, generation amount and electricity cost come from the
					// year totals at this record's sale price.
					long wYearSellKangaku = wYearSellW * wBaidenKakaku / 1000;	// 売電額
					long wYearCommingKangaku = wYearSellKangaku + wYearOwnKangaku;	// 発電額
					long wYearDenkiDai = wYearBuyKangaku - wYearSellKangaku;		// 電気代

					// Rates for the year, again left at 0 when the divisor is 0.
					float wYearBaidenritu = 0;
					if (wYearCommingW > 0)
					{
						wYearBaidenritu = wYearSellW * 100f / wYearCommingW;
					}
					float wYearJikyuritu = 0;
					if (wYearUseW > 0)
					{
						wYearJikyuritu = wYearOwnW * 100f / wYearUseW;
					}
					
					if (wFoundR == true)
					{
						wSQL = "UPDATE `年間実績` SET";
						wSQL += " `発電電力量`=" + wYearCommingW;
						wSQL += ",`消費電力量`=" + wYearUseW;
						wSQL += ",`売電電力量`=" + wYearSellW;
						wSQL += ",`買電電力量`=" + wYearBuyW;
						wSQL += ",`自給量`=" + wYearOwnW;
						wSQL += ",`売電額`=" + wYearSellKangaku;
						wSQL += ",`自給額`=" + wYearOwnKangaku;
						wSQL += ",`発電額`=" + wYearCommingKangaku;
						wSQL += ",`買電額`=" + wYearBuyKangaku;
						wSQL += ",`電気代`=" + wYearDenkiDai;
						wSQL += ",`売電率`=" + wYearBaidenritu;
						wSQL += ",`自給率`=" + wYearJikyuritu;
						mCommand.CommandText = wSQL + wWhere;
						mCommand.ExecuteNonQuery();
					}
					else
					{
						wSQL = "INSERT INTO `年間実績`(`年`,`発電電力量`,`消費電力量`,`売電電力量`,`買電電力量`,`自給量`,`売電額`,`自給額`,`発電額`,`買電額`,`電気代`,`売電率`,`自給率`)";
						wSQL += "VALUES(";
						wSQL +=  wY + "," +
								 wYearCommingW + "," +
								 wYearUseW + "," + 
								 wYearSellW + "," +
								 wYearBuyW + "," +
								 wYearOwnW + "," +
								 wYearSellKangaku + "," + 
								 wYearOwnKangaku + "," + 
								 wYearCommingKangaku + "," + 
								 wYearBuyKangaku + "," + 
								 wYearDenkiDai + "," + 
								 wYearBaidenritu + "," + 
								 wYearJikyuritu;
						wSQL += ")";
						mCommand.CommandText = wSQL;
						mCommand.ExecuteNonQuery();
					}
				}
			}
		}

		//------------------------------------------------------------
		// 電圧上昇抑制履歴データを読み込む
		//------------------------------------------------------------
		private void RegistVoltData(ClassCSVRecords aRecords)
		{
			// Voltage records have seven fields. A row counts as already stored when its date
			// (field 0) and last suppression time (field 6) match, and such a row is updated, not
			// added.
			int i = 0;
			while (aRecords.Next())
			{
				i++;
				textBoxProgress2.Text = i.ToString("000") + "/" + aRecords.Count.ToString("000");
				textBoxProgress2.Update();

				//--------------------------------------------------
				// すでに登録されていないかチェック
				//--------------------------------------------------
				string wWhere = " WHERE `年月日`=@Date AND `最終抑制発生時刻`=@LastTime";
				// Cleared first because mCommand is shared, so nothing bound by an earlier query
				// stays. The fields are bound as the raw strings from the file.
				mCommand.Parameters.Clear();
				mCommand.Parameters.AddWithValue("@Date", aRecords.CurrentRecord[0]);
				mCommand.Parameters.AddWithValue("@LastTime", aRecords.CurrentRecord[6]);
				mCommand.CommandText = "SELECT * FROM `電圧上昇抑制履歴`" + wWhere;
				SQLiteDataReader R = mCommand.ExecuteReader();

				bool wFoundR = R.Read();
				R.Close();
				R.Dispose();

				// These are added to the same parameter set, so @Date and @LastTime stay bound for
				// the WHERE of the update and for the insert.
				mCommand.Parameters.AddWithValue("@Power", aRecords.CurrentRecord[1]);
				mCommand.Parameters.AddWithValue("@RunTime", aRecords.CurrentRecord[2]);
				mCommand.Parameters.AddWithValue("@LimitTime", aRecords.CurrentRecord[3]);
				mCommand.Parameters.AddWithValue("@SetValue", aRecords.CurrentRecord[4]);
				mCommand.Parameters.AddWithValue("@GridVolt", aRecords.CurrentRecord[5]);
				
				if (wFoundR == true)
				{
					mCommand.CommandText = "UPDATE `電圧上昇抑制履歴` SET" +
						" `発電電力量`=@Power" +
						",`運転時間`=@RunTime" +
						",`抑制時間`=@LimitTime" +
						",`最終抑制発生時の整定値`=@SetValue" + 
						",`最終抑制発生時の系統電圧`=@GridVolt" + wWhere;
					mCommand.ExecuteNonQuery();
				}
				else
				{
					mCommand.CommandText = 
							"INSERT INTO `電圧上昇抑制履歴`(`年月日`,`発電電力量`,`運転時間`,"+ 
									"`抑制時間`,`最終抑制発生時の整定値`,`最終抑制発生時の系統電圧`,`最終抑制発生時刻`)" +
									"VALUES(@Date,@Power,@RunTime,@LimitTime,@SetValue,@GridVolt,@LastTime)";
					mCommand.ExecuteNonQuery();
				}
				// Cleared so that the next query on mCommand starts with no bound values.
				mCommand.Parameters.Clear();
			}
		}
						
		//------------------------------------------------------------
		// エラーデータを読み込む
		//------------------------------------------------------------
		private void RegistErrorData(ClassCSVRecords aRecords)
		{
			// Error records have four fields in this order: unit number, error code, date and
			// time. Date, time and unit together identify a row.
			int i = 0;
			while (aRecords.Next())
			{
				i++;
				textBoxProgress2.Text = i.ToString("000") + "/" + aRecords.Count.ToString("000");
				textBoxProgress2.Update();

				//--------------------------------------------------
				// すでに登録されていないかチェック
				//--------------------------------------------------
				string wWhere = " WHERE `年月日`=@Date AND `時刻`=@Time AND `ユニット№`=@Unit";
				mCommand.Parameters.Clear();
				// All four values are bound before the lookup. @Date, @Time and @Unit are used by
				// the SELECT, and @Code is there for the UPDATE or INSERT below.
				mCommand.Parameters.AddWithValue("@Unit", aRecords.CurrentRecord[0]);
				mCommand.Parameters.AddWithValue("@Code", aRecords.CurrentRecord[1]);
				mCommand.Parameters.AddWithValue("@Date", aRecords.CurrentRecord[2]);
				mCommand.Parameters.AddWithValue("@Time", aRecords.CurrentRecord[3]);
				
				mCommand.CommandText = "SELECT * FROM `異常履歴`" + wWhere;
				SQLiteDataReader R = mCommand.ExecuteReader();

				bool wFoundR = R.Read();
				R.Close();
				R.Dispose();
				
				// The update writes the key columns back with the values they already match, so in
				// effect only the error code changes.
				if (wFoundR == true)
				{
					mCommand.CommandText = "UPDATE `異常履歴` SET" +
						" `ユニット№`=@Unit" +
						",`エラーコード`=@Code" +
						",`年月日`=@Date" +
						",`時刻`=@Time" + wWhere;
					mCommand.ExecuteNonQuery();
				}
				else
				{
					mCommand.CommandText = 
							"INSERT INTO `異常履歴`(`ユニット№`,`エラーコード`,`年月日`,`時刻`)" +
									"VALUES(@Unit,@Code,@Date,@Time)";
					mCommand.ExecuteNonQuery();
				}
				mCommand.Parameters.Clear();
			}
		}

		//------------------------------------------------------------
		// ツールのデータから受信する
		//------------------------------------------------------------
		private void ReceiveDataFromToolData()
		{
			mLastDate = "";

			string wDataPath = textBoxToolDataPath.Text;
			// Nothing is read and no tool is started when the folder is missing.
			if (!Directory.Exists(wDataPath))
			{
				this.SetMessage(MessageStatus.Error, "データフォルダがありません。" + wDataPath);
				return;
			}

			// The tool writes the monitor's exports into the data folder, its working directory.
			if (textBoxToolPath.Text.Length > 0)
			{
				if (!File.Exists(textBoxToolPath.Text))
				{
					this.SetMessage(MessageStatus.Error, "ツールがありません。" + textBoxToolPath.Text);
					return;
				}
				// With UseShellExecute off, the path is started directly as a program. WaitForExit
				// blocks this thread until the tool ends, so the CSV files it writes are complete
				// before they are listed.
				ProcessStartInfo wStartInfo = new ProcessStartInfo(textBoxToolPath.Text);
				wStartInfo.WorkingDirectory = wDataPath;
				wStartInfo.UseShellExecute = false;
				Process wProcess = Process.Start(wStartInfo);
				wProcess.WaitForExit();
				wProcess.Dispose();
			}

			string[] wFiles = Directory.GetFiles(wDataPath, "*.csv");
			// Ordinal order gives the same file order whatever the culture, which also fixes which
			// file's day records set mLastDate last.
			Array.Sort(wFiles, StringComparer.Ordinal);
			for (int i = 0; i < wFiles.Length; i++)
			{
				textBoxProgress1.Text = (i + 1).ToString("0000") + "/" + wFiles.Length.ToString("0000");
				textBoxProgress1.Update();

				// Each file is read as UTF-8 text and parsed into records before it is passed on.
				ClassCSVRecords wRecords = new ClassCSVRecords(File.ReadAllText(wFiles[i], Encoding.UTF8), true, true, "UTF-8");
				wRecords.GetRecords();
				// The files hold no header line; the column count tells which record they hold.
				switch (wRecords.GetMaxColumnCount())
				{
					// Six fields are hourly day data, seven are voltage suppression history and
					// four are error history. A file with any other count is not read, yet it is
					// still moved or deleted below.
					case 6:
						RegistDayData(wRecords);
						break;
					case 7:
						RegistVoltData(wRecords);
						break;
					case 4:
						RegistErrorData(wRecords);
						break;
				}
				// A file that gave an error stays where it is, and the import stops there.
				if (this.IsMessage())
				{
					return;
				}

				// The move first deletes a file of the same name in the target folder, so the
				// newer file replaces it. With neither option chosen the file stays and is read
				// again at the next import.
				if (radioButtonAfterMove.Checked)
				{
					string wMovePath = Path.Combine(textBoxMovePath.Text, Path.GetFileName(wFiles[i]));
					File.Delete(wMovePath);
					File.Move(wFiles[i], wMovePath);
				}
				else if (radioButtonAferDelete.Checked)
				{
					File.Delete(wFiles[i]);
				}
			}

			// The next import starts from the last day read.
			if (mLastDate.Length > 0)
			{
				// "20150401" is shown as "2015/04/01" and saved, so the next import skips the days
				// before it.
				maskedTextBoxLastDataDate.Text = mLastDate.Substring(0, 4) + "/" + mLastDate.Substring(4, 2) + "/" + mLastDate.Substring(6, 2);
				SaveConfig();
			}
			textBoxProgress1.Text = "";
			textBoxProgress2.Text = "";
		}

		//------------------------------------------------------------
		// ポートから受信する
		//------------------------------------------------------------
		private void ReceiveDataFromPort()
		{
			//--------------------------------------------------
			// エコーバック無しの通知
			//--------------------------------------------------
			SetPortInfo();
			try
			{
				// DTR is raised right after the port opens, before the notice is written.
				serialPort1.Open();
				serialPort1.DtrEnable = true;

				char[] wKP_CM2_ECHO_BACK_OFF = { (char)0x02, (char)0x0A, 	// STX, LF
												'K', 'P', '-', 'C', 'M', '2',	// KP-CM2
												' ',
												'E', 'C', 'H', 'O', ' ', 'B', 'A', 'C', 'K', // ECHO BACK
												' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', // 予約エリア
												(char)0x03,	// ETX
												(char)0x0B	// VT
										   	  };

				// The whole notice is written in one call.
				serialPort1.Write(wKP_CM2_ECHO_BACK_OFF, 0, wKP_CM2_ECHO_BACK_OFF.Length);
				
				// 受信バッファのバイト数を取得
				int wBytesToRead = serialPort1.BytesToRead;
				
				// The buffer is at least one character long, so the single-character Read below
				// has room even when nothing is waiting.
				char[] readchar = new char[Math.Max(wBytesToRead, 1)];
				
				int j;
				do
				{
					// ReadChar waits up to ReadTimeout, 3000 ms, and throws TimeoutException when
					// nothing arrives. That exception lands in the catch below.
					serialPort1.ReadChar();
					j = serialPort1.Read(readchar, 0, 1);
				}
				while (j >= 4096);
			}
			catch (Exception e1)
			{
				this.SetMessage(MessageStatus.Error, e1.Message);
			}
			
			// The port is closed on both the normal path and the error path whenever it is open.
			if (serialPort1.IsOpen)
			{
				serialPort1.Close();
			}
		}

		//------------------------------------------------------------
		// ポート情報を取得する
		//------------------------------------------------------------
		private void SetPortInfo()
		{
			// The port name comes from the combo box. Speed and timeout are fixed, and the other
			// line settings keep the SerialPort defaults.
			serialPort1.PortName = comboBoxPortName.Text;
			serialPort1.BaudRate = 115200;
			serialPort1.ReadTimeout = 3000;
		}

		//------------------------------------------------------------
		// ポートから受信する
		//------------------------------------------------------------
		private void ReceiveData()
		{
			SetPortInfo();
			try
			{
				// On success the port stays open after this method returns.
				serialPort1.Open();
			}
			catch (Exception e1)
			{
				System.Console.Beep();
				this.SetMessage(MessageStatus.Error, "接続できませんでした。" + e1.Message);
			 }
		}
		
		//------------------------------------------------------------
		// XMLを取得する
		//------------------------------------------------------------
		private ClassXML getXML()
		{
			// Returns the loaded settings document, or null after showing the error, so callers
			// must check for null.
			ClassXML xml = new ClassXML();
			//--------------------------------------------------
			// STEP1 データファイルを開く。
			//--------------------------------------------------
			try
			{
				// The settings file sits in the program folder, joined here with a backslash.
				xml.LoadFile(mApplicationPath + @"\" + "SolarPowerManager.xml");
				return xml;
			}
			catch (Exception e1)
			{
					System.Console.Beep();
					MessageBox.Show(e1.Message, "エラー",MessageBoxButtons.OK, MessageBoxIcon.Error);
					return null;
			}
		}
	}
}
