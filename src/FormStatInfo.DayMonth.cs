/*
 * Fills the day and month statistics panels of the form with the largest and smallest daily and
 * monthly values of five energy quantities read from SQLite. Both methods share the form's
 * mCommand: they reset its CommandText for each query, open one reader at a time, and close and
 * dispose it before the next query runs. Each method first blanks its twenty text boxes, then
 * builds a WHERE clause that limits the date range of its MIN queries only, while its MAX queries
 * scan the whole table. Every result is divided by 1000, shown with three decimals, and placed
 * beside the date of the row that holds it.
 */
using Microsoft.VisualBasic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.SQLite;






namespace SolarPowerManager
{
    public partial class FormStatInfo : Form  //フォーム
    {
        /// <summary>
        /// 日単位の統計情報を表示する
        /// </summary>
        private void SetStatisticsDay()
        {
            // Blanking every box first means any query that returns NULL leaves its pair of boxes
            // empty rather than showing a value from an earlier call.
            this.textBoxStatDayMaxBuy.Text = "";
            this.textBoxStatDayMaxBuyDateTime.Text = "";
            this.textBoxStatDayMaxPower.Text = "";
            this.textBoxStatDayMaxPowerDateTime.Text = "";
            this.textBoxStatDayMaxSale.Text = "";
            this.textBoxStatDayMaxSaleDateTime.Text = "";
            this.textBoxStatDayMaxSelf.Text = "";
            this.textBoxStatDayMaxSelfDateTime.Text = "";
            this.textBoxStatDayMaxUse.Text = "";
            this.textBoxStatDayMaxUseDateTime.Text = "";
            this.textBoxStatDayMinBuy.Text = "";
            this.textBoxStatDayMinBuyDateTime.Text = "";
            this.textBoxStatDayMinPower.Text = "";
            this.textBoxStatDayMinPowerDateTime.Text = "";
            this.textBoxStatDayMinSale.Text = "";
            this.textBoxStatDayMinSaleDateTime.Text = "";
            this.textBoxStatDayMinSelf.Text = "";
            this.textBoxStatDayMinSelfDateTime.Text = "";
            this.textBoxStatDayMinUse.Text = "";
            this.textBoxStatDayMinUseDateTime.Text = "";

            string condition;

            // Fallback filter for when no upper date is available: the MIN queries then look only
            // at rows whose 日 column equals 0.
            condition = " WHERE `日`=0";

            string strYYYYMDD;

            // An empty string keeps the fallback. Any other value is spliced into the SQL text
            // unquoted, so it must be a plain yyyymmdd number for the comparison below to work.
            strYYYYMDD = FormMain.GetMax時間実績YYYYMMDD();
            if (strYYYYMDD.Length > 0)
            {
                // 年月*100+日 merges the year-month integer and the day into one yyyymmdd number. For
                // example, 202305*100+7 = 20230507, so rows dated after the returned day drop out
                // of the MIN queries.
                condition = " WHERE (`年月`*100+`日`)<=" + strYYYYMDD;
            }

            double db;
            string strYYYYMM;
            string strYearMonth;
            string strDay;

            //発電
            this.mCommand.CommandText = "SELECT MAX(`発電電力量`),`年月`,`日` FROM `日間実績`";
            // The MAX query just assigned reads every row of 日間実績; only the MIN queries get the
            // condition.
            SQLiteDataReader reader;
            reader = this.mCommand.ExecuteReader();

            // An aggregate without GROUP BY always yields one row, but on an empty or fully
            // filtered table MAX and MIN come back as NULL, so the checks skip the block and the
            // boxes stay blank. 年月 and 日 are bare columns, which SQLite fills from the row holding
            // the single MAX or MIN value, so the date shown belongs to that extreme.
            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                // The cast needs the aggregate to arrive as a 64-bit integer; a REAL or text value
                // stored in the column would make it throw InvalidCastException.
                db = (long)reader[0];
                // Dividing the double by 1000 keeps the fraction: a stored 12345 becomes 12.345,
                // which the "0.000" format below shows with exactly three decimals.
                db = db / 1000;

                strYYYYMM = ((long)reader[1]).ToString();

                // The substrings assume 年月 prints as at least six digits with the year first.
                // 202305 gives "2023/05", while a shorter number would throw
                // ArgumentOutOfRangeException.
                strYearMonth = strYYYYMM.Substring(0, 4) + "/" + strYYYYMM.Substring(4, 2);
                // The "00" format pads single-digit days, so day 7 becomes "07" and the full date
                // reads 2023/05/07.
                strDay = ((long)reader[2]).ToString("00");

                this.textBoxStatDayMaxPower.Text = db.ToString("0.000");
                this.textBoxStatDayMaxPowerDateTime.Text = strYearMonth + "/" + strDay;
            }

