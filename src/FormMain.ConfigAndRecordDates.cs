/*
 * Copies the application's XML settings into the form's controls and writes them back, and reads
 * the oldest or newest period keys from the SQLite result tables. LoadConfig and SaveConfig use
 * the same attribute paths, so a value saved from a control comes back into that control on the
 * next load. The lookup methods all share the static SQLiteCommand: each one replaces its
 * CommandText, reads the first row of a sorted query, and closes its reader before returning. They
 * return dates as packed numbers such as 20230415 for a day, 202304 for a month or 2023 for a
 * year, and return 0 when nothing is found. A few status-bar helpers and menu-item factories
 * complete the partial class.
 */
using System;
using System.Linq;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

using System.Data.SQLite;

using SolarPowerManager.Base;

namespace SolarPowerManager
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// SQLiteのコマンドオブジェクト
        /// </summary>
        public static SQLiteCommand mCommand;

        /// <summary>
        /// 設定画面のロード中   
        /// </summary>
        private bool mLoadingConfig = false;

        /// <summary>
        /// メインの設定ファイルをロード
        /// </summary>
        private void LoadConfig()
        {
            // 設定をXMLで保存
            ClassXML xml = this.getXML();

            // Without a settings document there is nothing to show, so the application shuts down.
            if (xml == null)
            {
                // Application.Exit only asks the message loops to stop and does not end this
                // method, so the return is needed to avoid reading from a null document.
                Application.Exit();
                return;
            }

            // Raised before any control is assigned and lowered only at the end of the method, so
            // it stays true while every control below is filled.
            mLoadingConfig = true;

            // システム情報
            this.textBoxSystemName.Text = xml.GetSelectValueString("/config/systemInfo/@name", "");            
            this.textBoxSystemMaker.Text = xml.GetSelectValueString("/config/systemInfo/@maker", "");
            this.maskedTextBoxSystemStartDate.Text = xml.GetSelectValueString("/config/systemInfo/@startDate", "");
            this.textBoxSystemModule.Text = xml.GetSelectValueString("/config/systemInfo/@moduleName", "");
            this.textBoxSystemModuleOutput.Text = xml.GetSelectValueString("/config/systemInfo/@moduleOutput", "");
            this.textBoxPowerConditioner.Text = xml.GetSelectValueString("/config/systemInfo/@pcName", "");
            this.textBoxPowerConditinarOutput.Text = xml.GetSelectValueString("/config/systemInfo/@pcOutput", "");
            this.textBoxSystemPrice.Text = xml.GetSelectValueString("/config/systemInfo/@price", "");
            this.textBoxPanelOutput.Text = xml.GetSelectValueString("/config/systemInfo/@panelOutput", "");
            this.textBoxMemo.Text = xml.GetSelectValueString("/config/systemInfo/@memo", "");

            // 受信情報
            RadioButton rb;
            // A missing fromTool attribute counts as true, so a fresh file selects the tool-data
            // radio button. The buttons are looked up by name in the group box's Controls
            // collection and cast to RadioButton.
            if (xml.GetSelectValueBool("/config/receiveData/@fromTool", true))
            {
                rb = (RadioButton)this.groupBoxFrom.Controls["radioButtonFromToolData"];
                rb.Checked = true;
            }
            else
            {
                rb = (RadioButton)this.groupBoxFrom.Controls["radioButtonFromPort"];
                rb.Checked = true;
            }
            // The defaults apply only when the attribute is missing: the maker combo shows 東芝 and
            // the port shows COM1.
            this.comboBoxMonitorMaker.Text = xml.GetSelectValueString("/config/receiveData/@maker", "東芝");
            this.comboBoxPortName.Text = xml.GetSelectValueString("/config/receiveData/@port", "COM1");
            this.textBoxToolPath.Text = xml.GetSelectValueString("/config/executeTool/@path", "");

            // Maps the stored word to a radio button: "move" and "delete" select their buttons,
            // and any other value, including a missing attribute, selects none. SaveConfig writes
            // the same three words.
            string ss = xml.GetSelectValueString("/config/executeTool/@after", "none");
            if (ss.Equals("move"))
            {
                this.radioButtonAfterMove.Checked = true;
            }
            else if (ss.Equals("delete"))
            {
                this.radioButtonAferDelete.Checked = true;
            }
            else
            {
                this.radioButtonAferNone.Checked = true;
            }

            this.textBoxMovePath.Text = xml.GetSelectValueString("/config/executeTool/@movePath", "");            
            this.textBoxToolDataPath.Text = xml.GetSelectValueString("/config/executeTool/@dataPath", "");
            this.maskedTextBoxLastDataDate.Text = xml.GetSelectValueString("/config/executeTool/@lastDate", "");

            // トライアル
            // 購入
            this.checkBoxIsTryBuy.Checked = xml.GetSelectValueBool("/config/trial/buy/@enabled", false);
            // An empty or unparseable date makes DateTime.Parse throw, and the catch sets the
            // picker to today. For example, a missing from attribute gives "", which throws
            // FormatException, so the picker shows DateTime.Today. The same pattern is used for
            // every trial date below.
            try { this.dateTimePickerTrialFromDateBuy.Value = DateTime.Parse(xml.GetSelectValueString("/config/trial/buy/@from", "")); }
            catch { this.dateTimePickerTrialFromDateBuy.Value = DateTime.Today; }
            try { this.dateTimePickerTrialToDateBuy.Value = DateTime.Parse(xml.GetSelectValueString("/config/trial/buy/@to", "")); }
            catch { this.dateTimePickerTrialToDateBuy.Value = DateTime.Today; }
            this.maskedTextBoxTrialTargetValueBuy.Text = xml.GetSelectValueString("/config/trial/buy/@target", "");
            // 使用
            this.checkBoxIsTryUse.Checked = xml.GetSelectValueBool("/config/trial/use/@enabled", false);
            try { this.dateTimePickerTrialFromDateUse.Value = DateTime.Parse(xml.GetSelectValueString("/config/trial/use/@from", "")); }
            catch { this.dateTimePickerTrialFromDateUse.Value = DateTime.Today; }
            try { this.dateTimePickerTrialToDateUse.Value = DateTime.Parse(xml.GetSelectValueString("/config/trial/use/@to", "")); }
            catch { this.dateTimePickerTrialToDateUse.Value = DateTime.Today; }
            this.maskedTextBoxTrialTargetValueUse.Text = xml.GetSelectValueString("/config/trial/use/@target", "");
            // 発電
            this.checkBoxIsTryPower.Checked = xml.GetSelectValueBool("/config/trial/power/@enabled", false);
            try { this.dateTimePickerTrialFromDatePower.Value = DateTime.Parse(xml.GetSelectValueString("/config/trial/power/@from", "")); }
            catch { this.dateTimePickerTrialFromDatePower.Value = DateTime.Today; }
            try { this.dateTimePickerTrialToDatePower.Value = DateTime.Parse(xml.GetSelectValueString("/config/trial/power/@to", "")); }
            catch { this.dateTimePickerTrialToDatePower.Value = DateTime.Today; }
            this.maskedTextBoxTrialTargetValuePower.Text = xml.GetSelectValueString("/config/trial/power/@target", "");
            
            #region 気象

            // Older files may lack the weather element. It is created with empty prec and block
            // attributes and saved at once, so the reads below find the attributes and get "".
            if (!xml.ExistSelectNode("/config/weather"))
            {
                XmlElement ew = xml.AppendElementNode("/config", "weather");
                xml.AppendAttributeNode(ew, "prec", "");
                xml.AppendAttributeNode(ew, "block", "");
                xml.Save();
            }

            // The combo text is set directly, so a saved prefecture or location shows even if it
            // is not in the combo's item list.
            this.comboBox気象_都道府県.Text = xml.GetSelectValueString("/config/weather/@prec", "");
            this.comboBox気象_地点.Text = xml.GetSelectValueString("/config/weather/@block", "");

            #endregion

            #region 独立系の情報

            // 独立系の情報
            XmlElement elmIndepend = (XmlElement)xml.GetSelectNode("/config/independ");

            // When the independ element is missing, these text boxes keep whatever they held
            // before. SaveConfig creates the element and its attributes on the next save.
            if (elmIndepend != null)
            {
                this.textBox独立系発電所名.Text = xml.GetSelectValueString(elmIndepend, "@name", "");
                this.textBox独立系パネル容量.Text = xml.GetSelectValueString(elmIndepend, "@panelOutput", "");
                this.textBox独立系太陽電池モジュール.Text = xml.GetSelectValueString(elmIndepend, "@moduleName", "");
                this.textBox独立系公称最大出力.Text = xml.GetSelectValueString(elmIndepend, "@moduleOutput", "");
                this.textBox独立系バッテリー電圧.Text = xml.GetSelectValueString(elmIndepend, "@batteryVolt", "");
                this.textBox独立系メモ.Text = xml.GetSelectValueString(elmIndepend, "@memo", "");
            }

            #endregion
            
            // Lowered only after the last control is filled, so no control change in this method
            // ran while the flag was false.
            mLoadingConfig = false;
        }

        /// <summary>
        /// メインの設定ファイルを保存
        /// </summary>
        private void SaveConfig()
        {
            // 設定をXMLで保存
            ClassXML xml = this.getXML();

            // Unlike LoadConfig, a missing document here just skips the save, and nothing is
            // written.
            if (xml == null)
            {
                return;
            }

            // システム情報
            xml.SetSelectValueString("/config/systemInfo/@name", this.textBoxSystemName.Text);
            xml.SetSelectValueString("/config/systemInfo/@maker", this.textBoxSystemMaker.Text);
            xml.SetSelectValueString("/config/systemInfo/@startDate", this.maskedTextBoxSystemStartDate.Text);
            xml.SetSelectValueString("/config/systemInfo/@moduleName", this.textBoxSystemModule.Text);
            xml.SetSelectValueString("/config/systemInfo/@moduleOutput", this.textBoxSystemModuleOutput.Text);
            xml.SetSelectValueString("/config/systemInfo/@pcName", this.textBoxPowerConditioner.Text);
            xml.SetSelectValueString("/config/systemInfo/@pcOutput", this.textBoxPowerConditinarOutput.Text);
            xml.SetSelectValueString("/config/systemInfo/@price", this.textBoxSystemPrice.Text);
            xml.SetSelectValueString("/config/systemInfo/@panelOutput", this.textBoxPanelOutput.Text);
            xml.SetSelectValueString("/config/systemInfo/@memo", this.textBoxMemo.Text);
            
            // Only the tool-data button is read. fromTool is saved as its Checked state, so a
            // checked port button gives false.
            RadioButton rb = (RadioButton)this.groupBoxFrom.Controls["radioButtonFromToolData"];

            // 受信情報
            xml.SetSelectValueBool("/config/receiveData/@fromTool", rb.Checked);
            xml.SetSelectValueString("/config/receiveData/@maker", this.comboBoxMonitorMaker.Text);
            xml.SetSelectValueString("/config/receiveData/@port", this.comboBoxPortName.Text);
            xml.SetSelectValueString("/config/executeTool/@path", this.textBoxToolPath.Text);
            xml.SetSelectValueString("/config/executeTool/@dataPath", this.textBoxToolDataPath.Text);
            xml.SetSelectValueString("/config/executeTool/@lastDate", this.maskedTextBoxLastDataDate.Text);

            // Starts at "none" so that if neither the move nor the delete button is checked, the
            // value LoadConfig treats as the default is written.
            string ss = "none";
            if (this.radioButtonAfterMove.Checked)
            {
                ss = "move";
            }
            else if (this.radioButtonAferDelete.Checked)
            {
                ss = "delete";
            }
            xml.SetSelectValueString("/config/executeTool/@movePath", this.textBoxMovePath.Text);
            xml.SetSelectValueString("/config/executeTool/@after", ss);

            // トライアル
            // 購入
            xml.SetSelectValueBool("/config/trial/buy/@enabled", this.checkBoxIsTryBuy.Checked);
            // The date is written with ToShortDateString under the current culture, and LoadConfig
            // reads it back with DateTime.Parse under the same culture.
            xml.SetSelectValueString("/config/trial/buy/@from", this.dateTimePickerTrialFromDateBuy.Value.ToShortDateString());
            xml.SetSelectValueString("/config/trial/buy/@to", this.dateTimePickerTrialToDateBuy.Value.ToShortDateString());
            xml.SetSelectValueString("/config/trial/buy/@target", this.maskedTextBoxTrialTargetValueBuy.Text);
            // 使用
            xml.SetSelectValueBool("/config/trial/use/@enabled", this.checkBoxIsTryUse.Checked);
            xml.SetSelectValueString("/config/trial/use/@from", this.dateTimePickerTrialFromDateUse.Value.ToShortDateString());
            xml.SetSelectValueString("/config/trial/use/@to", this.dateTimePickerTrialToDateUse.Value.ToShortDateString());
            xml.SetSelectValueString("/config/trial/use/@target", this.maskedTextBoxTrialTargetValueUse.Text);
            // 発電
            if (!xml.ExistSelectNode("/config/trial/power"))
            {
                // The power trial node is created with default attributes before the setters below
                // run, so older files that have only buy and use gain a complete power element.
                XmlElement eTrialPower = xml.AppendElementNode("/config/trial", "power");
                xml.AppendAttributeNode(eTrialPower, "enabled", "false");
                xml.AppendAttributeNode(eTrialPower, "from", "");
                xml.AppendAttributeNode(eTrialPower, "to", "");
                xml.AppendAttributeNode(eTrialPower, "target", "");
            }
            xml.SetSelectValueBool("/config/trial/power/@enabled", this.checkBoxIsTryPower.Checked);
            xml.SetSelectValueString("/config/trial/power/@from", this.dateTimePickerTrialFromDatePower.Value.ToShortDateString());
            xml.SetSelectValueString("/config/trial/power/@to", this.dateTimePickerTrialToDatePower.Value.ToShortDateString());
            xml.SetSelectValueString("/config/trial/power/@target", this.maskedTextBoxTrialTargetValuePower.Text);

            // 気象情報
            xml.SetSelectValueString("/config/weather/@prec", this.comboBox気象_都道府県.Text);
            xml.SetSelectValueString("/config/weather/@block", this.comboBox気象_地点.Text);

            // 独立系の情報
            XmlElement elmIndepend = (XmlElement)xml.GetSelectNode("/config/independ");

            // The independ element and each of its six attributes are created only when missing.
            // After these checks every attribute exists before its value is set, and existing
            // values are kept until they are overwritten below.
            if (elmIndepend == null)
            {
                elmIndepend = xml.AppendElementNode("/config", "independ");
            }

            if (xml.GetSelectNode(elmIndepend, "@name") == null)
            {
                xml.AppendAttributeNode(elmIndepend, "name", "");
            }

            if (xml.GetSelectNode(elmIndepend, "@panelOutput") == null)
            {
                xml.AppendAttributeNode(elmIndepend, "panelOutput", "");
            }

            if (xml.GetSelectNode(elmIndepend, "@moduleName") == null)
            {
                xml.AppendAttributeNode(elmIndepend, "moduleName", "");
            }

            if (xml.GetSelectNode(elmIndepend, "@moduleOutput") == null)
            {
                xml.AppendAttributeNode(elmIndepend, "moduleOutput", "");
            }

            if (xml.GetSelectNode(elmIndepend, "@batteryVolt") == null)
            {
                xml.AppendAttributeNode(elmIndepend, "batteryVolt", "");
            }

            if (xml.GetSelectNode(elmIndepend, "@memo") == null)
            {
                xml.AppendAttributeNode(elmIndepend, "memo", "");
            }

            xml.SetSelectValueString(elmIndepend, "@name", this.textBox独立系発電所名.Text);
            xml.SetSelectValueString(elmIndepend, "@panelOutput", this.textBox独立系パネル容量.Text);
            xml.SetSelectValueString(elmIndepend, "@moduleName", this.textBox独立系太陽電池モジュール.Text);
            xml.SetSelectValueString(elmIndepend, "@moduleOutput", this.textBox独立系公称最大出力.Text);
            xml.SetSelectValueString(elmIndepend, "@batteryVolt", this.textBox独立系バッテリー電圧.Text);
            xml.SetSelectValueString(elmIndepend, "@memo", this.textBox独立系メモ.Text);

            // Saved once, after every value is set, so all the changes reach the file together.
            xml.Save();
        }

        #region ステータスバー

        /// <summary>
        /// Sets the label colour by severity: Info is black, Error is red and Warning is yellow. A
        /// status outside these three keeps the current colour but still replaces the text.
        /// </summary>
        private void SetMessage(MessageStatus aStatus, string aMessage)
        {
            switch (aStatus)
            {
                case MessageStatus.Info:
                    this.labelMessage.ForeColor = Color.Black;
                    break;

                case MessageStatus.Error:
                    this.labelMessage.ForeColor = Color.Red;
                    break;

                case MessageStatus.Warning:
                    this.labelMessage.ForeColor = Color.Yellow;
                    break;
            }
            this.labelMessage.Text = aMessage;
        }

        /// <summary>
        /// Only the text is cleared, and the colour from the last SetMessage stays. An empty text
        /// is exactly what makes IsMessage return false.
        /// </summary>
        private void ClearMessage()
        {
            this.labelMessage.Text = "";
        }

        /// <summary>
        /// メッセージはありますか？
        /// </summary>
        /// <returns>
        /// true：ある
        /// false：ない
        /// </returns>
        private bool IsMessage()
        {
            // Any non-empty label text counts as a message, whatever colour or status it was set
            // with.
            return this.labelMessage.Text.Length > 0;
        }

        #endregion

        #region 独立系

        /// <summary>
        /// 最新の日間集計年月を取得
        /// </summary>
        /// <returns></returns>
        private long Get独立系LatestYYYYMM()
        {
            // Stays 0 when the daily table has no rows. 0 is the "no data" result that callers can
            // test for.
            long lastDate = 0;

            // 最新日付を取得
            mCommand.CommandText = "SELECT `年月` FROM `独立系日間実績` ORDER BY `年月` DESC";
            SQLiteDataReader dr = mCommand.ExecuteReader();

            // On an empty table the user gets a warning dialog and a status-bar warning. The
            // reader is closed and disposed before the early return, because the static command is
            // shared by every query in this class.
            if (dr.Read() == false)
            {
                string ss = "データがありません。";
                MessageBox.Show(ss, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.SetMessage(MessageStatus.Warning, ss);
                dr.Close();
                dr.Dispose();
                return lastDate;
            }

            // The column value is unboxed straight to long, which matches SQLite's 64-bit integer
            // type.
            lastDate = (long)dr["年月"];

            dr.Close();
            dr.Dispose();

            return lastDate;
        }

        /// <summary>
        /// 最新の月間集計年月を取得
        /// </summary>
        /// <returns></returns>
        private long Get独立系LatestYYYY()
        {
            // Works like the daily version but on the monthly table. It returns the newest 年 as a
            // year, or 0 after a warning when the table is empty.
            long lastDate = 0;

            // 最新日付を取得
            mCommand.CommandText = "SELECT `年` FROM `独立系月間実績` ORDER BY `年` DESC";
            SQLiteDataReader dr = mCommand.ExecuteReader();

            if (dr.Read() == false)
            {
                string ss = "データがありません。";
                MessageBox.Show(ss, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.SetMessage(MessageStatus.Warning, ss);
                dr.Close();
                dr.Dispose();
                return lastDate;
            }

            lastDate = (long)dr["年"];

            dr.Close();
            dr.Dispose();

            return lastDate;
        }

        #endregion

        #region 時間集計
        /// <summary>
        /// Returns the newest 年月日 from the hourly table as a packed number, for example 20230415.
        /// An empty table gives 0 after a dialog and a status-bar warning.
        /// </summary>
        private long GetLatest時間実績YYYYMMDD()
        {
            long lastDate = 0;

            // 最新日付を取得
            mCommand.CommandText = "SELECT `年月日` FROM `時間実績` ORDER BY `年月日` DESC";
            SQLiteDataReader dr = mCommand.ExecuteReader();

            if (dr.Read() == false)
            {
                string ss = "データがありません。";
                MessageBox.Show(ss, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.SetMessage(MessageStatus.Warning, ss);
                dr.Close();
                dr.Dispose();
                return lastDate;
            }

            lastDate = (long)dr["年月日"];

            dr.Close();
            dr.Dispose();

            return lastDate;
        }

        /// <summary>
        /// Derives the month from the newest hourly date by cutting its decimal text. For example,
        /// 20230415 gives "20230415", then "2023" + "04" = "202304", which parses to 202304. The
        /// value must have at least six digits for the Substring calls.
        /// </summary>
        private long GetLatest時間実績YYYYMM()
        {
            long ret = this.GetLatest時間実績YYYYMMDD();

            // A 0 result means the hourly table is empty, and the warning has already been shown,
            // so 0 is passed on without slicing.
            if (ret == 0)
            {
                return ret;
            }

            string str = ret.ToString();

            return long.Parse(str.Substring(0, 4) + str.Substring(4, 2));
        }

        /// <summary>
        /// Takes the first four digits of the newest hourly date, so 20230415 gives 2023. As with
        /// the month version, 0 is returned unchanged.
        /// </summary>
        private long GetLatestYYYY()
        {
            long ret = this.GetLatest時間実績YYYYMMDD();

            if (ret == 0)
            {
                return ret;
            }

            string str = ret.ToString();

            return long.Parse(str.Substring(0, 4));
        }
        #endregion
        /// <summary>
        /// The oldest hourly date comes from the first row of an ascending sort. Unlike the
        /// latest-date lookup, an empty table returns 0 with no dialog and no status message.
        /// </summary>
        private long GetOldest時間実績YYYYMMDD()
        {
            long oldestDate = 0;

            // 一番古い日付を取得
            mCommand.CommandText = "SELECT `年月日` FROM `時間実績` ORDER BY `年月日` ASC";
            SQLiteDataReader dr = mCommand.ExecuteReader();

            if (dr.Read() == false)
            {
                dr.Close();
                dr.Dispose();
                return oldestDate;
            }

            oldestDate = (long)dr["年月日"];

            dr.Close();
            dr.Dispose();

            return oldestDate;
        }

        #region 日間集計

        /// <summary>
        /// The daily table stores the month and the day in separate columns. Sorting by 年月 and then
        /// by 日 makes the first row the earliest day.
        /// </summary>
        private long GetOldest日間実績YYYYMMDD()
        {
            // 一番古い日付を取得
            mCommand.CommandText = "SELECT `年月`,`日` FROM `日間実績` ORDER BY `年月` ASC,`日` ASC";
            SQLiteDataReader dr = mCommand.ExecuteReader();

            long YYYYMM = 0;
            long DD = 0;

            // With no rows, or a NULL 年月, YYYYMM stays 0 and the method returns 0. A NULL 日 leaves
            // DD at 0, so 202304 with a NULL day packs to 20230400.
            if (dr.Read())
            {
                if (dr.IsDBNull(0) == false)
                {
                    YYYYMM = (long)dr[0];
                }

                if (dr.IsDBNull(1) == false)
                {
                    DD = (long)dr[1];
                }
            }

            dr.Close();
            dr.Dispose();

            if (YYYYMM == 0)
            {
                return 0;
            }

            // Packs the month and day into one value: 202304 * 100 + 15 = 20230415. This is the
            // same format as the hourly 年月日 column, so the two can be compared directly.
            long oldestDate = YYYYMM * 100 + DD;

            return oldestDate;
        }

        /// <summary>
        /// Finds the earliest month in the monthly table, which keeps the year and the month in
        /// separate 年 and 月 columns.
        /// </summary>
        private long GetOldest月間実績YYYYMM()
        {
            // 一番古い日付を取得
            mCommand.CommandText = "SELECT `年`,`月` FROM `月間実績` ORDER BY `年` ASC,`月` ASC";
            SQLiteDataReader dr = mCommand.ExecuteReader();

            long YYYY = 0;
            long MM = 0;

            if (dr.Read())
            {
                if (dr.IsDBNull(0) == false)
                {
                    YYYY = (long)dr[0];
                }

                if (dr.IsDBNull(1) == false)
                {
                    MM = (long)dr[1];
                }
            }

            dr.Close();
            dr.Dispose();

            // Checks only the year. With no rows or a NULL year the result is 0, while a NULL
            // month with a valid year gives YYYY * 100.
            if (YYYY == 0)
            {
                return 0;
            }

            // Same packing as the daily version: 2023 * 100 + 4 = 202304.
            long oldestDate = YYYY * 100 + MM;

            return oldestDate;
        }

        /// <summary>
        /// Returns the earliest 年 in the yearly table. An empty table or a NULL year leaves the
        /// result at 0.
        /// </summary>
        private long GetOldest年間実績YYYY()
        {
            long oldestDate = 0;

            // 一番古い日付を取得
            mCommand.CommandText = "SELECT `年` FROM `年間実績` ORDER BY `年` ASC";
            SQLiteDataReader dr = mCommand.ExecuteReader();

            if (dr.Read())
            {
                if (dr.IsDBNull(0) == false)
                {
                    oldestDate = (long)dr[0];
                }
            }

            dr.Close();
            dr.Dispose();

            return oldestDate;
        }

        /// <summary>
        /// 最新の集計日を取得
        /// </summary>
        /// <returns></returns>
        private long GetLatest日間実績YYYYMMDD()
        {
            // 最新日付を取得
            mCommand.CommandText = "SELECT `年月`,`日` FROM `日間実績` ORDER BY `年月` DESC,`日` DESC";
            SQLiteDataReader dr = mCommand.ExecuteReader();

            long YYYYMM = 0;
            long DD = 0;

            // Same packing as the oldest-day lookup, but the descending sort makes the first row
            // the latest month and, within it, the latest day. For example, 202312 and 31 give
            // 20231231.
            if (dr.Read())
            {
                if (dr.IsDBNull(0) == false)
                {
                    YYYYMM = (long)dr[0];
                }

                if (dr.IsDBNull(1) == false)
                {
                    DD = (long)dr[1];
                }
            }

            dr.Close();
            dr.Dispose();

            if (YYYYMM == 0)
            {
                return 0;
            }

            long lastDate = YYYYMM * 100 + DD;

            return lastDate;
        }

        #endregion

        #region 月間集計
        /// <summary>
        /// Returns the latest year and month in the monthly table packed as YYYY * 100 + MM, for
        /// example 2023 and 12 give 202312. An empty table or a NULL year gives 0, with no dialog.
        /// </summary>
        private long GetLatest月間実績YYYYMM()
        {
            // 最新日付を取得
            mCommand.CommandText = "SELECT `年`,`月` FROM `月間実績` ORDER BY `年` DESC,`月` DESC";
            SQLiteDataReader dr = mCommand.ExecuteReader();

            long YYYY = 0;
            long MM = 0;

            if (dr.Read())
            {
                if (dr.IsDBNull(0) == false)
                {
                    YYYY = (long)dr[0];
                }

                if (dr.IsDBNull(1) == false)
                {
                    MM = (long)dr[1];
                }
            }

            dr.Close();
            dr.Dispose();

            if (YYYY == 0)
            {
                return 0;
            }

            long lastDate = YYYY * 100 + MM;

            return lastDate;
        }
        #endregion

        #region 年間集計
        /// <summary>
        /// Returns the newest 年 in the yearly table. An empty table or a NULL value gives 0.
        /// </summary>
        private long GetLatest年間実績YYYY()
        {
            long lastDate = 0;

            // 最新日付を取得
            mCommand.CommandText = "SELECT `年` FROM `年間実績` ORDER BY `年` DESC";
            SQLiteDataReader dr = mCommand.ExecuteReader();

            if (dr.Read())
            {
                if (dr.IsDBNull(0) == false)
                {
                    lastDate = (long)dr[0];
                }
            }

            dr.Close();
            dr.Dispose();

            return lastDate;
        }
        #endregion

        #region 共通処理

        /// <summary>
        /// 最大の時間実績日付を取得
        /// </summary>
        /// <returns></returns>
        public static string GetMax時間実績YYYYMMDD()
        {
            // Only rows with 時刻 = 23 count, so the result is the latest day that has an hour-23
            // record. MAX always returns one row, and it is NULL when no row matches.
            mCommand.CommandText = "SELECT MAX(`年月日`) FROM `時間実績` WHERE `時刻`=23";
            SQLiteDataReader dr = mCommand.ExecuteReader();

            // Unlike the long-returning lookups, this static method returns a string: the packed
            // date as text, such as "20230415", or "" when MAX is NULL.
            string lastDate = "";

            if (dr.Read())
            {
                if (dr.IsDBNull(0) == false)
                {
                    lastDate = ((long)dr[0]).ToString();
                }
            }

            dr.Close();
            dr.Dispose();

            return lastDate;
        }

        #endregion

        /// <summary>
        /// 全てを閉じるメニューのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItemすべて閉じる_Click(object sender, EventArgs e)
        {
            this.CloseWindows();
        }

        /// <summary>
        /// メニューを生成
        /// </summary>
        /// <param name="aMenuItem">生成元</param>
        /// <param name="aEvent">イベント</param>
        /// <returns>生成したメニュー</returns>
        private ToolStripMenuItem MakeToolStripMenuItem(ToolStripMenuItem aMenuItem, EventHandler aEvent)
        {
            // Builds a new item from the text and image of an existing one, but with the given
            // handler. The new item gets only these three values from the constructor; none of the
            // source item's other properties are copied.
            return new ToolStripMenuItem(aMenuItem.Text, aMenuItem.Image, aEvent);
        }

        /// <summary>
        /// メニューを生成
        /// </summary>
        /// <param name="aTitle">表示文字列</param>
        /// <param name="aImage">表示イメージ</param>
        /// <param name="aEvent">イベント</param>
        /// <returns>生成したメニュー</returns>
        private ToolStripMenuItem MakeToolStripMenuItem(string aTitle, Image aImage, EventHandler aEvent)
        {
            // Passes the three values straight to the ToolStripMenuItem constructor, so a null
            // image or handler simply gives an item without one.
            return new ToolStripMenuItem(aTitle, aImage, aEvent);

        }
    }
}
