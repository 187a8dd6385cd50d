/*
 * Shows the 月間実績 table from SQLite in a read-only grid and opens chart windows for the month or
 * year in the selected row. The constructor keeps the main form and the connection; Load sets the
 * buttons' state, fills mDataTable through an adapter on that connection, and only then binds it
 * to the grid. Each chart button either creates its chart window and stores it in a field of
 * FormMain, or passes the new period to the stored window's Reset and focuses it. Closing clears
 * FormMain's reference to this table, and both Shown and FormClosed call FormMain.SetWindows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SQLite;
using System.Data.Common;

using ZedGraph;

namespace SolarPowerManager
{
	/// <summary>
	/// 月ごとの実績表示フォーム
	/// </summary>
	public class FormMonthTable : System.Windows.Forms.Form
	{
		/// <summary>
		/// Form listing the 月間実績 table newest first; every chart button reads the year and the
		/// month from the first two cells of the selected row.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonMonthChart;
		private System.Windows.Forms.Button buttonYearChart;
		private System.Windows.Forms.Button buttonTargetPower;
		private System.Windows.Forms.Button buttonTargetLimit;
		private System.Windows.Forms.Button buttonYearsChart;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column7;

		/// <summary>
		/// Holds the per-kind chart references that the button handlers check and set, and the
		/// reference to this form that is cleared on close.
		/// </summary>
		private SolarPowerManager.FormMain mFormMain;
		/// <summary>
		/// Given by the caller and handed on to every chart window opened from here; Dispose does
		/// not close it.
		/// </summary>
		private SQLiteConnection mConnection;
		private SQLiteDataAdapter mAdapter;
		/// <summary>
		/// Created with the form, so it exists before Load fills it once; the grid columns find
		/// their values through each column's DataPropertyName.
		/// </summary>
		private DataTable mDataTable = new DataTable();

		/// <summary>
		/// 使用されているリソースに後始末をします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only components is released here; the adapter and the data table are not disposed in
			// this method.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonYearsChart = new System.Windows.Forms.Button();
			this.buttonTargetLimit = new System.Windows.Forms.Button();
			this.buttonTargetPower = new System.Windows.Forms.Button();
			this.buttonYearChart = new System.Windows.Forms.Button();
			this.buttonMonthChart = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeColumns = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column1,
			this.Column2,
			this.Column3,
			this.Column4,
			this.Column5,
			this.Column6,
			this.Column7});
			this.dataGridView1.Location = new System.Drawing.Point(14, 62);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowTemplate.Height = 21;
			this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(644, 537);
			this.dataGridView1.TabIndex = 0;
			this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
			// 
			// Column1
			// 
			this.Column1.DataPropertyName = "年";
			dataGridViewCellStyle3.NullValue = null;
			this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
			this.Column1.HeaderText = "年";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Width = 42;
			// 
			// Column2
			// 
			this.Column2.DataPropertyName = "月";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Column2.DefaultCellStyle = dataGridViewCellStyle4;
			this.Column2.HeaderText = "月";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Width = 42;
			// 
			// Column3
			// 
			this.Column3.DataPropertyName = "発電電力量";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "########0\\.###";
			this.Column3.DefaultCellStyle = dataGridViewCellStyle5;
			this.Column3.HeaderText = "発電電力量";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			// 
			// Column4
			// 
			this.Column4.DataPropertyName = "消費電力量";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "########0\\.###";
			this.Column4.DefaultCellStyle = dataGridViewCellStyle6;
			this.Column4.HeaderText = "消費電力量";
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			// 
			// Column5
			// 
			this.Column5.DataPropertyName = "売電電力量";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "########0\\.###";
			this.Column5.DefaultCellStyle = dataGridViewCellStyle7;
			this.Column5.HeaderText = "売電電力量";
			this.Column5.Name = "Column5";
			this.Column5.ReadOnly = true;
			// 
			// Column6
			// 
			this.Column6.DataPropertyName = "買電電力量";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "########0\\.###";
			this.Column6.DefaultCellStyle = dataGridViewCellStyle8;
			this.Column6.HeaderText = "買電電力量";
			this.Column6.Name = "Column6";
			this.Column6.ReadOnly = true;
			// 
			// Column7
			// 
			this.Column7.DataPropertyName = "自給量";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "########0\\.###";
			this.Column7.DefaultCellStyle = dataGridViewCellStyle9;
			this.Column7.HeaderText = "自給量";
			this.Column7.Name = "Column7";
			this.Column7.ReadOnly = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(130, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "※電力量の単位は「kWh」";
			// 
			// buttonYearsChart
			// 
			this.buttonYearsChart.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonYearsChart.Image = global::SolarPowerManager.Properties.Resources.BarGraph;
			this.buttonYearsChart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonYearsChart.Location = new System.Drawing.Point(388, 4);
			this.buttonYearsChart.Name = "buttonYearsChart";
			this.buttonYearsChart.Size = new System.Drawing.Size(112, 23);
			this.buttonYearsChart.TabIndex = 6;
			this.buttonYearsChart.Text = "年・実績グラフ";
			this.buttonYearsChart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonYearsChart.UseVisualStyleBackColor = true;
			this.buttonYearsChart.Click += new System.EventHandler(this.buttonYearsChart_Click);
			// 
			// buttonTargetLimit
			// 
			this.buttonTargetLimit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonTargetLimit.Image = global::SolarPowerManager.Properties.Resources.LineGraph;
			this.buttonTargetLimit.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonTargetLimit.Location = new System.Drawing.Point(272, 33);
			this.buttonTargetLimit.Name = "buttonTargetLimit";
			this.buttonTargetLimit.Size = new System.Drawing.Size(112, 23);
			this.buttonTargetLimit.TabIndex = 5;
			this.buttonTargetLimit.Text = "節電目標グラフ";
			this.buttonTargetLimit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonTargetLimit.UseVisualStyleBackColor = true;
			this.buttonTargetLimit.Click += new System.EventHandler(this.buttonTagetLimit_Click);
			// 
			// buttonTargetPower
			// 
			this.buttonTargetPower.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonTargetPower.Image = global::SolarPowerManager.Properties.Resources.LineGraph;
			this.buttonTargetPower.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonTargetPower.Location = new System.Drawing.Point(154, 33);
			this.buttonTargetPower.Name = "buttonTargetPower";
			this.buttonTargetPower.Size = new System.Drawing.Size(112, 23);
			this.buttonTargetPower.TabIndex = 4;
			this.buttonTargetPower.Text = "発電目標グラフ";
			this.buttonTargetPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonTargetPower.UseVisualStyleBackColor = true;
			this.buttonTargetPower.Click += new System.EventHandler(this.buttonTargetPower_Click);
			// 
			// buttonYearChart
			// 
			this.buttonYearChart.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonYearChart.Image = global::SolarPowerManager.Properties.Resources.BarGraph;
			this.buttonYearChart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonYearChart.Location = new System.Drawing.Point(272, 4);
			this.buttonYearChart.Name = "buttonYearChart";
			this.buttonYearChart.Size = new System.Drawing.Size(112, 23);
			this.buttonYearChart.TabIndex = 3;
			this.buttonYearChart.Text = "月・実績グラフ";
			this.buttonYearChart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonYearChart.UseVisualStyleBackColor = true;
			this.buttonYearChart.Click += new System.EventHandler(this.buttonYearChart_Click);
			// 
			// buttonMonthChart
			// 
			this.buttonMonthChart.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonMonthChart.Image = global::SolarPowerManager.Properties.Resources.BarGraph;
			this.buttonMonthChart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonMonthChart.Location = new System.Drawing.Point(154, 4);
			this.buttonMonthChart.Name = "buttonMonthChart";
			this.buttonMonthChart.Size = new System.Drawing.Size(112, 23);
			this.buttonMonthChart.TabIndex = 2;
			this.buttonMonthChart.Text = "日・実績グラフ";
			this.buttonMonthChart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonMonthChart.UseVisualStyleBackColor = true;
			this.buttonMonthChart.Click += new System.EventHandler(this.buttonMonthChart_Click);
			// 
			// FormMonthTable
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(671, 611);
			this.Controls.Add(this.buttonYearsChart);
			this.Controls.Add(this.buttonTargetLimit);
			this.Controls.Add(this.buttonTargetPower);
			this.Controls.Add(this.buttonYearChart);
			this.Controls.Add(this.buttonMonthChart);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dataGridView1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormMonthTable";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "月ごとの実績";
			this.Load += new System.EventHandler(this.FormMonthTable_Load);
			this.Shown += new System.EventHandler(this.FormMonthTable_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMonthTable_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="aFormMain"></param>
		/// <param name="aConnection"></param>
		public FormMonthTable(
			FormMain aFormMain,
			SQLiteConnection aConnection)
		{
			mFormMain = aFormMain;
			mConnection = aConnection;
			InitializeComponent();
			// Unlike FormHourTable, the grid's own vertical scroll bar is left to the grid: under
			// Mono the grid hides it on every paint, and showing it again repaints the grid
			// without end.
		}

		/// <summary>
		/// ロード処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormMonthTable_Load(object sender, System.EventArgs e)
		{
			//選択された行の数によっては使用不可にする。
			SelectionChanged();
			// Only the shown columns are read, or the grid would add the money columns after them.
			// Sorting by 年 then 月, both descending, puts the latest month in the top row.
			mAdapter = new SQLiteDataAdapter("SELECT `年`,`月`,`発電電力量`,`消費電力量`,`売電電力量`,`買電電力量`,`自給量` FROM `月間実績` ORDER BY `年` DESC, `月` DESC", mConnection);
			mAdapter.Fill(mDataTable);
			// The table is filled before it is bound: under Mono a grid bound first shows the
			// rows added afterwards with empty cells.
			dataGridView1.DataSource = mDataTable;
		}

		/// <summary>
		/// 行選択状態が変化した時の処理
		/// </summary>
		private void SelectionChanged()
		{
			// With FullRowSelect, any selected cell counts as a selected row. At Load the grid is
			// still empty, so all five buttons start disabled until a row becomes selected.
			bool aEnabled = (dataGridView1.SelectedRows.Count > 0);
			buttonMonthChart.Enabled = aEnabled;
			buttonYearChart.Enabled = aEnabled;
			buttonTargetPower.Enabled = aEnabled;
			buttonTargetLimit.Enabled = aEnabled;
			// The years chart does not read the row but is enabled and disabled together with the
			// other buttons.
			buttonYearsChart.Enabled = aEnabled;
		}

		/// <summary>
		/// 行選択状態が変化した時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridView1_SelectionChanged(object sender, EventArgs e)
		{
			SelectionChanged();
		}

		/// <summary>
		/// 日・実績グラフボタンがクリックされた時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonMonthChart_Click(object sender, EventArgs e)
		{
			// Cells 0 and 1 hold 年 and 月 as integers, so the casts assume SQLite returned Int64;
			// SelectedRows[0] exists because the buttons are disabled with no selection. They are
			// joined into yyyyMM, e.g. 2014 and 3 become 201403.
			long aYearMonth = (long)dataGridView1.SelectedRows[0].Cells[0].Value * 100 + (long)dataGridView1.SelectedRows[0].Cells[1].Value;
			// Null means no month chart is open, so a new one is created and registered; otherwise
			// the open window is reused instead of opening a second one.
			if (mFormMain.mFormMonthChart == null)
			{
				mFormMain.mFormMonthChart = new FormMonthChart(
					mFormMain,
					mConnection,
					aYearMonth);
				mFormMain.mFormMonthChart.Show();
			}
			else
			{
				mFormMain.mFormMonthChart.Reset(aYearMonth);
				mFormMain.mFormMonthChart.Focus();
			}
		}

		/// <summary>
		/// 月・実績グラフボタンがクリックされた時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonYearChart_Click(object sender, EventArgs e)
		{
			// Only the year cell is used, e.g. 2014 from a row for March 2014.
			long aYear = (long)dataGridView1.SelectedRows[0].Cells[0].Value;
			if (mFormMain.mFormYearChart == null)
			{
				mFormMain.mFormYearChart = new FormYearChart(
					mFormMain,
					mConnection,
					aYear);
				mFormMain.mFormYearChart.Show();
			}
			else
			{
				mFormMain.mFormYearChart.Reset(aYear);
				mFormMain.mFormYearChart.Focus();
			}
		}

		/// <summary>
		/// 発電目標グラフボタンがクリックされた時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonTargetPower_Click(object sender, EventArgs e)
		{
			// Same yyyyMM value as the daily chart, e.g. 2014 and 11 become 201411.
			long aYearMonth = (long)dataGridView1.SelectedRows[0].Cells[0].Value * 100 + (long)dataGridView1.SelectedRows[0].Cells[1].Value;
			if (mFormMain.mFormPowerChart == null)
			{
				mFormMain.mFormPowerChart = new FormPowerChart(
					mFormMain,
					mConnection,
					aYearMonth);
				mFormMain.mFormPowerChart.Show();
			}
			else
			{
				mFormMain.mFormPowerChart.Reset(aYearMonth);
				mFormMain.mFormPowerChart.Focus();
			}
		}

		/// <summary>
		/// 節電目標グラフボタンがクリックされた時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonTagetLimit_Click(object sender, EventArgs e)
		{
			// Same yyyyMM value as the daily chart.
			long aYearMonth = (long)dataGridView1.SelectedRows[0].Cells[0].Value * 100 + (long)dataGridView1.SelectedRows[0].Cells[1].Value;
			if (mFormMain.mFormLimitChart == null)
			{
				mFormMain.mFormLimitChart = new FormLimitChart(
					mFormMain,
					mConnection,
					aYearMonth);
				mFormMain.mFormLimitChart.Show();
			}
			else
			{
				mFormMain.mFormLimitChart.Reset(aYearMonth);
				mFormMain.mFormLimitChart.Focus();
			}
		}

		/// <summary>
		/// 経年グラフボタンがクリックされた時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonYearsChart_Click(object sender, EventArgs e)
		{
			// No period is taken from the grid, so an open window is only focused and not reset.
			if (mFormMain.mFormYearsChart == null)
			{
				mFormMain.mFormYearsChart = new FormYearsChart(
					mFormMain,
					mConnection);
				mFormMain.mFormYearsChart.Show();
			}
			else
			{
				mFormMain.mFormYearsChart.Focus();
			}
		}

		/// <summary>
		/// クローズ時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormMonthTable_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Clearing the reference lets the main form open a fresh table the next time one is
			// requested.
			mFormMain.mFormMonthTable = null;
			mFormMain.SetWindows();
		}

		/// <summary>
		/// Calls SetWindows on the main form once this window is first displayed, just as closing
		/// does.
		/// </summary>
		private void FormMonthTable_Shown(object sender, EventArgs e)
		{
			mFormMain.SetWindows();
		}
	}
}