            // Closing and disposing the reader before the next ExecuteReader lets the same
            // mCommand and its connection serve the following query.
            reader.Close();
            reader.Dispose();

            // Same steps as the MAX block above, but filtered by the date condition, so the
            // minimum and its date come only from rows that pass it.
            this.mCommand.CommandText = "SELECT MIN(`発電電力量`),`年月`,`日` FROM `日間実績`" + condition;
            reader = this.mCommand.ExecuteReader();

            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                db = (long)reader[0];
                db = db / 1000;

                strYYYYMM = ((long)reader[1]).ToString();

                strYearMonth = strYYYYMM.Substring(0, 4) + "/" + strYYYYMM.Substring(4, 2);
                strDay = ((long)reader[2]).ToString("00");

                this.textBoxStatDayMinPower.Text = db.ToString("0.000");
                this.textBoxStatDayMinPowerDateTime.Text = strYearMonth + "/" + strDay;
            }

            reader.Close();
            reader.Dispose();

            //売電
            this.mCommand.CommandText = "SELECT MAX(`売電電力量`),`年月`,`日` FROM `日間実績`";
            // The 売電 pair repeats the pattern for the Sale boxes: an unfiltered MAX here, then a
            // MIN filtered by the same condition.
            reader = this.mCommand.ExecuteReader();

            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                db = (long)reader[0];
                db = db / 1000;

                strYYYYMM = ((long)reader[1]).ToString();

                strYearMonth = strYYYYMM.Substring(0, 4) + "/" + strYYYYMM.Substring(4, 2);
                strDay = ((long)reader[2]).ToString("00");

