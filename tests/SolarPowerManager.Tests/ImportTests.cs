/*
 * Drives the main window's import command end to end and checks what ends up in the record tables,
 * the settings file and the folders. Each test seeds tariffs with Tariff and writes CSV rows, made
 * by Day or by hand, into a fresh folder from NewFolder. It then calls Import, which fills the
 * tool-path and data-path boxes before clicking the menu item. The assertions read the results
 * back through TestApp.Scalar and the form's controls.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SolarPowerManager.Tests
{
	public class ImportTests
	{
		/// <summary>
		/// Returns a new, empty folder under the temp directory, named with a fresh GUID, so the
		/// files of one test do not meet those of another.
		/// </summary>
		static string NewFolder()
		{
			string path = Path.Combine(Path.GetTempPath(), "spm-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(path);
			return path;
		}

		// One day of 24 hours: date, time, generated, consumed, sold, bought (Wh).
		static string Day(string aDate, int aGenerated)
		{
			// Every hour from 00:00 to 23:00 gets the same generated value, so a day's generation
			// is 24 times aGenerated: 1000 gives 24000 Wh.
			StringBuilder sb = new StringBuilder();
			for (int h = 0; h < 24; h++) {
				sb.AppendLine(aDate + "," + h.ToString("00") + ":00," + aGenerated + ",500,600,100");
			}
			return sb.ToString();
		}

		/// <summary>
		/// Inserts 12 months × 24 hours = 288 rows for one start date, each with the same two
		/// prices, in the column order date, month, hour, aSell, aBuy.
		/// </summary>
		static void Tariff(FormMain aForm, int aDate, int aSell, int aBuy)
		{
			for (int m = 1; m <= 12; m++) {
				for (int h = 0; h < 24; h++) {
					TestApp.Exec(aForm, "INSERT INTO `価格情報` VALUES(@p0,@p1,@p2,@p3,@p4)", aDate, m, h, aSell, aBuy);
				}
			}
		}

		/// <summary>
		/// The paths must be in the boxes before the click. Later steps pass an empty tool path,
		/// and the files already in the data folder are still imported.
		/// </summary>
		static void Import(FormMain aForm, string aToolPath, string aDataPath)
		{
			TestApp.Get<TextBox>(aForm, "textBoxToolPath").Text = aToolPath;
			TestApp.Get<TextBox>(aForm, "textBoxToolDataPath").Text = aDataPath;
			TestApp.Click(aForm, "ToolStripMenuItem取得");
		}

		[Fact]
		public void ImportRunsTheToolAndStoresDaysVoltsAndErrorsOnce()
		{
			TestApp.Run(() => {
				FormMain form = TestApp.Start();
				Tariff(form, 20120401, 42, 30);
				string exports = NewFolder();
				// Files 2 and 3 both hold 2014/04/02, at 1000 and then 2000 Wh an hour. The
				// expected 48 hourly rows and 48000 Wh for that day (24 × 2000) show that the
				// later file replaces the day instead of adding to it.
				File.WriteAllText(Path.Combine(exports, "1_day.csv"), Day("2014/04/01", 1000));
				File.WriteAllText(Path.Combine(exports, "2_day.csv"), Day("2014/04/02", 1000));
				File.WriteAllText(Path.Combine(exports, "3_day.csv"), Day("2014/04/02", 2000));
				File.WriteAllText(Path.Combine(exports, "4_volt.csv"), "2014/04/02,12.5,10:00,0:30,107.0,108.2,13:45\n");
				File.WriteAllText(Path.Combine(exports, "5_error.csv"), "1,E012,2014/04/02,13:50\n");
				// Set for the stub tool that the import starts. The file count checked at the end
				// of this run expects the five files written here to reach the data folder.
				Environment.SetEnvironmentVariable("MONITOR_EXPORTS", exports);
				string tool = Path.GetFullPath(Path.Combine(TestApp.Dir, "..", "..", "..", "stubs", "monitor-tool.sh"));
				string data = NewFolder();

				Import(form, tool, data);
				Assert.Equal("電気データを取得しました。", TestApp.Get<Label>(form, "labelMessage").Text);
				Assert.Equal(48L, TestApp.Scalar(form, "SELECT COUNT(*) FROM `時間実績`"));
				Assert.Equal(24000L, TestApp.Scalar(form, "SELECT `発電電力量` FROM `日間実績` WHERE `年月`=201404 AND `日`=1"));
				Assert.Equal(48000L, TestApp.Scalar(form, "SELECT `発電電力量` FROM `日間実績` WHERE `年月`=201404 AND `日`=2"));
				// The month total is the sum of both days: 24000 + 48000 = 72000 Wh.
				Assert.Equal(72000L, TestApp.Scalar(form, "SELECT `発電電力量` FROM `月間実績` WHERE `年`=2014 AND `月`=4"));
				// 48 hours of 100 Wh bought at 30 yen/kWh: 3 yen an hour.
				Assert.Equal(144L, TestApp.Scalar(form, "SELECT `買電額` FROM `年間実績` WHERE `年`=2014"));
				Assert.Equal("108.2", TestApp.Scalar(form, "SELECT `最終抑制発生時の系統電圧` FROM `電圧上昇抑制履歴`"));
				Assert.Equal("E012", TestApp.Scalar(form, "SELECT `エラーコード` FROM `異常履歴`"));
				Assert.Equal("2014/04/02", TestApp.Get<MaskedTextBox>(form, "maskedTextBoxLastDataDate").Text);
				Assert.Equal(5, Directory.GetFiles(data).Length);

				// Importing the same folder again without the tool must leave the year total at
				// 72000 and the fault list at one row, so nothing is counted twice. The settings
				// file also keeps the last data date.
				Import(form, "", data);
				Assert.Equal(72000L, TestApp.Scalar(form, "SELECT `発電電力量` FROM `年間実績` WHERE `年`=2014"));
				Assert.Equal(1L, TestApp.Scalar(form, "SELECT COUNT(*) FROM `異常履歴`"));
				Assert.Contains("lastDate=\"2014/04/02\"", File.ReadAllText(Path.Combine(TestApp.Dir, "SolarPowerManager.xml")));
			});
		}

		[Fact]
		public void ImportKeepsTheFaultsOfTwoUnitsInOneMinuteAlsoInAnOlderDatabase()
		{
			TestApp.Run(() => {
				FormMain older = TestApp.Start();
				// Rebuilds the fault table with a key of date and time only, without the unit
				// number, and seeds the unit-1 fault. Under that key, a second unit's fault in the
				// same minute collides with it.
				TestApp.Exec(older, "DROP TABLE `異常履歴`");
				TestApp.Exec(older, "CREATE TABLE `異常履歴` (`ユニット№` NVARCHAR(2),`エラーコード` NVARCHAR(4),`年月日` NVARCHAR(10),`時刻` NVARCHAR(5),PRIMARY KEY (`年月日`,`時刻`))");
				TestApp.Exec(older, "INSERT INTO `異常履歴` VALUES('1','E012','2014/04/02','13:50')");
				FormMain form = new FormMain();
				form.Show();
				string data = NewFolder();
				File.WriteAllText(Path.Combine(data, "error.csv"), "1,E012,2014/04/02,13:50\n2,E034,2014/04/02,13:50\n");
				// Two imports must give exactly two rows. The unit-1 fault already present is not
				// duplicated, and the unit-2 fault at 13:50 is kept even though it shares the
				// minute.
				Import(form, "", data);
				Import(form, "", data);
				Assert.Equal(2L, TestApp.Scalar(form, "SELECT COUNT(*) FROM `異常履歴`"));
				Assert.Equal("E034", TestApp.Scalar(form, "SELECT `エラーコード` FROM `異常履歴` WHERE `ユニット№`='2'"));
			});
		}

		[Fact]
		public void TheNewestTariffInForceApplies()
		{
			TestApp.Run(() => {
				FormMain form = TestApp.Start();
				// Two tariffs are seeded: 42 from 2012/04/01 and 37 from 2014/04/01.
				Tariff(form, 20120401, 42, 42);
				Tariff(form, 20140401, 37, 37);
				string data = NewFolder();
				// One hour buys 1000 Wh, which is 1 kWh. That costs 37 at the 2014 tariff, where
				// the 2012 one would give 42.
				File.WriteAllText(Path.Combine(data, "day.csv"), "2015/04/01,00:00,0,1000,0,1000\n");
				Import(form, "", data);
				Assert.Equal(37L, TestApp.Scalar(form, "SELECT `買電額` FROM `日間実績`"));

				File.WriteAllText(Path.Combine(data, "day.csv"), "2011/04/01,00:00,0,1000,0,1000\n");
				// The first import set this box to 2015/04/01, so it is emptied before importing
				// an earlier day.
				TestApp.Get<MaskedTextBox>(form, "maskedTextBoxLastDataDate").Text = "";
				Import(form, "", data);
				// 2011/04/01 precedes both tariff dates, so no price applies. The message appears
				// and the day table still holds only the 2015 row.
				Assert.Equal("適用できる価格情報がありません。", TestApp.Get<Label>(form, "labelMessage").Text);
				Assert.Equal(1L, TestApp.Scalar(form, "SELECT COUNT(*) FROM `日間実績`"));
			});
		}

		[Fact]
		public void ImportedFilesAreMovedAfterwards()
		{
			TestApp.Run(() => {
				FormMain form = TestApp.Start();
				Tariff(form, 20120401, 42, 30);
				string data = NewFolder();
				string moved = NewFolder();
				File.WriteAllText(Path.Combine(data, "day.csv"), Day("2014/04/01", 1000));
				// Chooses to move imported files to textBoxMovePath. Afterwards the data folder
				// must be empty and day.csv must be in the move folder.
				TestApp.Get<RadioButton>(form, "radioButtonAfterMove").Checked = true;
				TestApp.Get<TextBox>(form, "textBoxMovePath").Text = moved;
				Import(form, "", data);
				Assert.Empty(Directory.GetFiles(data));
				Assert.True(File.Exists(Path.Combine(moved, "day.csv")));
			});
		}
	}
}
