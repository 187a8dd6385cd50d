/*
 * Fills the year, all-time total, daily-average and per-hour panels of the statistics form from
 * SQLite tables, all through the shared mCommand. Each query opens a reader, reads at most what it
 * needs, and closes it before the command text is changed for the next query. CalcTotal adds up
 * all-time sums from the yearly table and counts the daily rows into fields. SetStatisticsTotal
 * shows those fields as they are, and SetStatisticsAverageDay works from copies of them, so
 * CalcTotal has to run before either. Stored integers are divided by 1000 for energy and by 100
 * for money, then shown with three or two decimals.
 */
using System.Data.SQLite;
using System.Windows.Forms;

namespace SolarPowerManager
{
    public partial class FormStatInfo : Form
    {
        /// <summary>
        /// Clears all twenty year boxes first, so a category whose query finds nothing is left
        /// blank rather than showing an old value. Each of the five categories then gets a MAX
        /// query over every year and a MIN query restricted by whereClause.
        /// </summary>
        private void SetStatisticsYear()
        {
            textBoxStatYearMaxBuy.Text = "";
            textBoxStatYearMaxBuyDateTime.Text = "";
            textBoxStatYearMaxPower.Text = "";
            textBoxStatYearMaxPowerDateTime.Text = "";
            textBoxStatYearMaxSale.Text = "";
            textBoxStatYearMaxSaleDateTime.Text = "";
            textBoxStatYearMaxSelf.Text = "";
            textBoxStatYearMaxSelfDateTime.Text = "";
            textBoxStatYearMaxUse.Text = "";
            textBoxStatYearMaxUseDateTime.Text = "";
            textBoxStatYearMinBuy.Text = "";
            textBoxStatYearMinBuyDateTime.Text = "";
            textBoxStatYearMinPower.Text = "";
            textBoxStatYearMinPowerDateTime.Text = "";
            textBoxStatYearMinSale.Text = "";
            textBoxStatYearMinSaleDateTime.Text = "";
            textBoxStatYearMinSelf.Text = "";
            textBoxStatYearMinSelfDateTime.Text = "";
            textBoxStatYearMinUse.Text = "";
            textBoxStatYearMinUseDateTime.Text = "";

            // The newest year that has a month-12 row in the monthly table becomes the upper bound
            // for the MIN queries below.
            mCommand.CommandText = "SELECT MAX(`年`) FROM `月間実績` " +
                                   "WHERE `月`=12";

            var reader = mCommand.ExecuteReader();

            // This default stays in place when no month-12 row exists, because MAX over no rows
            // still returns one row, holding NULL. The MIN queries are then limited to rows whose
            // year is 0.
            string whereClause = " WHERE `年`=0";

            if (reader.Read() && !reader.IsDBNull(0))
            {
                var year = (long) reader[0];
                string strYear = year.ToString();
                // For example, a result of Y gives " WHERE `年`<=Y", so MIN only considers years up
                // to Y, while the MAX queries still scan every year.
                whereClause = " WHERE `年`<=" + strYear;
            }

            // The reader is closed before the shared command gets new text and runs again.
            reader.Close();
            reader.Dispose();


            // SQLite fills the bare `年` column from the row that holds the maximum, so the date
            // box shows the year of that record. On an empty table the single result row holds
            // NULLs, the IsDBNull checks fail, and both boxes stay blank.
            mCommand.CommandText = "SELECT MAX(`発電電力量`),`年` FROM `年間実績`";

            reader = mCommand.ExecuteReader();

            if (reader.Read()
                && !reader.IsDBNull(0)
                && !reader.IsDBNull(1))
            {
                // The stored integer is read as long and widened to double before scaling. For
                // example, 4523100 becomes 4523.1 and is shown as "4523.100".
                double value = (long) reader[0];
                value = value/1000.0;
                var str = ((long) reader[1]).ToString();

                textBoxStatYearMaxPower.Text = value.ToString("0.000");
                textBoxStatYearMaxPowerDateTime.Text = str;
            }

            reader.Close();
            reader.Dispose();

            // Only the MIN queries take whereClause. Each MIN shows the year of its row, taken
            // from SQLite's bare-column rule in the same way as MAX.
            mCommand.CommandText = "SELECT MIN(`発電電力量`),`年` FROM `年間実績`" + whereClause;

            reader = mCommand.ExecuteReader();

            if (reader.Read()
                && !reader.IsDBNull(0)
                && !reader.IsDBNull(1))
            {
                double value = (long) reader[0];
                value = value/1000.0;
                var str = ((long) reader[1]).ToString();

                textBoxStatYearMinPower.Text = value.ToString("0.000");
                textBoxStatYearMinPowerDateTime.Text = str;
            }

            reader.Close();
            reader.Dispose();

            mCommand.CommandText = "SELECT MAX(`売電電力量`),`年` FROM `年間実績`";

            reader = mCommand.ExecuteReader();

            if (reader.Read()
                && !reader.IsDBNull(0)
                && !reader.IsDBNull(1))
            {
                double value = (long) reader[0];
                value = value/1000.0;
                var str = ((long) reader[1]).ToString();

                textBoxStatYearMaxSale.Text = value.ToString("0.000");
                textBoxStatYearMaxSaleDateTime.Text = str;
            }

            reader.Close();
            reader.Dispose();

            mCommand.CommandText = "SELECT MIN(`売電電力量`),`年` FROM `年間実績`" + whereClause;

            reader = mCommand.ExecuteReader();

            if (reader.Read()
                && !reader.IsDBNull(0)
                && !reader.IsDBNull(1))
            {
                double value = (long) reader[0];
                value = value/1000.0;
                var str = ((long) reader[1]).ToString();

                textBoxStatYearMinSale.Text = value.ToString("0.000");
                textBoxStatYearMinSaleDateTime.Text = str;
            }

            reader.Close();
            reader.Dispose();

            // The remaining categories repeat the same pair: MAX over all years, then MIN with
            // whereClause, each scaled by 1000.
            mCommand.CommandText = "SELECT MAX(`自給量`),`年` FROM `年間実績`";

            reader = mCommand.ExecuteReader();

            if (reader.Read()
                && !reader.IsDBNull(0)
                && !reader.IsDBNull(1))
            {
                double value = (long) reader[0];
                value = value/1000.0;
                var str = ((long) reader[1]).ToString();

                textBoxStatYearMaxSelf.Text = value.ToString("0.000");
                textBoxStatYearMaxSelfDateTime.Text = str;
            }

            reader.Close();
            reader.Dispose();

            mCommand.CommandText = "SELECT MIN(`自給量`),`年` FROM `年間実績`" + whereClause;

            reader = mCommand.ExecuteReader();

            if (reader.Read()
                && !reader.IsDBNull(0)
                && !reader.IsDBNull(1))
            {
                double value = (long) reader[0];
                value = value/1000.0;
                var str = ((long) reader[1]).ToString();

                textBoxStatYearMinSelf.Text = value.ToString("0.000");
                textBoxStatYearMinSelfDateTime.Text = str;
            }

            reader.Close();
            reader.Dispose();

            mCommand.CommandText = "SELECT MAX(`消費電力量`),`年` FROM `年間実績`";

            reader = mCommand.ExecuteReader();

            if (reader.Read()
                && !reader.IsDBNull(0)
                && !reader.IsDBNull(1))
            {
                double value = (long) reader[0];
                value = value/1000.0;
                var str = ((long) reader[1]).ToString();

                textBoxStatYearMaxUse.Text = value.ToString("0.000");
                textBoxStatYearMaxUseDateTime.Text = str;
            }

            reader.Close();
            reader.Dispose();

            mCommand.CommandText = "SELECT MIN(`消費電力量`),`年` FROM `年間実績`" + whereClause;

            reader = mCommand.ExecuteReader();

            if (reader.Read()
                && !reader.IsDBNull(0)
                && !reader.IsDBNull(1))
            {
                double value = (long) reader[0];
                value = value/1000.0;
                var str = ((long) reader[1]).ToString();

                textBoxStatYearMinUse.Text = value.ToString("0.000");
                textBoxStatYearMinUseDateTime.Text = str;
            }

            reader.Close();
            reader.Dispose();

            mCommand.CommandText = "SELECT MAX(`買電電力量`),`年` FROM `年間実績`";

            reader = mCommand.ExecuteReader();

            if (reader.Read()
                && !reader.IsDBNull(0)
                && !reader.IsDBNull(1))
            {
                double value = (long) reader[0];
                value = value/1000.0;
                var str = ((long) reader[1]).ToString();

                textBoxStatYearMaxBuy.Text = value.ToString("0.000");
                textBoxStatYearMaxBuyDateTime.Text = str;
            }

            reader.Close();
            reader.Dispose();

            mCommand.CommandText = "SELECT MIN(`買電電力量`),`年` FROM `年間実績`" + whereClause;

            reader = mCommand.ExecuteReader();

            if (reader.Read()
                && !reader.IsDBNull(0)
                && !reader.IsDBNull(1))
            {
                double value = (long) reader[0];
                value = value/1000.0;
                var str = ((long) reader[1]).ToString();

                textBoxStatYearMinBuy.Text = value.ToString("0.000");
                textBoxStatYearMinBuyDateTime.Text = str;
            }

            reader.Close();
            reader.Dispose();
        }

