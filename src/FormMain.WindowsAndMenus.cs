/*
 * Manages the main form's child windows and menus, the price-info grid editor, settings change
 * tracking, data acquisition and the weather tables in SQLite. Each window menu handler keeps its
 * window in an mForm field: it creates and shows the window when the field is null and focuses it
 * otherwise. SetWindows rebuilds the Window menu from whichever of those fields are non-null, and
 * CloseWindows closes them all and then rebuilds it. ToolStripMenuItem取得_Click treats an enabled
 * Window menu as "windows are open". The database methods share mCommand and
 * mJapanPrecBlockCommand, and each sets CommandText and parameters afresh before executing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Net.Sockets;
using ZedGraph;

namespace SolarPowerManager
{
	public partial class FormMain : Form
	{

		/// <summary>
		/// Rebuilds the Window drop-down from scratch, in a fixed order, with one entry per
		/// non-null child window field. Each entry reuses the click handler of the matching main
		/// menu item, and that handler focuses the window because its field is non-null. The
		/// independent-system entries get literal captions and borrow only the image of their main
		/// menu item.
		/// </summary>
		public void SetWindows()
		{

			// Clearing first means repeated calls never stack duplicate entries. The list always
			// reflects the fields as they are right now.
			toolStripMenuItemウィンドウ.DropDownItems.Clear();

			if(mFormStatInfo != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(ToolStripMenuItem統計情報, new EventHandler(this.ToolStripMenuItem統計情報_Click)));
			}
			if(mFormCompareData != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(ToolStripMenuItem電力会社とのデータ比較, new EventHandler(this.ToolStripMenuItem電力会社とのデータ比較_Click)));
			}
			if(mForm期間統計1 != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(ToolStripMenuItem期間統計1, new EventHandler(this.ToolStripMenuItem期間統計1_Click)));
			}
			if(mForm期間統計2 != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(ToolStripMenuItem期間統計2, new EventHandler(this.ToolStripMenuItem期間統計2_Click)));
			}
			if(mForm期間統計3 != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(ToolStripMenuItem期間統計3, new EventHandler(this.ToolStripMenuItem期間統計3_Click)));
			}
			if(mFormPowerChart != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(ToolStripMenuItem発電目標グラフ, new EventHandler(this.ToolStripMenuItem発電目標グラフ_Click)));
			}
			if(mFormLimitChart != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(ToolStripMenuItem節電目標グラフ, new EventHandler(this.ToolStripMenuItem節電目標グラフ_Click)));
			}
			if(mFormHourTable != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(this.toolStripMenuItem時間ごとの実績, new EventHandler(this.toolStripMenuItem時間ごとの実績_Click)));
			}
			if (mFormDayTable != null) {
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(this.toolStripMenuItem日ごとの実績, new EventHandler(this.toolStripMenuItem日ごとの実績_Click)));
			}
			if (mFormMonthTable != null) {
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(this.toolStripMenuItem月ごとの実績, new EventHandler(this.toolStripMenuItem月ごとの実績_Click)));
			}
			if (mFormYearTable != null) {
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(this.toolStripMenuItem年ごとの実績, new EventHandler(this.toolStripMenuItem年ごとの実績_Click)));
			}
			if(mFormErrorDataTable != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(ToolStripMenuItem異常履歴, new EventHandler(this.ToolStripMenuItem異常履歴_Click)));
			}
			if(mFormVoltDataTable != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(ToolStripMenuItem電圧上昇抑制履歴, new EventHandler(this.ToolStripMenuItem電圧上昇抑制履歴_Click)));
			}
			if(mFormDayChart != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(this.toolStripMenuItem時間ごとの実績グラフ, new EventHandler(this.toolStripMenuItem時間ごとの実績グラフ_Click)));
			}
			if(mFormMonthChart != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(this.toolStripMenuItem日ごとの実績グラフ, new EventHandler(this.toolStripMenuItem日ごとの実績グラフ_Click)));
			}
			if(mFormYearChart != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(this.toolStripMenuItem月ごとの実績グラフ, new EventHandler(this.toolStripMenuItem月ごとの実績グラフ_Click)));
			}
			if(mFormYearsChart != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(this.toolStripMenuItem年ごとの実績グラフ, new EventHandler(this.toolStripMenuItem年ごとの実績グラフ_Click)));
			}
			if(mFormTrialBuyChart != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(ToolStripMenuItemトライアル買電, new EventHandler(this.ToolStripMenuItemトライアル買電_Click)));
			}
			if(mFormTrialPowerChart != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(ToolStripMenuItemトライアル発電, new EventHandler(this.ToolStripMenuItemトライアル発電_Click)));
			}
			if(mFormTrialUseChart != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem(ToolStripMenuItemトライアル消費, new EventHandler(this.ToolStripMenuItemトライアル消費_Click)));
			}
			if(mForm独立系DayTable != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem("日ごとの実績表(独立系)", ToolStripMenuItem独立系日ごとの実績表.Image, new EventHandler(this.ToolStripMenuItem独立系日ごとの実績表_Click)));
			}
			if(mForm独立系MonthTable != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem("月ごとの実績表(独立系)", ToolStripMenuItem独立系月ごとの実績表.Image, new EventHandler(this.ToolStripMenuItem独立系月ごとの実績表_Click)));
			}
			if(mForm独立系YearTable != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem("年ごとの実績表(独立系)", ToolStripMenuItem独立系年ごとの実績表.Image, new EventHandler(this.ToolStripMenuItem独立系年ごとの実績表_Click)));
			}
			if(mForm独立系MonthChart != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem("日ごとの実績グラフ(独立系)", ToolStripMenuItem独立系日ごとの実績グラフ.Image, new EventHandler(this.ToolStripMenuItem独立系日ごとの実績グラフ_Click)));
			}
			if(mForm独立系YearChart != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem("月ごとの実績グラフ(独立系)", ToolStripMenuItem独立系月ごとの実績グラフ.Image, new EventHandler(this.ToolStripMenuItem独立系月ごとの実績グラフ_Click)));
			}
			if(mForm独立系YearsChart != null){
				toolStripMenuItemウィンドウ.DropDownItems.Add(MakeToolStripMenuItem("年ごとの実績グラフ(独立系)", ToolStripMenuItem独立系年ごとの実績グラフ.Image, new EventHandler(this.ToolStripMenuItem独立系年ごとの実績グラフ_Click)));
			}
			// Enabled is decided before the separator and "close all" item are appended, so it
			// counts only real window entries. ToolStripMenuItem取得_Click reads this flag to tell
			// whether any window is open.
			toolStripMenuItemウィンドウ.Enabled = (toolStripMenuItemウィンドウ.DropDownItems.Count > 0);

			// With no windows the menu stays empty and disabled, so "close all" appears only when
			// there is something to close.
			if(toolStripMenuItemウィンドウ.DropDownItems.Count > 0){
				toolStripMenuItemウィンドウ.DropDownItems.Add(new ToolStripSeparator());
				toolStripMenuItemウィンドウ.DropDownItems.Add(new ToolStripMenuItem("すべて閉じる", null, new EventHandler(this.ToolStripMenuItemすべて閉じる_Click)));
			}

		}

		/// <summary>
		/// Calls Close on every child window field that is non-null, in a fixed order. It then
		/// rebuilds the Window menu, which lists whichever fields are still non-null after those
		/// closes.
		/// </summary>
		private void CloseWindows()
		{

			if(mFormStatInfo != null){
				mFormStatInfo.Close();
			}
			if(mFormCompareData != null){
				mFormCompareData.Close();
			}
			if(mForm期間統計1 != null){
				mForm期間統計1.Close();
			}
			if(mForm期間統計2 != null){
				mForm期間統計2.Close();
			}
			if(mForm期間統計3 != null){
				mForm期間統計3.Close();
			}
			if(mFormPowerChart != null){
				mFormPowerChart.Close();
			}
			if(mFormLimitChart != null){
				mFormLimitChart.Close();
			}
			if(mFormHourTable != null){
				mFormHourTable.Close();
			}
			if (mFormDayTable != null) {
				mFormDayTable.Close();
			}
			if (mFormMonthTable != null) {
				mFormMonthTable.Close();
			}
			if (mFormYearTable != null) {
				mFormYearTable.Close();
			}
			if(mFormDayChart != null){
				mFormDayChart.Close();
			}
			if(mFormMonthChart != null){
				mFormMonthChart.Close();
			}
			if(mFormYearChart != null){
				mFormYearChart.Close();
			}
			if(mFormYearsChart != null){
				mFormYearsChart.Close();
			}
			if(mFormTrialBuyChart != null){
				mFormTrialBuyChart.Close();
			}
			if(mFormTrialPowerChart != null){
				mFormTrialPowerChart.Close();
			}
			if(mFormTrialUseChart != null){
				mFormTrialUseChart.Close();
			}
			if(mFormVoltDataTable != null){
				mFormVoltDataTable.Close();
			}
			if(mFormErrorDataTable != null){
				mFormErrorDataTable.Close();
			}
			if(mForm独立系DayTable != null){
				mForm独立系DayTable.Close();
			}
			if(mForm独立系MonthTable != null){
				mForm独立系MonthTable.Close();
			}
			if(mForm独立系YearTable != null){
				mForm独立系YearTable.Close();
			}
			if(mForm独立系MonthChart != null){
				mForm独立系MonthChart.Close();
			}
			if(mForm独立系YearChart != null){
				mForm独立系YearChart.Close();
			}
			if(mForm独立系YearsChart != null){
				mForm独立系YearsChart.Close();
			}

			// Rebuilding last means the menu never keeps entries for windows that were just closed
			// by this method.
			this.SetWindows();

		}

		/// <summary>
		/// Any edit to the system start date counts as an unsaved setting change, so the save
		/// button is enabled.
		/// </summary>
		private void maskedTextBoxSystemStartDate_TextChanged(object sender, EventArgs e)
		{
			this.buttonSaveConfig.Enabled = true;
		}

		private void dataGridViewPriceInfo_SelectionChanged(object sender, EventArgs e)
		{

			//**********************************************************************
			// dataGridViewPriceInfoの SelectionChangedイベント
			//
			// [機能]
			//	・buttonPriceInfoDeleteRowの活性制御処理実行
			//
			// [引数]
			//	sender		: (I)dataGridViewPriceInfo
			//	e			: (I)イベント
			//
			// [戻り値]
			//
			//**********************************************************************

			bool lEnabled = (dataGridViewPriceInfo.SelectedCells.Count > 0);

			// The value-filling buttons need only some selected cells, while row deletion below
			// needs whole rows. For example, dragging across three cells of one row enables these
			// three buttons but not delete.
			buttonSetPriceInfo.Enabled = lEnabled;
			buttonSetPriceInfoFrom0To23.Enabled = lEnabled;
			buttonSetPriceInfoFrom1To12.Enabled = lEnabled;

			// SelectedRows counts only fully selected rows, such as those picked by the row
			// header, so partial cell selections never enable deletion.
			buttonPriceInfoDeleteRow.Enabled = (dataGridViewPriceInfo.SelectedRows.Count > 0);

		}

		private void dataGridViewPriceInfo_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{

			//**********************************************************************
			// dataGridViewPriceInfoの DataErrorイベント
			//
			// [機能]
			//	・エラー内容をメッセージに表示します。
			//
			// [引数]
			//	sender		: (I)dataGridViewPriceInfo
			//	e			: (I)イベント
			//
			// [戻り値]
			//
			//**********************************************************************

			MessageBox.Show(e.Exception.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
			// Setting Cancel stops the grid's own error handling once the message box has reported
			// the failure, so the user sees only this one message.
			e.Cancel = true;

		}

		private void buttonSetPriceInfo_Click(object sender, EventArgs e)
		{

			//**********************************************************************
			// buttonSetPriceInfo の ClickEventイベント
			//
			// [機能]
			//	・選択されている全セルに textBoxPriceInfoValueに入力されている
			//	  値をセットします。
			//
			// [引数]
			//	sender		: (I)buttonSetPriceInfoボタン
			//	e			: (I)イベント
			//
			// [戻り値]
			//
			//**********************************************************************

			foreach (DataGridViewCell lCell in dataGridViewPriceInfo.SelectedCells) {
				// The raw text, even when empty, is written to every selected cell. No parsing or
				// checking is done here.
				lCell.Value = textBoxPriceInfoValue.Text;
			}

		}

		private void buttonSetPriceInfoFrom1To12_Click(object sender, EventArgs e)
		{

			//**********************************************************************
			// buttonSetPriceInfoFrom1To12 の ClickEventイベント
			//
			// [機能]
			//	・選択されている全セルに value 1 ～ 12 の値をセットします。
			//
			// [引数]
			//	sender		: (I)buttonSetPriceInfoFrom1To12ボタン
			//	e			: (I)イベント
			//
			// [戻り値]
			//
			//**********************************************************************

			int lValue = 1;

			// Numbers follow the order in which SelectedCells enumerates, not necessarily the
			// on-screen order. The counter wraps after 12; for example, 14 selected cells receive
			// 1 to 12 and then 1 and 2.
			foreach (DataGridViewCell lCell in dataGridViewPriceInfo.SelectedCells) {
				lCell.Value = lValue.ToString();
				++lValue;
				// Wrapping keeps every value inside the month range 1 to 12.
				if (lValue > 12) {
					lValue = 1;
				}
			}

		}

		private void buttonSetPriceInfoFrom0To23_Click(object sender, EventArgs e)
		{

			//**********************************************************************
			// buttonSetPriceInfoFrom0To23 の ClickEventイベント
			//
			// [機能]
			//	・選択されている全セルに value 0 ～ 23 の値をセットします。
			//
			// [引数]
			//	sender		: (I)buttonSetPriceInfoFrom0To23ボタン
			//	e			: (I)イベント
			//
			// [戻り値]
			//
			//**********************************************************************

			int lValue = 0;

			// Same scheme as the month fill, but it cycles through the hours 0 to 23. For example,
			// 26 selected cells get 0 to 23 and then 0 and 1.
			foreach (DataGridViewCell lCell in dataGridViewPriceInfo.SelectedCells) {
				lCell.Value = lValue.ToString();
				++lValue;
				if (lValue > 23) {
					lValue = 0;
				}
			}

		}

		private void buttonPriceInfoAddRowCount_Click(object sender, EventArgs e)
		{

			//**********************************************************************
			// ボタン buttonPriceInfoAddRowCount の Click イベント
			//
			// [機能]
			//	行を追加します。
			//
			// [引数]
			//	sender		: (I)ボタン
			//	e			: (I)イベント
			//
			// [戻り値]
			//
			//**********************************************************************

			try {
				// Non-numeric or out-of-range text makes int.Parse throw, and the catch below
				// shows that message. Zero and negative counts are refused here with a warning
				// instead.
				int lNumRows = int.Parse(textBoxPriceInfoAddRowCount.Text);
				if (lNumRows <= 0) {
					MessageBox.Show("1以上の整数値を指定してください。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				// YYYYMMDD,MM,HH,SRP,DF
				string[] lArValue = { "19810101", "1", "0", "0", "0" };
				for (int i = 0; i < lNumRows; ++i) {
					// Every added row gets the same placeholder values from lArValue, in the
					// column order given by the comment above. The user is expected to overwrite
					// them with the fill buttons or by editing.
					mDataTablePriceInfo.Rows.Add(lArValue);
				}
				// Enabling the update button marks the table as having unsaved changes.
				buttonUpdatePriceInfo.Enabled = true;
			} catch (Exception lEx) {
				MessageBox.Show(lEx.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		private void buttonPriceInfoDeleteRow_Click(object sender, EventArgs e)
		{

			//**********************************************************************
			// ボタン buttonPriceInfoDeleteRow の Click イベント
			//
			// [機能]
			//	行を削除します。
			//
			// [引数]
			//	sender		: (I)ボタン
			//	e			: (I)イベント
			//
			// [戻り値]
			//
			//**********************************************************************

			foreach (DataGridViewRow lDataGridViewRow in dataGridViewPriceInfo.SelectedRows) {
				// Deleting the bound row marks it for the adapter; Mono's Rows.Remove on a bound
				// grid would only drop the grid row.
				((DataRowView)lDataGridViewRow.DataBoundItem).Delete();
			}

			// Deleted rows stay in the table as pending deletions until the user presses the
			// now-enabled update button.
			buttonUpdatePriceInfo.Enabled = true;

		}

		private void dataGridViewPriceInfo_VisibleChanged(object sender, EventArgs e)
		{

			//**********************************************************************
			// dataGridViewPriceInfoの VisibleChangedイベント
			//
			// [機能]
			//	・スクロールバーを表示します。
			//
			// [引数]
			//	sender		: (I)dataGridViewPriceInfo
			//	e			: (I)イベント
			//
			// [戻り値]
			//
			//**********************************************************************

			if (mPriceInfoVScrollBar != null) {
				// This runs on every visibility change, including when the grid is hidden, and
				// only if the scroll bar field has been set.
				mPriceInfoVScrollBar.Show();
			}

		}

		private void buttonPriceInfoAddYearsRow_Click(object sender, EventArgs e)
		{

			//**********************************************************************
			// ボタン buttonPriceInfoAddYearsRow の Click イベント
			//
			// [機能]
			//	1年分（12か月×24時間）の行を追加します。
			//
			// [引数]
			//	sender		: (I)ボタン
			//	e			: (I)イベント
			//
			// [戻り値]
			//
			//**********************************************************************

			string lInputDate = maskedTextBoxPriceInfoDate.Text;

			// Expects year/month/day separated by '/'. Fewer than three parts make the indexing
			// throw, and that is caught below as an invalid date.
			string[] lArInputDate = lInputDate.Split('/');
			int lYear = 0;
			int lMonth = 0;
			int lDay = 0;
			long lYYYYMMDD = 0;
			try {
				lYear = int.Parse(lArInputDate[0]);
				lMonth = int.Parse(lArInputDate[1]);
				lDay = int.Parse(lArInputDate[2]);
				// lDate is never used afterwards; the constructor serves only to reject impossible
				// dates such as 2023/02/30 by throwing.
				DateTime lDate = new DateTime(lYear, lMonth, lDay);
				// Builds a YYYYMMDD number from zero-padded parts. For example, 2024/4/1 becomes
				// "2024"+"04"+"01", which is 20240401.
				lYYYYMMDD = long.Parse(lYear.ToString("0000") + lMonth.ToString("00") + lDay.ToString("00"));
			} catch {
				MessageBox.Show("適用年月日が無効です。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			Object[] lArValue;

			// MM
			for (int i = 1; i <= 12; ++i) {
				// HH
				for (int k = 0; k <= 23; ++k) {
					// YYYYMMDD,MM,HH,SRP,DF
					lArValue = new Object[] { lYYYYMMDD, i, k, 0, 0 };
					// The nested loops add 12 × 24 = 288 rows. Each row has the same date, month i
					// (1 to 12), hour k (0 to 23) and zero for the last two columns.
					mDataTablePriceInfo.Rows.Add(lArValue);
				}
			}

			// Like the other row edits, this only marks changes as pending; nothing is written
			// until the update button is used.
			buttonUpdatePriceInfo.Enabled = true;

		}

		private void dataGridViewPriceInfo_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{

			// データチェック用
			if (e.RowIndex == dataGridViewPriceInfo.NewRowIndex || !dataGridViewPriceInfo.IsCurrentCellDirty) {
				// The new-row placeholder and cells the user has not changed skip validation, so
				// moving focus through untouched cells is never blocked.
				return;
			}
			// データが入力されているかどうか
			if (e.FormattedValue.ToString() == "") {
				// エラー警告
				dataGridViewPriceInfo.Rows[e.RowIndex].ErrorText = "値が入力されていません。";
				// Cancel keeps focus in the cell until a value is entered. Only emptiness is
				// checked here; type errors surface through the DataError handler.
				e.Cancel = true;
			}

		}

		private void dataGridViewPriceInfo_CellValidated(object sender, DataGridViewCellEventArgs e)
		{

			// エラー警告を元に戻す
			dataGridViewPriceInfo.Rows[e.RowIndex].ErrorText = "";

		}

		private void maskedTextBoxTrialTargetValuePower_TextChanged(object sender, EventArgs e)
		{

			//**********************************************************************
			// maskedTextBoxTrialTargetValuePowerの TextChangedイベント
			//
			// [機能]
			// 1.buttonSaveConfigの ActiveをTrueにする。
			//
			// [引数]
			//	sender	: (I)maskedTextBoxTrialTargetValuePower
			//	e	: (I)EventArg
			//
			// [戻り値]
			//
			//**********************************************************************

			this.buttonSaveConfig.Enabled = true;

		}

		/// <summary>
		/// Enables the trial power menu item to match the checkbox and marks the settings as
		/// changed.
		/// </summary>
		private void checkBoxIsTryPower_CheckedChanged(object sender, EventArgs e)
		{

			//**********************************************************************
			// checkBoxIsTryPowerの CheckedChangedイベント
			//
			// [機能]
			// 1.ToolStripMenuItemトライアル発電のEnabledをcheckBoxIsTryPowerのCheckedと
			//   同様に設定する。
			// 2.buttonSaveConfigの Enableをtrueにする。
			//
			// [引数]
			//	sender	: (I)checkBoxIsTryPower
			//	e	: (I)EventArg
			//
			// [戻り値]
			//
			//**********************************************************************

			this.ToolStripMenuItemトライアル発電.Enabled = this.checkBoxIsTryPower.Checked;
			// Any edit to the trial settings makes the settings unsaved, which enables the save
			// button.
			this.buttonSaveConfig.Enabled = true;

		}

		private void dateTimePickerTrialFromDatePower_ValueChanged(object sender, EventArgs e)
		{

			//**********************************************************************
			// dateTimePickerTrialFromDatePowerの ValueChangedイベント
			//
			// [機能]
			// 1.buttonSaveConfigの Enableをtrueにする。
			//
			// [引数]
			//	sender	: (I)dateTimePickerTrialFromDatePower
			//	e	: (I)EventArg
			//
			// [戻り値]
			//
			//**********************************************************************

			this.buttonSaveConfig.Enabled = true;

		}

		private void dateTimePickerTrialToDatePower_ValueChanged(object sender, EventArgs e)
		{

			//**********************************************************************
			// dateTimePickerTrialToDatePowerの ValueChangedイベント
			//
			// [機能]
			// 1.buttonSaveConfigの Enableをtrueにする。
			//
			// [引数]
			//	sender	: (I)dateTimePickerTrialToDatePower
			//	e	: (I)EventArg
			//
			// [戻り値]
			//
			//**********************************************************************

			this.buttonSaveConfig.Enabled = true;

		}

		private void ToolStripMenuItem取得_Click(object sender, EventArgs e)
		{

			//データ取得
			if(toolStripMenuItemウィンドウ.Enabled == true){
				// Fetching needs every child window closed first, since they read the same
				// connection data. Answering No leaves everything as it was and fetches nothing.
				if(MessageBox.Show("ウィンドウが開いていますが、すべて閉じる必要があります。閉じてもよろしいか？", "確認",
							MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes){
					return;
				}
				this.CloseWindows();
			}

			this.Cursor = Cursors.WaitCursor;

			ClearMessage();

			// The source radio button is looked up by control name within groupBoxFrom. The
			// tool-data option reads stored data, and any other selection reads from the port.
			RadioButton lRadioButtonFromToolData = (RadioButton)(groupBoxFrom.Controls["radioButtonFromToolData"]);
			if(lRadioButtonFromToolData.Checked == true){
				ReceiveDataFromToolData();
			}
			else{
				ReceiveDataFromPort();
			}
			
			// The success message is set only when the fetch routines posted no message of their
			// own, so their errors or warnings are not overwritten.
			if(!this.IsMessage()){
				SetMessage(MessageStatus.Info, "電気データを取得しました。");
			}

			this.Cursor = Cursors.Default;

		}

		/// <summary>
		/// Keeps a single window per kind: the first click creates and shows it, and later clicks
		/// only focus it. The same pattern is used by every window handler below, and SetWindows
		/// relies on the field being non-null while the window exists.
		/// </summary>
		private void toolStripMenuItem月ごとの実績_Click(object sender, EventArgs e) {
			if (mFormMonthTable == null) {
				mFormMonthTable = new FormMonthTable(this, mConnection);
				mFormMonthTable.Show();
			} else {
				mFormMonthTable.Focus();
			}
		}

		private void toolStripMenuItem時間ごとの実績_Click(object sender, EventArgs e) {
			if (mFormHourTable == null) {
				mFormHourTable = new FormHourTable(this, mConnection);
				mFormHourTable.Show();
			} else {
				mFormHourTable.Focus();
			}
		}

		/// <summary>
		/// Opens the daily results table on the shared connection, or focuses it if it is already
		/// open.
		/// </summary>
		private void toolStripMenuItem日ごとの実績_Click(object sender, EventArgs e)
		{

			if(mFormDayTable == null) {
				mFormDayTable = new FormDayTable(this, mConnection);
				mFormDayTable.Show();
			}
			else{
				mFormDayTable.Focus();
			}

		}

		/// <summary>
		/// Opens the yearly results table on the shared connection, or focuses it if it is already
		/// open.
		/// </summary>
		private void toolStripMenuItem年ごとの実績_Click(object sender, EventArgs e)
		{

			if(mFormYearTable == null) {
				mFormYearTable = new FormYearTable(this, mConnection);
				mFormYearTable.Show();
			}
			else{
				mFormYearTable.Focus();
			}

		}

		private void ToolStripMenuItem発電目標グラフ_Click(object sender, EventArgs e)
		{

			// A zero from GetLatest時間実績YYYYMM means no month is available, and the handler returns
			// without opening anything. The month is fixed when the window is created, and an
			// existing window is only focused without being given the newer value.
			long lYearMonth = GetLatest時間実績YYYYMM();
			if(lYearMonth == 0){
				return;
			}
			if(mFormPowerChart == null){
				mFormPowerChart = new FormPowerChart(this, mConnection, lYearMonth);
				mFormPowerChart.Show();
			}
			else{
				mFormPowerChart.Focus();
			}

		}

		private void ToolStripMenuItem節電目標グラフ_Click(object sender, EventArgs e)
		{

			// Same rule as the power target chart: a zero month opens nothing, and an already-open
			// window keeps the month it was created with.
			long lYearMonth = GetLatest時間実績YYYYMM();
			if(lYearMonth == 0){
				return;
			}

			if(mFormLimitChart == null){
				mFormLimitChart = new FormLimitChart(this, mConnection, lYearMonth);
				mFormLimitChart.Show();
			}
			else{
				mFormLimitChart.Focus();
			}

		}

		private void ToolStripMenuItemトライアル買電_Click(object sender, EventArgs e)
		{

			//トライアル買電グラフ
			double lTrialTargetValue = 0;
			try{
				// The target must parse as a double. On failure the handler reports the error and
				// takes the user to the setting that holds it instead of opening the chart.
				lTrialTargetValue = double.Parse(this.maskedTextBoxTrialTargetValueBuy.Text);
			}
			catch{
				//エラー（メッセージ表示）
				string lMessage = "節電トライアル（買電量）の挑戦電力量が不正です。";
				MessageBox.Show(lMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
				SetMessage(MessageStatus.Error, lMessage);

				//第一タブを表示
				this.tabControlMain.Focus();
				// Selects the settings tab on the main tab control, then the prediction tab inside
				// it, and finally focuses the invalid input so the user lands on the field to
				// correct.
				this.tabControlMain.SelectedTab = this.tabPageConfig;

				//第二タブを表示
				this.tabPageConfig.Focus();
				this.tabControlConfig.Focus();
				this.tabControlConfig.SelectedTab = this.tabPagePredict;

				//フォーカスを対象領域へ
				this.tabPagePredict.Focus();
				this.maskedTextBoxTrialTargetValueBuy.Focus();
				return;
			}
			if(mFormTrialBuyChart == null){
				// The date range and target are read only when the window is created. Later
				// changes to these settings do not reach a window that is already open.
				mFormTrialBuyChart = new FormTrialBuyChart(this, mConnection, dateTimePickerTrialFromDateBuy.Value, dateTimePickerTrialToDateBuy.Value, lTrialTargetValue);
				mFormTrialBuyChart.Show();
			}
			else{
				mFormTrialBuyChart.Focus();
			}

		}

		private void ToolStripMenuItemトライアル消費_Click(object sender, EventArgs e)
		{

			//トライアル消費グラフ
			double lTrialTargetValue = 0;
			try{
				// Same validation and navigation as the buy chart, but for the consumption target
				// field.
				lTrialTargetValue = double.Parse(this.maskedTextBoxTrialTargetValueUse.Text);
			}
			catch{
				//エラー（メッセージ表示）
				string lMessage = "節電トライアル（消費量）の挑戦電力量が不正です。";
				MessageBox.Show(lMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
				SetMessage(MessageStatus.Error, lMessage);

				//第一タブを表示
				this.tabControlMain.Focus();
				this.tabControlMain.SelectedTab = this.tabPageConfig;

				//第二タブを表示
				this.tabPageConfig.Focus();
				this.tabControlConfig.Focus();
				this.tabControlConfig.SelectedTab = this.tabPagePredict;

				//フォーカスを対象領域へ
				this.tabPagePredict.Focus();
				this.maskedTextBoxTrialTargetValueUse.Focus();
				return;
			}
			if(mFormTrialUseChart == null){
				// Consumption dates and target are passed once, at creation; focusing an existing
				// window does not refresh them.
				mFormTrialUseChart = new FormTrialUseChart(this, mConnection, dateTimePickerTrialFromDateUse.Value, dateTimePickerTrialToDateUse.Value, lTrialTargetValue);
				mFormTrialUseChart.Show();
			}
			else{
				mFormTrialUseChart.Focus();
			}

		}

		private void ToolStripMenuItemトライアル発電_Click(object sender, EventArgs e)
		{

			//トライアル発電グラフ
			double lTrialTargetValue = 0;
			try{
				// Same validation and navigation as the buy chart, but for the power trial target
				// field.
				lTrialTargetValue = double.Parse(this.maskedTextBoxTrialTargetValuePower.Text);
			}
			catch{
				//エラー（メッセージ表示）
				string lMessage = "発電トライアルの挑戦電力量が不正です。";
				MessageBox.Show(lMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
				SetMessage(MessageStatus.Error, lMessage);

				//第一タブを表示
				this.tabControlMain.Focus();
				this.tabControlMain.SelectedTab = this.tabPageConfig;

				//第二タブを表示
				this.tabPageConfig.Focus();
				this.tabControlConfig.Focus();
				this.tabControlConfig.SelectedTab = this.tabPagePredict;

				//フォーカスを対象領域へ
				this.tabPagePredict.Focus();
				this.maskedTextBoxTrialTargetValuePower.Focus();
				return;
			}
			if(mFormTrialPowerChart == null){
				// Power trial dates and target are captured at creation only, like the other trial
				// charts.
				mFormTrialPowerChart = new FormTrialPowerChart(this, mConnection, dateTimePickerTrialFromDatePower.Value, dateTimePickerTrialToDatePower.Value, lTrialTargetValue);
				mFormTrialPowerChart.Show();
			}
			else{
				mFormTrialPowerChart.Focus();
			}

		}

		private void toolStripMenuItem時間ごとの実績グラフ_Click(object sender, EventArgs e)
		{

			// The hourly chart needs a full date (YYYYMMDD). A zero result opens nothing.
			long lYearMonthDay = GetLatest時間実績YYYYMMDD();
			if(lYearMonthDay == 0){
				return;
			}
			if(mFormDayChart == null){
				mFormDayChart = new FormDayChart(this, mConnection, lYearMonthDay);
				mFormDayChart.Show();
			}
			else{
				mFormDayChart.Focus();
			}

		}

		private void toolStripMenuItem日ごとの実績グラフ_Click(object sender, EventArgs e)
		{

			// The daily chart is keyed by year and month, and zero means no data, so nothing
			// opens.
			long lYearMonth = GetLatest時間実績YYYYMM();
			if(lYearMonth == 0){
				return;
			}
			if(mFormMonthChart == null){
				mFormMonthChart = new FormMonthChart(this, mConnection, lYearMonth);
				mFormMonthChart.Show();
			}
			else{
				mFormMonthChart.Focus();
			}

		}

		private void toolStripMenuItem月ごとの実績グラフ_Click(object sender, EventArgs e)
		{

			// The monthly chart is keyed by year alone, and zero stops here.
			long lYear = GetLatestYYYY();
			if(lYear == 0){
				return;
			}
			if(mFormYearChart == null){
				mFormYearChart = new FormYearChart(this, mConnection, lYear);
				mFormYearChart.Show();
			}
			else{
				mFormYearChart.Focus();
			}

		}

		private void toolStripMenuItem年ごとの実績グラフ_Click(object sender, EventArgs e)
		{

			// The yearly chart takes no period argument and always opens on the shared connection.
			if(mFormYearsChart == null){
				mFormYearsChart = new FormYearsChart(this, mConnection);
				mFormYearsChart.Show();
			}
			else{
				mFormYearsChart.Focus();
			}

		}

		private void ToolStripMenuItem異常履歴_Click(object sender, EventArgs e)
		{

			// Opens the error history table, or focuses it if it is already open.
			if(mFormErrorDataTable == null) {
				mFormErrorDataTable = new FormErrorDataTable(this, mConnection);
				mFormErrorDataTable.Show();
			}
			else{
				mFormErrorDataTable.Focus();
			}

		}

		private void ToolStripMenuItem統計情報_Click(object sender, EventArgs e)
		{

			if(mFormStatInfo == null) {
				// Statistics and comparison windows receive only the main form, not the
				// connection.
				mFormStatInfo = new FormStatInfo(this);
				mFormStatInfo.Show();
			}
			else{
				mFormStatInfo.Focus();
			}

		}

		private void ToolStripMenuItem電力会社とのデータ比較_Click(object sender, EventArgs e)
		{

			if(mFormCompareData == null) {
				mFormCompareData = new FormCompareData(this);
				mFormCompareData.Show();
			}
			else{
				mFormCompareData.Focus();
			}

		}

		private void ToolStripMenuItem電圧上昇抑制履歴_Click(object sender, EventArgs e)
		{

			if(mFormVoltDataTable == null) {
				// Opens the voltage suppression history table, or focuses it if it is already
				// open.
				mFormVoltDataTable = new FormVoltDataTable(this, mConnection);
				mFormVoltDataTable.Show();
			}
			else{
				mFormVoltDataTable.Focus();
			}

		}

		private void ToolStripMenuItemバージョン情報_Click(object sender, EventArgs e)
		{

			// The about box is shown modally, and using disposes it once it is closed.
			using (AboutBox lAboutBox = new AboutBox()) {
				lAboutBox.ShowDialog();
			}

		}

		private void ToolStripMenuItem期間統計1_Click(object sender, EventArgs e)
		{

			if(mForm期間統計1 == null) {
				// All three period statistics windows are the same class; the number passed in
				// tells them apart. Each has its own field, so all three can be open at once.
				mForm期間統計1 = new Form期間統計(this, 1);
				mForm期間統計1.Show();
			}
			else{
				mForm期間統計1.Focus();
			}

		}

		private void ToolStripMenuItem期間統計2_Click(object sender, EventArgs e)
		{

			if(mForm期間統計2 == null) {
				mForm期間統計2 = new Form期間統計(this, 2);
				mForm期間統計2.Show();
			}
			else{
				mForm期間統計2.Focus();
			}

		}

		private void ToolStripMenuItem期間統計3_Click(object sender, EventArgs e)
		{

			if(mForm期間統計3 == null) {
				mForm期間統計3 = new Form期間統計(this, 3);
				mForm期間統計3.Show();
			}
			else{
				mForm期間統計3.Focus();
			}

		}

		/// <summary>
		/// Drops and recreates four weather tables at hour, day, month and year granularity, which
		/// destroys any stored weather data. mCommand must be bound to an open connection before
		/// this is called.
		/// </summary>
		private void CreateWeatherDatabase() {

			// 気象時間値テーブルの作成
			mCommand.CommandText =
					"DROP TABLE IF EXISTS `気象時間実績`;"
				;
			// Dropping first lets CREATE TABLE succeed even when the table already exists.
			mCommand.ExecuteNonQuery();
			// Hourly rows are keyed by date (YYYYMMDD) and time, so each hour of a day can be
			// stored only once.
			mCommand.CommandText =
					"CREATE TABLE `気象時間実績` " +
					"(" +
						"`年月日`     INTEGER," +
						"`時刻`       INTEGER," +
						"`降水量`     FLOAT," +
						"`気温`       FLOAT," +
						"`日照時間`   FLOAT," +
					"PRIMARY KEY (`年月日`,`時刻`))"
				;
			mCommand.ExecuteNonQuery();
			// 気象日間値テーブルの作成
			mCommand.CommandText =
					"DROP TABLE IF EXISTS `気象日間実績`;"
				;
			mCommand.ExecuteNonQuery();
			// Daily rows are keyed by year-month and day.
			mCommand.CommandText =
					"CREATE TABLE `気象日間実績` " +
					"(" +
						"`年月`       INTEGER," +
						"`日`         INTEGER," +
						"`降水量`     FLOAT," +
						"`気温`       FLOAT," +
						"`日照時間`   FLOAT," +
					"PRIMARY KEY (`年月`,`日`))"
				;
			mCommand.ExecuteNonQuery();
			// 気象月間値テーブルの作成
			mCommand.CommandText =
					"DROP TABLE IF EXISTS `気象月間実績`;"
				;
			mCommand.ExecuteNonQuery();
			// Monthly rows are keyed by year and month, and yearly rows by year alone, mirroring
			// the hourly-to-yearly breakdown.
			mCommand.CommandText =
					"CREATE TABLE `気象月間実績` " +
					"(" +
						"`年`         INTEGER," +
						"`月`         INTEGER," +
						"`降水量`     FLOAT," +
						"`気温`       FLOAT," +
						"`日照時間`   FLOAT," +
					"PRIMARY KEY (`年`,`月`))"
				;
			mCommand.ExecuteNonQuery();
			// 気象年間値テーブルの作成
			mCommand.CommandText =
					"DROP TABLE IF EXISTS `気象年間実績`;"
				;
			mCommand.ExecuteNonQuery();
			mCommand.CommandText =
					"CREATE TABLE `気象年間実績` " +
					"(" +
						"`年`         INTEGER," +
						"`降水量`     FLOAT," +
						"`気温`       FLOAT," +
						"`日照時間`   FLOAT," +
					"PRIMARY KEY (`年`))"
				;
			mCommand.ExecuteNonQuery();

		}

		/// <summary>
		/// Looks up a prefecture's ID by name and returns it as text. An empty string means no row
		/// matched or the ID was null. The name is bound as a parameter, not spliced into the SQL.
		/// </summary>
		private string GetPrecNo(string aPrecName) {

			// 地方が存在するかチェック
			mJapanPrecBlockCommand.CommandText =
					"SELECT `ID` FROM `都道府県` " +
					"WHERE `名前`=@PrecName"
				;
			// The command is shared with GetBlockNo, so parameters are cleared before binding and
			// again afterwards to leave no stale values behind.
			mJapanPrecBlockCommand.Parameters.Clear();
			mJapanPrecBlockCommand.Parameters.AddWithValue("@PrecName", aPrecName);
			SQLiteDataReader lReader = mJapanPrecBlockCommand.ExecuteReader();
			string lPrecNo = "";
			if (lReader.Read() && !lReader.IsDBNull(0)) {
				// The ID is read as an integer (System.Data.SQLite returns INTEGER values as long)
				// and then converted to a decimal string. For example, 13 becomes "13".
				lPrecNo = ((long)(lReader[0])).ToString();
			}
			lReader.Close();
			lReader.Dispose();
			mJapanPrecBlockCommand.Parameters.Clear();

			return lPrecNo;

		}

		/// <summary>
		/// Looks up a point's ID by prefecture ID and name, and returns an empty string when there
		/// is no match or the ID is null. Both values are bound as parameters.
		/// </summary>
		private string GetBlockNo(string aPrecNo, string aBlockName) {

			// 地点が存在するかチェック
			mJapanPrecBlockCommand.CommandText =
					"SELECT `ID` FROM `地点` " +
					"WHERE `都道府県ID`=@PrecNo" +
					" AND `名前`=@BlockName";
			mJapanPrecBlockCommand.Parameters.Clear();
			mJapanPrecBlockCommand.Parameters.AddWithValue("@PrecNo", aPrecNo);
			mJapanPrecBlockCommand.Parameters.AddWithValue("@BlockName", aBlockName);
			SQLiteDataReader lReader = mJapanPrecBlockCommand.ExecuteReader();
			string lBlockNo = "";
			if (lReader.Read() && !lReader.IsDBNull(0)) {
				// Unlike the prefecture lookup, this ID is read directly as a string, so the
				// column value must be stored as text.
				lBlockNo = (string)(lReader[0]);
			}
			lReader.Close();
			lReader.Dispose();
			// Clearing after use leaves the shared command free of this query's parameters for the
			// next caller.
			mJapanPrecBlockCommand.Parameters.Clear();

			return lBlockNo;

		}

	}
	
}
