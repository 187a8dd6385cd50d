/*
 * Draws one bar per year for generation and one for consumption from the `独立系年間実績` table, with
 * consumption negated and all values divided by 1000. The constructor creates a single
 * SQLiteCommand on the shared connection. Load runs CreateChart once, which reads every row, adds
 * the bars and calls AxisChange to rescale. Closing clears the form's reference on FormMain, calls
 * SetWindows and disposes the command.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZedGraph;

using System.Data.SQLite;
using System.Data.Common;

namespace SolarPowerManager
{
	/// <summary>
	/// 独立系経年実績グラフ画像表示フォーム
	/// </summary>
	public class Form独立系YearsChart : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private ZedGraph.ZedGraphControl zedGraphControl1;

		private SolarPowerManager.FormMain mFormMain;
		private SQLiteConnection mConnection;
		private SQLiteCommand mCommand;

		/// <summary>
		/// 使用されているリソースに後始末をします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			this.components = new System.ComponentModel.Container();
			this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
			this.SuspendLayout();
			// 
			// zedGraphControl1
			// 
			this.zedGraphControl1.Location = new System.Drawing.Point(12, 12);
			this.zedGraphControl1.Name = "zedGraphControl1";
			this.zedGraphControl1.ScrollGrace = 0D;
			this.zedGraphControl1.ScrollMaxX = 0D;
			this.zedGraphControl1.ScrollMaxY = 0D;
			this.zedGraphControl1.ScrollMaxY2 = 0D;
			this.zedGraphControl1.ScrollMinX = 0D;
			this.zedGraphControl1.ScrollMinY = 0D;
			this.zedGraphControl1.ScrollMinY2 = 0D;
			this.zedGraphControl1.Size = new System.Drawing.Size(971, 520);
			this.zedGraphControl1.TabIndex = 0;
			this.zedGraphControl1.ZoomButtons = System.Windows.Forms.MouseButtons.None;
			// 
			// Form独立系YearsChart
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(995, 544);
			this.Controls.Add(this.zedGraphControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form独立系YearsChart";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "経年実績グラフ(独立系)";
			this.Load += new System.EventHandler(this.Form独立系YearsChart_Load);
			this.Shown += new System.EventHandler(this.Form独立系YearsChart_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form独立系YearsChart_FormClosed);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="aFormMain"></param>
		/// <param name="aConnection"></param>
		public Form独立系YearsChart(
			FormMain aFormMain,
			SQLiteConnection aConnection)
		{
			InitializeComponent();
			mFormMain = aFormMain;
			mConnection = aConnection;
			mCommand = mConnection.CreateCommand();
		}

		/// <summary>
		/// ロード時処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Form独立系YearsChart_Load(object sender, EventArgs e)
		{
			CreateChart();
		}

		/// <summary>
		/// グラフ作成処理
		/// </summary>
		private void CreateChart()
		{
			GraphPane aPane = zedGraphControl1.GraphPane;

			// タイトル設定
			aPane.Title.Text = "経年実績グラフ(独立系)";

			// X軸参照設定
			aPane.XAxis.Title.Text = "年";
			// A step of 1 gives one tick per year.
			aPane.XAxis.Scale.MajorStep = 1;
			aPane.XAxis.Scale.MinorStep = 1;

			// Y軸参照設定
			aPane.YAxis.Scale.MagAuto = false;
			aPane.YAxis.Title.Text = "電力量(kWh)";

			// ペインの背景色をグラデーションにする
			aPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);
			aPane.Fill = new Fill(Color.White,
				Color.FromArgb(255, 255, 255), 45.0f);

			PointPairList aGenerationPPL = new PointPairList();
			PointPairList aConsumptionPPL = new PointPairList();
			// These start values let the first row read replace both bounds.
			double aYearMin = 1000000;
			double aYearMax = 0;
			int aCount = 0;
			double aYear = 0;
			mCommand.CommandText = "SELECT * FROM `独立系年間実績`";
			SQLiteDataReader aReader = mCommand.ExecuteReader();
			while (aReader.Read())
			{
				// 年 is cast to long, so the column must come back as an integer, and the double
				// holds it as the point's X value.
				aYear = (long)aReader["年"];
				if (aYear < aYearMin)
				{
					aYearMin = aYear;
				}
				if (aYear > aYearMax)
				{
					aYearMax = aYear;
				}
				// Dividing by 1000.0 keeps the fraction, so 12345 becomes 12.345; consumption is
				// negated so that its bar hangs below zero.
				aGenerationPPL.Add(aYear, (long)aReader["発電電力量"] / 1000.0);
				aConsumptionPPL.Add(aYear, -(long)aReader["消費電力量"] / 1000.0);
				aCount++;
			}
			// aYearMax stays 0 when no row was read, or when no year is above 0, and then the X
			// axis is pinned to 0..0 instead of being left to autoscale.
			if (aYearMax == 0)
			{
				aPane.XAxis.Scale.Min = 0;
				aPane.XAxis.Scale.Max = 0;
			}
			aReader.Close();
			aReader.Dispose();
			aPane.AddBar("発電", aGenerationPPL, Color.Yellow);
			aPane.AddBar("消費", aConsumptionPPL, Color.SkyBlue);
			// Cluster is used so the positive and negative bars of one year are drawn side by
			// side at that year.
			aPane.BarSettings.Type = BarType.Cluster;

			// AxisChange()を呼び出すことで、スケールが更新されます。
			aPane.AxisChange();
		}

		/// <summary>
		/// クローズ時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Form独立系YearsChart_FormClosed(object sender, FormClosedEventArgs e)
		{
			mFormMain.mForm独立系YearsChart = null;
			mFormMain.SetWindows();
			// The command is disposed only here; CreateChart runs only from Load, so the command
			// is not used again after close.
			mCommand.Dispose();
		}

		/// <summary>
		/// 表示終了時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Form独立系YearsChart_Shown(object sender, EventArgs e)
		{
			mFormMain.SetWindows();
		}
	}
}
