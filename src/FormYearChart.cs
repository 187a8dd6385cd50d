/*
 * Draws a chart of one year's monthly energy figures and lets the user step to the previous or
 * next year. CreateChart fills the pane of the current ZedGraphControl, and Reset() first swaps
 * that control for a fresh one, so each rebuild starts empty. SetButtonsEnabled checks 月間実績 for
 * the years on either side and enables a button only when that year has rows. All queries share
 * one SQLiteCommand, and each reader is closed before the next ExecuteReader on it.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace SolarPowerManager {
	public class FormYearChart : Form {
		private IContainer components;

		private ZedGraphControl zedGraphControl1;

		private Button buttonNext;

		private Button buttonPrev;

		private FormMain mFormMain;

		/// <summary>
		/// Year being charted; only navigation and Reset(long) change it, and each change is
		/// followed by SetButtonsEnabled and CreateChart.
		/// </summary>
		private long mYYYY;

		private SQLiteConnection mConnection;

		/// <summary>
		/// Single command reused by every query in this class; a reader left open would block the
		/// next ExecuteReader on the same connection.
		/// </summary>
		private SQLiteCommand mCommand;

		private CheckBox checkBox日照時間と発電量;

		public FormYearChart(FormMain aFormMain, SQLiteConnection aConnection, long aYYYY) {
			this.InitializeComponent();
			this.mFormMain = aFormMain;
			this.mConnection = aConnection;
			this.mCommand = this.mConnection.CreateCommand();
			this.mYYYY = aYYYY;
			// Only the buttons are set here; the chart itself is first drawn by the Load handler.
			this.SetButtonsEnabled();
		}

		/// <summary>
		/// Goes through DateTime, so a year outside 1..9999 throws, e.g. AddYears(9999, 1); for
		/// 2023 and -1 it returns 2022.
		/// </summary>
		private long AddYears(long aYYYY, int aYears) {
			DateTime lDateTime = new DateTime((int)aYYYY, 1, 1);
			lDateTime = lDateTime.AddYears(aYears);
			return lDateTime.Year;
		}

		private void buttonNext_Click(object sender, EventArgs e) {
			// The old control is replaced before the year changes so CreateChart adds curves to an
			// empty pane instead of stacking them on last year's.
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

		private void checkBox日照時間と発電量_CheckedChanged(object sender, EventArgs e) {
			// Rebuilds the same year so the pane switches between the four-bar view and the 発電/売電
			// plus 日照時間 view.
			this.Reset(this.mYYYY);
		}

		/// <summary>
		/// Adds curves to whatever pane is current and never clears it, so callers must run Reset()
		/// first.
		/// </summary>
		private void CreateChart() {
			SQLiteDataReader lReader;
			try {
				this.mCommand.CommandText = string.Concat("SELECT `\u65E5\u7167\u6642\u9593` FROM `\u6C17\u8C61\u6708\u9593\u5B9F\u7E3E` WHERE `\u5E74`=", this.mYYYY);
				lReader = this.mCommand.ExecuteReader();
				// The checkbox is usable only when this query returns at least one row for the
				// year.
				this.checkBox日照時間と発電量.Enabled = lReader.Read();
				lReader.Close();
				lReader.Dispose();
			} catch {
				// Any failure of the probe query, such as a missing table, just leaves the
				// checkbox off.
				this.checkBox日照時間と発電量.Enabled = false;
			}
			// Unchecking here raises CheckedChanged, which itself calls Reset(mYYYY) and builds the
			// chart, so this build stops here.
			if (!this.checkBox日照時間と発電量.Enabled && this.checkBox日照時間と発電量.Checked) {
				this.checkBox日照時間と発電量.Checked = false;
				return;
			}
			string lYYYY年 = this.mYYYY.ToString();
			lYYYY年 = string.Concat(lYYYY年, "年");
			GraphPane lGraphPane = this.zedGraphControl1.GraphPane;
			lGraphPane.Title.Text = string.Concat(lYYYY年, "の実績グラフ");
			lGraphPane.XAxis.Title.Text = "月";
			// Month axis is fixed at 1..12 with one tick per month, so it stays the same even when
			// only some months have rows.
			lGraphPane.XAxis.Scale.MajorStep = 1;
			lGraphPane.XAxis.Scale.MinorStep = 1;
			lGraphPane.XAxis.Scale.Min = 1;
			lGraphPane.XAxis.Scale.Max = 12;
			// Keeps ZedGraph from scaling the labels by a power of ten, so the ticks show the
			// plotted values directly.
			lGraphPane.YAxis.Scale.MagAuto = false;
			lGraphPane.YAxis.Title.Text = "電力量(kWh)";
			lGraphPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45f);
			lGraphPane.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 255), 45f);
			if (this.checkBox日照時間と発電量.Checked) {
				lGraphPane.Y2Axis.IsVisible = true;
				lGraphPane.Y2Axis.Title.Text = "日照時間(h)";
				lGraphPane.Y2Axis.MinorTic.IsOpposite = false;
				lGraphPane.Y2Axis.MajorTic.IsOpposite = false;
				lGraphPane.Y2Axis.Title.FontSpec.FontColor = Color.Orange;
				lGraphPane.Y2Axis.Scale.FontSpec.FontColor = Color.Orange;
				PointPairList lList日照 = new PointPairList();
				this.mCommand.CommandText = string.Concat("SELECT `月`,`日照時間` FROM `気象月間実績` WHERE `年`=", this.mYYYY);
				lReader = this.mCommand.ExecuteReader();
				while (lReader.Read()) {
					// Unboxing needs exact types: 月 must come back as long and 日照時間 as double, and
					// a NULL value throws here.
					lList日照.Add((long)lReader[0], (double)lReader[1]);
				}
				lReader.Close();
				lReader.Dispose();
				LineItem lCurve = lGraphPane.AddCurve("日照時間", lList日照, Color.Orange, SymbolType.Circle);
				// Plots these hours against the right-hand axis so they do not share the kWh
				// scale.
				lCurve.IsY2Axis = true;
				lCurve.Line.Width = 1.5f;
				lCurve.Line.Color = Color.Orange;
				lCurve.Symbol.Fill = new Fill(Color.Orange);
				lCurve.Symbol.Size = 8f;
			}
			PointPairList lList発電 = new PointPairList();
			PointPairList lList消費 = new PointPairList();
			PointPairList lList売電 = new PointPairList();
			PointPairList lList買電 = new PointPairList();
			this.mCommand.CommandText = string.Concat("SELECT * FROM `月間実績` WHERE `年`=", this.mYYYY);
			lReader = this.mCommand.ExecuteReader();
			while (lReader.Read()) {
				// Stored totals are divided by 1000 for the kWh axis, e.g. 345678 becomes 345.678.
				lList発電.Add((long)lReader["月"], (long)lReader["発電電力量"] / 1000.0);
				lList売電.Add((long)lReader["月"], (long)lReader["売電電力量"] / 1000.0);
				if (!this.checkBox日照時間と発電量.Checked) {
					// Negated so that consumption and purchase bars hang below zero while
					// generation and sale rise above it.
					lList消費.Add((long)lReader["月"], -(long)lReader["消費電力量"] / 1000.0);
					lList買電.Add((long)lReader["月"], -(long)lReader["買電電力量"] / 1000.0);
				}
			}
			lReader.Close();
			lReader.Dispose();
			// The order of AddBar calls sets the left-to-right order of the bars within each
			// month.
			lGraphPane.AddBar("売電", lList売電, Color.GreenYellow);
			lGraphPane.AddBar("発電", lList発電, Color.Yellow);
			if (!this.checkBox日照時間と発電量.Checked) {
				lGraphPane.AddBar("買電", lList買電, Color.Red);
				lGraphPane.AddBar("消費", lList消費, Color.SkyBlue);
			}
			// Cluster groups each month's bars side by side, letting positive and negative
			// bars share the month slot.
			lGraphPane.BarSettings.Type = BarType.Cluster;
			// Recomputes axis ranges from the curves just added; without it the scales keep their
			// earlier ranges.
			lGraphPane.AxisChange();
		}

		private void FormYearChart_FormClosed(object sender, FormClosedEventArgs e) {
			// Drops the owner's reference to this closed window before it re-lays out its windows.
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

		/// <summary>
		/// Repeats the chart settings from InitializeComponent on a brand-new control, since
		/// disposing and recreating is how the pane gets cleared.
		/// </summary>
		private void Reset() {
			this.Controls.Remove(this.zedGraphControl1);
			this.zedGraphControl1.Dispose();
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

		/// <summary>
		/// Public way to show another year in an already open window, with the same steps as the
		/// navigation buttons.
		/// </summary>
		public void Reset(long aYYYY) {
			this.Reset();
			this.mYYYY = aYYYY;
			this.SetButtonsEnabled();
			this.CreateChart();
		}

		private void SetButtonsEnabled() {
			SQLiteDataReader lReader;
			long lYYYY = this.AddYears(this.mYYYY, -1);
			this.mCommand.CommandText = string.Concat("SELECT * FROM `月間実績` WHERE `年`=", lYYYY);
			lReader = this.mCommand.ExecuteReader();
			// Enabled only if 月間実績 has at least one row for the previous year; the next block does
			// the same for the following year.
			this.buttonPrev.Enabled = lReader.Read();
			lReader.Close();
			lReader.Dispose();
			lYYYY = this.AddYears(this.mYYYY, 1);
			this.mCommand.CommandText = string.Concat("SELECT * FROM `月間実績` WHERE `年`=", lYYYY);
			lReader = this.mCommand.ExecuteReader();
			this.buttonNext.Enabled = lReader.Read();
			lReader.Close();
			lReader.Dispose();
		}
	}
}