                this.textBoxStatDayMaxSale.Text = db.ToString("0.000");
                this.textBoxStatDayMaxSaleDateTime.Text = strYearMonth + "/" + strDay;
            }

            reader.Close();
            reader.Dispose();

            // The condition string is reused unchanged for every MIN query, so all five minimums
            // share the same upper date.
            this.mCommand.CommandText = "SELECT MIN(`売電電力量`),`年月`,`日` FROM `日間実績`" + condition;
            reader = this.mCommand.ExecuteReader();

            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                db = (long)reader[0];
                db = db / 1000;

                strYYYYMM = ((long)reader[1]).ToString();

                strYearMonth = strYYYYMM.Substring(0, 4) + "/" + strYYYYMM.Substring(4, 2);
                strDay = ((long)reader[2]).ToString("00");

                this.textBoxStatDayMinSale.Text = db.ToString("0.000");
                this.textBoxStatDayMinSaleDateTime.Text = strYearMonth + "/" + strDay;
            }

            reader.Close();
            reader.Dispose();

            //自給
            this.mCommand.CommandText = "SELECT MAX(`自給量`),`年月`,`日` FROM `日間実績`";
            // The 自給 pair fills the Self boxes in the same way, with the same NULL checks and the
            // same date formatting.
            reader = this.mCommand.ExecuteReader();

            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                db = (long)reader[0];
                db = db / 1000;

                strYYYYMM = ((long)reader[1]).ToString();

                strYearMonth = strYYYYMM.Substring(0, 4) + "/" + strYYYYMM.Substring(4, 2);
                strDay = ((long)reader[2]).ToString("00");

                this.textBoxStatDayMaxSelf.Text = db.ToString("0.000");
                this.textBoxStatDayMaxSelfDateTime.Text = strYearMonth + "/" + strDay;
            }

            reader.Close();
            reader.Dispose();

            // The minimum for 自給量 is taken only over rows within the condition, like the other
            // minimums.
            this.mCommand.CommandText = "SELECT MIN(`自給量`),`年月`,`日` FROM `日間実績`" + condition;
            reader = this.mCommand.ExecuteReader();

            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                db = (long)reader[0];
                db = db / 1000;

                strYYYYMM = ((long)reader[1]).ToString();

                strYearMonth = strYYYYMM.Substring(0, 4) + "/" + strYYYYMM.Substring(4, 2);
                strDay = ((long)reader[2]).ToString("00");

                this.textBoxStatDayMinSelf.Text = db.ToString("0.000");
                this.textBoxStatDayMinSelfDateTime.Text = strYearMonth + "/" + strDay;
            }

            reader.Close();
            reader.Dispose();

            //消費
            this.mCommand.CommandText = "SELECT MAX(`消費電力量`),`年月`,`日` FROM `日間実績`";
            // The 消費 pair writes to the Use boxes; its MAX covers the whole table.
            reader = this.mCommand.ExecuteReader();

            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                db = (long)reader[0];
                db = db / 1000;

                strYYYYMM = ((long)reader[1]).ToString();

                strYearMonth = strYYYYMM.Substring(0, 4) + "/" + strYYYYMM.Substring(4, 2);
                strDay = ((long)reader[2]).ToString("00");

                this.textBoxStatDayMaxUse.Text = db.ToString("0.000");
                this.textBoxStatDayMaxUseDateTime.Text = strYearMonth + "/" + strDay;
            }

            reader.Close();
            reader.Dispose();

            // The filtered minimum of 消費電力量 goes to the MinUse boxes together with its row's date.
            this.mCommand.CommandText = "SELECT MIN(`消費電力量`),`年月`,`日` FROM `日間実績`" + condition;
            reader = this.mCommand.ExecuteReader();

            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                db = (long)reader[0];
                db = db / 1000;

                strYYYYMM = ((long)reader[1]).ToString();

                strYearMonth = strYYYYMM.Substring(0, 4) + "/" + strYYYYMM.Substring(4, 2);
                strDay = ((long)reader[2]).ToString("00");

                this.textBoxStatDayMinUse.Text = db.ToString("0.000");
                this.textBoxStatDayMinUseDateTime.Text = strYearMonth + "/" + strDay;
            }

            reader.Close();
            reader.Dispose();

            //買電
            this.mCommand.CommandText = "SELECT MAX(`買電電力量`),`年月`,`日` FROM `日間実績`";
            // The 買電 pair, the last of the five quantities, fills the Buy boxes.
            reader = this.mCommand.ExecuteReader();

            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                db = (long)reader[0];
                db = db / 1000;

                strYYYYMM = ((long)reader[1]).ToString();

                strYearMonth = strYYYYMM.Substring(0, 4) + "/" + strYYYYMM.Substring(4, 2);
                strDay = ((long)reader[2]).ToString("00");

                this.textBoxStatDayMaxBuy.Text = db.ToString("0.000");
                this.textBoxStatDayMaxBuyDateTime.Text = strYearMonth + "/" + strDay;
            }

            reader.Close();
            reader.Dispose();

            // This last MIN query is filtered like the other four, so all five minimums share one
            // date range.
            this.mCommand.CommandText = "SELECT MIN(`買電電力量`),`年月`,`日` FROM `日間実績`" + condition;
            reader = this.mCommand.ExecuteReader();

            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                db = (long)reader[0];
                db = db / 1000;

                strYYYYMM = ((long)reader[1]).ToString();

                strYearMonth = strYYYYMM.Substring(0, 4) + "/" + strYYYYMM.Substring(4, 2);
                strDay = ((long)reader[2]).ToString("00");

                this.textBoxStatDayMinBuy.Text = db.ToString("0.000");
                this.textBoxStatDayMinBuyDateTime.Text = strYearMonth + "/" + strDay;
            }

            reader.Close();
            // The last reader is released here, leaving mCommand free for the next query the form
            // runs.
            reader.Dispose();
        }

        /// <summary>
        /// 月単位の統計情報を表示する
        /// </summary>
        private void SetStatisticsMonth()
        {
            // Same reset as in the day panel, so a NULL result leaves its boxes empty instead of
            // stale.
            this.textBoxStatMonthMaxBuy.Text = "";
            this.textBoxStatMonthMaxBuyDateTime.Text = "";
            this.textBoxStatMonthMaxPower.Text = "";
            this.textBoxStatMonthMaxPowerDateTime.Text = "";
            this.textBoxStatMonthMaxSale.Text = "";
            this.textBoxStatMonthMaxSaleDateTime.Text = "";
            this.textBoxStatMonthMaxSelf.Text = "";
            this.textBoxStatMonthMaxSelfDateTime.Text = "";
            this.textBoxStatMonthMaxUse.Text = "";
            this.textBoxStatMonthMaxUseDateTime.Text = "";
            this.textBoxStatMonthMinBuy.Text = "";
            this.textBoxStatMonthMinBuyDateTime.Text = "";
            this.textBoxStatMonthMinPower.Text = "";
            this.textBoxStatMonthMinPowerDateTime.Text = "";
            this.textBoxStatMonthMinSale.Text = "";
            this.textBoxStatMonthMinSaleDateTime.Text = "";
            this.textBoxStatMonthMinSelf.Text = "";
            this.textBoxStatMonthMinSelfDateTime.Text = "";
            this.textBoxStatMonthMinUse.Text = "";
            this.textBoxStatMonthMinUseDateTime.Text = "";

            SQLiteDataReader reader;

            // Finds the latest year-month in the daily table that has a row for day 28. That
            // value, taken from 日間実績 rather than 月間実績, becomes the cap for the monthly MIN
            // queries.
            this.mCommand.CommandText = "SELECT MAX(`年月`) FROM `日間実績` WHERE `日`=28";
            reader = this.mCommand.ExecuteReader();

            string maxYYYYMM;
            string condition;

            // Fallback for when the daily table has no day-28 row and MAX returns NULL: the MIN
            // queries then consider only 月間実績 rows whose 月 equals 0.
            condition = " WHERE `月`=0";

            if (reader.Read() && !reader.IsDBNull(0))
            {
                maxYYYYMM = ((long)reader[0]).ToString();

                // 年*100+月 rebuilds a yyyymm number from the two separate columns of 月間実績. For
                // example, 2023*100+5 = 202305, which compares directly with the 年月 value read
                // above, so later months drop out of the MIN queries.
                condition = " WHERE (`年`*100+`月`)<=" + maxYYYYMM;
            }

            // This reader must be released before mCommand receives its first monthly query.
            reader.Close();
            reader.Dispose();

            double db;
            string yt;
            string mt;

            //発電
            this.mCommand.CommandText = "SELECT MAX(`発電電力量`),`年`,`月` FROM `月間実績`";
            // 月間実績 stores year and month as separate integers, so no substring split is needed
            // here, unlike in the day method. The MAX query is unfiltered, like its daily
            // counterparts.
            reader = this.mCommand.ExecuteReader();

            // The NULL checks work as in the day method: an empty table gives a NULL aggregate and
            // the boxes stay blank. The bare 年 and 月 columns come from the row holding the extreme
            // value.
            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                // Same conversion to thousandths as in the day statistics: a stored 345678 becomes
                // 345.678.
                db = (long)reader[0];
                db = db / 1000;

                // The year is printed as stored and only the month is padded, so year 2023 with
                // month 5 displays as 2023/05.
                yt = ((long)reader[1]).ToString();
                mt = ((long)reader[2]).ToString("00");

                this.textBoxStatMonthMaxPower.Text = db.ToString("0.000");
                this.textBoxStatMonthMaxPowerDateTime.Text = yt + "/" + mt;
            }

            reader.Close();
            reader.Dispose();

            // The MIN query adds the month cap, so months after the latest day-28 month are
            // ignored.
            this.mCommand.CommandText = "SELECT MIN(`発電電力量`),`年`,`月` FROM `月間実績`" + condition;
            reader = this.mCommand.ExecuteReader();

            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                db = (long)reader[0];
                db = db / 1000;

                yt = ((long)reader[1]).ToString();
                mt = ((long)reader[2]).ToString("00");

                this.textBoxStatMonthMinPower.Text = db.ToString("0.000");
                this.textBoxStatMonthMinPowerDateTime.Text = yt + "/" + mt;
            }

            reader.Close();
            reader.Dispose();

            //売電
            this.mCommand.CommandText = "SELECT MAX(`売電電力量`),`年`,`月` FROM `月間実績`";
            // The 売電 pair fills the monthly Sale boxes; its MAX scans all months.
            reader = this.mCommand.ExecuteReader();

            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                db = (long)reader[0];
                db = db / 1000;

                yt = ((long)reader[1]).ToString();
                mt = ((long)reader[2]).ToString("00");

                textBoxStatMonthMaxSale.Text = db.ToString("0.000");
                textBoxStatMonthMaxSaleDateTime.Text = yt + "/" + mt;
            }

            reader.Close();
            reader.Dispose();

            // Filtered minimum of 売電電力量 with its year and month.
            this.mCommand.CommandText = "SELECT MIN(`売電電力量`),`年`,`月` FROM `月間実績`" + condition;
            reader = this.mCommand.ExecuteReader();

            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                db = (long)reader[0];
                db = db / 1000;

                yt = ((long)reader[1]).ToString();
                mt = ((long)reader[2]).ToString("00");

                this.textBoxStatMonthMinSale.Text = db.ToString("0.000");
                this.textBoxStatMonthMinSaleDateTime.Text = yt + "/" + mt;
            }

            reader.Close();
            reader.Dispose();

            //自給
            this.mCommand.CommandText = "SELECT MAX(`自給量`),`年`,`月` FROM `月間実績`";
            // The 自給 pair for the monthly Self boxes follows the same read, convert and format
            // steps.
            reader = this.mCommand.ExecuteReader();

            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                db = (long)reader[0];
                db = db / 1000;

                yt = ((long)reader[1]).ToString();
                mt = ((long)reader[2]).ToString("00");

                textBoxStatMonthMaxSelf.Text = db.ToString("0.000");
                textBoxStatMonthMaxSelfDateTime.Text = yt + "/" + mt;
            }

            reader.Close();
            reader.Dispose();

            // The cap also applies to the minimum of 自給量.
            this.mCommand.CommandText = "SELECT MIN(`自給量`),`年`,`月` FROM `月間実績`" + condition;
            reader = this.mCommand.ExecuteReader();

            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                db = (long)reader[0];
                db = db / 1000;

                yt = ((long)reader[1]).ToString();
                mt = ((long)reader[2]).ToString("00");

                this.textBoxStatMonthMinSelf.Text = db.ToString("0.000");
                this.textBoxStatMonthMinSelfDateTime.Text = yt + "/" + mt;
            }

            reader.Close();
            reader.Dispose();

            //消費
            this.mCommand.CommandText = "SELECT MAX(`消費電力量`),`年`,`月` FROM `月間実績`";
            // The 消費 pair writes the monthly Use boxes.
            reader = this.mCommand.ExecuteReader();

            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                db = (long)reader[0];
                db = db / 1000;

                yt = ((long)reader[1]).ToString();
                mt = ((long)reader[2]).ToString("00");

                this.textBoxStatMonthMaxUse.Text = db.ToString("0.000");
                this.textBoxStatMonthMaxUseDateTime.Text = yt + "/" + mt;
            }

            reader.Close();
            reader.Dispose();

            // Filtered minimum of 消費電力量, limited to months up to the cap.
            this.mCommand.CommandText = "SELECT MIN(`消費電力量`),`年`,`月` FROM `月間実績`" + condition;
            reader = this.mCommand.ExecuteReader();

            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                db = (long)reader[0];
                db = db / 1000;

                yt = ((long)reader[1]).ToString();
                mt = ((long)reader[2]).ToString("00");

                this.textBoxStatMonthMinUse.Text = db.ToString("0.000");
                this.textBoxStatMonthMinUseDateTime.Text = yt + "/" + mt;
            }

            reader.Close();
            reader.Dispose();

            //買電
            this.mCommand.CommandText = "SELECT MAX(`買電電力量`),`年`,`月` FROM `月間実績`";
            // The 買電 pair, the last of the five quantities, fills the monthly Buy boxes.
            reader = this.mCommand.ExecuteReader();

            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                db = (long)reader[0];
                db = db / 1000;

                yt = ((long)reader[1]).ToString();
                mt = ((long)reader[2]).ToString("00");

                this.textBoxStatMonthMaxBuy.Text = db.ToString("0.000");
                this.textBoxStatMonthMaxBuyDateTime.Text = yt + "/" + mt;
            }

            reader.Close();
            reader.Dispose();

            // The final MIN query uses the same month condition as the others, so all five monthly
            // minimums cover the same range.
            this.mCommand.CommandText = "SELECT MIN(`買電電力量`),`年`,`月` FROM `月間実績`" + condition;
            reader = this.mCommand.ExecuteReader();

            if (reader.Read() && !reader.IsDBNull(0) && !reader.IsDBNull(1) && !reader.IsDBNull(2))
            {
                db = (long)reader[0];
                db = db / 1000;

                yt = ((long)reader[1]).ToString();
                mt = ((long)reader[2]).ToString("00");

                this.textBoxStatMonthMinBuy.Text = db.ToString("0.000");
                this.textBoxStatMonthMinBuyDateTime.Text = yt + "/" + mt;
            }

            // The last reader is released here, leaving mCommand free for the next query the form
            // runs.
            reader.Close();
            reader.Dispose();
        }
    }
}
