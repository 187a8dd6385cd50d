/*
 * Shows one month's running totals of bought and consumed energy against a straight cumulative
 * line of the monthly power-saving cap, and lets the user step between months. The month is held
 * in mYYYYMM as year*100+month. Each change of month replaces the graph control with Reset,
 * updates mYYYYMM, re-checks with SetButtonsEnabled which neighbouring months have daily records,
 * then redraws with CreateChart, in that order. Every query goes through the single command
 * mCommand, created from the caller's connection and disposed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using ZedGraph;

namespace SolarPowerManager
{
    /// <summary>
    /// 節電目標グラフ表示画面
    /// </summary>
    public partial class FormLimitChart : Form
    {
        /// <summary>
        /// The owning main form: its reference to this window is cleared on close, and its
        /// SetWindows is called on show and on close.
        /// </summary>
        private FormMain mFormMain;
        /// <summary>
        /// The month shown, as year*100+month (July 2024 is 202407). The Substring parsing relies
        /// on exactly six digits.
        /// </summary>
        private long mYYYYMM;
        private SQLiteConnection mConnection;
        /// <summary>
        /// One command object is reused for every query in this form, and each reader is closed
        /// before the command text is changed again.
        /// </summary>
        private SQLiteCommand mCommand;

        #region "ユーザー定義メソッド"
        /// <summary>
        /// グラフ作成ルーチン
        /// </summary>
        private void CreateChart()
        {
            // Splits the month value by position: 202407 gives year 2024 and month 7.
            string aYYYYMM = mYYYYMM.ToString();
            int aYear = int.Parse(aYYYYMM.Substring(0, 4));
            int aMonth = int.Parse(aYYYYMM.Substring(4, 2));

            string aTitle = string.Format("{0}年{1}月", aYear, aMonth);

            // グラフパネルにアクセスします
            GraphPane aPane = this.zedGraphControl1.GraphPane;

            // グラフのタイトルを変更します
            aPane.Title.Text = aTitle + "の節電目標グラフ";

            // 1メモリごとに1目盛
            aPane.XAxis.Scale.MinorStep = 1;
            aPane.XAxis.Scale.MajorStep = 1;
            aPane.XAxis.Title.Text = "日";

            // 月の最小日から月の最大日まで
            aPane.XAxis.Scale.Min = 1;
            // The X axis covers every day of the month, for example 1 to 29 for February 2024,
            // even where no records exist yet.
            int aMaxDay = DateTime.DaysInMonth(aYear, aMonth);
            aPane.XAxis.Scale.Max = aMaxDay;

            // Y軸のスケール計算
            // 固定
            aPane.YAxis.Scale.MagAuto = false;
            aPane.YAxis.Title.Text = "電力量(kWh)";

            // グラフのバックグラウンドカラー
            aPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);
            // ペインのバックグラウンドカラー
            aPane.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 255), 45.0f);

            string cmd;

            PointPairList PredPairsIn = new PointPairList();
            PointPairList PowerPairsIn = new PointPairList();
            string PredLineText = "";
            // When a latest recorded date is available as a yyyymmdd string, later rows are left
            // out by comparing it with 年月*100+日, for example 202407*100+15 = 20240715.
            string Max実績YYYYMMDD = FormMain.GetMax時間実績YYYYMMDD();
            if (Max実績YYYYMMDD.Length > 0)
            {
                PredLineText = " AND (`年月`*100+`日`)<=" + Max実績YYYYMMDD;
            }

            cmd =
                "SELECT * FROM `日間実績` WHERE `年月`=" +
                mYYYYMM + PredLineText + " ORDER BY `日`";
            mCommand.CommandText = cmd;
            SQLiteDataReader reader = mCommand.ExecuteReader();
            // Starts above any real day so that the first row lowers it. With no rows it stays 31.
            int tMinDay = 31;
            double tSumPred = 0;
            double tSumPower = 0;
            while (reader.Read())
            {
                long tDay = (long)reader["日"];
                if (tMinDay > tDay)
                {
                    tMinDay = (int)tDay;
                }

                // Values are stored in Wh and shown in kWh. The totals accumulate in read order,
                // which the query makes day order.
                tSumPred += (long)reader["買電電力量"] / 1000.0;
                tSumPower += (long)reader["消費電力量"] / 1000.0;

                // Each point is the total up to and including that day, so both curves can only
                // rise.
                PredPairsIn.Add(tDay, tSumPred);
                PowerPairsIn.Add(tDay, tSumPower);
            }
            // Stepping back one day makes the target loop's first point fall on the first recorded
            // day. If the first row is day 3, tMinDay becomes 2 and the first target point is day
            // 3 with one day's share. With no rows it becomes 30, so only a 31-day month gets a
            // single point.
            tMinDay--;
            reader.Close();
            reader.Dispose();
            aPane.AddCurve("買電量累計", PredPairsIn, Color.Blue);
            aPane.AddCurve("消費量累計", PowerPairsIn, Color.Black);

            // The 発電予測 row named 節電目標 has one column per month, named like 7月, and the month
            // number picks the column.
            cmd =
                "SELECT `"+aMonth+"月` FROM `発電予測` WHERE `名前`='節電目標'";
            mCommand.CommandText = cmd;
            reader = mCommand.ExecuteReader();
            // Without a 節電目標 row, only the two record curves are drawn.
            if (reader.Read())
            {
                PointPairList LimitPairs = new PointPairList();
                // The monthly cap is spread evenly over the days using integer division. For
                // example, 300000 over 30 days gives 10000 per day, and any remainder is dropped.
                long tValue = (long)reader[aMonth.ToString() + "月"] / aMaxDay;
                // 日間実績は翌日(ほとんどの場合１日後)に記録されるので
                // 実績の記録日 < 日間実績の記録日 になっている。
                // 日間実績の記録日おきに目標を追加する。
                for (int i = 1; i <= (aMaxDay - tMinDay); i++)
                {
                    // This is the cumulative cap after i days, in kWh like the records: with 10000
                    // per day, the third point is 30 kWh.
                    LimitPairs.Add(i + tMinDay, tValue * i / 1000.0);
                }
                aPane.AddCurve("節電上限量累計", LimitPairs, Color.Red);
            }
            reader.Close();
            reader.Dispose();

            // 表示設定を取り込むためにはRepaint()でなくてAxisChange()である必要がある
            aPane.AxisChange();
        }

        /// <summary>
        /// Shifts a year*100+month value by whole months through DateTime, so the year rolls over:
        /// 202401 with -1 gives 202312, and 202412 with +1 gives 202501.
        /// </summary>
        private long AddMonths(long aYYYYMM, int aMonths)
        {
            string aYYYYMM2 = aYYYYMM.ToString();
            int aYear = int.Parse(aYYYYMM2.Substring(0, 4));
            int aMonth = int.Parse(aYYYYMM2.Substring(4, 2));

            DateTime aDateTime = new DateTime(aYear, aMonth,1);
            aDateTime = aDateTime.AddMonths(aMonths);

            return aDateTime.Year * 100 + aDateTime.Month;
        }

        /// <summary>
        /// Each arrow button is enabled only when the adjacent month has at least one 日間実績 row.
        /// Read() returns true exactly when the query produced a row.
        /// </summary>
        private void SetButtonsEnabled()
        {
            long aYYMM;
            aYYMM = AddMonths(mYYYYMM, -1);
            string cmd =
                "SELECT * FROM `日間実績` WHERE `年月`=" + aYYMM;
            mCommand.CommandText = cmd;
            SQLiteDataReader reader = mCommand.ExecuteReader();
            buttonPrev.Enabled = reader.Read();
            reader.Close();
            reader.Dispose();

            aYYMM = AddMonths(mYYYYMM, 1);
            cmd =
                "SELECT * FROM `日間実績` WHERE `年月`=" + aYYMM;
            mCommand.CommandText = cmd;
            reader = mCommand.ExecuteReader();
            buttonNext.Enabled = reader.Read();
            reader.Close();
            reader.Dispose();
        }

        /// <summary>
        /// Swaps in a brand-new graph control because CreateChart appends curves to the existing
        /// pane, and redrawing on the old one would stack the new month's curves onto the old ones.
        /// These settings repeat those in InitializeComponent and must be kept in step with them.
        /// </summary>
        private void Reset()
        {
            this.Controls.Remove(this.zedGraphControl1);
            this.zedGraphControl1.Dispose();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.zedGraphControl1.Location = new System.Drawing.Point(12, 39);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(971, 520);
            this.zedGraphControl1.TabIndex = 0;
            this.zedGraphControl1.ZoomButtons = System.Windows.Forms.MouseButtons.None;
            this.Controls.Add(this.zedGraphControl1);
        }
        #endregion

        #region "イベントハンドラ"
        public FormLimitChart(
            FormMain aFormMain,
            SQLiteConnection aConnection,
            long aYYYYMM)
        {
            InitializeComponent();
            mFormMain = aFormMain;
            mConnection = aConnection;
            mCommand = mConnection.CreateCommand();
            mYYYYMM = aYYYYMM;
            // Button states are set here, before Load draws the first chart.
            SetButtonsEnabled();
        }

        private void FormLimitChart_Load(object sender, EventArgs e)
        {
            CreateChart();
        }

        private void buttonPrev_Click(object sender, EventArgs e)
        {
            // Reset comes first so the chart is drawn on a fresh control. SetButtonsEnabled and
            // CreateChart then both read the updated mYYYYMM.
            Reset();
            mYYYYMM = AddMonths(mYYYYMM, -1);
            SetButtonsEnabled();
            CreateChart();
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            Reset();
            mYYYYMM = AddMonths(mYYYYMM, 1);
            SetButtonsEnabled();
            CreateChart();
        }

        /// <summary>
        /// Lets a caller jump straight to any month, using the same sequence as the arrow buttons.
        /// </summary>
        public void Reset(long aYYYYMM)
        {
            Reset();
            mYYYYMM = aYYYYMM;
            SetButtonsEnabled();
            CreateChart();
        }
        #endregion

        private void FormLimitChart_Shown(object sender, EventArgs e)
        {
            mFormMain.SetWindows();
        }

        private void FormLimitChart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the main form's reference to this window. The command this form created is
            // disposed, but the connection passed in is not closed here.
            mFormMain.mFormLimitChart = null;
            mFormMain.SetWindows();
            mCommand.Dispose();
        }
    }
}