        /// <summary>
        /// Adds each yearly column into its m通算 field with +=. The sums are right only if the
        /// fields hold zero on entry, since a second call would add every year again. NULL cells
        /// are skipped, and an empty yearly table leaves the fields as they were.
        /// </summary>
        private void CalcTotal()
        {
            // COUNT(*) always yields one row, so mDaysCount is set even for an empty daily table,
            // in that case to 0.
            mCommand.CommandText = "SELECT COUNT(*) FROM `日間実績`";
            var reader = mCommand.ExecuteReader();

            if (reader.Read())
            {
                mDaysCount = (long) reader[0];
            }

            reader.Close();
            reader.Dispose();


            // Each column is summed in its own pass over the yearly table, with one reader per
            // pass, closed before the next query.
            mCommand.CommandText = "SELECT `発電電力量` FROM `年間実績`";
            reader = mCommand.ExecuteReader();

            while (reader.Read())
            {
                if (!reader.IsDBNull(0))
                {
                    // The unboxing cast expects SQLite to return the cell as a 64-bit integer. Any
                    // other stored type makes it throw.
                    m通算発電電力量 += (long) reader[0];
                }
            }

            reader.Close();
            reader.Dispose();


            mCommand.CommandText = "SELECT `売電電力量` FROM `年間実績`";
            reader = mCommand.ExecuteReader();

            while (reader.Read())
            {
                if (!reader.IsDBNull(0))
                {
                    m通算売電電力量 += (long) reader[0];
                }
            }

            reader.Close();
            reader.Dispose();


            mCommand.CommandText = "SELECT `自給量` FROM `年間実績`";
            reader = mCommand.ExecuteReader();

            while (reader.Read())
            {
                if (!reader.IsDBNull(0))
                {
                    m通算自給量 += (long) reader[0];
                }
            }

            reader.Close();
            reader.Dispose();


            mCommand.CommandText = "SELECT `消費電力量` FROM `年間実績`";
            reader = mCommand.ExecuteReader();

            while (reader.Read())
            {
                if (!reader.IsDBNull(0))
                {
                    m通算消費電力量 += (long) reader[0];
                }
            }

            reader.Close();
            reader.Dispose();


            mCommand.CommandText = "SELECT `買電電力量` FROM `年間実績`";
            reader = mCommand.ExecuteReader();

            while (reader.Read())
            {
                if (!reader.IsDBNull(0))
                {
                    m通算買電電力量 += (long) reader[0];
                }
            }

            reader.Close();
            reader.Dispose();


            mCommand.CommandText = "SELECT `発電額` FROM `年間実績`";
            reader = mCommand.ExecuteReader();

            while (reader.Read())
            {
                if (!reader.IsDBNull(0))
                {
                    m通算発電額 += (long) reader[0];
                }
            }

            reader.Close();
            reader.Dispose();


            mCommand.CommandText = "SELECT `売電額` FROM `年間実績`";
            reader = mCommand.ExecuteReader();

            while (reader.Read())
            {
                if (!reader.IsDBNull(0))
                {
                    m通算売電額 += (long) reader[0];
                }
            }

            reader.Close();
            reader.Dispose();


            mCommand.CommandText = "SELECT `自給額` FROM `年間実績`";
            reader = mCommand.ExecuteReader();

            while (reader.Read())
            {
                if (!reader.IsDBNull(0))
                {
                    m通算自給額 += (long) reader[0];
                }
            }

            reader.Close();
            reader.Dispose();


            mCommand.CommandText = "SELECT `買電額` FROM `年間実績`";
            reader = mCommand.ExecuteReader();

            while (reader.Read())
            {
                if (!reader.IsDBNull(0))
                {
                    m通算買電額 += (long) reader[0];
                }
            }

            reader.Close();
            reader.Dispose();


            // This is the last pass. After it every m通算 field holds the all-time total used by
            // SetStatisticsTotal and SetStatisticsAverageDay.
            mCommand.CommandText = "SELECT `電気代` FROM `年間実績`";
            reader = mCommand.ExecuteReader();

            while (reader.Read())
            {
                if (!reader.IsDBNull(0))
                {
                    m通算電気代 += (long) reader[0];
                }
            }

            reader.Close();
            reader.Dispose();
        }

