using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace SolarPowerManager.Dialog
{
    /// <summary>
    /// 独立系の日ごとの実績を入力するダイアログです。
    /// </summary>
    public partial class Form独立系データ入力 : Form
    {
        private FormMain mFormMain;
        private SQLiteConnection mConnection;
        private SQLiteCommand mCommand;

        /// <summary>
        /// コンストラクタ（今日の日付を選択）
        /// </summary>
        /// <param name="aFormMain"></param>
        /// <param name="aConnection"></param>
        public Form独立系データ入力(FormMain aFormMain, SQLiteConnection aConnection)
            : this(aFormMain, aConnection, DateTime.Today)
        {
        }

        /// <summary>
        /// コンストラクタ（指定した日付を選択）
        /// </summary>
        /// <param name="aFormMain"></param>
        /// <param name="aConnection"></param>
        /// <param name="aDate"></param>
        public Form独立系データ入力(FormMain aFormMain, SQLiteConnection aConnection, DateTime aDate)
        {
            mFormMain = aFormMain;
            mConnection = aConnection;
            mCommand = mConnection.CreateCommand();
            InitializeComponent();
            dateTimePicker日付.Value = aDate;
        }

        private void Form独立系データ入力_Load(object sender, EventArgs e)
        {
            ShowData();
        }

        /// <summary>
        /// 日付が変わった時
        /// </summary>
        private void dateTimePicker日付_ValueChanged(object sender, EventArgs e)
        {
            ShowData();
        }

        /// <summary>
        /// 選択した日の登録済みの値を表示する
        /// </summary>
        private void ShowData()
        {
            DateTime lDate = dateTimePicker日付.Value;
            mCommand.CommandText = "SELECT * FROM `独立系日間実績` WHERE `年月`=@YYYYMM AND `日`=@DD";
            mCommand.Parameters.Clear();
            mCommand.Parameters.AddWithValue("@YYYYMM", lDate.Year * 100 + lDate.Month);
            mCommand.Parameters.AddWithValue("@DD", lDate.Day);
            SQLiteDataReader lReader = mCommand.ExecuteReader();
            // A day with a stored row shows its values in kWh; a day without one starts empty.
            if (lReader.Read())
            {
                textBox発電電力量.Text = ((long)lReader["発電電力量"] / 1000.0).ToString();
                textBox消費電力量.Text = ((long)lReader["消費電力量"] / 1000.0).ToString();
                textBoxSOC.Text = lReader["SOC"].ToString();
            }
            else
            {
                textBox発電電力量.Text = "";
                textBox消費電力量.Text = "";
                textBoxSOC.Text = "";
            }
            lReader.Close();
            lReader.Dispose();
        }

        /// <summary>
        /// OKボタンがクリックされたら
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            double l発電電力量;
            double l消費電力量;
            int lSOC = 0;
            if (!double.TryParse(textBox発電電力量.Text, out l発電電力量) || !double.TryParse(textBox消費電力量.Text, out l消費電力量))
            {
                MessageBox.Show("発電電力量と消費電力量を数値で入力してください。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The battery level may stay empty, which stores NULL.
            if (textBoxSOC.Text.Length > 0 && !int.TryParse(textBoxSOC.Text, out lSOC))
            {
                MessageBox.Show("バッテリー残量を数値で入力してください。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DateTime lDate = dateTimePicker日付.Value;
            // The day's row is written in Wh, so 12.345 kWh is stored as 12345; an existing row
            // for the day is replaced.
            mCommand.CommandText = "INSERT OR REPLACE INTO `独立系日間実績`(`年月`,`日`,`発電電力量`,`消費電力量`,`SOC`)VALUES(@YYYYMM,@DD,@Generation,@Consumption,@SOC)";
            mCommand.Parameters.Clear();
            mCommand.Parameters.AddWithValue("@YYYYMM", lDate.Year * 100 + lDate.Month);
            mCommand.Parameters.AddWithValue("@DD", lDate.Day);
            mCommand.Parameters.AddWithValue("@Generation", (long)Math.Round(l発電電力量 * 1000));
            mCommand.Parameters.AddWithValue("@Consumption", (long)Math.Round(l消費電力量 * 1000));
            mCommand.Parameters.AddWithValue("@SOC", textBoxSOC.Text.Length > 0 ? (object)lSOC : DBNull.Value);
            mCommand.ExecuteNonQuery();

            // The month and year totals are summed again from the rows below them, so a day
            // entered a second time replaces its share of every total.
            mCommand.CommandText = "INSERT OR REPLACE INTO `独立系月間実績`(`年`,`月`,`発電電力量`,`消費電力量`)SELECT @YYYY,@MM,SUM(`発電電力量`),SUM(`消費電力量`) FROM `独立系日間実績` WHERE `年月`=@YYYYMM";
            mCommand.Parameters.Clear();
            mCommand.Parameters.AddWithValue("@YYYY", lDate.Year);
            mCommand.Parameters.AddWithValue("@MM", lDate.Month);
            mCommand.Parameters.AddWithValue("@YYYYMM", lDate.Year * 100 + lDate.Month);
            mCommand.ExecuteNonQuery();
            mCommand.CommandText = "INSERT OR REPLACE INTO `独立系年間実績`(`年`,`発電電力量`,`消費電力量`)SELECT @YYYY,SUM(`発電電力量`),SUM(`消費電力量`) FROM `独立系月間実績` WHERE `年`=@YYYY";
            mCommand.Parameters.Clear();
            mCommand.Parameters.AddWithValue("@YYYY", lDate.Year);
            mCommand.ExecuteNonQuery();

            DialogResult = DialogResult.OK;
        }
    }
}
