/*
 * Computes period statistics from two SQLite tables, 日間実績 (daily rows keyed by 年月 and 日) and 時間実績
 * (hourly rows keyed by 年月日 and 時刻), and fills the read-only boxes and lists built in the
 * designer. The 集計 button runs Calc. Calc clears the display and checks that the daily table has
 * rows in the picked range. It then narrows the range to the first and last dates present in the
 * hourly table and moves the pickers to match. Calc next calls five filler methods in a fixed
 * order, and 総計 must run before 平均 because it fills the running totals and the day count that 平均
 * divides by. Every query goes through one command object taken from FormMain, and stored amounts
 * are integers scaled by 1000 for energy and by 100 for money, divided back only for display.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace SolarPowerManager {
	public partial class Form期間統計 : Form {
		/// <summary>
		/// Main form that owns this window, used on show and on close to call SetWindows and to
		/// clear its reference to this instance.
		/// </summary>
		private FormMain mFormMain;
		/// <summary>
		/// Command object shared through FormMain.mCommand; every method replaces its CommandText,
		/// and each reader here is closed and disposed before the next query is set.
		/// </summary>
		private SQLiteCommand mCommand;
		/// <summary>
		/// Instance number, appended to the title and used on close to choose which of the main
		/// form's three fields to clear.
		/// </summary>
		private int mNumber;

		/// <summary>
		/// Count of 日間実績 rows in the chosen range, and Calc stops early when it is 0. 総計 counts
		/// it again over the narrowed range, so it is the divisor for every daily average.
		/// </summary>
		private long mDaysCount;

		/// <summary>
		/// Running totals filled by 総計 from daily rows: the five energy totals are in thousandths
		/// of a kWh and the five money totals in hundredths of a yen, matching the /1000.0 and
		/// /100.0 applied when they are shown.
		/// </summary>
		private long m通算発電電力量;
		private long m通算消費電力量;
		private long m通算売電電力量;
		private long m通算買電電力量;
		private long m通算自給量;
		private long m通算売電額;
		private long m通算自給額;
		private long m通算発電額;
		private long m通算買電額;
		/// <summary>
		/// Net charge, set once after the 総計 loop as 買電額 minus 売電額; it goes negative when sales
		/// exceed purchases, e.g. 5000 − 8000 = −3000, shown as "-30.00".
		/// </summary>
		private long m通算電気代;

		public Form期間統計( FormMain aFormMain, int aNumber ) {
			this.mFormMain = aFormMain;
			this.mNumber = aNumber;
			// Takes the static command from FormMain rather than opening anything of its own.
			this.mCommand = FormMain.mCommand;
			InitializeComponent();
			// Appending the number, e.g. 期間統計2, tells open instances apart.
			this.Text = "期間統計" + this.mNumber;
		}

		private void Form期間統計_Load( object sender, EventArgs e ) {
		}

		/// <summary>
		/// Recomputes every tab for the picker range. All text boxes and list figures are blanked
		/// first so an empty or partial run does not leave values from an earlier range.
		/// </summary>
		private void Calc() {
			this.textBoxDaysCount.Text = "";
			this.textBoxStatHourMaxBuy.Text = "";
			this.textBoxStatHourMaxBuyDateTime.Text = "";
			this.textBoxStatHourMaxPower.Text = "";
			this.textBoxStatHourMaxPowerDateTime.Text = "";
			this.textBoxStatHourMaxSale.Text = "";
			this.textBoxStatHourMaxSaleDateTime.Text = "";
			this.textBoxStatHourMaxSelf.Text = "";
			this.textBoxStatHourMaxSelfDateTime.Text = "";
			this.textBoxStatHourMaxUse.Text = "";
			this.textBoxStatHourMaxUseDateTime.Text = "";
			this.textBoxStatDayMaxBuy.Text = "";
			this.textBoxStatDayMaxBuyDateTime.Text = "";
			this.textBoxStatDayMaxPower.Text = "";
			this.textBoxStatDayMaxPowerDateTime.Text = "";
			this.textBoxStatDayMaxSale.Text = "";
			this.textBoxStatDayMaxSaleDateTime.Text = "";
			this.textBoxStatDayMaxSelf.Text = "";
			this.textBoxStatDayMaxSelfDateTime.Text = "";
			this.textBoxStatDayMaxUse.Text = "";
			this.textBoxStatDayMaxUseDateTime.Text = "";
			this.textBoxStatDayMinBuy.Text = "";
			this.textBoxStatDayMinBuyDateTime.Text = "";
			this.textBoxStatDayMinPower.Text = "";
			this.textBoxStatDayMinPowerDateTime.Text = "";
			this.textBoxStatDayMinSale.Text = "";
			this.textBoxStatDayMinSaleDateTime.Text = "";
			this.textBoxStatDayMinSelf.Text = "";
			this.textBoxStatDayMinSelfDateTime.Text = "";
			this.textBoxStatDayMinUse.Text = "";
			this.textBoxStatDayMinUseDateTime.Text = "";
			this.textBoxStatDayAveragePower.Text = "";
			this.textBoxStatDayAverageSale.Text = "";
			this.textBoxStatDayAverageSelf.Text = "";
			this.textBoxStatDayAverageUse.Text = "";
			this.textBoxStatDayAverageBuy.Text = "";
			this.textBoxStatDayAveragePowerAmount.Text = "";
			this.textBoxStatDayAverageSaleAmount.Text = "";
			this.textBoxStatDayAverageSelfAmount.Text = "";
			this.textBoxStatDayAverageBuyAmount.Text = "";
			this.textBoxStatDayAveragePay.Text = "";
			this.textBoxStatDayTotalBuy.Text = "";
			this.textBoxStatDayTotalBuyAmount.Text = "";
			this.textBoxStatDayTotalPay.Text = "";
			this.textBoxStatDayTotalPower.Text = "";
			this.textBoxStatDayTotalPowerAmount.Text = "";
			this.textBoxStatDayTotalSale.Text = "";
			this.textBoxStatDayTotalSaleAmount.Text = "";
			this.textBoxStatDayTotalSelf.Text = "";
			this.textBoxStatDayTotalSelfAmount.Text = "";
			this.textBoxStatDayTotalUse.Text = "";
			foreach( ListView xListView in new ListView[] { this.listView各時最高発電量, this.listView各時最低発電量, this.listView各時平均発電量 } ) {
				foreach( ListViewItem xItem in xListView.Items ) {
					// Subitem 0 holds the fixed hour caption or 計 from the designer, so clearing
					// starts at 1 and keeps the row labels.
					for( int i = 1; i < xItem.SubItems.Count; i++ ) {
						xItem.SubItems[ i ].Text = "";
					}
				}
			}

			// Reset so that an early return for an empty range leaves no count from an earlier
			// run.
			this.mDaysCount = 0;

			// 総計 adds into these with +=, so they must be zeroed on every run or a second click
			// would double the totals.
			this.m通算発電電力量 = 0;
			this.m通算消費電力量 = 0;
			this.m通算売電電力量 = 0;
			this.m通算買電電力量 = 0;
			this.m通算自給量 = 0;
			this.m通算売電額 = 0;
			this.m通算自給額 = 0;
			this.m通算発電額 = 0;
			this.m通算買電額 = 0;
			this.m通算電気代 = 0;

			// Builds a yyyyMMdd string, e.g. 7 May 2024 gives "2024" + "05" + "07" = "20240507";
			// both tables are compared against this eight-digit number.
			String xFromDate = this.dateTimePickerFromDate.Value.Year.ToString( "0000" ) + this.dateTimePickerFromDate.Value.Month.ToString( "00" ) + this.dateTimePickerFromDate.Value.Day.ToString( "00" );
			String xToDate = this.dateTimePickerToDate.Value.Year.ToString( "0000" ) + this.dateTimePickerToDate.Value.Month.ToString( "00" ) + this.dateTimePickerToDate.Value.Day.ToString( "00" );
			// The daily table keeps year-month and day apart, so they are rebuilt into the same
			// number: 年月 202405 and 日 7 give 202405*100+7 = 20240507. Both bounds are inclusive.
			String xWhere = " WHERE (`年月`*100+`日`)>=" + xFromDate + " AND (`年月`*100+`日`)<=" + xToDate;

			this.mCommand.CommandText =
				"SELECT COUNT(*) FROM `日間実績`" + xWhere;
			SQLiteDataReader xDataReader = this.mCommand.ExecuteReader();
			if( xDataReader.Read() ) {
				// COUNT(*) comes back as a 64-bit integer, hence the long cast; it always yields
				// one row, so Read succeeds even when the range is empty.
				this.mDaysCount = ( long )xDataReader[ 0 ];
			}
			xDataReader.Close();
			xDataReader.Dispose();

			// Stops with a warning when the daily table has nothing in range; every box then keeps
			// the blank text set above.
			if( this.mDaysCount == 0 ) {
				System.Windows.Forms.MessageBox.Show( "データがありません。", "警告", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
				return;
			}
			this.textBoxDaysCount.Text = this.mDaysCount.ToString();

			Int64 xMinDateTime = 0;
			// The hourly table already stores the date as one eight-digit 年月日 value.
			String xWhereHour = " WHERE `年月日`>=" + xFromDate + " AND `年月日`<=" + xToDate;
			this.mCommand.CommandText = "SELECT MIN(`年月日`) FROM `時間実績`" + xWhereHour;
			xDataReader = this.mCommand.ExecuteReader();
			// MIN over no rows yields a single NULL, so the null check leaves xMinDateTime at 0
			// and the start date unchanged.
			if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) ) {
				xMinDateTime = ( Int64 )xDataReader[ 0 ];
			}
			xDataReader.Close();
			xDataReader.Dispose();
			// Moves the start to the first hourly date actually present and splits it back into
			// parts: 20240507 / 10000 = 2024, (20240507 − 20240000) / 100 = 5, remainder 7.
			// Setting the picker shows the range really used.
			if( xMinDateTime > 0 ) {
				xFromDate = xMinDateTime.ToString();
				Int32 xYear = ( Int32 )( xMinDateTime / 10000 );
				Int32 xMonth = ( Int32 )( ( xMinDateTime - xYear * 10000 ) / 100 );
				Int32 xDay = ( Int32 )( ( xMinDateTime - xYear * 10000 - xMonth * 100 ) );
				this.dateTimePickerFromDate.Value = new DateTime( xYear, xMonth, xDay );
			}

			Int64 xMaxDateTime = 0;
			this.mCommand.CommandText = "SELECT MAX(`年月日`) FROM `時間実績`" + xWhereHour;
			xDataReader = this.mCommand.ExecuteReader();
			if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) ) {
				xMaxDateTime = ( Int64 )xDataReader[ 0 ];
			}
			xDataReader.Close();
			xDataReader.Dispose();
			// Likewise the last hourly date present becomes the upper bound for every later query,
			// the daily ones included.
			if( xMaxDateTime > 0 ) {
				xToDate = xMaxDateTime.ToString();
				Int32 xYear = ( Int32 )( xMaxDateTime / 10000 );
				Int32 xMonth = ( Int32 )( ( xMaxDateTime - xYear * 10000 ) / 100 );
				Int32 xDay = ( Int32 )( ( xMaxDateTime - xYear * 10000 - xMonth * 100 ) );
				this.dateTimePickerToDate.Value = new DateTime( xYear, xMonth, xDay );
			}

			// Order matters: 総計 fills the totals and recounts mDaysCount over the narrowed range
			// before 平均 reads them; the other three methods stand alone.
			this.時間あたり( xFromDate, xToDate );
			this.日あたり( xFromDate, xToDate );
			this.総計( xFromDate, xToDate );
			this.平均( xFromDate, xToDate );
			this.各時発電量( xFromDate, xToDate );
		}

		/// <summary>
		/// For each of five hourly quantities, finds the largest single-hour value in range and the
		/// date and hour it occurred. The bare columns 年月日 and 時刻 beside MAX are taken by SQLite
		/// from the row holding the maximum, so the time shown matches the value; on a tie one such
		/// row is used.
		/// </summary>
		private void 時間あたり( String aFromDate, String aToDate ) {
			String xWhere = " WHERE `年月日`>=" + aFromDate + " AND `年月日`<=" + aToDate;

			this.mCommand.CommandText =
				"SELECT MAX(`発電電力量`),`年月日`,`時刻` FROM `時間実績`" + xWhere;
			SQLiteDataReader xDataReader = this.mCommand.ExecuteReader();
			// With no hourly rows MAX gives NULL, and both boxes keep the blank text Calc set.
			if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) && !xDataReader.IsDBNull( 1 ) && !xDataReader.IsDBNull( 2 ) ) {
				// Values are stored in thousandths, so 3456 becomes 3.456 and is shown as "3.456".
				Double xValue = ( Int64 )xDataReader[ 0 ];
				xValue /= 1000.0;
				String xDateTime = ( ( Int64 )xDataReader[ 1 ] ).ToString();
				// Reformats the date and hour, e.g. 20240507 gives "2024/05/07" and 時刻 9 gives
				// "09:00".
				String xDateValue = xDateTime.Substring( 0, 4 ) + "/" + xDateTime.Substring( 4, 2 ) + "/" + xDateTime.Substring( 6, 2 );
				String xHourValue = ( ( Int64 )xDataReader[ 2 ] ).ToString( "00" ) + ":00";
				this.textBoxStatHourMaxPower.Text = xValue.ToString( "0.000" );
				this.textBoxStatHourMaxPowerDateTime.Text = xDateValue + " " + xHourValue;
			}
			xDataReader.Close();
			xDataReader.Dispose();

			this.mCommand.CommandText =
				"SELECT MAX(`売電電力量`),`年月日`,`時刻` FROM `時間実績`" + xWhere;
			xDataReader = this.mCommand.ExecuteReader();
			if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) && !xDataReader.IsDBNull( 1 ) && !xDataReader.IsDBNull( 2 ) ) {
				Double xValue = ( Int64 )xDataReader[ 0 ];
				xValue /= 1000.0;
				String xDateTime = ( ( Int64 )xDataReader[ 1 ] ).ToString();
				String xDateValue = xDateTime.Substring( 0, 4 ) + "/" + xDateTime.Substring( 4, 2 ) + "/" + xDateTime.Substring( 6, 2 );
				String xHourValue = ( ( Int64 )xDataReader[ 2 ] ).ToString( "00" ) + ":00";
				this.textBoxStatHourMaxSale.Text = xValue.ToString( "0.000" );
				this.textBoxStatHourMaxSaleDateTime.Text = xDateValue + " " + xHourValue;
			}
			xDataReader.Close();
			xDataReader.Dispose();

			this.mCommand.CommandText =
				"SELECT MAX(`自給量`),`年月日`,`時刻` FROM `時間実績`" + xWhere;
			xDataReader = this.mCommand.ExecuteReader();
			if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) && !xDataReader.IsDBNull( 1 ) && !xDataReader.IsDBNull( 2 ) ) {
				Double xValue = ( Int64 )xDataReader[ 0 ];
				xValue /= 1000.0;
				String xDateTime = ( ( Int64 )xDataReader[ 1 ] ).ToString();
				String xDateValue = xDateTime.Substring( 0, 4 ) + "/" + xDateTime.Substring( 4, 2 ) + "/" + xDateTime.Substring( 6, 2 );
				String xHourValue = ( ( Int64 )xDataReader[ 2 ] ).ToString( "00" ) + ":00";
				this.textBoxStatHourMaxSelf.Text = xValue.ToString( "0.000" );
				this.textBoxStatHourMaxSelfDateTime.Text = xDateValue + " " + xHourValue;
			}
			xDataReader.Close();
			xDataReader.Dispose();

			this.mCommand.CommandText =
				"SELECT MAX(`消費電力量`),`年月日`,`時刻` FROM `時間実績`" + xWhere;
			xDataReader = this.mCommand.ExecuteReader();
			if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) && !xDataReader.IsDBNull( 1 ) && !xDataReader.IsDBNull( 2 ) ) {
				Double xValue = ( Int64 )xDataReader[ 0 ];
				xValue /= 1000.0;
				String xDateTime = ( ( Int64 )xDataReader[ 1 ] ).ToString();
				String xDateValue = xDateTime.Substring( 0, 4 ) + "/" + xDateTime.Substring( 4, 2 ) + "/" + xDateTime.Substring( 6, 2 );
				String xHourValue = ( ( Int64 )xDataReader[ 2 ] ).ToString( "00" ) + ":00";
				this.textBoxStatHourMaxUse.Text = xValue.ToString( "0.000" );
				this.textBoxStatHourMaxUseDateTime.Text = xDateValue + " " + xHourValue;
			}
			xDataReader.Close();
			xDataReader.Dispose();

			this.mCommand.CommandText =
				"SELECT MAX(`買電電力量`),`年月日`,`時刻` FROM `時間実績`" + xWhere;
			xDataReader = this.mCommand.ExecuteReader();
			if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) && !xDataReader.IsDBNull( 1 ) && !xDataReader.IsDBNull( 2 ) ) {
				Double xValue = ( Int64 )xDataReader[ 0 ];
				xValue /= 1000.0;
				String xDateTime = ( ( Int64 )xDataReader[ 1 ] ).ToString();
				String xDateValue = xDateTime.Substring( 0, 4 ) + "/" + xDateTime.Substring( 4, 2 ) + "/" + xDateTime.Substring( 6, 2 );
				String xHourValue = ( ( Int64 )xDataReader[ 2 ] ).ToString( "00" ) + ":00";
				this.textBoxStatHourMaxBuy.Text = xValue.ToString( "0.000" );
				this.textBoxStatHourMaxBuyDateTime.Text = xDateValue + " " + xHourValue;
			}
			xDataReader.Close();
			xDataReader.Dispose();
		}

		/// <summary>
		/// Same approach for daily rows, taking both MAX and MIN of five quantities with the day
		/// each fell on; MIN also fills the bare columns from its own row, so each date belongs to
		/// its extreme.
		/// </summary>
		private void 日あたり( String aFromDate, String aToDate ) {
			String xWhere = " WHERE (`年月`*100+`日`)>=" + aFromDate + " AND (`年月`*100+`日`)<=" + aToDate;

			this.mCommand.CommandText =
				"SELECT MAX(`発電電力量`),`年月`,`日` FROM `日間実績`" + xWhere;
			SQLiteDataReader xDataReader = this.mCommand.ExecuteReader();
			if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) && !xDataReader.IsDBNull( 1 ) && !xDataReader.IsDBNull( 2 ) ) {
				Double xValue = ( Int64 )xDataReader[ 0 ];
				xValue /= 1000.0;
				String xYearMonth = ( ( Int64 )xDataReader[ 1 ] ).ToString();
				// 年月 has six digits, so only year and month are cut from it and 日 is padded to
				// two: 202405 and 7 give "2024/05/07".
				String xDateValue = xYearMonth.Substring( 0, 4 ) + "/" + xYearMonth.Substring( 4, 2 ) + "/" + ( ( Int64 )xDataReader[ 2 ] ).ToString( "00" );
				this.textBoxStatDayMaxPower.Text = xValue.ToString( "0.000" );
				this.textBoxStatDayMaxPowerDateTime.Text = xDateValue;
			}
			xDataReader.Close();
			xDataReader.Dispose();

			this.mCommand.CommandText =
				"SELECT MIN(`発電電力量`),`年月`,`日` FROM `日間実績`" + xWhere;
			xDataReader = this.mCommand.ExecuteReader();
			if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) && !xDataReader.IsDBNull( 1 ) && !xDataReader.IsDBNull( 2 ) ) {
				Double xValue = ( Int64 )xDataReader[ 0 ];
				xValue /= 1000.0;
				String xYearMonth = ( ( Int64 )xDataReader[ 1 ] ).ToString();
				String xDateValue = xYearMonth.Substring( 0, 4 ) + "/" + xYearMonth.Substring( 4, 2 ) + "/" + ( ( Int64 )xDataReader[ 2 ] ).ToString( "00" );
				this.textBoxStatDayMinPower.Text = xValue.ToString( "0.000" );
				this.textBoxStatDayMinPowerDateTime.Text = xDateValue;
			}
			xDataReader.Close();
			xDataReader.Dispose();

			this.mCommand.CommandText =
				"SELECT MAX(`売電電力量`),`年月`,`日` FROM `日間実績`" + xWhere;
			xDataReader = this.mCommand.ExecuteReader();
			if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) && !xDataReader.IsDBNull( 1 ) && !xDataReader.IsDBNull( 2 ) ) {
				Double xValue = ( Int64 )xDataReader[ 0 ];
				xValue /= 1000.0;
				String xYearMonth = ( ( Int64 )xDataReader[ 1 ] ).ToString();
				String xDateValue = xYearMonth.Substring( 0, 4 ) + "/" + xYearMonth.Substring( 4, 2 ) + "/" + ( ( Int64 )xDataReader[ 2 ] ).ToString( "00" );
				this.textBoxStatDayMaxSale.Text = xValue.ToString( "0.000" );
				this.textBoxStatDayMaxSaleDateTime.Text = xDateValue;
			}
			xDataReader.Close();
			xDataReader.Dispose();

			this.mCommand.CommandText =
				"SELECT MIN(`売電電力量`),`年月`,`日` FROM `日間実績`" + xWhere;
			xDataReader = this.mCommand.ExecuteReader();
			if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) && !xDataReader.IsDBNull( 1 ) && !xDataReader.IsDBNull( 2 ) ) {
				Double xValue = ( Int64 )xDataReader[ 0 ];
				xValue /= 1000.0;
				String xYearMonth = ( ( Int64 )xDataReader[ 1 ] ).ToString();
				String xDateValue = xYearMonth.Substring( 0, 4 ) + "/" + xYearMonth.Substring( 4, 2 ) + "/" + ( ( Int64 )xDataReader[ 2 ] ).ToString( "00" );
				this.textBoxStatDayMinSale.Text = xValue.ToString( "0.000" );
				this.textBoxStatDayMinSaleDateTime.Text = xDateValue;
			}
			xDataReader.Close();
			xDataReader.Dispose();

			this.mCommand.CommandText =
				"SELECT MAX(`自給量`),`年月`,`日` FROM `日間実績`" + xWhere;
			xDataReader = this.mCommand.ExecuteReader();
			if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) && !xDataReader.IsDBNull( 1 ) && !xDataReader.IsDBNull( 2 ) ) {
				Double xValue = ( Int64 )xDataReader[ 0 ];
				xValue /= 1000.0;
				String xYearMonth = ( ( Int64 )xDataReader[ 1 ] ).ToString();
				String xDateValue = xYearMonth.Substring( 0, 4 ) + "/" + xYearMonth.Substring( 4, 2 ) + "/" + ( ( Int64 )xDataReader[ 2 ] ).ToString( "00" );
				this.textBoxStatDayMaxSelf.Text = xValue.ToString( "0.000" );
				this.textBoxStatDayMaxSelfDateTime.Text = xDateValue;
			}
			xDataReader.Close();
			xDataReader.Dispose();

			this.mCommand.CommandText =
				"SELECT MIN(`自給量`),`年月`,`日` FROM `日間実績`" + xWhere;
			xDataReader = this.mCommand.ExecuteReader();
			if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) && !xDataReader.IsDBNull( 1 ) && !xDataReader.IsDBNull( 2 ) ) {
				Double xValue = ( Int64 )xDataReader[ 0 ];
				xValue /= 1000.0;
				String xYearMonth = ( ( Int64 )xDataReader[ 1 ] ).ToString();
				String xDateValue = xYearMonth.Substring( 0, 4 ) + "/" + xYearMonth.Substring( 4, 2 ) + "/" + ( ( Int64 )xDataReader[ 2 ] ).ToString( "00" );
				this.textBoxStatDayMinSelf.Text = xValue.ToString( "0.000" );
				this.textBoxStatDayMinSelfDateTime.Text = xDateValue;
			}
			xDataReader.Close();
			xDataReader.Dispose();

			this.mCommand.CommandText =
				"SELECT MAX(`消費電力量`),`年月`,`日` FROM `日間実績`" + xWhere;
			xDataReader = this.mCommand.ExecuteReader();
			if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) && !xDataReader.IsDBNull( 1 ) && !xDataReader.IsDBNull( 2 ) ) {
				Double xValue = ( Int64 )xDataReader[ 0 ];
				xValue /= 1000.0;
				String xYearMonth = ( ( Int64 )xDataReader[ 1 ] ).ToString();
				String xDateValue = xYearMonth.Substring( 0, 4 ) + "/" + xYearMonth.Substring( 4, 2 ) + "/" + ( ( Int64 )xDataReader[ 2 ] ).ToString( "00" );
				this.textBoxStatDayMaxUse.Text = xValue.ToString( "0.000" );
				this.textBoxStatDayMaxUseDateTime.Text = xDateValue;
			}
			xDataReader.Close();
			xDataReader.Dispose();

			this.mCommand.CommandText =
				"SELECT MIN(`消費電力量`),`年月`,`日` FROM `日間実績`" + xWhere;
			xDataReader = this.mCommand.ExecuteReader();
			if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) && !xDataReader.IsDBNull( 1 ) && !xDataReader.IsDBNull( 2 ) ) {
				Double xValue = ( Int64 )xDataReader[ 0 ];
				xValue /= 1000.0;
				String xYearMonth = ( ( Int64 )xDataReader[ 1 ] ).ToString();
				String xDateValue = xYearMonth.Substring( 0, 4 ) + "/" + xYearMonth.Substring( 4, 2 ) + "/" + ( ( Int64 )xDataReader[ 2 ] ).ToString( "00" );
				this.textBoxStatDayMinUse.Text = xValue.ToString( "0.000" );
				this.textBoxStatDayMinUseDateTime.Text = xDateValue;
			}
			xDataReader.Close();
			xDataReader.Dispose();

			this.mCommand.CommandText =
				"SELECT MAX(`買電電力量`),`年月`,`日` FROM `日間実績`" + xWhere;
			xDataReader = this.mCommand.ExecuteReader();
			if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) && !xDataReader.IsDBNull( 1 ) && !xDataReader.IsDBNull( 2 ) ) {
				Double xValue = ( Int64 )xDataReader[ 0 ];
				xValue /= 1000.0;
				String xYearMonth = ( ( Int64 )xDataReader[ 1 ] ).ToString();
				String xDateValue = xYearMonth.Substring( 0, 4 ) + "/" + xYearMonth.Substring( 4, 2 ) + "/" + ( ( Int64 )xDataReader[ 2 ] ).ToString( "00" );
				this.textBoxStatDayMaxBuy.Text = xValue.ToString( "0.000" );
				this.textBoxStatDayMaxBuyDateTime.Text = xDateValue;
			}
			xDataReader.Close();
			xDataReader.Dispose();

			this.mCommand.CommandText =
				"SELECT MIN(`買電電力量`),`年月`,`日` FROM `日間実績`" + xWhere;
			xDataReader = this.mCommand.ExecuteReader();
			if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) && !xDataReader.IsDBNull( 1 ) && !xDataReader.IsDBNull( 2 ) ) {
				Double xValue = ( Int64 )xDataReader[ 0 ];
				xValue /= 1000.0;
				String xYearMonth = ( ( Int64 )xDataReader[ 1 ] ).ToString();
				String xDateValue = xYearMonth.Substring( 0, 4 ) + "/" + xYearMonth.Substring( 4, 2 ) + "/" + ( ( Int64 )xDataReader[ 2 ] ).ToString( "00" );
				this.textBoxStatDayMinBuy.Text = xValue.ToString( "0.000" );
				this.textBoxStatDayMinBuyDateTime.Text = xDateValue;
			}
			xDataReader.Close();
			xDataReader.Dispose();
		}

		/// <summary>
		/// Daily averages equal total divided by mDaysCount, the count of all daily rows in the
		/// narrowed range. Energy shows three decimals and money two, for example 12345 over 5 days
		/// becomes 12345 / 100 / 5 = "24.69". Any exception here is swallowed, leaving the remaining
		/// boxes blank.
		/// </summary>
		private void 平均( String aFromDate, String aToDate ) {
			try {
				// The dividend is already a double here, so a zero mDaysCount would give infinity
				// or NaN rather than an exception.
				this.textBoxStatDayAveragePower.Text = ( this.m通算発電電力量 / 1000.0 / this.mDaysCount ).ToString("0.000");
				this.textBoxStatDayAverageSale.Text = ( this.m通算売電電力量 / 1000.0 / this.mDaysCount ).ToString("0.000");
				this.textBoxStatDayAverageSelf.Text = ( this.m通算自給量 / 1000.0 / this.mDaysCount ).ToString("0.000");
				this.textBoxStatDayAverageUse.Text = ( this.m通算消費電力量 / 1000.0 / this.mDaysCount ).ToString("0.000");
				this.textBoxStatDayAverageBuy.Text = ( this.m通算買電電力量 / 1000.0 / this.mDaysCount ).ToString("0.000");
				this.textBoxStatDayAveragePowerAmount.Text = ( this.m通算発電額 / 100.0 / this.mDaysCount ).ToString("0.00");
				this.textBoxStatDayAverageSaleAmount.Text = ( this.m通算売電額 / 100.0 / this.mDaysCount ).ToString("0.00");
				this.textBoxStatDayAverageSelfAmount.Text = ( this.m通算自給額 / 100.0 / this.mDaysCount ).ToString("0.00");
				this.textBoxStatDayAverageBuyAmount.Text = ( this.m通算買電額 / 100.0 / this.mDaysCount ).ToString("0.00");
				this.textBoxStatDayAveragePay.Text = ( this.m通算電気代 / 100.0 / this.mDaysCount ).ToString("0.00");
			} catch {
			}
		}

		/// <summary>
		/// Reads whole rows with SELECT *, so it relies on column positions: 2 to 6 are the energy
		/// figures (発電, 消費, 売電, 買電, 自給) and 7 to 10 the money figures (売電額, 自給額, 発電額, 買電額);
		/// reordering the table's columns would mix the totals.
		/// </summary>
		private void 総計( String aFromDate, String aToDate ) {
			String xWhere = " WHERE (`年月`*100+`日`)>=" + aFromDate + " AND (`年月`*100+`日`)<=" + aToDate;

			this.mCommand.CommandText =
				"SELECT * FROM `日間実績`" + xWhere;
			SQLiteDataReader xDataReader = this.mCommand.ExecuteReader();
			// Recounted over the narrowed range and replacing Calc's count, so averages divide by
			// the days between the first and last hourly dates.
			this.mDaysCount = 0;
			while( xDataReader.Read() ) {
				this.mDaysCount++;
				// A row with NULL in any of columns 2 to 4 is still counted as a day but adds
				// nothing to any total.
				if( !xDataReader.IsDBNull( 2 ) &&
					!xDataReader.IsDBNull( 3 ) &&
					!xDataReader.IsDBNull( 4 ) ) {
					Int64 xPowerAmout = ( Int64 )xDataReader[ 2 ];
					Int64 xUseAmount = ( Int64 )xDataReader[ 3 ];
					Int64 xSaleAmount = ( Int64 )xDataReader[ 4 ];
					Int64 xBuyAmount = ( Int64 )xDataReader[ 5 ];
					Int64 xSelfAmount = ( Int64 )xDataReader[ 6 ];
					Int64 xSaleManey = ( Int64 )xDataReader[ 7 ];
					Int64 xSelfMoney = ( Int64 )xDataReader[ 8 ];
					Int64 xPowerMoney = ( Int64 )xDataReader[ 9 ];
					Int64 xBuyMoney = ( Int64 )xDataReader[ 10 ];

					this.m通算発電電力量 += xPowerAmout;
					this.m通算消費電力量 += xUseAmount;
					this.m通算売電電力量 += xSaleAmount;
					this.m通算買電電力量 += xBuyAmount;
					this.m通算自給量 += xSelfAmount;
					this.m通算売電額 += xSaleManey;
					this.m通算自給額 += xSelfMoney;
					this.m通算発電額 += xPowerMoney;
					this.m通算買電額 += xBuyMoney;
				}
			}
			// Computed once after all rows, from the finished purchase and sale totals.
			this.m通算電気代 = this.m通算買電額 - this.m通算売電額;
			xDataReader.Close();
			xDataReader.Dispose();

			this.textBoxStatDayTotalBuy.Text = ( this.m通算買電電力量 / 1000.0 ).ToString( "0.000" );
			this.textBoxStatDayTotalBuyAmount.Text = ( this.m通算買電額 / 100.0 ).ToString( "0.00" );
			this.textBoxStatDayTotalPay.Text = ( this.m通算電気代 / 100.0 ).ToString( "0.00" );
			this.textBoxStatDayTotalPower.Text = ( this.m通算発電電力量 / 1000.0 ).ToString( "0.000" );
			this.textBoxStatDayTotalPowerAmount.Text = ( this.m通算発電額 / 100.0 ).ToString( "0.00" );
			this.textBoxStatDayTotalSale.Text = ( this.m通算売電電力量 / 1000.0 ).ToString( "0.000" );
			this.textBoxStatDayTotalSaleAmount.Text = ( this.m通算売電額 / 100.0 ).ToString( "0.00" );
			this.textBoxStatDayTotalSelf.Text = ( this.m通算自給量 / 1000.0 ).ToString( "0.000" );
			this.textBoxStatDayTotalSelfAmount.Text = ( this.m通算自給額 / 100.0 ).ToString( "0.00" );
			this.textBoxStatDayTotalUse.Text = ( this.m通算消費電力量 / 1000.0 ).ToString( "0.000" );
			// Overwrites the day count Calc showed with the recount for the narrowed range.
			this.textBoxDaysCount.Text = this.mDaysCount.ToString();
		}

		/// <summary>
		/// For each hour from 5 to 18 inclusive, queries the maximum, minimum and average
		/// generation at that hour across the range. Hour i goes to list row i − 5 (5 to row 0, 18
		/// to row 13), and row 14 is the 計 row that receives the sum of the hourly figures.
		/// </summary>
		private void 各時発電量( String aFromDate, String aToDate ) {
			// Starts with AND because each query puts its 時刻 condition first.
			String xWhere = " AND `年月日`>=" + aFromDate + " AND `年月日`<=" + aToDate;

			Double xTotal = 0;
			for( int i = 5; i <= 18; i++ ) {
				this.mCommand.CommandText =
					"SELECT MAX(`発電電力量`),`年月日` FROM `時間実績` WHERE `時刻`=" + i.ToString() + xWhere;
				SQLiteDataReader xDataReader = this.mCommand.ExecuteReader();
				if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) && !xDataReader.IsDBNull( 1 ) ) {
					Double xMaxValue = ( Int64 )xDataReader[ 0 ];
					xMaxValue /= 1000.0;
					// Sums the per-hour maxima, which can come from different days, for the 計 row.
					xTotal += xMaxValue;
					String xDateTime = ( ( Int64 )xDataReader[ 1 ] ).ToString();
					this.listView各時最高発電量.Items[ i - 5 ].SubItems[ 1 ].Text = xMaxValue.ToString( "0.000" );
					// Only the date is shown, since the row already names the hour.
					this.listView各時最高発電量.Items[ i - 5 ].SubItems[ 2 ].Text = xDateTime.Substring( 0, 4 ) + "/" + xDateTime.Substring( 4, 2 ) + "/" + xDateTime.Substring( 6, 2 );
				}
				xDataReader.Close();
				xDataReader.Dispose();
			}
			this.listView各時最高発電量.Items[ 14 ].SubItems[ 1 ].Text = xTotal.ToString( "0.000" );

			xTotal = 0;
			for( int i = 5; i <= 18; i++ ) {
				this.mCommand.CommandText =
					"SELECT MIN(`発電電力量`),`年月日` FROM `時間実績` WHERE `時刻`=" + i.ToString() + xWhere;
				SQLiteDataReader xDataReader = this.mCommand.ExecuteReader();
				if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) && !xDataReader.IsDBNull( 1 ) ) {
					Double xMinValue = ( Int64 )xDataReader[ 0 ];
					xMinValue /= 1000.0;
					// The 計 row for minima likewise adds per-hour lows that may fall on different
					// days.
					xTotal += xMinValue;
					String xDateTime = ( ( Int64 )xDataReader[ 1 ] ).ToString();
					this.listView各時最低発電量.Items[ i - 5 ].SubItems[ 1 ].Text = xMinValue.ToString( "0.000" );
					this.listView各時最低発電量.Items[ i - 5 ].SubItems[ 2 ].Text = xDateTime.Substring( 0, 4 ) + "/" + xDateTime.Substring( 4, 2 ) + "/" + xDateTime.Substring( 6, 2 );
				}
				xDataReader.Close();
				xDataReader.Dispose();
			}
			this.listView各時最低発電量.Items[ 14 ].SubItems[ 1 ].Text = xTotal.ToString( "0.000" );

			xTotal = 0;
			for( int i = 5; i <= 18; i++ ) {
				this.mCommand.CommandText =
					"SELECT AVG(`発電電力量`) FROM `時間実績` WHERE `時刻`=" + i.ToString() + xWhere;
				SQLiteDataReader xDataReader = this.mCommand.ExecuteReader();
				// An hour with no rows gives NULL, is skipped, adds nothing to the total and stays
				// blank.
				if( xDataReader.Read() && !xDataReader.IsDBNull( 0 ) ) {
					// AVG returns a floating value, so the cast is to Double rather than Int64.
					Double xValue = ( Double )xDataReader[ 0 ];
					xValue /= 1000.0;
					xTotal += xValue;
					this.listView各時平均発電量.Items[ i - 5 ].SubItems[ 1 ].Text = xValue.ToString( "0.000" );
				}
				xDataReader.Close();
				xDataReader.Dispose();
			}
			this.listView各時平均発電量.Items[ 14 ].SubItems[ 1 ].Text = xTotal.ToString( "0.000" );
		}


		/// <summary>
		/// Calls the main form's SetWindows once this window has appeared.
		/// </summary>
		private void Form期間統計_Shown( object sender, EventArgs e ) {
			this.mFormMain.SetWindows();
		}

		private void Form期間統計_FormClosed( object sender, FormClosedEventArgs e ) {
			// Sets the main form's field for this instance number to null; a number outside 1 to 3
			// matches no case and clears nothing.
			switch( this.mNumber ) {
				case 1:
					this.mFormMain.mForm期間統計1 = null;
					break;
				case 2:
					this.mFormMain.mForm期間統計2 = null;
					break;
				case 3:
					this.mFormMain.mForm期間統計3 = null;
					break;
			}
			// Called after the field is cleared, so SetWindows runs with this instance already
			// removed.
			this.mFormMain.SetWindows();
		}

		/// <summary>
		/// Calc runs only from this click; the Load handler is empty, so nothing is computed when
		/// the form opens.
		/// </summary>
		private void buttonCalc_Click( object sender, EventArgs e ) {
			this.Calc();
		}

	}
}
