/*
 * Seeds the day, month and year record tables with TestApp.Exec and opens each table from the main
 * menu. It checks column count, newest-first order and formatted cells, then clicks the table's
 * chart button and reads the first plotted point. A month row's chart is drawn from the day table
 * and a year row's chart from the month table, so each test also inserts a finer-grained row to be
 * plotted. Energy stored in Wh is shown in kWh with three decimals: 12345 reads as 12.345.
 */
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace SolarPowerManager.Tests
{
	/// <summary>
	/// The 日ごとの実績, 月ごとの実績 and 年ごとの実績 tables, opened from the main menu, and the
	/// charts their buttons open for the selected row.
	/// </summary>
	public class RecordTablesTests
	{
		const string Values = "`発電電力量`,`消費電力量`,`売電電力量`,`買電電力量`) VALUES (";

		/// <summary>
		/// Returns the first point of the labelled curve, which must have at least one point.
		/// </summary>
		static PointPair FirstPoint(Form aChart, string aLabel)
		{
			return TestApp.Get<ZedGraphControl>(aChart, "zedGraphControl1").GraphPane.CurveList[aLabel].Points[0];
		}

		[Fact]
		public void DayTableListsNewestDayFirstAndItsMonthChartShowsThatMonth()
		{
			TestApp.Run(() => {
				FormMain main = TestApp.Start();
				TestApp.Exec(main, "INSERT INTO `日間実績`(`年月`,`日`," + Values + "@p0,@p1,@p2,@p3,@p4,@p5)", 201403, 31, 8000, 6000, 3000, 1000);
				TestApp.Exec(main, "INSERT INTO `日間実績`(`年月`,`日`," + Values + "@p0,@p1,@p2,@p3,@p4,@p5)", 201404, 2, 12345, 7000, 9000, 500);
				TestApp.Click(main, "toolStripMenuItem日ごとの実績");
				FormDayTable table = main.mFormDayTable;
				DataGridView grid = TestApp.Get<DataGridView>(table, "dataGridView1");
				Assert.Equal(7, grid.Columns.Count);
				Assert.Equal(2, grid.Rows.Count);
				// The key 201404 is shown as 2014/04, and 12345 Wh as 12.345.
				Assert.Equal("2014/04", grid.Rows[0].Cells[0].FormattedValue);
				Assert.Equal("2", grid.Rows[0].Cells[1].FormattedValue);
				Assert.Equal("12.345", grid.Rows[0].Cells[2].FormattedValue);
				Assert.Equal("2014/03", grid.Rows[1].Cells[0].FormattedValue);
				Assert.True(TestApp.Get<Button>(table, "buttonMonthChart").Enabled);

				// April 2014, the first row, is current, so the chart plots day 2 at 12.345 kWh.
				TestApp.Click(table, "buttonMonthChart");
				PointPair point = FirstPoint(main.mFormMonthChart, "発電");
				Assert.Equal(2, point.X);
				Assert.Equal(12.345, point.Y, 3);

				// Closing the table sets the main window's reference to it back to null.
				table.Close();
				Assert.Null(main.mFormDayTable);
			});
		}

		[Fact]
		public void MonthTableListsNewestMonthFirstAndItsMonthChartShowsThatMonth()
		{
			TestApp.Run(() => {
				FormMain main = TestApp.Start();
				TestApp.Exec(main, "INSERT INTO `月間実績`(`年`,`月`," + Values + "@p0,@p1,@p2,@p3,@p4,@p5)", 2013, 12, 150000, 300000, 80000, 200000);
				TestApp.Exec(main, "INSERT INTO `月間実績`(`年`,`月`," + Values + "@p0,@p1,@p2,@p3,@p4,@p5)", 2014, 3, 321000, 250000, 190000, 120000);
				// The only day row, 2014/03/07, belongs to the newest month, and it is the point
				// the chart plots.
				TestApp.Exec(main, "INSERT INTO `日間実績`(`年月`,`日`," + Values + "@p0,@p1,@p2,@p3,@p4,@p5)", 201403, 7, 12345, 7000, 9000, 500);
				TestApp.Click(main, "toolStripMenuItem月ごとの実績");
				FormMonthTable table = main.mFormMonthTable;
				DataGridView grid = TestApp.Get<DataGridView>(table, "dataGridView1");
				Assert.Equal(7, grid.Columns.Count);
				Assert.Equal(2, grid.Rows.Count);
				Assert.Equal("2014", grid.Rows[0].Cells[0].FormattedValue);
				Assert.Equal("3", grid.Rows[0].Cells[1].FormattedValue);
				// 321000 Wh is shown as 321.000.
				Assert.Equal("321.000", grid.Rows[0].Cells[2].FormattedValue);
				Assert.Equal("2013", grid.Rows[1].Cells[0].FormattedValue);
				Assert.True(TestApp.Get<Button>(table, "buttonMonthChart").Enabled);

				TestApp.Click(table, "buttonMonthChart");
				PointPair point = FirstPoint(main.mFormMonthChart, "発電");
				Assert.Equal(7, point.X);
				Assert.Equal(12.345, point.Y, 3);
			});
		}

		[Fact]
		public void YearTableListsNewestYearFirstAndItsYearChartShowsThatYear()
		{
			TestApp.Run(() => {
				FormMain main = TestApp.Start();
				TestApp.Exec(main, "INSERT INTO `年間実績`(`年`," + Values + "@p0,@p1,@p2,@p3,@p4)", 2013, 4100000, 3900000, 2500000, 2300000);
				TestApp.Exec(main, "INSERT INTO `年間実績`(`年`," + Values + "@p0,@p1,@p2,@p3,@p4)", 2014, 4321000, 3800000, 2600000, 2100000);
				// A May 2014 month row. The year chart for the first row, 2014, plots it as month
				// 5 at 456.789 kWh.
				TestApp.Exec(main, "INSERT INTO `月間実績`(`年`,`月`," + Values + "@p0,@p1,@p2,@p3,@p4,@p5)", 2014, 5, 456789, 250000, 190000, 120000);
				TestApp.Click(main, "toolStripMenuItem年ごとの実績");
				FormYearTable table = main.mFormYearTable;
				DataGridView grid = TestApp.Get<DataGridView>(table, "dataGridView1");
				// This table has no month column, so it has one column fewer than the day and
				// month tables.
				Assert.Equal(6, grid.Columns.Count);
				Assert.Equal(2, grid.Rows.Count);
				Assert.Equal("2014", grid.Rows[0].Cells[0].FormattedValue);
				Assert.Equal("4321.000", grid.Rows[0].Cells[1].FormattedValue);
				Assert.Equal("2013", grid.Rows[1].Cells[0].FormattedValue);
				Assert.True(TestApp.Get<Button>(table, "buttonYearChart").Enabled);

				TestApp.Click(table, "buttonYearChart");
				PointPair point = FirstPoint(main.mFormYearChart, "発電");
				Assert.Equal(5, point.X);
				Assert.Equal(456.789, point.Y, 3);
			});
		}
	}
}
