/*
 * Draws the running total of generated energy over a trial date range against a straight target
 * line that spreads the trial goal evenly across its days. The constructor only stores the range
 * and the goal. The chart is built once in Load and is not redrawn. Both curves use dates
 * converted to OLE automation numbers as X values on a date axis, so the record points and the
 * target points share one scale.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using ZedGraph;

namespace SolarPowerManager
{
    /// <summary>
    /// 発電トライアルグラフ表示画面
    /// </summary>
    public partial class FormTrialPowerChart : Form
    {
        private FormMain mFormMain;
        private DateTime mFromDate;
        private DateTime mToDate;
        /// <summary>
        /// The goal for the whole range, in the same Wh unit as the records, since it is divided by
        /// 1000 for display.
        /// </summary>
        private double mTargetValue;
        private SQLiteConnection mConnection;
        private SQLiteCommand mCommand;

        #region "ユーザー定義メソッド"

        /// <summary>
        /// グラフ作成ルーチン
        /// </summary>
        private void CreateChart()
        {
            // グラフパネルにアクセスします
            GraphPane aPane = this.zedGraphControl1.GraphPane;

            // グラフのタイトルを変更します
            aPane.Title.Text = "発電トライアル目標グラフ";

            // 1メモリごとに1目盛
            aPane.XAxis.Scale.MinorStep = 1;
            aPane.XAxis.Scale.MajorStep = 1;
            aPane.XAxis.Title.Text = "日";
            // Points are placed by their dates, so the target line and the records line up.
            aPane.XAxis.Type = AxisType.Date;
            aPane.XAxis.Scale.Format = "M/d";

            // Y軸のスケール計算
            // 固定
            aPane.YAxis.Scale.MagAuto = false;
            aPane.YAxis.Title.Text = "電力量(kWh)";

            // グラフのバックグラウンドカラー
            aPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);
            // ペインのバックグラウンドカラー
            aPane.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 255), 45.0f);

            string PredLineText = "";
            // As in the month chart, rows after the latest recorded date are left out when that
            // date is available.
            string Max実績YYYYMMDD = FormMain.GetMax時間実績YYYYMMDD();
            if (Max実績YYYYMMDD.Length > 0)
            {
                PredLineText = " AND (`年月`*100+`日`)<=" + Max実績YYYYMMDD;
            }

            PointPairList PredPairsIn = new PointPairList();
            // The range bounds become yyyymmdd numbers to compare with 年月*100+日. For example, 1
            // July 2024 becomes 20240701, which matches the row with 年月 202407 and 日 1. Both ends
            // are inclusive.
            string cmd =
                "SELECT * FROM `日間実績` WHERE (`年月`*100 + `日`)>=" +
                mFromDate.Year.ToString("0000") + mFromDate.Month.ToString("00") + mFromDate.Day.ToString("00") +
                " AND (`年月`*100 + `日`)<=" +
                mToDate.Year.ToString("0000") + mToDate.Month.ToString("00") + mToDate.Day.ToString("00") +
                PredLineText + " ORDER BY `年月`,`日`";
            mCommand.CommandText = cmd;
            SQLiteDataReader reader = mCommand.ExecuteReader();
            double fSum = 0;
            while (reader.Read())
            {
                string YYYYMM, DD;
                int YYYY, MM, dd;
                DateTime aDateTime;
                // Rebuilds each row's date from 年月 by position and from 日, so the point lands on
                // its calendar day on the date axis.
                YYYYMM = reader["年月"].ToString();
                YYYY = int.Parse(YYYYMM.Substring(0, 4));
                MM = int.Parse(YYYYMM.Substring(4, 2));
                DD = reader["日"].ToString();
                dd = int.Parse(DD);
                aDateTime = new DateTime(YYYY, MM, dd);

                // Generation is stored in Wh. The query returns the rows in date order, so the
                // running sum adds up day by day.
                fSum += (long)reader["発電電力量"] / 1000.0;
                PredPairsIn.Add(aDateTime.ToOADate(), fSum);
            }
            reader.Close();
            reader.Dispose();
            aPane.AddCurve("発電量累計", PredPairsIn, Color.Blue, SymbolType.None);

            // トライアルの鑑賞目標
            TimeSpan TS = mToDate - mFromDate;
            // The day count includes both ends: 1 July to 10 July gives 10 days.
            int days = TS.Days + 1;
            // For example, a goal of 50000 over 10 days gives 5 kWh per day.
            double dailyTarget = mTargetValue / days / 1000.0;

            int dayCnt = 1;
            PointPairList pair = new PointPairList();
            // Adds one target point per day of the range, the n-th at n times the daily share. The
            // line therefore reaches the full goal on mToDate: 5, 10, … 50 kWh.
            for (DateTime aDate = mFromDate; aDate <= mToDate; aDate = aDate.AddDays(1.0))
            {
                pair.Add(aDate.ToOADate(), dayCnt * dailyTarget);
                dayCnt++;
            }
            // グラフに点を置きます
            aPane.AddCurve("発電目標量累計", pair, Color.Red, SymbolType.None);

            aPane.AxisChange();             // 表示設定を取り込むためにはRepaint()でなくてAxisChange()である必要がある
        }

        #endregion

        #region "イベントハンドラ"

        // コンストラクタ
        public FormTrialPowerChart(
            FormMain aFormMain,
            SQLiteConnection aConnection, System.DateTime aFromDate, System.DateTime aToDate, double aTagetValue)
        {
            InitializeComponent();
            mFormMain = aFormMain;
            mConnection = aConnection;
            mCommand = mConnection.CreateCommand();
            mFromDate = aFromDate;
            mToDate = aToDate;
            mTargetValue = aTagetValue;
        }

        // ロードイベント
        private void FormTrialPowerChart_Load(object sender, EventArgs e)
        {
            CreateChart();
        }

        #endregion

        private void FormTrialPowerChart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the main form's reference to this window. The connection passed in stays
            // open.
            mFormMain.mFormTrialPowerChart = null;
            mFormMain.SetWindows();
        }

        private void FormTrialPowerChart_Shown(object sender, EventArgs e)
        {
            mFormMain.SetWindows();
        }
    }
}