        /// <summary>
        /// Works on local copies of the totals, so subtracting an unfinished day here leaves the
        /// fields whole for SetStatisticsTotal. Every exception inside the try, such as a failed
        /// cast, parse or column lookup, ends in the catch with the boxes still blank.
        /// </summary>
        private void SetStatisticsAverageDay()
        {
            textBoxStatDayAverageBuy.Text = "";
            textBoxStatDayAverageBuyAmount.Text = "";
            textBoxStatDayAveragePay.Text = "";
            textBoxStatDayAveragePower.Text = "";
            textBoxStatDayAveragePowerAmount.Text = "";
            textBoxStatDayAverageSale.Text = "";
            textBoxStatDayAverageSaleAmount.Text = "";
            textBoxStatDayAverageSelf.Text = "";
            textBoxStatDayAverageSelfAmount.Text = "";
            textBoxStatDayAverageUse.Text = "";

            SQLiteDataReader reader = null;
            try
            {
                // 算出期間から当日によるデータを差し引くための日数
                long 累計日数 = mDaysCount;

                // 通算（算出期間）データをコピー
                long 通算発電電力量 = m通算発電電力量;
                long 通算売電電力量 = m通算売電電力量;
                long 通算自給量 = m通算自給量;
                long 通算消費電力量 = m通算消費電力量;
                long 通算買電電力量 = m通算買電電力量;
                long 通算発電額 = m通算発電額;
                long 通算売電額 = m通算売電額;
                long 通算自給額 = m通算自給額;
                long 通算買電額 = m通算買電額;
                long 通算電気代 = m通算電気代;

                // Finds the newest hourly record, the last hour of the newest day. If it is not
                // hour 23, that day is treated as unfinished and left out of the averages.
                mCommand.CommandText = "SELECT * FROM `時間実績` ORDER BY `年月日` DESC, `時刻` DESC";
                reader = mCommand.ExecuteReader();

                if (reader.Read())
                {
                    // An hour of 23 means the newest day is complete, and nothing is subtracted.
                    // An empty hourly table skips this block as well.
                    if ((long) reader["時刻"] != 23)
                    {
                        // The eight-digit 年月日 value is split into its first six digits, matched
                        // against `年月`, and its last two, matched against `日`, to find the daily
                        // row.
                        string str = ((long) reader["年月日"]).ToString();
                        var iYearMonth = int.Parse(str.Substring(0, 6));
                        var iDay = int.Parse(str.Substring(6, 2));

                        // The hourly reader has to be closed before the shared command is reused
                        // for the daily query.
                        reader.Close();
                        reader.Dispose();

                        mCommand.CommandText = "SELECT * FROM `日間実績` " +
                                               "WHERE `年月`=" + iYearMonth + " " +
                                               "AND `日`=" + iDay;

                        reader = mCommand.ExecuteReader();

                        // When no daily row matches, the totals and the day count stay as they
                        // were, so the unfinished day remains in the averages.
                        if (reader.Read())
                        {
                            // 差し引くと今日の分が -1 される
                            通算発電電力量 -= (long) reader["発電電力量"];
                            通算売電電力量 -= (long) reader["売電電力量"];
                            通算自給量 -= (long) reader["自給量"];
                            通算消費電力量 -= (long) reader["消費電力量"];
                            通算買電電力量 -= (long) reader["買電電力量"];
                            通算発電額 -= (long) reader["発電額"];
                            通算売電額 -= (long) reader["売電額"];
                            通算自給額 -= (long) reader["自給額"];
                            通算買電額 -= (long) reader["買電額"];
                            通算電気代 -= (long) reader["電気代"];
                            累計日数--;
                        }
                    }
                }

                // Closes whichever reader is current: the daily reader if the unfinished-day
                // branch ran, otherwise the hourly one.
                reader.Close();
                reader.Dispose();

                // Energy total ÷ 1000 ÷ days. For example, 9000000 over 300 days gives 30.000. The
                // division is in double, so a day count of 0 gives infinity or NaN text instead of
                // an exception.
                textBoxStatDayAveragePower.Text = (通算発電電力量/1000.0/累計日数).ToString("0.000");
                textBoxStatDayAverageSale.Text = (通算売電電力量/1000.0/累計日数).ToString("0.000");
                textBoxStatDayAverageSelf.Text = (通算自給量/1000.0/累計日数).ToString("0.000");
                textBoxStatDayAverageUse.Text = (通算消費電力量/1000.0/累計日数).ToString("0.000");
                textBoxStatDayAverageBuy.Text = (通算買電電力量/1000.0/累計日数).ToString("0.000");
                // Money values use 100 as divisor. For example, 4500000 over 300 days gives
                // 150.00.
                textBoxStatDayAveragePowerAmount.Text = (通算発電額/100.0/累計日数).ToString("0.00");
                textBoxStatDayAverageSaleAmount.Text = (通算売電額/100.0/累計日数).ToString("0.00");
                textBoxStatDayAverageSelfAmount.Text = (通算自給額/100.0/累計日数).ToString("0.00");
                textBoxStatDayAverageBuyAmount.Text = (通算買電額/100.0/累計日数).ToString("0.00");
                textBoxStatDayAveragePay.Text = (通算電気代/100.0/累計日数).ToString("0.00");
            }
            catch (System.Exception ex)
            {
                // A reader the failure left open is closed, so the shared command can run the
                // next queries, and the failure is shown instead of blank boxes alone.
                if (reader != null)
                {
                    reader.Dispose();
                }
                MessageBox.Show("平均を算出できません。" + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the all-time totals straight from the fields, including any unfinished newest day,
        /// and the days value is the raw daily-row count. The results are only meaningful after
        /// CalcTotal has filled the fields.
        /// </summary>
        private void SetStatisticsTotal()
        {
            textBoxStatDayTotalBuy.Text = "";
            textBoxStatDayTotalBuyAmount.Text = "";
            textBoxStatDayTotalPay.Text = "";
            textBoxStatDayTotalPower.Text = "";
            textBoxStatDayTotalPowerAmount.Text = "";
            textBoxStatDayTotalSale.Text = "";
            textBoxStatDayTotalSaleAmount.Text = "";
            textBoxStatDayTotalSelf.Text = "";
            textBoxStatDayTotalSelfAmount.Text = "";
            textBoxStatDayTotalUse.Text = "";

            textBoxStatDayTotalPower.Text = (m通算発電電力量/1000.0).ToString("0.000");
            textBoxStatDayTotalSale.Text = (m通算売電電力量/1000.0).ToString("0.000");
            textBoxStatDayTotalSelf.Text = (m通算自給量/1000.0).ToString("0.000");
            textBoxStatDayTotalUse.Text = (m通算消費電力量/1000.0).ToString("0.000");
            textBoxStatDayTotalBuy.Text = (m通算買電電力量/1000.0).ToString("0.000");
            textBoxStatDayTotalPowerAmount.Text = (m通算発電額/100.0).ToString("0.00");
            textBoxStatDayTotalSaleAmount.Text = (m通算売電額/100.0).ToString("0.00");
            textBoxStatDayTotalSelfAmount.Text = (m通算自給額/100.0).ToString("0.00");
            textBoxStatDayTotalBuyAmount.Text = (m通算買電額/100.0).ToString("0.00");
            // Amounts are stored in hundredths and energy in thousandths, so amount/100 ÷
            // energy/1000 simplifies to amount ÷ energy × 10. For example, 250000 and 1000000 give
            // 2.50, which matches 2500.00 ÷ 1000.000. The cast to double avoids truncating integer
            // division, and a zero energy total yields infinity or NaN text rather than a thrown
            // exception.
            textBoxStatDayTotal買電額kWh.Text = (m通算買電額/(double) m通算買電電力量*10).ToString("0.00");
            textBoxStatDayTotalPay.Text = (m通算電気代/100.0).ToString("0.00");
            textBoxStatDayTotal発電日数.Text = mDaysCount.ToString();
        }

        /// <summary>
        /// Fills three list views, one each for the maximum, minimum and average hourly energy, for
        /// each hour from 5 to 18. Each list view needs at least 15 rows, and the max and min views
        /// need three subitems per row. Hours without data leave their row untouched and add
        /// nothing to the total.
        /// </summary>
        private void SetStatistics各時発電量()
        {
            double subtotal = 0;
            SQLiteDataReader reader;

            // Hour i goes to row i − 5, so hour 5 fills row 0 and hour 18 fills row 13, leaving
            // row 14 for the sum.
            for (int i = 5; i <= 18; i++)
            {
                mCommand.CommandText = "SELECT MAX(`発電電力量`),`年月日` FROM `時間実績` " +
                                       "WHERE `時刻`=" + i;

                reader = mCommand.ExecuteReader();

                if (reader.Read()
                    && !reader.IsDBNull(0)
                    && !reader.IsDBNull(1))
                {
                    double value = (long) reader[0];
                    value = value/1000.0;
                    // The total adds up each hour's maximum, and these maxima may come from
                    // different days.
                    subtotal += value;
                    var str = ((long) reader[1]).ToString();

                    listView各時最高発電量.Items[i - 5].SubItems[1].Text = value.ToString("0.000");
                    // The eight-digit 年月日 is shown as the first four digits, then two, then two,
                    // separated by slashes.
                    listView各時最高発電量.Items[i - 5].SubItems[2].Text = str.Substring(0, 4) + "/" + str.Substring(4, 2) +
                                                              "/" +
                                                              str.Substring(6, 2);
                }

                reader.Close();
                reader.Dispose();
            }

            // Row 14 gets the sum of the per-hour values in this list view.
            listView各時最高発電量.Items[14].SubItems[1].Text = subtotal.ToString("0.000");

            // The subtotal is reset so the minimum list view gets its own sum.
            subtotal = 0;

            for (int i = 5; i <= 18; i++)
            {
                mCommand.CommandText = "SELECT MIN(`発電電力量`),`年月日` FROM `時間実績` " +
                                       "WHERE `時刻`=" + i;

                reader = mCommand.ExecuteReader();

                if (reader.Read()
                    && !reader.IsDBNull(0)
                    && !reader.IsDBNull(1))
                {
                    double value = (long) reader[0];
                    value = value/1000.0;
                    subtotal += value;
                    var str = ((long) reader[1]).ToString();

                    listView各時最低発電量.Items[i - 5].SubItems[1].Text = value.ToString("0.000");
                    listView各時最低発電量.Items[i - 5].SubItems[2].Text = str.Substring(0, 4) + "/" + str.Substring(4, 2) +
                                                              "/" +
                                                              str.Substring(6, 2);
                }

                reader.Close();
                reader.Dispose();
            }

            listView各時最低発電量.Items[14].SubItems[1].Text = subtotal.ToString("0.000");

            subtotal = 0;

            for (int i = 5; i <= 18; i++)
            {
                // AVG returns a floating-point value in SQLite, so it is read as double. It
                // returns NULL when an hour has no rows, which the IsDBNull check then skips.
                mCommand.CommandText = "SELECT AVG(`発電電力量`) FROM `時間実績` " +
                                       "WHERE `時刻`=" + i;

                reader = mCommand.ExecuteReader();

                if (reader.Read()
                    && !reader.IsDBNull(0))
                {
                    double value = (double) reader[0];
                    value = value/1000.0;
                    subtotal += value;
                    listView各時平均発電量.Items[i - 5].SubItems[1].Text = value.ToString("0.000");
                }

                reader.Close();
                reader.Dispose();
            }

            // Row 14 of the average list view gets the sum of the hourly averages.
            listView各時平均発電量.Items[14].SubItems[1].Text = subtotal.ToString("0.000");
        }

        /// <summary>
        /// Disposes the components container when called with disposing set to true and the
        /// container exists, then passes the call on to the Form base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
