/*
 * Draws a ZedGraph chart of one month's daily results, with the month held as a six-digit
 * year-and-month number such as 202403. The constructor enables the previous and next buttons
 * according to whether the neighbouring months have rows in 日間実績, and Load builds the first chart.
 * Every rebuild, whether from the buttons, the check box or the public Reset, follows the same
 * order: replace the chart control, set the month, recheck the buttons, then build the chart. All
 * queries run through one shared command, so each reader is closed before the next query starts.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace SolarPowerManager
{
    /// <summary>
    /// 月ごとの実績グラフ
    /// </summary>
    public partial class FormMonthChart : Form
    {
        private FormMain mFormMain;
        /// <summary>
        /// Year times 100 plus month, for example 202403. AddMonths and CreateChart both read its
        /// first four digits as the year and the next two as the month.
        /// </summary>
        private long mYYYYMM;
        private SQLiteConnection mConnection;
        /// <summary>
        /// Created once from the connection and reused for every query in this form, so a reader
        /// must be closed before the command runs another query.
        /// </summary>
        private SQLiteCommand mCommand;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormMonthChart(FormMain aFormMain, SQLiteConnection aConnection, long aYYYYMM)
        {
            InitializeComponent();
            mFormMain = aFormMain;
            mConnection = aConnection;
            mCommand = mConnection.CreateCommand();
            mYYYYMM = aYYYYMM;
            // Runs in the constructor before Load, so the buttons are already set when the first
            // chart is built.
            SetButtonsEnabled();
        }

        /// <summary>
        /// 読み込まれた時
        /// </summary>
        private void FormMonthChart_Load(object sender, EventArgs e)
        {
            CreateChart();
        }

        /// <summary>
        /// チャートを作る
        /// </summary>
        private void CreateChart()
        {
            try
            {
                mCommand.CommandText = "SELECT `日照時間` FROM `気象日間実績` WHERE `年月`=" + mYYYYMM;
                SQLiteDataReader lReader = mCommand.ExecuteReader();
                // Read returns true when the month has at least one weather row, so the check box
                // can be used only then.
                checkBox日照時間と発電量.Enabled = lReader.Read();
                lReader.Close();
                lReader.Dispose();
            }
            catch
            {
                // Any failure of the weather query, such as a missing table, only disables the
                // sunshine mode and does not stop the chart.
                checkBox日照時間と発電量.Enabled = false;
            }
            if (checkBox日照時間と発電量.Enabled == false && checkBox日照時間と発電量.Checked)
            {
                // Unchecking here raises CheckedChanged, which calls Reset and builds the chart
                // again in the normal mode, so this build stops here.
                checkBox日照時間と発電量.Checked = false;
                return;
            }
            
            string lYYYYMM = mYYYYMM.ToString();
            // For 202403 this gives year 2024 and month 3, and the title reads 2024年3月の実績グラフ.
            int lYear = int.Parse(lYYYYMM.Substring(0, 4));
            int lMonth = int.Parse(lYYYYMM.Substring(4, 2));
            lYYYYMM = lYear.ToString() + "年" + lMonth + "月";
            GraphPane lGraphPane = zedGraphControl1.GraphPane;
            lGraphPane.Title.Text = lYYYYMM + "の実績グラフ";
            lGraphPane.XAxis.Title.Text = "日";
            lGraphPane.XAxis.Scale.MajorStep = 1;
            lGraphPane.XAxis.Scale.MinorStep = 1;
            lGraphPane.XAxis.Scale.Min = 1;
            // Fixes the day axis to the whole month, so 202402 runs from day 1 to 29 even when
            // some days have no rows.
            lGraphPane.XAxis.Scale.Max = DateTime.DaysInMonth(lYear, lMonth);
            // Turns off ZedGraph's automatic magnitude scaling, so the tick labels show plain kWh
            // values without a power-of-ten factor.
            lGraphPane.YAxis.Scale.MagAuto = false;
            lGraphPane.YAxis.Title.Text = "電力量(kWh)";
            lGraphPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);
            lGraphPane.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 255), 45.0f);

            //日照時間と発電量モードでは左側が電力量、右側が日照時間。
            if (checkBox日照時間と発電量.Checked)
            {
                // Sunshine hours go on the right-hand Y2 axis, coloured orange like their curve,
                // while energy stays on the left axis.
                lGraphPane.Y2Axis.IsVisible = true;
                lGraphPane.Y2Axis.Title.Text = "日照時間(h)";
                lGraphPane.Y2Axis.MinorTic.IsOpposite = false;
                lGraphPane.Y2Axis.MajorTic.IsOpposite = false;
                lGraphPane.Y2Axis.Title.FontSpec.FontColor = Color.Orange;
                lGraphPane.Y2Axis.Scale.FontSpec.FontColor = Color.Orange;
                PointPairList lList日照 = new PointPairList();
                mCommand.CommandText = "SELECT `日`,`日照時間` FROM `気象日間実績` WHERE `年月`=" + mYYYYMM;
                SQLiteDataReader lReader = mCommand.ExecuteReader();
                try
                {
                    while (lReader.Read())
                    {
                        // The day and sunshine columns are cast to long and double. A value of any
                        // other type, such as a null, throws here.
                        lList日照.Add((long)lReader["日"], (double)lReader["日照時間"]);
                    }
                }
                finally
                {
                    // Closed even when a cast throws, so the shared command can run its next query.
                    lReader.Close();
                    lReader.Dispose();
                }
                LineItem lCurve = lGraphPane.AddCurve("日照時間", lList日照, Color.Orange, SymbolType.Circle);
                // Binds the curve to the right-hand axis, so its hours are scaled separately from
                // the kWh bars.
                lCurve.IsY2Axis = true;
                lCurve.Line.Width = 1.5f;
                lCurve.Line.Color = Color.Orange;
                lCurve.Symbol.Fill = new Fill(Color.Orange);
                lCurve.Symbol.Size = 8f;
            }

            PointPairList lList発電 = new PointPairList();
            PointPairList lList消費 = new PointPairList();
            PointPairList lList売電 = new PointPairList();
            PointPairList lList買電 = new PointPairList();
            mCommand.CommandText = "SELECT * FROM `日間実績` WHERE `年月`=" + mYYYYMM;
            SQLiteDataReader lReader_ = mCommand.ExecuteReader();
            while (lReader_.Read())
            {
                // Stored amounts are divided by 1000 to match the kWh axis; for example, 12345
                // becomes 12.345.
                lList発電.Add((long)lReader_["日"], (long)lReader_["発電電力量"] / 1000.0);
                lList売電.Add((long)lReader_["日"], (long)lReader_["売電電力量"] / 1000.0);
                if (checkBox日照時間と発電量.Checked == false)
                {
                    // Consumption and bought energy are negated so their bars hang below zero,
                    // apart from generation and sales above it. Sunshine mode leaves these two
                    // series out.
                    lList消費.Add((long)lReader_["日"], -(long)lReader_["消費電力量"] / 1000.0);
                    lList買電.Add((long)lReader_["日"], -(long)lReader_["買電電力量"] / 1000.0);
                }
            }
            lReader_.Close();
            lReader_.Dispose();
            // Bars are added in this order, which sets their order inside each day's cluster.
            lGraphPane.AddBar("売電", lList売電, Color.GreenYellow);
            lGraphPane.AddBar("発電", lList発電, Color.Yellow);
            if (checkBox日照時間と発電量.Checked == false)
            {
                lGraphPane.AddBar("買電", lList買電, Color.Red);
                lGraphPane.AddBar("消費", lList消費, Color.SkyBlue);
            }
            // Cluster places each day's bars side by side in a cluster.
            lGraphPane.BarSettings.Type = BarType.Cluster;
            // Recalculates the axes from the added data. The day axis keeps the limits set above.
            lGraphPane.AxisChange();
        }

        /// <summary>
        /// 年月に月を加算する
        /// </summary>
        /// <param name="aYYYYMM"></param>
        /// <param name="aMonths"></param>
        /// <returns></returns>
        private long AddMonths(long aYYYYMM, int aMonths)
        {
            // Takes the first four digits as the year and the next two as the month, so the input
            // must be a six-digit year-and-month number. For example, 202401 with -1 goes from 1
            // January 2024 to December 2023 and returns 202312.
            string lYYYYMM = aYYYYMM.ToString();
            int lYear = int.Parse(lYYYYMM.Substring(0, 4));
            int lMonth = int.Parse(lYYYYMM.Substring(4, 2));
            DateTime lDateTime = new DateTime(lYear, lMonth, 1);
            lDateTime = lDateTime.AddMonths(aMonths);
            return lDateTime.Year * 100 + lDateTime.Month;
        }

        /// <summary>
        /// 前月ボタンと翌月ボタンの有効無効を設定
        /// </summary>
        private void SetButtonsEnabled()
        {
            // Each neighbour's button is enabled only when 日間実績 holds at least one row for that
            // month.
            long lYYYYMM = AddMonths(mYYYYMM, -1);
            mCommand.CommandText = "SELECT * FROM `日間実績` WHERE `年月`=" + lYYYYMM;
            SQLiteDataReader lReader = mCommand.ExecuteReader();
            buttonPrev.Enabled = lReader.Read();
            lReader.Close();
            lReader.Dispose();
            lYYYYMM = AddMonths(mYYYYMM, 1);
            mCommand.CommandText = "SELECT * FROM `日間実績` WHERE `年月`=" + lYYYYMM;
            lReader = mCommand.ExecuteReader();
            buttonNext.Enabled = lReader.Read();
            lReader.Close();
            lReader.Dispose();
        }

        /// <summary>
        /// コントロールを破棄して入れ替え
        /// </summary>
        private void Reset()
        {
            // The old control is removed and disposed, and a fresh one is built in the same place,
            // so curves and axis settings from the last chart do not carry into the next one.
            Controls.Remove(zedGraphControl1);
            zedGraphControl1.Dispose();
            zedGraphControl1 = new ZedGraphControl();
            zedGraphControl1.Location = new System.Drawing.Point(12, 39);
            zedGraphControl1.Name = "zedGraphControl1";
            zedGraphControl1.ScrollGrace = 0D;
            zedGraphControl1.ScrollMaxX = 0D;
            zedGraphControl1.ScrollMaxY = 0D;
            zedGraphControl1.ScrollMaxY2 = 0D;
            zedGraphControl1.ScrollMinX = 0D;
            zedGraphControl1.ScrollMinY = 0D;
            zedGraphControl1.ScrollMinY2 = 0D;
            zedGraphControl1.Size = new System.Drawing.Size(971, 520);
            zedGraphControl1.TabIndex = 0;
            zedGraphControl1.ZoomButtons = MouseButtons.None;
            Controls.Add(zedGraphControl1);
        }

        /// <summary>
        /// 前月ボタンが押されたら
        /// </summary>
        private void buttonPrev_Click(object sender, EventArgs e)
        {
            Reset();
            // The month changes only after the old chart is dropped, and the buttons are rechecked
            // for the new month before drawing.
            mYYYYMM = AddMonths(mYYYYMM, -1);
            SetButtonsEnabled();
            CreateChart();
        }

        /// <summary>
        /// 翌月ボタンが押されたら
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            Reset();
            mYYYYMM = AddMonths(mYYYYMM, 1);
            SetButtonsEnabled();
            CreateChart();
        }

        /// <summary>
        /// リセット
        /// </summary>
        public void Reset(long aYYYYMM)
        {
            // Lets code outside this form redraw it for any month. The check box handler also
            // calls it with the current month to redraw in the other mode.
            Reset();
            mYYYYMM = aYYYYMM;
            SetButtonsEnabled();
            CreateChart();
        }

        /// <summary>
        /// 閉じられた時
        /// </summary>
        private void FormMonthChart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the main form's reference to this window once it is closed.
            mFormMain.mFormMonthChart = null;
            mFormMain.SetWindows();
        }

        /// <summary>
        /// 表示された時
        /// </summary>
        private void FormMonthChart_Shown(object sender, EventArgs e)
        {
            mFormMain.SetWindows();
        }

        private void checkBox日照時間と発電量_CheckedChanged(object sender, EventArgs e)
        {
            Reset(mYYYYMM);
        }
    }
}
