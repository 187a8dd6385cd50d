/*
 * Opens four of FormMain's record windows from its menu and checks what each one shows. Each test
 * starts a fresh main window, inserts rows with parameterized SQL and clicks a menu item, then
 * reaches the opened window through the FormMain field that holds it. The charts are checked
 * through the ZedGraph pane's title and curve points, and the suppression list through its grid
 * cells. The About box is checked through its labels while it is shown modally.
 */
using System;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace SolarPowerManager.Tests
{
	/// <summary>
	/// The hourly chart, the trial (bought energy) chart, the voltage suppression list and the
	/// About box, each opened through FormMain's menu.
	/// </summary>
	public class RecordWindowsTests
	{
		/// <summary>
		/// Each chart window here keeps its ZedGraph control in a field named zedGraphControl1,
		/// which is read by reflection.
		/// </summary>
		static GraphPane Pane(Form aForm) { return TestApp.Get<ZedGraphControl>(aForm, "zedGraphControl1").GraphPane; }

		[Fact]
		public void DayChartShowsTheLatestDayAndStepsToThePreviousOne()
		{
			TestApp.Run(() => {
				FormMain main = TestApp.Start();
				// Dates are stored as yyyymmdd integers and hours as plain numbers, and the last
				// column is fixed at 0.
				string sql = "INSERT INTO `時間実績`(`年月日`,`時刻`,`発電電力量`,`消費電力量`,`売電電力量`,`買電電力量`,`自給量`) VALUES(@p0,@p1,@p2,@p3,@p4,@p5,0)";
				TestApp.Exec(main, sql, 20240314L, 9L, 800L, 300L, 500L, 0L);
				TestApp.Exec(main, sql, 20240315L, 11L, 1500L, 400L, 1100L, 0L);
				TestApp.Exec(main, sql, 20240315L, 19L, 0L, 700L, 0L, 700L);

				// The chart opens on the newest day, 20240315, with one point per stored hour, so
				// hours 11 and 19 give two points.
				TestApp.Click(main, "toolStripMenuItem時間ごとの実績グラフ");
				FormDayChart chart = main.mFormDayChart;
				Assert.Equal("2024年3月15日の実績グラフ", Pane(chart).Title.Text);
				Assert.Equal(new[] { 11.0, 19.0 }, new[] { Pane(chart).CurveList["発電"].Points[0].X, Pane(chart).CurveList["発電"].Points[1].X });
				// Energy is drawn divided by 1000, so 1500 becomes 1.5, and bought energy is drawn
				// below zero, so 700 becomes -0.7.
				Assert.Equal(1.5, Pane(chart).CurveList["発電"].Points[0].Y);
				Assert.Equal(-0.7, Pane(chart).CurveList["買電"].Points[1].Y);
				Assert.True(TestApp.Get<Button>(chart, "buttonPrev").Enabled);
				Assert.False(TestApp.Get<Button>(chart, "buttonNext").Enabled);

				// Stepping back reaches the 14th, the earliest stored day, so Prev turns off and
				// Next turns on.
				TestApp.Click(chart, "buttonPrev");
				Assert.Equal("2024年3月14日の実績グラフ", Pane(chart).Title.Text);
				Assert.Equal(0.5, Pane(chart).CurveList["売電"].Points[0].Y);
				// Consumption is also drawn negative (300 becomes -0.3), while sold energy stays
				// positive (500 becomes 0.5).
				Assert.Equal(-0.3, Pane(chart).CurveList["消費"].Points[0].Y);
				Assert.False(TestApp.Get<Button>(chart, "buttonPrev").Enabled);
				Assert.True(TestApp.Get<Button>(chart, "buttonNext").Enabled);

				// Closing the chart must clear the main form's field for it, and the test expects
				// the ウィンドウ menu to be disabled afterwards.
				chart.Close();
				Assert.Null(main.mFormDayChart);
				Assert.False(TestApp.Get<ToolStripMenuItem>(main, "toolStripMenuItemウィンドウ").Enabled);
			});
		}

		[Fact]
		public void TrialBuyChartSumsBoughtEnergyAgainstTheTarget()
		{
			TestApp.Run(() => {
				FormMain main = TestApp.Start();
				string sql = "INSERT INTO `日間実績`(`年月`,`日`,`買電電力量`) VALUES(202406,@p0,@p1)";
				TestApp.Exec(main, sql, 1L, 1000L);
				TestApp.Exec(main, sql, 2L, 2000L);
				TestApp.Exec(main, sql, 3L, 500L);
				// The trial period and target are set on the main window's controls before the
				// menu click, and the chart is built from them.
				TestApp.Get<CheckBox>(main, "checkBoxIsTryBuy").Checked = true;
				TestApp.Get<DateTimePicker>(main, "dateTimePickerTrialFromDateBuy").Value = new DateTime(2024, 6, 1);
				TestApp.Get<DateTimePicker>(main, "dateTimePickerTrialToDateBuy").Value = new DateTime(2024, 6, 30);
				TestApp.Get<MaskedTextBox>(main, "maskedTextBoxTrialTargetValueBuy").Text = "30000";

				TestApp.Click(main, "ToolStripMenuItemトライアル買電");
				GraphPane pane = Pane(main.mFormTrialBuyChart);
				IPointList bought = pane.CurveList["買電量累計"].Points;
				// The running totals 1000, 3000 and 3500 are each divided by 1000.
				Assert.Equal(new[] { 1.0, 3.0, 3.5 }, new[] { bought[0].Y, bought[1].Y, bought[2].Y });
				IPointList limit = pane.CurveList["節電上限量累計"].Points;
				// The limit curve has one point per day of the 30-day period, and its last point
				// reaches the whole target: 30000 / 1000 = 30.0.
				Assert.Equal(30, limit.Count);
				Assert.Equal(30.0, limit[29].Y, 6);
			});
		}

		[Fact]
		public void VoltDataTableListsNewestFirstAndInitialisesAfterYes()
		{
			TestApp.Run(() => {
				FormMain main = TestApp.Start();
				string sql = "INSERT INTO `電圧上昇抑制履歴` VALUES(@p0,@p1,'8:00','0:10','107.0','107.2',@p2)";
				TestApp.Exec(main, sql, "2024/03/14", "12.3", "13:05");
				TestApp.Exec(main, sql, "2024/03/15", "20.1", "11:40");

				TestApp.Click(main, "ToolStripMenuItem電圧上昇抑制履歴");
				FormVoltDataTable table = main.mFormVoltDataTable;
				DataGridView grid = TestApp.Get<DataGridView>(table, "dataGridView1");
				// Rows are listed newest date first, even though they were inserted oldest first.
				Assert.Equal(2, grid.Rows.Count);
				Assert.Equal("2024/03/15", grid.Rows[0].Cells[0].Value);
				Assert.Equal("20.1", grid.Rows[0].Cells[1].Value);
				Assert.Equal("11:40", grid.Rows[0].Cells[6].Value);
				Assert.Equal("2024/03/14", grid.Rows[1].Cells[0].Value);

				// The confirmation from buttonCreateDB is answered Yes, after which the table must
				// be empty and the main form's field for the window cleared.
				TestApp.Answering(DialogResult.Yes, () => TestApp.Click(table, "buttonCreateDB"));
				Assert.Equal(0L, TestApp.Scalar(main, "SELECT COUNT(*) FROM `電圧上昇抑制履歴`"));
				Assert.Null(main.mFormVoltDataTable);
			});
		}

		[Fact]
		public void AboutBoxShowsNameAndVersionAndOkClosesIt()
		{
			TestApp.Run(() => {
				FormMain main = TestApp.Start();
				Form box = null;
				string product = null, version = null;
				// The About box is modal, so the menu click does not return until the box closes.
				// This Windows Forms timer ticks on the same thread while the dialog runs, finds
				// the box, reads its labels and presses OK, which lets the click return.
				Timer timer = new Timer();
				timer.Interval = 50;
				timer.Tick += (s, e) => {
					foreach (Form f in Application.OpenForms) {
						// Only the first AboutBox found is kept, so later ticks do not replace it.
						if (f.GetType().Name == "AboutBox" && box == null) { box = f; }
					}
					if (box != null) {
						timer.Stop();
						product = TestApp.Get<System.Windows.Forms.Label>(box, "labelProductName").Text;
						version = TestApp.Get<System.Windows.Forms.Label>(box, "labelVersion").Text;
						TestApp.Click(box, "okButton");
					}
				};
				timer.Start();

				TestApp.Click(main, "ToolStripMenuItemバージョン情報");
				timer.Dispose();
				Assert.Equal("SolarPowerManager", product);
				Assert.Equal("バージョン 1.0.0.0", version);
				Assert.False(box.Visible);
			});
		}
	}
}
