/*
 * Shows one month of daily generation and consumption bars from `独立系日間実績` for mYYYYMM, a
 * year-month number such as 202307. When the checkbox is ticked, the consumption bars are replaced
 * by a daily sunshine-hours curve on the right axis. The constructor creates one command that
 * every query shares, then enables the previous and next buttons by checking whether the
 * neighbouring months have rows; Load then builds the first chart. Each later rebuild, whether
 * from a button, the checkbox or the public Reset(long), swaps in a fresh graph control, updates
 * the month, checks the buttons again and calls CreateChart. Because the command is shared, each
 * reader is closed before the next query runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using ZedGraph;

namespace SolarPowerManager
{
    public partial class Form独立系MonthChart : System.Windows.Forms.Form
    {
        //親のフォーム
        private FormMain mFormMain;
        //年月
        private long mYYYYMM;
        //データベース・コネクション
        private SQLiteConnection mConnection;
        //コマンド
        private SQLiteCommand mCommand;

        //コンストラクタ
        public Form独立系MonthChart(FormMain aFormMain, SQLiteConnection aConnection, long aYYYYMM)
        {
            //コンポーネントの初期化を行います。
            InitializeComponent();
            //親のフォームを保持します。
            mFormMain = aFormMain;
            //データベース・コネクションを保持します。
            mConnection = aConnection;
            //コマンドを作成します。
            mCommand = mConnection.CreateCommand();
            //年月を保持します。
            mYYYYMM = aYYYYMM;
            //前月・翌月ボタンを有効にするかを設定します。
            SetButtonsEnabled();
        }
        //Form独立系MonthChart_Load
        private void Form独立系MonthChart_Load(object sender, EventArgs e) {
            //チャートを作成します。
            CreateChart();
        }
        //チャートを作成します。
        private void CreateChart() {
            //SQLデータリーダ
            SQLiteDataReader lReader;

            //日照時間のデータがあるかを調べます。
            try{
                // This only tests whether any weather row exists for the month; the checkbox is
                // enabled only if one does.
                mCommand.CommandText = "SELECT `日照時間` FROM `気象日間実績` WHERE `年月`=@YYYYMM";
                mCommand.Parameters.Clear();
                mCommand.Parameters.AddWithValue("@YYYYMM", mYYYYMM);
                lReader = mCommand.ExecuteReader();
                {
                    //正常読み取り（まだ読み込んでないのでfalse）
                    checkBox日照時間と発電量.Enabled = lReader.Read();
                }
                lReader.Close();
                lReader.Dispose();
            } catch (Exception) {
                // Any failure here, such as the table not existing, only disables the sunshine
                // option and lets the chart continue.
                checkBox日照時間と発電量.Enabled = false;
            } 
            //エラーの場合
            if (!checkBox日照時間と発電量.Enabled && checkBox日照時間と発電量.Checked) {
                // A checked box that has been disabled would still draw the sunshine series, so it
                // is cleared as well; its CheckedChanged builds the chart again, so this build
                // stops here.
                checkBox日照時間と発電量.Checked = false;
                return;
            }

            //前月と翌月ボタンを表示する年月をラベルに表示します。
            string lYYYY年MM月 = mYYYYMM.ToString();
            // The month number is split as text, e.g. 202307 becomes "202307", giving year 2023
            // and month 7, so the title shows "2023年7月".
            int lYYYY = int.Parse(lYYYY年MM月.Substring(0, 4));
            int lMM = int.Parse(lYYYY年MM月.Substring(4, 2));
            lYYYY年MM月 = lYYYY + "年" + lMM + "月";

            //パネルをクリアします。
            GraphPane lPane;
            lPane = zedGraphControl1.GraphPane;

            //タイトルをセットします。
            lPane.Title.Text = lYYYY年MM月 + "の実績グラフ";

            //グラフ（X軸）のタイトルをセットします。
            lPane.XAxis.Title.Text = "日";
            lPane.XAxis.Scale.MajorStep = 1;
            lPane.XAxis.Scale.MinorStep = 1;
            // The X axis runs over plain day numbers from 1 to the month's length, e.g. 29 for
            // February 2024, not over dates.
            lPane.XAxis.Scale.Min = 1;
            lPane.XAxis.Scale.Max = DateTime.DaysInMonth(lYYYY, lMM);

            //Y軸のスケールレンジをオートスケールしない
            lPane.YAxis.Scale.MagAuto = false;

            //グラフ（Y1軸）のタイトルをセットします。
            lPane.YAxis.Title.Text = "電力量(kWh)";

            //グラフの背景色をセットします。
            lPane.Chart.Fill = new Fill(Color.White,
                                        Color.FromArgb(220, 220, 255), 45f);
            //パネルの背景色をセットします。
            lPane.Fill = new Fill(Color.White,
                                  Color.FromArgb(255, 255, 255), 45f);

            //日照時間と発電量がチックされている時
            if(checkBox日照時間と発電量.Checked){
                // Every rebuild after the first starts from a new control made by Reset, so
                // showing the right axis here does not carry over into a later unticked chart.
                lPane.Y2Axis.IsVisible = true;
                lPane.Y2Axis.Title.Text = "日照時間(h)";
                //目盛を左右に付けるか
                lPane.Y2Axis.MinorTic.IsOpposite = false;
                lPane.Y2Axis.MajorTic.IsOpposite = false;
                //文字色をかえる。
                lPane.Y2Axis.Title.FontSpec.FontColor = Color.Orange;
                //数字色をかえる。
                lPane.Y2Axis.Scale.FontSpec.FontColor = Color.Orange;
                //リストを作成
                PointPairList lList = new PointPairList();
                mCommand.CommandText = "SELECT `日`,`日照時間` FROM `気象日間実績` WHERE `年月`=@YYYYMM";
                mCommand.Parameters.Clear();
                mCommand.Parameters.AddWithValue("@YYYYMM", mYYYYMM);
                lReader = mCommand.ExecuteReader();
                try {
                    while (lReader.Read()) {
                        // The casts need `日` to be an integer and `日照時間` to be a real number; a
                        // value of another type throws, and the finally block still closes the
                        // reader.
                        lList.Add((long)lReader[0], (double)lReader[1]);
                    }
                } finally {
                    // Closed even when a cast throws, so the shared command can run its next query.
                    lReader.Close();
                    lReader.Dispose();
                }
                LineItem lCurve;
                // The curve is added before the bars, and it is moved to the right axis just
                // below.
                lCurve = lPane.AddCurve("日照時間",
                                         lList, 
                                         Color.Orange, SymbolType.Circle);
                //右目盛(Y2軸)を使用する。
                lCurve.IsY2Axis = true;
                //太さ。
                lCurve.Line.Width = 1.5f;
                //線の色
                lCurve.Line.Color = Color.Orange;
                //記号の色
                lCurve.Symbol.Fill=new ZedGraph.Fill(Color.Orange);
                //記号のサイズ
                lCurve.Symbol.Size = 8;
            }

            //データリストを作成します。発電
            PointPairList lListGenerationKw = new PointPairList();
            //消費
            PointPairList lListConsumptionKw = new PointPairList();
            // Rows are not ordered, but each bar is placed at its own day number, so read order
            // does not affect the chart.
            mCommand.CommandText = "SELECT * FROM `独立系日間実績` WHERE `年月`=@YYYYMM";
            mCommand.Parameters.Clear();
            mCommand.Parameters.AddWithValue("@YYYYMM", mYYYYMM);
            lReader = mCommand.ExecuteReader();
            while (lReader.Read()) {
                // Generation is drawn positive, and consumption is negated in the next step so it
                // sits below zero. For example, 3500 and 2000 stored give +3.5 and -2.0.
                lListGenerationKw.Add((long)lReader["日"], (long)lReader["発電電力量"]/1000.0);

                //日照時間と発電量がチックされていない時
                if(!checkBox日照時間と発電量.Checked){
                    lListConsumptionKw.Add((long)lReader["日"], -(long)lReader["消費電力量"] / 1000.0);
                }
            }
            lReader.Close();
            lReader.Dispose();

            //グラフにバーのデータリストを追加します。
            lPane.AddBar("発電", lListGenerationKw, Color.Yellow);
            //グラフにバーのデータリストを追加します。
            //日照時間と発電量がチックされていない時
            if(!checkBox日照時間と発電量.Checked)
            {
                // In sunshine mode only the generation bars are drawn, next to the sunshine curve.
                lPane.AddBar("消費", lListConsumptionKw, Color.SkyBlue);
            }
            //レイアウトを更新します。
            lPane.BarSettings.Type = BarType.Overlay;
            lPane.AxisChange();
        }
        //AddMonths
        private long AddMonths(long aYYYYMM, int aMonths) {
            // The month is added through a DateTime on the 1st, so the year rolls over: 202312
            // plus 1 gives 202401, and 202401 minus 1 gives 202312.
            string lYYYYMM = aYYYYMM.ToString();
            int lYYYY = int.Parse(lYYYYMM.Substring(0, 4));
            int lMM = int.Parse(lYYYYMM.Substring(4, 2));
            DateTime lDateTime = new DateTime(lYYYY, lMM, 1);
            lDateTime = lDateTime.AddMonths(aMonths);
            return lDateTime.Year * 100 + lDateTime.Month;
        }
        //SetButtonsEnabled
        private void SetButtonsEnabled() {
            //変数

            //コマンドの文字列
            long lYYYYMM = AddMonths(mYYYYMM, -1);
            // The previous-month button is enabled only if that month has at least one row. This
            // runs from the constructor too, before Load builds any chart.
            mCommand.CommandText = "SELECT * FROM `独立系日間実績` WHERE `年月`=@YYYYMM";
            mCommand.Parameters.Clear();
            mCommand.Parameters.AddWithValue("@YYYYMM", lYYYYMM);
            //データ・リーダ
            SQLiteDataReader lReader = mCommand.ExecuteReader();
            //正常読み取り（まだ読み込んでないのでfalse）
            buttonPrev.Enabled = lReader.Read();
            lReader.Close();
            lReader.Dispose();
            //コマンドの文字列
            lYYYYMM = AddMonths(mYYYYMM, 1);
            // The next-month button uses the same rule, checking the following month.
            mCommand.CommandText = "SELECT * FROM `独立系日間実績` WHERE `年月`=@YYYYMM";
            mCommand.Parameters.Clear();
            mCommand.Parameters.AddWithValue("@YYYYMM", lYYYYMM);
            //データ・リーダ
            lReader = mCommand.ExecuteReader();
            //正常読み取り（まだ読み込んでないのでfalse）
            buttonNext.Enabled = lReader.Read();
            lReader.Close();
            lReader.Dispose();
        }
        //リセットします。
        private void Reset() {
            //コントロールを削除し
            this.Controls.Remove(zedGraphControl1);
            //破棄しDisposeします。
            zedGraphControl1.Dispose();
            //インスタンス化し
            zedGraphControl1 = new ZedGraph.ZedGraphControl();
            //プロパティを設定し
            zedGraphControl1.Location = new System.Drawing.Point(12, 39);
            // CreateChart adds curves, bars and axis settings to the pane without clearing it, so
            // a new control gives each rebuild an empty pane.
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
            zedGraphControl1.ZoomButtons = System.Windows.Forms.MouseButtons.None;
            //コントロールの追加
            this.Controls.Add(zedGraphControl1);
        }
        //前月ボタン・クリック
        private void buttonPrev_Click(object sender, EventArgs e) {
            //リセットします。
            Reset();
            //前月のデータを表示する準備。
            mYYYYMM = AddMonths(mYYYYMM, -1);
            //ボタンを
            SetButtonsEnabled();
            //チャートを作成します。
            CreateChart();
        }
        //翌月ボタン・クリック
        private void buttonNext_Click(object sender, EventArgs e) {
            //リセットします。
            Reset();
            //翌月のデータを表示する準備。
            mYYYYMM = AddMonths(mYYYYMM, 1);
            //ボタンを
            SetButtonsEnabled();
            //チャートを作成します。
            CreateChart();
        }
        //Reset
        public void Reset(long aYYYYMM) {
            //リセットします。
            Reset();
            //この年月のデータを表示する準備。
            mYYYYMM = aYYYYMM;
            //ボタンを
            SetButtonsEnabled();
            //チャートを作成します。
            CreateChart();
        }
        //フォーム・クローズ
        private void Form独立系MonthChart_FormClosed(object sender, FormClosedEventArgs e) {
            //親側の本フォームを参照を止めます。
            mFormMain.mForm独立系MonthChart = null;

            // メインフォームのウインドウを復元します。
            mFormMain.SetWindows();
        }
        //Form独立系MonthChart_Shown
        private void Form独立系MonthChart_Shown(object sender, EventArgs e) {
            // メインフォームのウインドウを復元します。
            mFormMain.SetWindows();
        }
        //日照時間と発電量_CheckedChanged
        private void checkBox日照時間と発電量_CheckedChanged(object sender, EventArgs e) {
            //画面を表示させます。
            Reset(mYYYYMM);
        }
    }
}
