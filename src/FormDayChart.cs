/*
 * Shows one day's hourly energy figures from the SQLite table 時間実績 as a clustered bar chart, with
 * buttons to step to the previous or next day. The day shown is a yyyymmdd number held in
 * mYYYYMMDD, which every method reads. Each change of day runs in a fixed order: replace the chart
 * control, set the new day, update the buttons, then build the chart. All queries go through one
 * SQLiteCommand, whose parameters are cleared around each use. The form notifies FormMain when it
 * is shown and when it is closed.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace SolarPowerManager
{
    /// <summary>
    /// 時間ごとの実績グラフ
    /// </summary>
    public partial class FormDayChart : Form
    {
        private FormMain mFormMain;
        /// <summary>
        /// The day shown, as an eight-digit number such as 20240315; CreateChart and AddDays both
        /// rely on it having exactly eight digits.
        /// </summary>
        private long mYYYYMMDD;
        private SQLiteConnection mConnection;
        /// <summary>
        /// A single command reused by every query. The connection must already be usable at
        /// construction, because the constructor runs queries through it.
        /// </summary>
        private SQLiteCommand mCommand;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormDayChart(FormMain aFormMain, SQLiteConnection aConnection, long aYYYYMMDD)
        {
            InitializeComponent();
            mFormMain = aFormMain;
            mConnection = aConnection;
            mCommand = mConnection.CreateCommand();
            mYYYYMMDD = aYYYYMMDD;
            // The constructor only updates the buttons. The chart itself is built later, in the
            // Load handler.
            SetButtonsEnabled();
        }

        /// <summary>
        /// 読み込まれた時
        /// </summary>
        private void FormDayChart_Load(object sender, EventArgs e)
        {
            CreateChart();
        }

        /// <summary>
        /// チャートを作る
        /// </summary>
        private void CreateChart()
        {
            // The day key is a yyyymmdd number, for example 20240315 gives 2024年3月15日, and an
            // x axis from 0 to 23 o'clock.
            string lYYYYMMDD = mYYYYMMDD.ToString();
            int lYear = int.Parse(lYYYYMMDD.Substring(0, 4));
            int lMonth = int.Parse(lYYYYMMDD.Substring(4, 2));
            int lDay = int.Parse(lYYYYMMDD.Substring(6, 2));
            lYYYYMMDD = lYear.ToString() + "年" + lMonth + "月" + lDay + "日";
            GraphPane lGraphPane = zedGraphControl1.GraphPane;
            lGraphPane.Title.Text = lYYYYMMDD + "の実績グラフ";
            lGraphPane.XAxis.Title.Text = "時";
            // The x axis is fixed at 0 to 23 with one tick per hour, whatever hours the data
            // contains.
            lGraphPane.XAxis.Scale.MajorStep = 1;
            lGraphPane.XAxis.Scale.MinorStep = 1;
            lGraphPane.XAxis.Scale.Min = 0;
            lGraphPane.XAxis.Scale.Max = 23;
            // With MagAuto off, ZedGraph does not rescale the y labels by a power of ten, so they
            // read directly in kWh.
            lGraphPane.YAxis.Scale.MagAuto = false;
            lGraphPane.YAxis.Title.Text = "電力量(kWh)";
            lGraphPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);
            lGraphPane.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 255), 45.0f);

            PointPairList lList発電 = new PointPairList();
            PointPairList lList消費 = new PointPairList();
            PointPairList lList売電 = new PointPairList();
            PointPairList lList買電 = new PointPairList();
            mCommand.Parameters.Clear();
            mCommand.CommandText = "SELECT * FROM `時間実績` WHERE `年月日`=@YYYYMMDD";
            mCommand.Parameters.AddWithValue("@YYYYMMDD", mYYYYMMDD);
            SQLiteDataReader lReader = mCommand.ExecuteReader();
            // Each row adds one hour's bars; an hour with no row has no bars. The casts to long
            // mean these columns must hold integers, not NULL.
            while (lReader.Read())
            {
                // Energy is stored in Wh and divided by 1000 to plot kWh, so 1234 becomes 1.234.
                lList発電.Add((long)lReader["時刻"], (long)lReader["発電電力量"] / 1000.0);
                lList売電.Add((long)lReader["時刻"], (long)lReader["売電電力量"] / 1000.0);
                // Consumption and purchase are negated so they plot below zero: 800 Wh consumed
                // becomes -0.8.
                lList消費.Add((long)lReader["時刻"], -(long)lReader["消費電力量"] / 1000.0);
                lList買電.Add((long)lReader["時刻"], -(long)lReader["買電電力量"] / 1000.0);
            }
            lReader.Close();
            lReader.Dispose();
            mCommand.Parameters.Clear();
            // The order of these calls sets the order of the bars within each hour's cluster and
            // in the legend.
            lGraphPane.AddBar("売電", lList売電, Color.GreenYellow);
            lGraphPane.AddBar("発電", lList発電, Color.Yellow);
            lGraphPane.AddBar("買電", lList買電, Color.Red);
            lGraphPane.AddBar("消費", lList消費, Color.SkyBlue);
            // Cluster places each hour's bars side by side in a cluster.
            lGraphPane.BarSettings.Type = BarType.Cluster;
            // Recomputes the axis ranges from the bars just added, so it has to come after the
            // AddBar calls.
            lGraphPane.AxisChange();
        }

        /// <summary>
        /// 年月日に日を加算する
        /// </summary>
        /// <param name="aYYYYMMDD"></param>
        /// <param name="aDays"></param>
        /// <returns></returns>
        private long AddDays(long aYYYYMMDD, int aDays)
        {
            // Expects the same eight-digit key as CreateChart, for example 20240229 plus 1 gives
            // 20240301.
            string lYYYYMMDD = aYYYYMMDD.ToString();
            int lYear = int.Parse(lYYYYMMDD.Substring(0, 4));
            int lMonth = int.Parse(lYYYYMMDD.Substring(4, 2));
            int lDay = int.Parse(lYYYYMMDD.Substring(6, 2));
            DateTime lDateTime = new DateTime(lYear, lMonth, lDay);
            lDateTime = lDateTime.AddDays(aDays);
            // DateTime handles the month and year change, so 20240101 with -1 gives 20231231.
            return lDateTime.Year * 10000 + lDateTime.Month * 100 + lDateTime.Day;
        }

        /// <summary>
        /// 前日ボタンと翌日ボタンの有効無効を設定
        /// </summary>
        private void SetButtonsEnabled()
        {
            // Prev and Next are enabled only when the neighbouring day has at least one row of
            // hourly data.
            mCommand.Parameters.Clear();
            mCommand.CommandText = "SELECT * FROM `時間実績` WHERE `年月日`=@YYYYMMDD";
            mCommand.Parameters.AddWithValue("@YYYYMMDD", AddDays(mYYYYMMDD, -1));
            SQLiteDataReader lReader = mCommand.ExecuteReader();
            buttonPrev.Enabled = lReader.Read();
            lReader.Close();
            lReader.Dispose();
            mCommand.Parameters.Clear();
            // The CommandText from the previous-day query is reused here; only the parameter
            // changes to the next day.
            mCommand.Parameters.AddWithValue("@YYYYMMDD", AddDays(mYYYYMMDD, 1));
            lReader = mCommand.ExecuteReader();
            buttonNext.Enabled = lReader.Read();
            lReader.Close();
            lReader.Dispose();
            mCommand.Parameters.Clear();
        }

        /// <summary>
        /// コントロールを破棄して入れ替え
        /// </summary>
        private void Reset()
        {
            // The chart control is replaced instead of cleared, so bars and axis settings from
            // the previous day do not carry over.
            Controls.Remove(zedGraphControl1);
            // The old control is removed from Controls before it is disposed, so the form no
            // longer holds a disposed child.
            zedGraphControl1.Dispose();
            zedGraphControl1 = new ZedGraphControl();
            zedGraphControl1.EditButtons = MouseButtons.None;
            zedGraphControl1.Location = new System.Drawing.Point(12, 39);
            zedGraphControl1.Name = "zedGraphControl1";
            zedGraphControl1.PanButtons = MouseButtons.None;
            zedGraphControl1.PanButtons2 = MouseButtons.None;
            zedGraphControl1.PanModifierKeys = Keys.None;
            zedGraphControl1.ScrollGrace = 0D;
            zedGraphControl1.ScrollMaxX = 0D;
            zedGraphControl1.ScrollMaxY = 0D;
            zedGraphControl1.ScrollMaxY2 = 0D;
            zedGraphControl1.ScrollMinX = 0D;
            zedGraphControl1.ScrollMinY = 0D;
            zedGraphControl1.ScrollMinY2 = 0D;
            zedGraphControl1.SelectButtons = MouseButtons.None;
            zedGraphControl1.Size = new System.Drawing.Size(971, 520);
            zedGraphControl1.TabIndex = 0;
            zedGraphControl1.ZoomButtons = MouseButtons.None;
            // These settings repeat the designer values in InitializeComponent, so a change to one
            // must be made in both places to keep the chart looking the same after a day change.
            Controls.Add(zedGraphControl1);
        }

        /// <summary>
        /// 前日ボタンが押されたら
        /// </summary>
        private void buttonPrev_Click(object sender, EventArgs e)
        {
            // Runs first so that CreateChart draws on a fresh control.
            Reset();
            // The day is changed before the button check and the chart build, since both read
            // it.
            mYYYYMMDD = AddDays(mYYYYMMDD, -1);
            SetButtonsEnabled();
            CreateChart();
        }

        /// <summary>
        /// 翌日ボタンが押されたら
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Same steps as buttonPrev_Click, one day forward.
            Reset();
            mYYYYMMDD = AddDays(mYYYYMMDD, 1);
            SetButtonsEnabled();
            CreateChart();
        }

        /// <summary>
        /// リセット
        /// </summary>
        public void Reset(long aYYYYMMDD)
        {
            // Lets the owning form jump straight to any day, using the same order of steps as the
            // day buttons.
            Reset();
            mYYYYMMDD = aYYYYMMDD;
            SetButtonsEnabled();
            CreateChart();
        }

        /// <summary>
        /// 閉じられた時
        /// </summary>
        private void FormDayChart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears FormMain's reference to this window before SetWindows runs, so the owner no
            // longer treats the chart as open.
            mFormMain.mFormDayChart = null;
            mFormMain.SetWindows();
        }

        /// <summary>
        /// 表示された時
        /// </summary>
        private void FormDayChart_Shown(object sender, EventArgs e)
        {
            mFormMain.SetWindows();
        }
    }
}
