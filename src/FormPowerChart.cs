/*
 * Shows a ZedGraph chart for one month, given as a YYYYMM number, with three running totals:
 * generation and sold energy from the 日間実績 rows, and a target that spreads the month's 発電目標 value
 * from 発電予測 evenly over its days. The constructor keeps the caller's connection, makes one shared
 * command and enables the month buttons. The Load event then draws the chart. The month buttons
 * and the public Reset(long) rebuild the chart control, change mYYYYMM, recheck the buttons and
 * redraw. On close the form clears its slot in FormMain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using ZedGraph;
namespace SolarPowerManager
{
    /// <summary>
    /// 発電目標（発電予測テーブルの発電目標を月の日数で按分して積算して描画）
    /// 発電実績（日間実績テーブルの発電電力量・売電電力量を積算して描画）
    /// </summary>
    public class FormPowerChart : Form
    {
        public FormPowerChart(FormMain aFormMain, SQLiteConnection aConnection, long aYYYYMM)
        {
            InitializeComponent();
            mFormMain = aFormMain;
            mConnection = aConnection;
            mCommand = mConnection.CreateCommand();
            mYYYYMM = aYYYYMM;
            // This runs before Load, so the buttons are set before the first chart is drawn.
            SetButtonsEnabled();
        }
        private void FormPowerChart_Load(object sender, EventArgs e)
        {
            CreateChart();
        }
        private void CreateChart()
        {
            // mYYYYMM needs six digits, so 202405 gives Year 2024 and Month 5; a shorter value
            // makes Substring throw.
            string Title = mYYYYMM.ToString();
            int Year = int.Parse(Title.Substring(0, 4));
            int Month = int.Parse(Title.Substring(4, 2));
            Title = Year + "年" + Month + "月";
            GraphPane Pane = this.zedGraphControl1.GraphPane;
            Pane.Title.Text = Title + "の発電目標グラフ";
            Pane.XAxis.Title.Text = "日";
            Pane.XAxis.Scale.MinorStep = 1;
            Pane.XAxis.Scale.MajorStep = 1;
            Pane.XAxis.Scale.Min = 1;
            // Days sets the X range 1..Days and also divides the monthly target below.
            int Days = System.DateTime.DaysInMonth(Year, Month);
            Pane.XAxis.Scale.Max = Days;
            Pane.YAxis.Scale.MagAuto = false;
            Pane.YAxis.Title.Text = "電力量(kWh)";
            Pane.Chart.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);
            Pane.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 255), 45.0f);
            PointPairList ListDaily = new PointPairList();
            PointPairList ListSale = new PointPairList();
            string SQL = "";
            // When the hourly data has a latest date, later days are left out. 年月*100+日 rebuilds
            // YYYYMMDD for the comparison, so 202405*100+7 = 20240507.
            string YYYYMMDD = FormMain.GetMax時間実績YYYYMMDD();
            mCommand.Parameters.Clear();
            if (YYYYMMDD.Length > 0)
            {
                SQL = " AND (`年月`*100+`日`)<=CAST(@YYYYMMDD AS INTEGER)";
                mCommand.Parameters.AddWithValue("@YYYYMMDD", YYYYMMDD);
            }
            // Rows are read in day order, so the running sums add up day by day.
            mCommand.CommandText = "SELECT * FROM `日間実績` WHERE `年月`=" + mYYYYMM.ToString() + SQL + " ORDER BY `日`";
            SQLiteDataReader dr = mCommand.ExecuteReader();
            // From ends as the first day with data minus one. It starts at 31 so any real day
            // lowers it, and with no rows it is 30 after the decrement.
            int From = 31;
            double dPower = 0.0;
            double sPower = 0.0;
            while (dr.Read())
            {
                long lDay = (long)dr["日"];
                if (From > lDay)
                {
                    From = (int)lDay;
                }
                // Stored values are divided by 1000 to match the kWh axis, so each point is the
                // total up to that day.
                dPower += (long)dr["発電電力量"] / 1000.0;
                sPower += (long)dr["売電電力量"] / 1000.0;
                ListDaily.Add(lDay, dPower);
                ListSale.Add(lDay, sPower);
            }
            From -= 1;
            dr.Close();
            dr.Dispose();
            mCommand.Parameters.Clear();
            Pane.AddCurve("売電量累計", ListSale, Color.Blue);
            Pane.AddCurve("発電量累計", ListDaily, Color.Black);
            // The month's target column is picked by name, such as 5月 for May. Without a 発電目標 row
            // no target curve is drawn.
            mCommand.CommandText = "SELECT `" + Month + "月` FROM `発電予測` WHERE `名前`='発電目標'";
            dr = mCommand.ExecuteReader();
            if (dr.Read())
            {
                PointPairList ListTarget = new PointPairList();
                // Integer division drops any remainder: 300000 over 30 days gives 10000 per day.
                long lPower = (long)dr[Month.ToString() + "月"] / Days;
                // The target starts from zero at the first day with data. With data from day 5 in
                // a 30-day month, From is 4 and points run from day 5 (10 kWh) to day 30 (260
                // kWh).
                for (int i = 1; i <= Days - From; i++)
                {
                    ListTarget.Add(i + From, lPower * i / 1000.0);
                }
                Pane.AddCurve("目標発電量累計", ListTarget, Color.Red);
            }
            dr.Close();
            dr.Dispose();
            // Recomputes the axis ranges from the curves just added.
            Pane.AxisChange();
        }
        /// <summary>
        /// Shifts a YYYYMM value by whole months through DateTime, so years carry over: 202401 with
        /// -1 gives 202312.
        /// </summary>
        private long AddMonths(long aYYYYMM, int aMonths)
        {
            string strYYYYMM = aYYYYMM.ToString();
            int Year = int.Parse(strYYYYMM.Substring(0, 4));
            int Month = int.Parse(strYYYYMM.Substring(4, 2));
            System.DateTime d = new System.DateTime(Year, Month, 1);
            d = d.AddMonths(aMonths);
            return d.Year * 100 + d.Month;
        }
        /// <summary>
        /// Each button is enabled only if 日間実績 has a row for the neighbouring month. Each reader is
        /// closed before the shared command is reused.
        /// </summary>
        private void SetButtonsEnabled()
        {
            long YYYYMM;
            YYYYMM = AddMonths(mYYYYMM, -1);
            mCommand.CommandText = "SELECT * FROM `日間実績` WHERE `年月`=" + YYYYMM;
            SQLiteDataReader dr = mCommand.ExecuteReader();
            buttonPrev.Enabled = dr.Read();
            dr.Close();
            dr.Dispose();
            YYYYMM = AddMonths(mYYYYMM, 1);
            mCommand.CommandText = "SELECT * FROM `日間実績` WHERE `年月`=" + YYYYMM;
            dr = mCommand.ExecuteReader();
            buttonNext.Enabled = dr.Read();
            dr.Close();
            dr.Dispose();
        }
        /// <summary>
        /// Swaps in a fresh chart control with the designer's layout, so the next CreateChart draws
        /// on an empty pane rather than adding curves to the old one.
        /// </summary>
        private void Reset()
        {
            this.Controls.Remove(this.zedGraphControl1);
            this.zedGraphControl1.Dispose();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.zedGraphControl1.Location = new System.Drawing.Point(12, 39);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0;
            this.zedGraphControl1.ScrollMaxX = 0;
            this.zedGraphControl1.ScrollMaxY = 0;
            this.zedGraphControl1.ScrollMaxY2 = 0;
            this.zedGraphControl1.ScrollMinX = 0;
            this.zedGraphControl1.ScrollMinY = 0;
            this.zedGraphControl1.ScrollMinY2 = 0;
            this.zedGraphControl1.Size = new System.Drawing.Size(971, 520);
            this.zedGraphControl1.TabIndex = 0;
            this.zedGraphControl1.ZoomButtons = System.Windows.Forms.MouseButtons.None;
            this.Controls.Add(this.zedGraphControl1);
        }
        private void buttonPrev_Click(object sender, EventArgs e)
        {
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
        /// The month is set after Reset and before the button check, which reads mYYYYMM.
        /// </summary>
        public void Reset(long aYYYYMM)
        {
            Reset();
            mYYYYMM = aYYYYMM;
            SetButtonsEnabled();
            CreateChart();
        }
        private void FormPowerChart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only the command is disposed; the connection passed in is not closed here.
            mFormMain.mFormPowerChart = null;
            mFormMain.SetWindows();
            mCommand.Dispose();
        }
        private void FormPowerChart_Shown(object sender, EventArgs e)
        {
            mFormMain.SetWindows();
        }
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        private ZedGraph.ZedGraphControl zedGraphControl1;

        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonPrev;

        private FormMain mFormMain;

        /// <summary>
        /// The month shown, as YYYYMM; the title and every query are built from it.
        /// </summary>
        private long mYYYYMM = 0;
        private SQLiteConnection mConnection;
        /// <summary>
        /// One command shared by all queries; its parameters are cleared around the filtered query
        /// so they do not carry into the next one.
        /// </summary>
        private SQLiteCommand mCommand;
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonPrev = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Location = new System.Drawing.Point(12, 39);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0;
            this.zedGraphControl1.ScrollMaxX = 0;
            this.zedGraphControl1.ScrollMaxY = 0;
            this.zedGraphControl1.ScrollMaxY2 = 0;
            this.zedGraphControl1.ScrollMinX = 0;
            this.zedGraphControl1.ScrollMinY = 0;
            this.zedGraphControl1.ScrollMinY2 = 0;
            this.zedGraphControl1.Size = new System.Drawing.Size(971, 520);
            this.zedGraphControl1.TabIndex = 0;
            this.zedGraphControl1.ZoomButtons = System.Windows.Forms.MouseButtons.None;
            // 
            // buttonNext
            // 
            this.buttonNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNext.Location = new System.Drawing.Point(93, 10);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 8;
            this.buttonNext.Text = "翌月";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += buttonNext_Click;
            // 
            // buttonPrev
            // 
            this.buttonPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPrev.Location = new System.Drawing.Point(12, 10);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new System.Drawing.Size(75, 23);
            this.buttonPrev.TabIndex = 7;
            this.buttonPrev.Text = "前月";
            this.buttonPrev.UseVisualStyleBackColor = true;
            this.buttonPrev.Click += buttonPrev_Click;
            // 
            // FormPowerChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 571);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonPrev);
            this.Controls.Add(this.zedGraphControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPowerChart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "発電目標達成状況グラフ";
            this.Load += new System.EventHandler(this.FormPowerChart_Load);
            this.Shown += new System.EventHandler(this.FormPowerChart_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(FormPowerChart_FormClosed);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion
    }
}
