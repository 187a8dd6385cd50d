/*
 * Opens a window with a clustered bar chart of yearly energy totals, read from the 年間実績 table over
 * an SQLite connection handed in by the main form. Load builds the chart once: each row adds a
 * point at its year to four series, with generation and sales drawn above zero and consumption and
 * purchases negated below it. The form keeps one command on that connection for its whole lifetime
 * and disposes it on close, while the connection itself is not disposed here. Closing also clears
 * the main form's reference to this window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace SolarPowerManager
{
    public class FormYearsChart : Form
    {
        private FormMain mFormMain;
        private System.Data.SQLite.SQLiteConnection mConnection;
        private System.Data.SQLite.SQLiteCommand mCommand;


        private System.ComponentModel.IContainer components = null;
        private ZedGraphControl zedGraphControl1;


        public FormYearsChart(FormMain aFormMain, System.Data.SQLite.SQLiteConnection aConnection)
        {
            InitializeComponent();

            mFormMain = aFormMain;
            mConnection = aConnection;
            // Created once here, reused by CreateChart and disposed in FormYearsChart_FormClosed.
            mCommand = mConnection.CreateCommand();
        }


        private void FormYearsChart_Load(object sender, EventArgs e)
        {
            CreateChart();
        }

        /// <summary>
        /// グラフのデータポイントを作成する
        /// </summary>
        private void CreateChart()
        {
            // Get a reference to the GraphPane instance in the ZedGraphControl
            GraphPane myPane = zedGraphControl1.GraphPane;

            // Set the Title
            myPane.Title.Text = "経年実績グラフ";
            myPane.XAxis.Title.Text = "年";
            // A step of 1 on both scales gives one tick per year.
            myPane.XAxis.Scale.MajorStep = 1;
            myPane.XAxis.Scale.MinorStep = 1;
            // Keeps Y labels in plain kWh values instead of letting ZedGraph scale them by a power
            // of ten.
            myPane.YAxis.Scale.MagAuto = false;
            myPane.YAxis.Title.Text = "電力量(kWh)";


            // Fill the axis background with a gradient
            myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45f);

            // Fill the pane background with a color gradient
            myPane.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 255), 45f);

            // Create a bar graph
            PointPairList list1 = new PointPairList();
            PointPairList list2 = new PointPairList();
            PointPairList list3 = new PointPairList();
            PointPairList list4 = new PointPairList();
            double lMinX = 1000000;
            double lMaxX = 0;
            int lCount = 0;
            double lX;
            // Backticks quote the Japanese table name as an identifier for SQLite.
            mCommand.CommandText = "SELECT * FROM `年間実績`";

            System.Data.SQLite.SQLiteDataReader lDataReader = mCommand.ExecuteReader();
            try
            {
                while (lDataReader.Read())
                {
                    // The casts to long expect integer columns, which SQLite returns as Int64; a
                    // value of any other type makes the cast throw out of the loop.
                    lX = (long)lDataReader["年"];
                    if (lX < lMinX)
                    {
                        lMinX = lX;
                    }
                    if (lX > lMaxX)
                    {
                        lMaxX = lX;
                    }

                    // Stored totals are divided by 1000 to match the kWh axis, so 4500000 becomes
                    // 4500; consumption and purchases are negated so their bars hang below zero.
                    list1.Add(lX, (long)lDataReader["発電電力量"] / 1000.0);
                    list2.Add(lX, -(long)lDataReader["消費電力量"] / 1000.0);
                    list3.Add(lX, (long)lDataReader["売電電力量"] / 1000.0);
                    list4.Add(lX, -(long)lDataReader["買電電力量"] / 1000.0);
                    ++lCount;
                }
                // lMaxX stays 0 when no row was read, or when no year above 0 was read, and then
                // the X range is pinned to 0.
                if (lMaxX == 0)
                {
                    myPane.XAxis.Scale.Min = 0;
                    myPane.XAxis.Scale.Max = 0;
                }
            }
            finally
            {
                // Closed even when a cast throws, so no statement stays open on the shared connection.
                lDataReader.Close();
                lDataReader.Dispose();
            }

            // The order of addition sets the order of bars inside each year's cluster: sold,
            // generated, bought, consumed.
            myPane.AddBar("売電", list3, Color.GreenYellow);
            myPane.AddBar("発電", list1, Color.Yellow);
            myPane.AddBar("買電", list4, Color.Red);
            myPane.AddBar("消費", list2, Color.SkyBlue);

            // With Cluster, each year's four bars form a cluster around the axis: sold and
            // generated above zero, bought and consumed below.
            myPane.BarSettings.Type = BarType.Cluster;

            // Rescale to match new data
            myPane.AxisChange();

        }

        /// <summary>
        /// Drops the main form's reference to this closed window before SetWindows runs; only the
        /// command is disposed, and the connection stays open for its owner.
        /// </summary>
        private void FormYearsChart_FormClosed(object sender, FormClosedEventArgs e)
        {
            mFormMain.mFormYearsChart = null;
            mFormMain.SetWindows();
            mCommand.Dispose();
        }

        /// <summary>
        /// Calls the main form's SetWindows once the window is first shown, matching the call made
        /// when it closes.
        /// </summary>
        private void FormYearsChart_Shown(object sender, EventArgs e)
        {
            mFormMain.SetWindows();
        }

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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Location = new System.Drawing.Point(12, 12);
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
            // 
            // FormYearsChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 544);
            this.Controls.Add(this.zedGraphControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormYearsChart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "経年実績グラフ";
            this.Load += new System.EventHandler(this.FormYearsChart_Load);
            this.Shown += new System.EventHandler(this.FormYearsChart_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormYearsChart_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
