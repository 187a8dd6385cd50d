/*
 * Fills a statistics window from the SQLite database that FormMain shares. When the form loads,
 * SetStatistics runs a fixed sequence of steps that read the record tables and write results into
 * text boxes and list views spread across tab pages. The constructor takes FormMain's static
 * command object, so every query here reuses that one command: each query assigns new CommandText,
 * executes it, and closes its reader before the next query. The hourly step runs one MAX query per
 * quantity against `時間実績` and shows the peak value with the date and hour of the row that held it.
 * Showing and closing the form both call FormMain.SetWindows, and closing also clears FormMain's
 * reference to this window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


using System.Data.SQLite;

namespace SolarPowerManager
{
    public partial class FormStatInfo : System.Windows.Forms.Form
    {
        #region 共有
        //------------------------------
        private FormMain mFormMain;
        /// <summary>
        /// Taken from the static FormMain.mCommand in the constructor rather than created here, so
        /// this form shares it with other code. Each query below reassigns CommandText and closes
        /// the returned reader before the next query runs.
        /// </summary>
        private SQLiteCommand mCommand;
        //------------------------------
        #endregion

        #region コントロール
        //------------------------------
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The tabs group the boxes by period: hour, day, month, year, daily average and overall
        /// total, plus a page holding list views.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageStatInfoHour;
        private System.Windows.Forms.TabPage tabPageStatInfoMonth;
        private System.Windows.Forms.TabPage tabPageStatInfoDay;
        private System.Windows.Forms.TabPage tabPageStatInfoYear;
        private System.Windows.Forms.TabPage tabPageStatInfoAvarageDay;
        private System.Windows.Forms.TabPage tabPageStatInfoTotal;
        /// <summary>
        /// The Hour boxes come in pairs, a value box and a DateTime box for each quantity.
        /// SetStatisticsHour fills them with a three-decimal number and a "yyyy/MM/dd HH:00" stamp,
        /// or leaves both empty when its query returns NULL.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxStatHourMaxPowerDateTime;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBoxStatHourMaxPower;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBoxStatHourMaxSaleDateTime;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBoxStatHourMaxSale;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBoxStatHourMaxSelfDateTime;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBoxStatHourMaxSelf;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox textBoxStatHourMaxBuyDateTime;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox textBoxStatHourMaxBuy;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox textBoxStatHourMaxUseDateTime;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox textBoxStatHourMaxUse;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBoxStatDayMaxSaleDateTime;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox textBoxStatDayMaxSale;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox textBoxStatDayMaxPowerDateTime;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox textBoxStatDayMaxPower;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox textBoxStatDayMaxSelfDateTime;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBoxStatDayMaxSelf;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox textBoxStatDayMaxBuyDateTime;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBoxStatDayMaxBuy;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox textBoxStatDayMaxUseDateTime;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBoxStatDayMaxUse;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textBoxStatMonthMaxPowerDateTime;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox textBoxStatMonthMaxPower;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox textBoxStatMonthMaxSelfDateTime;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox textBoxStatMonthMaxSelf;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox textBoxStatMonthMaxSaleDateTime;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox textBoxStatMonthMaxSale;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox textBoxStatMonthMaxBuyDateTime;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox textBoxStatMonthMaxBuy;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox textBoxStatMonthMaxUseDateTime;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox textBoxStatMonthMaxUse;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox textBoxStatYearMaxPowerDateTime;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox textBoxStatYearMaxPower;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox textBoxStatYearMaxSelfDateTime;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox textBoxStatYearMaxSelf;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox textBoxStatYearMaxSaleDateTime;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox textBoxStatYearMaxSale;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox textBoxStatYearMaxBuyDateTime;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox textBoxStatYearMaxBuy;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox textBoxStatYearMaxUseDateTime;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox textBoxStatYearMaxUse;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label83;
        /// <summary>
        /// The DayAverage boxes are reached only through SetStatisticsAverageDay, which
        /// SetStatistics calls only when mDaysCount is positive.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxStatDayAverageSale;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox textBoxStatDayAveragePower;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox textBoxStatDayAverageBuy;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox textBoxStatDayAverageUse;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.TextBox textBoxStatDayAverageSelf;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.TextBox textBoxStatDayAverageSelfAmount;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.TextBox textBoxStatDayAverageSaleAmount;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.TextBox textBoxStatDayAveragePowerAmount;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox textBoxStatDayAveragePay;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox textBoxStatDayAverageBuyAmount;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label111;
        /// <summary>
        /// The DayTotal boxes are reached only through SetStatisticsTotal, which sits behind the
        /// same mDaysCount check as the averages.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxStatDayTotalSelf;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox textBoxStatDayTotalSale;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.TextBox textBoxStatDayTotalPower;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox textBoxStatDayTotalBuy;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.TextBox textBoxStatDayTotalUse;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox textBoxStatDayTotalSelfAmount;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.TextBox textBoxStatDayTotalSaleAmount;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.TextBox textBoxStatDayTotalPowerAmount;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.TextBox textBoxStatDayTotalPay;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.TextBox textBoxStatDayTotalBuyAmount;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.TextBox textBoxStatDayMinPowerDateTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxStatDayMinPower;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxStatDayMinSaleDateTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxStatDayMinSale;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxStatDayMinBuyDateTime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxStatDayMinBuy;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxStatDayMinUseDateTime;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxStatDayMinUse;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxStatDayMinSelfDateTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxStatDayMinSelf;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxStatMonthMinBuyDateTime;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxStatMonthMinBuy;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxStatMonthMinUseDateTime;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxStatMonthMinUse;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxStatMonthMinSelfDateTime;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxStatMonthMinSelf;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxStatMonthMinSaleDateTime;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxStatMonthMinSale;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBoxStatMonthMinPowerDateTime;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBoxStatMonthMinPower;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBoxStatYearMinBuyDateTime;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBoxStatYearMinBuy;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBoxStatYearMinUseDateTime;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBoxStatYearMinUse;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBoxStatYearMinSelfDateTime;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBoxStatYearMinSelf;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBoxStatYearMinSaleDateTime;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBoxStatYearMinSale;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBoxStatYearMinPowerDateTime;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBoxStatYearMinPower;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TabPage tabPageStatInfo各時最高発電量;
        /// <summary>
        /// This is one of three list views placed with the per-hour tab page. It and the lists
        /// declared after it are the targets of the final step of SetStatistics, which runs whether
        /// or not mDaysCount is positive.
        /// </summary>
        private System.Windows.Forms.ListView listView各時最高発電量;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBoxStatDayTotal買電額kWh;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ListView listView各時平均発電量;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ListView listView各時最低発電量;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.TextBox textBoxStatDayTotal発電日数;
        private System.Windows.Forms.Label label36;
        //------------------------------
        #endregion

        #region コンストラクタ
        //------------------------------
        public FormStatInfo(FormMain aFormMain)
        {
            // Both references are stored before InitializeComponent runs. FormMain is kept so the
            // Shown and FormClosed handlers can call back into it, and the command must already be
            // set before the Load handler starts querying.
            mFormMain = aFormMain;
            mCommand = FormMain.mCommand;

            InitializeComponent();
        }
        //------------------------------
        #endregion

        #region フォームイベント
        //------------------------------
        private void FormStatInfo_Load(object sender, EventArgs e)
        {
            // All statistics are queried once, at load. Nothing in this class calls SetStatistics
            // again, so the figures stay as they were when the window opened.
            SetStatistics();

        }
        //------------------------------
        private void FormStatInfo_Shown(object sender, EventArgs e)
        {
            // Runs once this form has been displayed, so FormMain's SetWindows runs while this
            // window exists and is showing.
            mFormMain.SetWindows();
        }
        //------------------------------
        private void FormStatInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The reference is cleared before SetWindows is called, so that call already sees
            // mFormStatInfo as null for this closed window.
            mFormMain.mFormStatInfo = null;
            mFormMain.SetWindows();
        }
        //------------------------------
        #endregion

        #region  統計情報
        private long mDaysCount = 0;
        /// <summary>
        /// These running totals start at zero and are long integers, so sums of the integer columns
        /// keep full precision. Nothing shown assigns them after their zero start.
        /// </summary>
        private long m通算発電電力量 = 0;
        private long m通算売電電力量 = 0;
        private long m通算自給量 = 0;
        private long m通算消費電力量 = 0;
        private long m通算買電電力量 = 0;
        private long m通算発電額 = 0;
        private long m通算売電額 = 0;
        private long m通算自給額 = 0;
        private long m通算買電額 = 0;
        private long m通算電気代 = 0;

/// <summary>
/// Four independent period queries come first. CalcTotal then runs before the mDaysCount check, and
/// the per-hour lists are filled last regardless of that check.
/// </summary>
private void SetStatistics()
        {
            // The hourly peaks need no earlier state; this step only clears and fills its own
            // boxes.
            SetStatisticsHour();
            SetStatisticsDay();
            SetStatisticsMonth();
            SetStatisticsYear();

            // CalcTotal must run before the check below, because the average and total panels
            // depend on mDaysCount as it stands afterwards.
            CalcTotal();
            // mDaysCount starts at 0, so the average and total steps are skipped unless it has
            // become positive by now. This keeps those steps from running with zero days.
            if (this.mDaysCount > 0)
            {
                SetStatisticsAverageDay();
                SetStatisticsTotal();
            }

            // This step is outside the if, so the per-hour lists are filled even when there are no
            // days to average.
            SetStatistics各時発電量();
        }
        //====================
        private void SetStatisticsHour()
        {
            // Every box is cleared first. A query that finds no data then leaves its pair blank,
            // instead of showing text left over from earlier.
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

            //----------
            mCommand.CommandText = "SELECT MAX(`発電電力量`),`年月日`,`時刻` FROM `時間実績`";
            // With a single MAX aggregate, SQLite fills the bare `年月日` and `時刻` columns from the
            // row that holds the maximum. The date and hour shown therefore belong to the peak
            // row; if several rows tie, one of them is chosen.
            SQLiteDataReader reader = mCommand.ExecuteReader();
            // On an empty table the aggregate still returns one row, but with NULL in every
            // column. Read() succeeds, IsDBNull(0) is true, and the boxes stay empty. All three
            // columns must be non-null before any cast is tried.
            if ((reader.Read()) &&
                 (!reader.IsDBNull(0)) &&
                 (!reader.IsDBNull(1)) &&
                 (!reader.IsDBNull(2)))
            {
                // The unboxing cast needs an Int64 in the column; a real or text value would throw
                // InvalidCastException. The long is widened to double and divided by 1000, so for
                // example 3456 becomes 3.456 and is shown as "3.456". A value of 5 becomes 0.005.
                double value = (long)reader[0];
                value = value / 1000;

                // The date is treated as an eight-digit integer whose decimal text splits into
                // characters 0–3, 4–5 and 6–7. For example, 12345678 becomes "1234/56/78". A
                // shorter value makes Substring throw ArgumentOutOfRangeException.
                long date = ((long)reader[1]);
                string strDate = date.ToString();

                long time = ((long)reader[2]);
                // The "00" format pads single-digit hours, so 7 becomes "07:00" and 13 becomes
                // "13:00". Minutes are always written as ":00".
                string strTime = time.ToString("00") + ":00";

                this.textBoxStatHourMaxPower.Text = value.ToString("0.000");
                // The result has the form "yyyy/MM/dd HH:00", built from the date digits and the
                // padded hour.
                this.textBoxStatHourMaxPowerDateTime.Text =
                    strDate.Substring(0, 4) + "/" +
                    strDate.Substring(4, 2) + "/" +
                    strDate.Substring(6, 2) + " " +
                    strTime;

            }
            // The reader is closed and disposed before the shared command gets new text and runs
            // again. The next block reuses the reader variable for its own result.
            reader.Close();
            reader.Dispose();

            //----------
            mCommand.CommandText = "SELECT MAX(`売電電力量`),`年月日`,`時刻` FROM `時間実績`";
            // This block repeats the peak-value pattern for `売電電力量`, with the same NULL check,
            // divide-by-1000 scaling and date split. It writes into the Sale pair.
            reader = mCommand.ExecuteReader();
            if ((reader.Read()) &&
                 (!reader.IsDBNull(0)) &&
                 (!reader.IsDBNull(1)) &&
                 (!reader.IsDBNull(2)))
            {
                // Same conversion as above: the integer is divided by 1000 and shown with three
                // decimals.
                double value = (long)reader[0];
                value = value / 1000;

                long date = ((long)reader[1]);
                string strDate = date.ToString();

                long time = ((long)reader[2]);
                string strTime = time.ToString("00") + ":00";

                this.textBoxStatHourMaxSale.Text = value.ToString("0.000");
                this.textBoxStatHourMaxSaleDateTime.Text =
                    strDate.Substring(0, 4) + "/" +
                    strDate.Substring(4, 2) + "/" +
                    strDate.Substring(6, 2) + " " +
                    strTime;

            }
            reader.Close();
            reader.Dispose();

            //----------
            mCommand.CommandText = "SELECT MAX(`自給量`),`年月日`,`時刻` FROM `時間実績`";
            // Same pattern for `自給量`, written into the Self pair. On an empty table the pair is
            // left blank.
            reader = mCommand.ExecuteReader();
            if ((reader.Read()) &&
                 (!reader.IsDBNull(0)) &&
                 (!reader.IsDBNull(1)) &&
                 (!reader.IsDBNull(2)))
            {

                // As in the other blocks, the cast requires an integer stored value before the
                // value is scaled by 1000.
                double value = (long)reader[0];
                value = value / 1000;

                long date = ((long)reader[1]);
                string strDate = date.ToString();

                long time = ((long)reader[2]);
                string strTime = time.ToString("00") + ":00";

                this.textBoxStatHourMaxSelf.Text = value.ToString("0.000");
                this.textBoxStatHourMaxSelfDateTime.Text =
                    strDate.Substring(0, 4) + "/" +
                    strDate.Substring(4, 2) + "/" +
                    strDate.Substring(6, 2) + " " +
                    strTime;

            }
            reader.Close();
            reader.Dispose();

            //----------
            mCommand.CommandText = "SELECT MAX(`消費電力量`),`年月日`,`時刻` FROM `時間実績`";
            // Same pattern for `消費電力量`, written into the Use pair. The date and hour come from the
            // row holding the maximum.
            reader = mCommand.ExecuteReader();
            if ((reader.Read()) &&
                 (!reader.IsDBNull(0)) &&
                 (!reader.IsDBNull(1)) &&
                 (!reader.IsDBNull(2)))
            {
                // Example: a stored 1200 is shown as "1.200", because the format keeps trailing
                // zeros to three places.
                double value = (long)reader[0];
                value = value / 1000;

                long date = ((long)reader[1]);
                string strDate = date.ToString();

                long time = ((long)reader[2]);
                string strTime = time.ToString("00") + ":00";

                this.textBoxStatHourMaxUse.Text = value.ToString("0.000");
                this.textBoxStatHourMaxUseDateTime.Text =
                    strDate.Substring(0, 4) + "/" +
                    strDate.Substring(4, 2) + "/" +
                    strDate.Substring(6, 2) + " " +
                    strTime;

            }
            reader.Close();
            reader.Dispose();

            //----------
            mCommand.CommandText = "SELECT MAX(`買電電力量`),`年月日`,`時刻` FROM `時間実績`";
            // Same pattern for `買電電力量`, the last of the five queries, written into the Buy pair.
            reader = mCommand.ExecuteReader();
            if ((reader.Read()) &&
                 (!reader.IsDBNull(0)) &&
                 (!reader.IsDBNull(1)) &&
                 (!reader.IsDBNull(2)))
            {

                // The scaling and formatting match the other four blocks, so all Hour value boxes
                // share the same units and precision.
                double value = (long)reader[0];
                value = value / 1000;

                long date = ((long)reader[1]);
                string strDate = date.ToString();

                long time = ((long)reader[2]);
                string strTime = time.ToString("00") + ":00";

                this.textBoxStatHourMaxBuy.Text = value.ToString("0.000");
                this.textBoxStatHourMaxBuyDateTime.Text =
                    strDate.Substring(0, 4) + "/" +
                    strDate.Substring(4, 2) + "/" +
                    strDate.Substring(6, 2) + " " +
                    strTime;

            }
            // This last close releases the reader before SetStatistics moves on to
            // SetStatisticsDay, which uses the same command.
            reader.Close();
            reader.Dispose();
            //----------
        }
        #endregion
    }
}
