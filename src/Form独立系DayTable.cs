/*
 * Lists the stored daily records, newest day first, in a read-only grid and opens chart windows
 * and a data entry dialog from the selected row. Chart windows are held in fields of FormMain: if
 * one is already open it is reset to the chosen period and focused, otherwise a new one is
 * created. The chart buttons read SelectedRows[0], so SelectionChanged enables them only while a
 * row is selected. On .NET the grid's own vertical scroll bar is forced to stay visible.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace SolarPowerManager {
	public class Form独立系DayTable : Form {
		private IContainer components;

		private DataGridView dataGridView1;

		private Label label1;

		private Button buttonYearChart;

		private Button buttonMonthChart;

		private Button buttonYearsChart;

		private DataGridViewTextBoxColumn Column1;

		private DataGridViewTextBoxColumn Column2;

		private DataGridViewTextBoxColumn Column3;

		private DataGridViewTextBoxColumn Column4;

		private DataGridViewTextBoxColumn Column5;

		private Button buttonUpdateData;

		private FormMain mFormMain;

		private SQLiteConnection mConnection;

		private SQLiteDataAdapter mAdapter;

		private System.Data.DataTable mDataTable = new System.Data.DataTable();

		/// <summary>
		/// The grid's built-in vertical scroll bar, found among its child controls after
		/// InitializeComponent has created them.
		/// </summary>
		private VScrollBar mVScrollBar;

		public Form独立系DayTable(FormMain aFormMain, SQLiteConnection aConnection) {
			this.mFormMain = aFormMain;
			this.mConnection = aConnection;
			this.InitializeComponent();
			// Must run after InitializeComponent, because dataGridView1 and its child controls
			// exist only from then on.
			foreach (Control control in this.dataGridView1.Controls) {
				if (!(control is VScrollBar)) {
					continue;
				}
				this.mVScrollBar = (VScrollBar)control;
				// Mono's grid hides the bar again after each Show, so keeping it shown would never
				// end there; it is kept shown on .NET only.
				if (Type.GetType("Mono.Runtime") == null) {
					this.mVScrollBar.VisibleChanged += new EventHandler(this.mVScrollBar_VisibleChanged);
				}
			}
		}

		private void buttonMonthChart_Click(object sender, EventArgs e) {
			// Column 0 holds a yyyyMM number, e.g. 202405; its first six digits are parsed back,
			// and a value of fewer than six digits throws.
			long lYYYYMM = (long)this.dataGridView1.SelectedRows[0].Cells[0].Value;
			lYYYYMM = long.Parse(lYYYYMM.ToString().Substring(0, 6));
			if (this.mFormMain.mForm独立系MonthChart == null) {
				this.mFormMain.mForm独立系MonthChart = new Form独立系MonthChart(this.mFormMain, this.mConnection, lYYYYMM);
				this.mFormMain.mForm独立系MonthChart.Show();
				return;
			}
			this.mFormMain.mForm独立系MonthChart.Reset(lYYYYMM);
			this.mFormMain.mForm独立系MonthChart.Focus();
		}

		private void buttonUpdateData_Click(object sender, EventArgs e) {
			Dialog.Form独立系データ入力 lDialog;
			if (this.dataGridView1.SelectedRows.Count <= 0) {
				lDialog = new Dialog.Form独立系データ入力(this.mFormMain, this.mConnection);
			} else {
				long lYYYYMM = (long)this.dataGridView1.SelectedRows[0].Cells[0].Value;
				// Splits yyyyMM arithmetically: 202405 / 100 = 2024, 202405 - 202400 = 5; with day
				// 17 from column 1 this gives 2024-05-17, and an impossible date throws.
				int lYear = (int)(lYYYYMM / 100);
				int lMonth = (int)(lYYYYMM - lYear * 100);
				int lDay = (int)((long)this.dataGridView1.SelectedRows[0].Cells[1].Value);
				DateTime lDate = new DateTime(lYear, lMonth, lDay);
				lDialog = new Dialog.Form独立系データ入力(this.mFormMain, this.mConnection, lDate);
			}
			lDialog.ShowDialog();
		}

		private void buttonYearChart_Click(object sender, EventArgs e) {
			long lYear = (long)this.dataGridView1.SelectedRows[0].Cells[0].Value;
			// The first four digits give the year, e.g. 202405 becomes 2024.
			lYear = long.Parse(lYear.ToString().Substring(0, 4));
			if (this.mFormMain.mForm独立系YearChart == null) {
				this.mFormMain.mForm独立系YearChart = new Form独立系YearChart(this.mFormMain, this.mConnection, lYear);
				this.mFormMain.mForm独立系YearChart.Show();
				return;
			}
			this.mFormMain.mForm独立系YearChart.Reset(lYear);
			this.mFormMain.mForm独立系YearChart.Focus();
		}

		private void buttonYearsChart_Click(object sender, EventArgs e) {
			if (this.mFormMain.mForm独立系YearsChart == null) {
				this.mFormMain.mForm独立系YearsChart = new Form独立系YearsChart(this.mFormMain, this.mConnection);
				this.mFormMain.mForm独立系YearsChart.Show();
				return;
			}
			// Unlike the other charts this one takes no period, so an open window is only focused.
			this.mFormMain.mForm独立系YearsChart.Focus();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void dataGridView1_SelectionChanged(object sender, EventArgs e) {
			this.SelectionChanged();
		}

		private void dataGridView1_VisibleChanged(object sender, EventArgs e) {
			if (this.mVScrollBar != null) {
				this.mVScrollBar.Show();
			}
		}

		/// <summary>
		/// Clears the owner's reference so the next request creates a new window.
		/// </summary>
		private void Form独立系DayTable_FormClosed(object sender, FormClosedEventArgs e) {
			this.mFormMain.mForm独立系DayTable = null;
			this.mFormMain.SetWindows();
		}

		private void Form独立系DayTable_Load(object sender, EventArgs e) {
			// Runs before the grid is bound so the chart buttons start disabled; later selection
			// changes re-run it.
			this.SelectionChanged();
			this.mAdapter = new SQLiteDataAdapter("SELECT * FROM `\u72EC\u7ACB\u7CFB\u65E5\u9593\u5B9F\u7E3E` ORDER BY `\u5E74\u6708` DESC, `\u65E5` DESC", this.mConnection);
			this.mAdapter.Fill(this.mDataTable);
			this.dataGridView1.DataSource = this.mDataTable;
		}

		private void Form独立系DayTable_Shown(object sender, EventArgs e) {
			this.mFormMain.SetWindows();
		}

		/// <summary>
		/// The custom formats shape the display: "##/##" shows 202405 as 2024/05, and
		/// "########0\.###" puts a literal dot before the last three digits, so 12345 shows as
		/// 12.345.
		/// </summary>
		private void InitializeComponent() {
			this.dataGridView1 = new DataGridView();
			this.Column1 = new DataGridViewTextBoxColumn();
			this.Column2 = new DataGridViewTextBoxColumn();
			this.Column3 = new DataGridViewTextBoxColumn();
			this.Column4 = new DataGridViewTextBoxColumn();
			this.Column5 = new DataGridViewTextBoxColumn();
			this.label1 = new Label();
			this.buttonYearChart = new Button();
			this.buttonMonthChart = new Button();
			this.buttonYearsChart = new Button();
			this.buttonUpdateData = new Button();
			((ISupportInitialize)this.dataGridView1).BeginInit();
			base.SuspendLayout();
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeColumns = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			dataGridViewCellStyle.BackColor = Color.FromArgb(192, 255, 255);
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = SystemColors.Control;
			dataGridViewCellStyle1.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 128);
			dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4, this.Column5 });
			this.dataGridView1.Location = new Point(14, 62);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowTemplate.Height = 21;
			this.dataGridView1.ScrollBars = ScrollBars.Vertical;
			this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(368, 537);
			this.dataGridView1.TabIndex = 0;
			this.dataGridView1.SelectionChanged += new EventHandler(this.dataGridView1_SelectionChanged);
			this.dataGridView1.VisibleChanged += new EventHandler(this.dataGridView1_VisibleChanged);
			this.Column1.DataPropertyName = "\u5E74\u6708";
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			dataGridViewCellStyle2.Format = "##/##";
			this.Column1.DefaultCellStyle = dataGridViewCellStyle2;
			this.Column1.HeaderText = "\u5E74\u6708";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Width = 50;
			this.Column2.DataPropertyName = "\u65E5";
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.Column2.DefaultCellStyle = dataGridViewCellStyle3;
			this.Column2.HeaderText = "\u65E5";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Width = 42;
			this.Column3.DataPropertyName = "\u767A\u96FB\u96FB\u529B\u91CF";
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.Format = "########0\\.###";
			this.Column3.DefaultCellStyle = dataGridViewCellStyle4;
			this.Column3.HeaderText = "\u767A\u96FB\u3000\u96FB\u529B\u91CF";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.Width = 72;
			this.Column4.DataPropertyName = "\u6D88\u8CBB\u96FB\u529B\u91CF";
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "########0\\.###";
			this.Column4.DefaultCellStyle = dataGridViewCellStyle5;
			this.Column4.HeaderText = "\u6D88\u8CBB\u3000\u96FB\u529B\u91CF";
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			this.Column4.Width = 72;
			this.Column5.DataPropertyName = "SOC";
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N0";
			dataGridViewCellStyle6.NullValue = null;
			this.Column5.DefaultCellStyle = dataGridViewCellStyle6;
			this.Column5.HeaderText = "\u30D0\u30C3\u30C6\u30EA\u30FC\u6B8B\u91CF";
			this.Column5.Name = "Column5";
			this.Column5.ReadOnly = true;
			this.Column5.Width = 72;
			this.label1.AutoSize = true;
			this.label1.Location = new Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(275, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "\u203B\u96FB\u529B\u91CF\u306E\u5358\u4F4D\u306F\u300CkWh\u300D\u3002\u30D0\u30C3\u30C6\u30EA\u30FC\u6B8B\u91CF\u306E\u5358\u4F4D\u306F\u300C%\u300D\u3002";
			this.buttonYearChart.Cursor = Cursors.Hand;
			this.buttonYearChart.Image = Properties.Resources.BarGraph;
			this.buttonYearChart.ImageAlign = ContentAlignment.MiddleRight;
			this.buttonYearChart.Location = new Point(146, 33);
			this.buttonYearChart.Name = "buttonYearChart";
			this.buttonYearChart.Size = new System.Drawing.Size(103, 23);
			this.buttonYearChart.TabIndex = 9;
			this.buttonYearChart.Text = "\u6708\u30FB\u5B9F\u7E3E\u30B0\u30E9\u30D5";
			this.buttonYearChart.TextAlign = ContentAlignment.MiddleLeft;
			this.buttonYearChart.UseVisualStyleBackColor = true;
			this.buttonYearChart.Click += new EventHandler(this.buttonYearChart_Click);
			this.buttonMonthChart.Cursor = Cursors.Hand;
			this.buttonMonthChart.Image = Properties.Resources.BarGraph;
			this.buttonMonthChart.ImageAlign = ContentAlignment.MiddleRight;
			this.buttonMonthChart.Location = new Point(14, 33);
			this.buttonMonthChart.Name = "buttonMonthChart";
			this.buttonMonthChart.Size = new System.Drawing.Size(103, 23);
			this.buttonMonthChart.TabIndex = 8;
			this.buttonMonthChart.Text = "\u65E5\u30FB\u5B9F\u7E3E\u30B0\u30E9\u30D5";
			this.buttonMonthChart.TextAlign = ContentAlignment.MiddleLeft;
			this.buttonMonthChart.UseVisualStyleBackColor = true;
			this.buttonMonthChart.Click += new EventHandler(this.buttonMonthChart_Click);
			this.buttonYearsChart.Cursor = Cursors.Hand;
			this.buttonYearsChart.Image = Properties.Resources.BarGraph;
			this.buttonYearsChart.ImageAlign = ContentAlignment.MiddleRight;
			this.buttonYearsChart.Location = new Point(279, 33);
			this.buttonYearsChart.Name = "buttonYearsChart";
			this.buttonYearsChart.Size = new System.Drawing.Size(103, 23);
			this.buttonYearsChart.TabIndex = 12;
			this.buttonYearsChart.Text = "\u5E74\u30FB\u5B9F\u7E3E\u30B0\u30E9\u30D5";
			this.buttonYearsChart.TextAlign = ContentAlignment.MiddleLeft;
			this.buttonYearsChart.UseVisualStyleBackColor = true;
			this.buttonYearsChart.Click += new EventHandler(this.buttonYearsChart_Click);
			this.buttonUpdateData.Cursor = Cursors.Hand;
			this.buttonUpdateData.Location = new Point(307, 4);
			this.buttonUpdateData.Name = "buttonUpdateData";
			this.buttonUpdateData.Size = new System.Drawing.Size(75, 23);
			this.buttonUpdateData.TabIndex = 13;
			this.buttonUpdateData.Text = "\u30C7\u30FC\u30BF\u5165\u529B";
			this.buttonUpdateData.UseVisualStyleBackColor = true;
			this.buttonUpdateData.Click += new EventHandler(this.buttonUpdateData_Click);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(397, 611);
			this.Controls.Add(this.buttonUpdateData);
			this.Controls.Add(this.buttonYearsChart);
			this.Controls.Add(this.buttonYearChart);
			this.Controls.Add(this.buttonMonthChart);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dataGridView1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form独立系DayTable";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "日ごとの実績(独立系)";
			this.Load += new EventHandler(this.Form独立系DayTable_Load);
			this.Shown += new EventHandler(this.Form独立系DayTable_Shown);
			this.FormClosed += new FormClosedEventHandler(this.Form独立系DayTable_FormClosed);
			((ISupportInitialize)this.dataGridView1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// When the grid hides its bar, it is placed back along the right edge, 2 pixels shorter
		/// than the client area, and shown again, so it stays visible even when every row fits.
		/// </summary>
		private void mVScrollBar_VisibleChanged(object sender, EventArgs e) {
			if (this.mVScrollBar.Visible) {
				return;
			}
			int lMargin = 2;
			this.mVScrollBar.Location = new Point(this.dataGridView1.ClientRectangle.Width - this.mVScrollBar.Width, 0);
			this.mVScrollBar.Size = new System.Drawing.Size(this.mVScrollBar.Width, this.dataGridView1.ClientRectangle.Height - lMargin);
			this.mVScrollBar.Show();
		}

		private void SelectionChanged() {
			// The update button is not gated here, because its handler opens the dialog without a
			// date when nothing is selected.
			bool lEnabled = this.dataGridView1.SelectedRows.Count > 0;
			this.buttonMonthChart.Enabled = lEnabled;
			this.buttonYearChart.Enabled = lEnabled;
			this.buttonYearsChart.Enabled = lEnabled;
		}
	}
}
