/*
 * Draws a chart comparing cumulative actual consumption in kWh against a target spread evenly over
 * a date range. The constructor stores the parent form, the connection, the range and the target,
 * and creates one command that the chart queries use. Load calls CreateChart once, which adds two
 * curves: the running total of daily consumption from `日間実績`, and a straight line that reaches the
 * target on the last day. Shown and FormClosed both call the parent's SetWindows, and closing also
 * clears the parent's reference to this form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using ZedGraph;

namespace SolarPowerManager
{
    public partial class FormTrialUseChart : System.Windows.Forms.Form
    {
        //親のフォーム
        private FormMain mFormMain;
        //日付から
        private DateTime mFromDate;
        //日付まで。
        private DateTime mToDate;
        //目標値
        private double mTargetValue;
        //データベース・コネクション
        private SQLiteConnection mConnection;
        //コマンド
        private SQLiteCommand mCommand;

        //コンストラクタ
        public FormTrialUseChart(FormMain aFormMain,
                                 SQLiteConnection aConnection,
                                 DateTime aFromDate,
                                 DateTime aToDate,
                                 double aTagetValue)
        {
            //コンポーネントの初期化を行います。
            InitializeComponent();
            //親のフォームを保持します。
            mFormMain = aFormMain;
            //データベース・コネクションを保持します。
            mConnection = aConnection;
            //コマンドを作成します。
            mCommand = mConnection.CreateCommand();
            //期間と目標値を保持します。
            mFromDate = aFromDate;
            mToDate = aToDate;
            mTargetValue = aTagetValue;
        }
        //FormTrialUseChart_Load
        private void FormTrialUseChart_Load(object sender, EventArgs e) {
            //チャートを作成します。
            CreateChart();
        }
        //チャートを作成します。
        private void CreateChart() {
            //パネルをクリアします。
            GraphPane lPane;
            // The control's own pane is changed in place, so every setting below applies directly
            // to what the control draws.
            lPane = zedGraphControl1.GraphPane;

            //タイトルをセットします。
            lPane.Title.Text = "節電トライアル（消費量）目標グラフ";

            //グラフ（X軸）のタイトルをセットします。
            lPane.XAxis.Scale.MinorStep = 1;
            lPane.XAxis.Scale.MajorStep = 1;
            lPane.XAxis.Title.Text = "日";
            lPane.XAxis.Type = AxisType.Date;
            lPane.XAxis.Scale.Format = "M/d";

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

            //データリストを作成します。
            PointPairList lList = new PointPairList();
            //時実績の最大の年月日を取得します。
            string lWhere = "";
            // When this call returns a non-empty date, daily rows after that date are left out.
            // The value is parsed with long.Parse, so it must be all digits.
            string lMax時_YYYYMMDD = FormMain.GetMax時間実績YYYYMMDD();
            // Parameters are cleared before the optional one is added, so the command holds only
            // this query's parameters.
            mCommand.Parameters.Clear();
            if (lMax時_YYYYMMDD.Length > 0)
            {
                // `年月`*100+`日` packs year-month and day into one number, e.g. 202307 and 5 give
                // 20230705, so a single integer comparison orders dates.
                lWhere = " AND (`年月`*100+`日`)<=@MaxYYYYMMDD";
                mCommand.Parameters.AddWithValue("@MaxYYYYMMDD", long.Parse(lMax時_YYYYMMDD));
            }
            //データ・リーダ
            SQLiteDataReader lReader;
            //消費の累計
            double l消費kWh累計 = 0;
            mCommand.CommandText = "SELECT * FROM `日間実績` WHERE " +
                                   "(`年月`*100+`日`)>=@FromYYYYMMDD" +
                                   " AND " +
                                   "(`年月`*100+`日`)<=@ToYYYYMMDD" +
                                   "" + lWhere + " ORDER BY `年月`,`日`";
            // Both bounds are packed the same way, e.g. 2023-07-05 gives 2023*10000+7*100+5 =
            // 20230705. Both bounds are inclusive.
            mCommand.Parameters.AddWithValue("@FromYYYYMMDD", (long)(mFromDate.Year * 10000 + mFromDate.Month * 100 + mFromDate.Day));
            mCommand.Parameters.AddWithValue("@ToYYYYMMDD", (long)(mToDate.Year * 10000 + mToDate.Month * 100 + mToDate.Day));
            lReader = mCommand.ExecuteReader();
            // Rows are summed in the order they are read, which the query makes date order.
            while (lReader.Read()){
                // `年月` is read as text: the first four characters are the year and the next two
                // are the month, so a six-digit value is expected.
                string lYYYYMM = lReader["年月"].ToString();
                int lYYYY = int.Parse(lYYYYMM.Substring(0, 4));
                int lMM = int.Parse(lYYYYMM.Substring(4, 2));
                string lDD = lReader["日"].ToString();
                int lDDint = int.Parse(lDD);
                DateTime lDate = new DateTime(lYYYY, lMM, lDDint);
                // The cast needs the column to hold an integer. Dividing by 1000 brings the value
                // to the kWh scale of the Y axis.
                l消費kWh累計 +=  (long)lReader["消費電力量"] / 1000.0;
                // X values are OLE Automation dates, which is the form the Date axis type plots.
                lList.Add(lDate.ToOADate(), l消費kWh累計);
            }
            // The reader is closed before the command or connection can be used for anything else.
            lReader.Close();
            lReader.Dispose();

            //グラフにカーブのデータリストを追加します。
            lPane.AddCurve("消費量累計", lList, Color.Blue, SymbolType.Diamond);

            //目標値を日ごとに割ったものを加算していく。
            TimeSpan lTimeSpan = mToDate - mFromDate;
            // The day count includes both ends, e.g. 1 July to 31 July gives Days 30, so lDays is
            // 31.
            int lDays = lTimeSpan.Days + 1;
            // The target is scaled by 1000 in the same way as consumption. For example, 310000
            // over 31 days gives 10 kWh per day.
            double lkWh = (mTargetValue / lDays / 1000.0);
            int lCount = 1;
            PointPairList lList2 = new PointPairList();
            // There is one point per calendar day. The nth point is n times the daily share, so
            // the last point equals the whole target after scaling.
            for (DateTime lDate = mFromDate; lDate <= mToDate; lDate = lDate.AddDays(1))
            {
                lList2.Add(lDate.ToOADate(), lCount * lkWh);
                lCount += 1;
            }

            //グラフにカーブのデータリストを追加します。
            lPane.AddCurve("節電上限量累計", lList2, Color.Red, SymbolType.Diamond);

            //レイアウトを更新します。
            lPane.AxisChange();
        }
        //フォーム・クローズ
        private void FormTrialUseChart_FormClosed(object sender, FormClosedEventArgs e) {
            //親側の本フォームを参照を止めます。
            mFormMain.mFormTrialUseChart = null;

            // メインフォームのウインドウを復元します。
            mFormMain.SetWindows();
        }
        //FormTrialUseChart_Shown
        private void FormTrialUseChart_Shown(object sender, EventArgs e) {
            // メインフォームのウインドウを復元します。
            mFormMain.SetWindows();
        }
    }
}
