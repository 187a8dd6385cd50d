/*
 * Each test seeds the off-grid day, month and year tables, either directly with TestApp.Exec or
 * through the entry dialog. It then opens a view from the main window's menu and reads the form
 * that the main window keeps in a field such as mForm独立系MonthChart. Tables are compared cell by
 * cell through Row, and charts through Points and AssertPoints. Chart values are in kWh while the
 * tables hold Wh, so 4250 in a table is 4.25 on a chart, and consumption is drawn below zero.
 */
using System;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace SolarPowerManager.Tests
{
	/// <summary>
	/// The off-grid (独立系) records: the entry dialog, the day/month/year tables, the three charts
	/// and the 初期化 button, each reached from the main window as the program does.
	/// </summary>
	public class OffGridTests
	{
		/// <summary>
		/// Clicks the 独立系データ入力 menu item while a timer fills the modal dialog and clicks
		/// its OK button; returns the 発電電力量 text the dialog showed for the day before it was
		/// filled.
		/// </summary>
		static string Enter(FormMain aForm, DateTime aDate, string aGeneration, string aConsumption, string aSOC)
		{
			string shown = null;
			// The menu click shows the dialog modally and does not return until it closes. The
			// timer's ticks still run inside the dialog's message loop, so the filling happens
			// from there.
			Timer timer = new Timer();
			// Polls every 50 ms until the dialog appears among the open forms.
			timer.Interval = 50;
			timer.Tick += (s, e) => {
				foreach (Form f in Application.OpenForms) {
					if (f is Dialog.Form独立系データ入力) {
						// Stopped before filling, so a later tick cannot repeat these steps on
						// this dialog or another one.
						timer.Stop();
						// The date is set first so that the generation box shows the value stored
						// for that day, which is captured before it is overwritten.
						TestApp.Get<DateTimePicker>(f, "dateTimePicker日付").Value = aDate;
						shown = TestApp.Get<TextBox>(f, "textBox発電電力量").Text;
						TestApp.Get<TextBox>(f, "textBox発電電力量").Text = aGeneration;
						TestApp.Get<TextBox>(f, "textBox消費電力量").Text = aConsumption;
						TestApp.Get<TextBox>(f, "textBoxSOC").Text = aSOC;
						TestApp.Click(f, "buttonOK");
						return;
					}
				}
			};
			timer.Start();
			TestApp.Click(aForm, "toolStripMenuItem独立系データ入力");
			// By the time the click returns, OK has closed the dialog. Disposing also stops the
			// timer if no dialog appeared, and in that case the result stays null.
			timer.Dispose();
			return shown;
		}

		static DataGridView Grid(Form aWindow) { return TestApp.Get<DataGridView>(aWindow, "dataGridView1"); }

		/// <summary>
		/// Returns the raw cell values, so assertions see stored types such as long and
		/// DBNull.Value rather than formatted text.
		/// </summary>
		static object[] Row(DataGridView aGrid, int aRow)
		{
			object[] cells = new object[aGrid.Columns.Count];
			for (int i = 0; i < cells.Length; i++) { cells[i] = aGrid.Rows[aRow].Cells[i].Value; }
			return cells;
		}

		/// <summary>
		/// Copies the points of the curve whose label matches. The label must exist in the pane, or
		/// there is no curve to read.
		/// </summary>
		static PointPairList Points(Form aChart, string aLabel)
		{
			GraphPane pane = TestApp.Get<ZedGraphControl>(aChart, "zedGraphControl1").GraphPane;
			PointPairList list = new PointPairList();
			CurveItem curve = pane.CurveList[aLabel];
			for (int i = 0; i < curve.Points.Count; i++) { list.Add(curve.Points[i]); }
			return list;
		}

		/// <summary>
		/// aExpected holds flat pairs x, y, x, y, so { 1, 4.25, 2, 3.0 } means two points. X must
		/// match exactly and Y to six decimal places.
		/// </summary>
		static void AssertPoints(double[] aExpected, PointPairList aPoints)
		{
			Assert.Equal(aExpected.Length / 2, aPoints.Count);
			for (int i = 0; i < aPoints.Count; i++) {
				Assert.Equal(aExpected[i * 2], aPoints[i].X);
				Assert.Equal(aExpected[i * 2 + 1], aPoints[i].Y, 6);
			}
		}

		[Fact]
		public void DataEntryWritesDaysAndReplacesTheirShareOfTheTotals()
		{
			TestApp.Run(() => {
				FormMain form = TestApp.Start();
				// 2024/01/01 is entered twice, first at 2 kWh and then at 4.25 kWh, so the second
				// entry must replace the first one's share of the totals, not add to it.
				Enter(form, new DateTime(2023, 12, 31), "1.5", "0.5", "80");
				Enter(form, new DateTime(2024, 1, 1), "2", "1", "");
				Enter(form, new DateTime(2024, 1, 2), "3", "1.5", "60");
				string shown = Enter(form, new DateTime(2024, 1, 1), "4.25", "2", "70");

				// The dialog showed the 2 kWh stored by the first entry for that day.
				Assert.Equal("2", shown);
				Assert.Equal(4250L, TestApp.Scalar(form, "SELECT `発電電力量` FROM `独立系日間実績` WHERE `年月`=202401 AND `日`=1"));
				Assert.Equal(70L, TestApp.Scalar(form, "SELECT `SOC` FROM `独立系日間実績` WHERE `年月`=202401 AND `日`=1"));
				// January 2024 is 4.25 + 3 = 7.25 kWh generated and 2 + 1.5 = 3.5 kWh used, stored
				// as 7250/3500 Wh. The 2023/12/31 entry stays in its own month and year.
				Assert.Equal("7250/3500", TestApp.Scalar(form, "SELECT `発電電力量`||'/'||`消費電力量` FROM `独立系月間実績` WHERE `年`=2024 AND `月`=1"));
				Assert.Equal("1500/500", TestApp.Scalar(form, "SELECT `発電電力量`||'/'||`消費電力量` FROM `独立系月間実績` WHERE `年`=2023 AND `月`=12"));
				Assert.Equal("7250/3500", TestApp.Scalar(form, "SELECT `発電電力量`||'/'||`消費電力量` FROM `独立系年間実績` WHERE `年`=2024"));
				Assert.Equal("1500/500", TestApp.Scalar(form, "SELECT `発電電力量`||'/'||`消費電力量` FROM `独立系年間実績` WHERE `年`=2023"));
			});
		}

		[Fact]
		public void DayTableListsTheDaysNewestFirst()
		{
			TestApp.Run(() => {
				FormMain form = TestApp.Start();
				TestApp.Exec(form, "INSERT INTO `独立系日間実績` VALUES(@p0,@p1,@p2,@p3,@p4)", 202312, 31, 1500, 500, 80);
				// A missing SOC is stored as DBNull.Value, and the grid shows it unchanged.
				TestApp.Exec(form, "INSERT INTO `独立系日間実績` VALUES(@p0,@p1,@p2,@p3,@p4)", 202401, 2, 3000, 1500, DBNull.Value);

				TestApp.Click(form, "ToolStripMenuItem独立系日ごとの実績表");

				DataGridView grid = Grid(form.mForm独立系DayTable);
				Assert.Equal(2, grid.Rows.Count);
				// Rows come newest first, and the integer columns come back as long.
				Assert.Equal(new object[] { 202401L, 2L, 3000L, 1500L, DBNull.Value }, Row(grid, 0));
				Assert.Equal(new object[] { 202312L, 31L, 1500L, 500L, 80L }, Row(grid, 1));
			});
		}

		[Fact]
		public void MonthTableListsTheMonthsAndOpensTheRowsMonthChart()
		{
			TestApp.Run(() => {
				FormMain form = TestApp.Start();
				TestApp.Exec(form, "INSERT INTO `独立系日間実績` VALUES(@p0,@p1,@p2,@p3,@p4)", 202401, 2, 3000, 1500, 60);
				TestApp.Exec(form, "INSERT INTO `独立系月間実績` VALUES(@p0,@p1,@p2,@p3)", 2023, 12, 1500, 500);
				TestApp.Exec(form, "INSERT INTO `独立系月間実績` VALUES(@p0,@p1,@p2,@p3)", 2024, 1, 3000, 1500);

				TestApp.Click(form, "ToolStripMenuItem独立系月ごとの実績表");

				Form table = form.mForm独立系MonthTable;
				DataGridView grid = Grid(table);
				Assert.Equal(2, grid.Rows.Count);
				// Newest month first. With the first row current, the chart button opens January
				// 2024 and plots day 2 from the day table: 3000 Wh becomes 3.0 kWh.
				Assert.Equal(new object[] { 2024L, 1L, 3000L, 1500L }, Row(grid, 0));
				Assert.Equal(new object[] { 2023L, 12L, 1500L, 500L }, Row(grid, 1));
				Assert.True(TestApp.Get<Button>(table, "buttonMonthChart").Enabled);

				TestApp.Click(table, "buttonMonthChart");
				AssertPoints(new double[] { 2, 3.0 }, Points(form.mForm独立系MonthChart, "発電"));
			});
		}

		[Fact]
		public void YearTableListsTheYearsNewestFirst()
		{
			TestApp.Run(() => {
				FormMain form = TestApp.Start();
				TestApp.Exec(form, "INSERT INTO `独立系年間実績` VALUES(@p0,@p1,@p2)", 2023, 1500, 500);
				TestApp.Exec(form, "INSERT INTO `独立系年間実績` VALUES(@p0,@p1,@p2)", 2024, 7250, 3500);

				TestApp.Click(form, "ToolStripMenuItem独立系年ごとの実績表");

				DataGridView grid = Grid(form.mForm独立系YearTable);
				Assert.Equal(2, grid.Rows.Count);
				Assert.Equal(new object[] { 2024L, 7250L, 3500L }, Row(grid, 0));
				Assert.Equal(new object[] { 2023L, 1500L, 500L }, Row(grid, 1));
			});
		}

		[Fact]
		public void MonthChartDrawsTheLatestMonthsDays()
		{
			TestApp.Run(() => {
				FormMain form = TestApp.Start();
				// The days span two months. The chart opens on the latest month, January 2024, so
				// the 2023/12/31 day is not plotted.
				TestApp.Exec(form, "INSERT INTO `独立系日間実績` VALUES(@p0,@p1,@p2,@p3,@p4)", 202312, 31, 1500, 500, 80);
				TestApp.Exec(form, "INSERT INTO `独立系日間実績` VALUES(@p0,@p1,@p2,@p3,@p4)", 202401, 1, 4250, 2000, 70);
				TestApp.Exec(form, "INSERT INTO `独立系日間実績` VALUES(@p0,@p1,@p2,@p3,@p4)", 202401, 2, 3000, 1500, 60);

				TestApp.Click(form, "ToolStripMenuItem独立系日ごとの実績グラフ");

				Form chart = form.mForm独立系MonthChart;
				AssertPoints(new double[] { 1, 4.25, 2, 3.0 }, Points(chart, "発電"));
				AssertPoints(new double[] { 1, -2.0, 2, -1.5 }, Points(chart, "消費"));
				// Prev is enabled because an earlier month has data, and Next is disabled because
				// no later month exists.
				Assert.True(TestApp.Get<Button>(chart, "buttonPrev").Enabled);
				Assert.False(TestApp.Get<Button>(chart, "buttonNext").Enabled);
			});
		}

		[Fact]
		public void YearChartDrawsTheLatestYearsMonths()
		{
			TestApp.Run(() => {
				FormMain form = TestApp.Start();
				TestApp.Exec(form, "INSERT INTO `独立系月間実績` VALUES(@p0,@p1,@p2,@p3)", 2023, 12, 1500, 500);
				TestApp.Exec(form, "INSERT INTO `独立系月間実績` VALUES(@p0,@p1,@p2,@p3)", 2024, 1, 7250, 3500);
				// Only months 1 and 3 of 2024 exist, so the chart has no point for month 2.
				TestApp.Exec(form, "INSERT INTO `独立系月間実績` VALUES(@p0,@p1,@p2,@p3)", 2024, 3, 9000, 4000);

				TestApp.Click(form, "ToolStripMenuItem独立系月ごとの実績グラフ");

				Form chart = form.mForm独立系YearChart;
				AssertPoints(new double[] { 1, 7.25, 3, 9.0 }, Points(chart, "発電"));
				AssertPoints(new double[] { 1, -3.5, 3, -4.0 }, Points(chart, "消費"));
				// Prev is enabled because 2023 has data, and Next is disabled because 2024 is the
				// newest year.
				Assert.True(TestApp.Get<Button>(chart, "buttonPrev").Enabled);
				Assert.False(TestApp.Get<Button>(chart, "buttonNext").Enabled);
			});
		}

		[Fact]
		public void YearsChartDrawsEveryYear()
		{
			TestApp.Run(() => {
				FormMain form = TestApp.Start();
				TestApp.Exec(form, "INSERT INTO `独立系年間実績` VALUES(@p0,@p1,@p2)", 2023, 1500, 500);
				TestApp.Exec(form, "INSERT INTO `独立系年間実績` VALUES(@p0,@p1,@p2)", 2024, 7250, 3500);

				TestApp.Click(form, "ToolStripMenuItem独立系年ごとの実績グラフ");

				Form chart = form.mForm独立系YearsChart;
				// X is the year itself, and 1500 Wh appears as 1.5 kWh.
				AssertPoints(new double[] { 2023, 1.5, 2024, 7.25 }, Points(chart, "発電"));
				AssertPoints(new double[] { 2023, -0.5, 2024, -3.5 }, Points(chart, "消費"));
			});
		}

		[Fact]
		public void InitializeButtonEmptiesTheOffGridTables()
		{
			TestApp.Run(() => {
				FormMain form = TestApp.Start();
				TestApp.Exec(form, "INSERT INTO `独立系日間実績` VALUES(@p0,@p1,@p2,@p3,@p4)", 202401, 2, 3000, 1500, 60);
				TestApp.Exec(form, "INSERT INTO `独立系月間実績` VALUES(@p0,@p1,@p2,@p3)", 2024, 1, 3000, 1500);
				TestApp.Exec(form, "INSERT INTO `独立系年間実績` VALUES(@p0,@p1,@p2)", 2024, 3000, 1500);

				// The button clicks only while its tab is shown.
				TestApp.Get<TabControl>(form, "tabControlMain").SelectedTab = TestApp.Get<TabPage>(form, "tabPageConfig");
				TestApp.Get<TabControl>(form, "tabControlConfig").SelectedTab = TestApp.Get<TabPage>(form, "tabPage独立系");
				// Answering Yes to the confirmation lets the reset run. The three table counts
				// added together must then be 0.
				Assert.Equal(new[] { "初期化すると独立系実績データがすべて削除されますが、よろしいですか？" },
					TestApp.Answering(DialogResult.Yes, () => TestApp.Click(form, "button独立系実績データの初期化")));

				Assert.Equal(0L, TestApp.Scalar(form, "SELECT (SELECT COUNT(*) FROM `独立系日間実績`)+(SELECT COUNT(*) FROM `独立系月間実績`)+(SELECT COUNT(*) FROM `独立系年間実績`)"));
				Assert.Equal("独立系実績データを初期化しました。", TestApp.Get<System.Windows.Forms.Label>(form, "labelMessage").Text);
			});
		}
	}
}
