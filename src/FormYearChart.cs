using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace SolarPowerManager {
	/// <summary>
	/// Charts one year's monthly figures from 月間実績, optionally with sunshine hours from 気象月間実績 on a
	/// second axis.
	/// </summary>
	public class FormYearChart : Form {
		private IContainer components;

		private ZedGraphControl zedGraphControl1;

		private Button buttonNext;

		private Button buttonPrev;

		private FormMain mFormMain;

		private long mYYYY;

		private SQLiteConnection mConnection;

		private SQLiteCommand mCommand;

		private CheckBox checkBox日照時間と発電量;

		public FormYearChart(FormMain aFormMain, SQLiteConnection aConnection, long aYYYY) {
			this.InitializeComponent();
			this.mFormMain = aFormMain;
			this.mConnection = aConnection;
			this.mCommand = this.mConnection.CreateCommand();
			this.mYYYY = aYYYY;
			this.SetButtonsEnabled();
		}

		/// <summary>
		/// The year must lie within 1..9999 or DateTime throws. The result is simply aYYYY+aYears,
		/// so 2000 with -1 gives 1999.
		/// </summary>
		private long AddYears(long aYYYY, int aYears) {
			int num = (int)aYYYY;
			DateTime dateTime = new DateTime(num, 1, 1);
			dateTime = dateTime.AddYears(aYears);
			return (long)dateTime.Year;
		}

		private void buttonNext_Click(object sender, EventArgs e) {
			// Reset replaces the graph control, so the previous year's curves and bars are
			// discarded before redrawing.
			this.Reset();
			this.mYYYY = this.AddYears(this.mYYYY, 1);
			this.SetButtonsEnabled();
			this.CreateChart();
		}

		private void buttonPrev_Click(object sender, EventArgs e) {
			this.Reset();
			this.mYYYY = this.AddYears(this.mYYYY, -1);
			this.SetButtonsEnabled();
			this.CreateChart();
		}

		/// <summary>
		/// Any toggle redraws the whole chart for the current year.
		/// </summary>
		private void checkBox日照時間と発電量_CheckedChanged(object sender, EventArgs e) {
			this.Reset(this.mYYYY);
		}

		private void CreateChart() {
			SQLiteDataReader num;
			// Probes for a sunshine row for this year. Any failure, such as a missing table,
			// disables the option instead of aborting the chart.
			try {
				this.mCommand.CommandText = string.Concat("SELECT `\u65E5\u7167\u6642\u9593` FROM `\u6C17\u8C61\u6708\u9593\u5B9F\u7E3E` WHERE `\u5E74`=", this.mYYYY);
				num = this.mCommand.ExecuteReader();
				this.checkBox日照時間と発電量.Enabled = num.Read();
				num.Close();
				num.Dispose();
			} catch {
				this.checkBox日照時間と発電量.Enabled = false;
			}
			// Unchecking here raises CheckedChanged, which itself calls Reset(mYYYY) and builds the
			// chart, so this build stops here.
			if (!this.checkBox日照時間と発電量.Enabled && this.checkBox日照時間と発電量.Checked) {
				this.checkBox日照時間と発電量.Checked = false;
				return;
			}
			string str = this.mYYYY.ToString();
			str = string.Concat(str, "年");
			GraphPane masterPane = this.zedGraphControl1.GraphPane;
			masterPane.Title.Text = string.Concat(str, "の実績グラフ");
			masterPane.XAxis.Title.Text = "月";
			masterPane.XAxis.Scale.MajorStep = 1;
			masterPane.XAxis.Scale.MinorStep = 1;
			masterPane.XAxis.Scale.Min = 1;
			masterPane.XAxis.Scale.Max = 12;
			masterPane.YAxis.Scale.MagAuto = false;
			masterPane.YAxis.Title.Text = "電力量(kWh)";
			masterPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45f);
			masterPane.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 255), 45f);
			if (this.checkBox日照時間と発電量.Checked) {
				masterPane.Y2Axis.IsVisible = true;
				masterPane.Y2Axis.Title.Text = "日照時間(h)";
				masterPane.Y2Axis.MinorTic.IsOpposite = false;
				masterPane.Y2Axis.MajorTic.IsOpposite = false;
				masterPane.Y2Axis.Title.FontSpec.FontColor = Color.Orange;
				masterPane.Y2Axis.Scale.FontSpec.FontColor = Color.Orange;
				PointPairList pointPairLists = new PointPairList();
				this.mCommand.CommandText = string.Concat("SELECT `月`,`日照時間` FROM `気象月間実績` WHERE `年`=", this.mYYYY);
				num = this.mCommand.ExecuteReader();
				while (num.Read()) {
					// The month is read as an integer and the hours as a double. A column stored
					// with another type makes these casts throw.
					pointPairLists.Add((double)((long)((object)num[0])), (double)num[1]);
				}
				num.Close();
				num.Dispose();
				LineItem lineItem = masterPane.AddCurve("日照時間", pointPairLists, Color.Orange, SymbolType.Circle);
				lineItem.IsY2Axis = true;
				lineItem.Line.Width = 1.5f;
				lineItem.Line.Color = Color.Orange;
				lineItem.Symbol.Fill = new Fill(Color.Orange);
				lineItem.Symbol.Size = 8f;
			}
			PointPairList pointPairList = new PointPairList();
			PointPairList pointPairList1 = new PointPairList();
			PointPairList pointPairList2 = new PointPairList();
			PointPairList pointPairList3 = new PointPairList();
			this.mCommand.CommandText = string.Concat("SELECT * FROM `月間実績` WHERE `年`=", this.mYYYY);
			num = this.mCommand.ExecuteReader();
			while (num.Read()) {
				// Stored values are divided by 1000 for the kWh axis, so 12345 becomes 12.345.
				pointPairList.Add((double)((long)num["月"]), (double)((long)num["発電電力量"]) / 1000);
				pointPairList2.Add((double)((long)num["月"]), (double)((long)num["売電電力量"]) / 1000);
				if (!this.checkBox日照時間と発電量.Checked) {
					// Consumption and purchases are negated so they hang below zero. They are left
					// out when sunshine hours are shown.
					pointPairList1.Add((double)((long)num["月"]), -(double)((long)num["消費電力量"]) / 1000);
					pointPairList3.Add((double)((long)num["月"]), -(double)((long)num["買電電力量"]) / 1000);
				}
			}
			num.Close();
			num.Dispose();
			masterPane.AddBar("売電", pointPairList2, Color.GreenYellow);
			masterPane.AddBar("発電", pointPairList, Color.Yellow);
			if (!this.checkBox日照時間と発電量.Checked) {
				masterPane.AddBar("買電", pointPairList3, Color.Red);
				masterPane.AddBar("消費", pointPairList1, Color.SkyBlue);
			}
			// Cluster groups each month's bars side by side, letting positive and negative
			// bars share the month slot.
			masterPane.BarSettings.Type = BarType.Cluster;
			masterPane.AxisChange();
		}

		private void FormYearChart_FormClosed(object sender, FormClosedEventArgs e) {
			// Clearing the main form's reference lets the next request build a new chart window.
			this.mFormMain.mFormYearChart = null;
			this.mFormMain.SetWindows();
		}

		private void FormYearChart_Load(object sender, EventArgs e) {
			this.CreateChart();
		}

		private void FormYearChart_Shown(object sender, EventArgs e) {
			this.mFormMain.SetWindows();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new Container();
			this.zedGraphControl1 = new ZedGraphControl();
			this.buttonNext = new Button();
			this.buttonPrev = new Button();
			this.checkBox日照時間と発電量 = new CheckBox();
			base.SuspendLayout();
			this.zedGraphControl1.Location = new Point(12, 39);
			this.zedGraphControl1.Name = "zedGraphControl1";
			this.zedGraphControl1.ScrollGrace = 0;
			this.zedGraphControl1.ScrollMaxX = 0;
			this.zedGraphControl1.ScrollMaxY = 0;
			this.zedGraphControl1.ScrollMaxY2 = 0;
			this.zedGraphControl1.ScrollMinX = 0;
			this.zedGraphControl1.ScrollMinY = 0;
			this.zedGraphControl1.ScrollMinY2 = 0;
			this.zedGraphControl1.Size = new Size(971, 520);
			this.zedGraphControl1.TabIndex = 0;
			this.zedGraphControl1.ZoomButtons = MouseButtons.None;
			this.buttonNext.Cursor = Cursors.Hand;
			this.buttonNext.Location = new Point(93, 10);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new Size(75, 23);
			this.buttonNext.TabIndex = 6;
			this.buttonNext.Text = "翌年";
			this.buttonNext.UseVisualStyleBackColor = true;
			this.buttonNext.Click += new EventHandler(this.buttonNext_Click);
			this.buttonPrev.Cursor = Cursors.Hand;
			this.buttonPrev.Location = new Point(12, 10);
			this.buttonPrev.Name = "buttonPrev";
			this.buttonPrev.Size = new Size(75, 23);
			this.buttonPrev.TabIndex = 5;
			this.buttonPrev.Text = "前年";
			this.buttonPrev.UseVisualStyleBackColor = true;
			this.buttonPrev.Click += new EventHandler(this.buttonPrev_Click);
			this.checkBox日照時間と発電量.AutoSize = true;
			this.checkBox日照時間と発電量.Location = new Point(191, 14);
			this.checkBox日照時間と発電量.Name = "checkBox日照時間と発電量";
			this.checkBox日照時間と発電量.Size = new Size(116, 16);
			this.checkBox日照時間と発電量.TabIndex = 7;
			this.checkBox日照時間と発電量.Text = "日照時間と発電量";
			this.checkBox日照時間と発電量.UseVisualStyleBackColor = true;
			this.checkBox日照時間と発電量.CheckedChanged += new EventHandler(this.checkBox日照時間と発電量_CheckedChanged);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(995, 571);
			this.Controls.Add(this.checkBox日照時間と発電量);
			this.Controls.Add(this.buttonNext);
			this.Controls.Add(this.buttonPrev);
			this.Controls.Add(this.zedGraphControl1);
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormYearChart";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "月ごとの実績グラフ";
			this.Load += new EventHandler(this.FormYearChart_Load);
			this.Shown += new EventHandler(this.FormYearChart_Shown);
			this.FormClosed += new FormClosedEventHandler(this.FormYearChart_FormClosed);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void Reset() {
			// Disposing and recreating the control is how all curves and axis settings are
			// cleared. The property values must match those in InitializeComponent.
			this.Controls.Remove(this.zedGraphControl1);
			((IDisposable)this.zedGraphControl1).Dispose();
			this.zedGraphControl1 = new ZedGraphControl();
			this.zedGraphControl1.Location = new Point(12, 39);
			this.zedGraphControl1.Name = "zedGraphControl1";
			this.zedGraphControl1.ScrollGrace = 0;
			this.zedGraphControl1.ScrollMaxX = 0;
			this.zedGraphControl1.ScrollMaxY = 0;
			this.zedGraphControl1.ScrollMaxY2 = 0;
			this.zedGraphControl1.ScrollMinX = 0;
			this.zedGraphControl1.ScrollMinY = 0;
			this.zedGraphControl1.ScrollMinY2 = 0;
			this.zedGraphControl1.Size = new Size(971, 520);
			this.zedGraphControl1.TabIndex = 0;
			this.zedGraphControl1.ZoomButtons = MouseButtons.None;
			this.Controls.Add(this.zedGraphControl1);
		}

		public void Reset(long aYYYY) {
			this.Reset();
			this.mYYYY = aYYYY;
			this.SetButtonsEnabled();
			this.CreateChart();
		}

		private void SetButtonsEnabled() {
			// The constructor calls this before Load, so the connection must already be open when
			// the form is created.
			SQLiteDataReader num;
			long num1 = this.AddYears(this.mYYYY, -1);
			this.mCommand.CommandText = string.Concat("SELECT * FROM `月間実績` WHERE `年`=", num1);
			num = this.mCommand.ExecuteReader();
			// A neighbouring year is reachable only if 月間実績 has at least one row for it.
			this.buttonPrev.Enabled = num.Read();
			num.Close();
			num.Dispose();
			num1 = this.AddYears(this.mYYYY, 1);
			this.mCommand.CommandText = string.Concat("SELECT * FROM `月間実績` WHERE `年`=", num1);
			num = this.mCommand.ExecuteReader();
			this.buttonNext.Enabled = num.Read();
			num.Close();
			num.Dispose();
		}
	}
}
