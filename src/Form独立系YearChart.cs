/*
 * Draws one year's monthly totals from 独立系月間実績 on a ZedGraph chart, either as generation bars
 * above the axis and consumption bars below it, or, when the sunshine box is checked, as
 * generation bars with monthly sunshine hours on a right-hand axis. The form holds one year and
 * one command object, and every query here replaces that command's text and parameters before
 * running. Changes of year or mode, from the previous and next buttons, the checkbox or the month
 * table's button, go through Reset(long). Reset(long) swaps in a fresh graph control, checks
 * whether the neighbouring years have rows, and then rebuilds the chart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using ZedGraph;

namespace SolarPowerManager
{
    public partial class Form独立系YearChart : System.Windows.Forms.Form
    {
        //親のフォーム
        private FormMain mFormMain;
        //年
        private long mYYYY;
        //データベース・コネクション
        private SQLiteConnection mConnection;
        //コマンド
        private SQLiteCommand mCommand;

        //コンストラクタ
        public Form独立系YearChart(FormMain aFormMain, SQLiteConnection aConnection, long aYYYY)
        {
            //コンポーネントの初期化を行います。
            InitializeComponent();
            //親のフォームを保持します。
            mFormMain = aFormMain;
            //データベース・コネクションを保持します。
            mConnection = aConnection;
            //コマンドを作成します。
            mCommand = mConnection.CreateCommand();
            //年を保持します。
            mYYYY = aYYYY;
            //前年・翌年ボタンを有効にするかを設定します。
            SetButtonsEnabled();
        }
        //Form独立系YearChart_Load
        private void Form独立系YearChart_Load(object sender, EventArgs e) {
            //チャートを作成します。
            CreateChart();
        }
        //チャートを作成します。
        private void CreateChart() {
            //SQLデータリーダ
            SQLiteDataReader lReader;

            //日照時間のデータがあるかを調べます。
            try{
                // This query only tests whether the year has any row at all; the first Read is
                // true for one row or more, whatever value 日照時間 holds.
                mCommand.CommandText = "SELECT `日照時間` FROM `気象月間実績` WHERE `年`=@YYYY";
                mCommand.Parameters.Clear();
                mCommand.Parameters.AddWithValue("@YYYY", mYYYY);
                lReader = mCommand.ExecuteReader();
                {
                    //正常読み取り（まだ読み込んでないのでfalse）
                    checkBox日照時間と発電量.Enabled = lReader.Read();
                }
                lReader.Close();
                lReader.Dispose();
            } catch (Exception) {
                // The weather tables may not exist yet; the sunshine option is turned off rather
                // than stopping the chart.
                checkBox日照時間と発電量.Enabled = false;
            }
            //エラーの場合
            if (!checkBox日照時間と発電量.Enabled && checkBox日照時間と発電量.Checked) {
                // A checked box that has been disabled would still draw the sunshine series, so it
                // is cleared as well; its CheckedChanged builds the chart again, so this build
                // stops here.
                checkBox日照時間と発電量.Checked = false;
                // By the time the setter returns, Reset(mYYYY) has swapped in a new graph control
                // and drawn the chart on it, so carrying on here would add a second set of series
                // to that control's pane.
                return;
            }

            //パネルをクリアします。
            GraphPane lPane;
            // On the first build this is the designer's control; later builds get the empty
            // control that Reset has just created.
            lPane = zedGraphControl1.GraphPane;

            //タイトルをセットします。
            lPane.Title.Text = mYYYY + "年の実績グラフ";

            //グラフ（X軸）のタイトルをセットします。
            lPane.XAxis.Title.Text = "月";
            // One tick per month, from January to December.
            lPane.XAxis.Scale.MajorStep = 1;
            lPane.XAxis.Scale.MinorStep = 1;
            // Setting Min and Max turns off ZedGraph's automatic X range, so a year with only some
            // months stored still spans January to December.
            lPane.XAxis.Scale.Min = 1;
            lPane.XAxis.Scale.Max = 12;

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
                // The right axis is turned on only in this mode; it carries the sunshine hours,
                // while generation stays on the left axis in kWh.
                lPane.Y2Axis.IsVisible = true;
                lPane.Y2Axis.Title.Text = "日照時間(h)";
                //目盛を左右に付けるか
                lPane.Y2Axis.MinorTic.IsOpposite = false;
                // With IsOpposite false, the right axis draws its ticks on its own side only, so
                // they do not mix with the left axis's kWh ticks.
                lPane.Y2Axis.MajorTic.IsOpposite = false;
                //文字色をかえる。
                lPane.Y2Axis.Title.FontSpec.FontColor = Color.Orange;
                //数字色をかえる。
                lPane.Y2Axis.Scale.FontSpec.FontColor = Color.Orange;
                //リストを作成
                PointPairList lList = new PointPairList();
                mCommand.CommandText = "SELECT `月`,`日照時間` FROM `気象月間実績` WHERE `年`=@YYYY";
                mCommand.Parameters.Clear();
                mCommand.Parameters.AddWithValue("@YYYY", mYYYY);
                lReader = mCommand.ExecuteReader();
                while (lReader.Read()) {
                    // The month is cast to long and the hours to double, which matches how SQLite
                    // returns integer and real columns; for example, a row (7, 180.5) puts a point
                    // at month 7, 180.5 h.
                    lList.Add((long)lReader[0], (double)lReader[1]);
                }
                lReader.Close();
                lReader.Dispose();
                LineItem lCurve;
                // The label goes into the legend, and the color matches the orange right-axis
                // title and numbers set above.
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
            // Totals are stored in Wh; dividing by 1000.0 gives kWh as a double.
            mCommand.CommandText = "SELECT * FROM `独立系月間実績` WHERE `年`=@YYYY";
            // A single pass over the rows fills both bar lists; in sunshine mode only generation
            // is collected, so the consumption list stays empty and is not added.
            mCommand.Parameters.Clear();
            mCommand.Parameters.AddWithValue("@YYYY", mYYYY);
            lReader = mCommand.ExecuteReader();
            while (lReader.Read()) {
                // For example, 123456 Wh of generation in month 4 becomes a bar of 123.456 kWh at
                // X = 4. The columns are read by name, so their order in the table does not
                // matter.
                lListGenerationKw.Add((long)lReader["月"], (long)lReader["発電電力量"]/1000.0);

                //日照時間と発電量がチックされていない時
                if(!checkBox日照時間と発電量.Checked){
                    // Consumption is negated so its bars hang below the axis.
                    lListConsumptionKw.Add((long)lReader["月"], -(long)lReader["消費電力量"] / 1000.0);
                }
            }
            // The reader is closed before the bars are added, which leaves the command free for
            // the next SetButtonsEnabled or CreateChart call.
            lReader.Close();
            lReader.Dispose();

            //グラフにバーのデータリストを追加します。
            lPane.AddBar("発電", lListGenerationKw, Color.Yellow);
            //日照時間と発電量がチックされていない時
            if(!checkBox日照時間と発電量.Checked)
            {
                // A month that used 5000 Wh gives -5.0, which draws a 5 kWh bar below the axis,
                // under that month's generation bar.
                lPane.AddBar("消費", lListConsumptionKw, Color.SkyBlue);
            }
            //レイアウトを更新します。
            lPane.BarSettings.Type = BarType.Overlay;
            // Overlay draws a month's bars at the same X rather than side by side, which works
            // here because generation is positive and consumption negative. AxisChange then
            // recomputes the Y scale from the data just added.
            lPane.AxisChange();
        }
        //AddYears
        private long AddYears(long aYYYY, int aYears) {
            // Years are added through DateTime, as FormYearChart does.
            DateTime lDateTime = new DateTime((int)aYYYY, 1, 1);
            // For example, 2024 with -1 gives 2023. The year must stay within 1 to 9999 both
            // before and after adding, or DateTime throws ArgumentOutOfRangeException.
            lDateTime = lDateTime.AddYears(aYears);
            return lDateTime.Year;
        }
        //SetButtonsEnabled
        private void SetButtonsEnabled() {
            //コマンドの文字列
            long lYYYY = AddYears(mYYYY, -1);
            // Each button is enabled only when the neighbouring year has at least one monthly
            // row, so the user cannot page into an empty year.
            mCommand.CommandText = "SELECT * FROM `独立系月間実績` WHERE `年`=@YYYY";
            mCommand.Parameters.Clear();
            mCommand.Parameters.AddWithValue("@YYYY", lYYYY);
            //データ・リーダ
            SQLiteDataReader lReader = mCommand.ExecuteReader();
            //正常読み取り（まだ読み込んでないのでfalse）
            buttonPrev.Enabled = lReader.Read();
            lReader.Close();
            lReader.Dispose();
            //コマンドの文字列
            lYYYY = AddYears(mYYYY, 1);
            // The same check runs for the following year. The constructor and Reset(long) both run
            // these checks, so the buttons follow the year that was just set.
            mCommand.CommandText = "SELECT * FROM `独立系月間実績` WHERE `年`=@YYYY";
            mCommand.Parameters.Clear();
            mCommand.Parameters.AddWithValue("@YYYY", lYYYY);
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
            // The fresh control starts with an empty pane, so CreateChart never adds to curves or
            // bars left over from the previous year or mode. These settings repeat the designer's,
            // so the replacement looks the same and sits in the same place.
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
        //前年ボタン・クリック
        private void buttonPrev_Click(object sender, EventArgs e) {
            //前年のデータを表示します。
            Reset(AddYears(mYYYY, -1));
        }
        //翌年ボタン・クリック
        private void buttonNext_Click(object sender, EventArgs e) {
            //翌年のデータを表示します。
            Reset(AddYears(mYYYY, 1));
        }
        //Reset
        public void Reset(long aYYYY) {
            //リセットします。
            Reset();
            //この年のデータを表示する準備。
            mYYYY = aYYYY;
            //ボタンを
            SetButtonsEnabled();
            //チャートを作成します。
            CreateChart();
        }
        //フォーム・クローズ
        private void Form独立系YearChart_FormClosed(object sender, FormClosedEventArgs e) {
            //親側の本フォームを参照を止めます。
            mFormMain.mForm独立系YearChart = null;

            // メインフォームのウインドウを復元します。
            mFormMain.SetWindows();
        }
        //Form独立系YearChart_Shown
        private void Form独立系YearChart_Shown(object sender, EventArgs e) {
            // メインフォームのウインドウを復元します。
            mFormMain.SetWindows();
        }
        //日照時間と発電量_CheckedChanged
        private void checkBox日照時間と発電量_CheckedChanged(object sender, EventArgs e) {
            //画面を表示させます。
            Reset(mYYYY);
        }
    }
}
