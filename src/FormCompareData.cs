/*
 * Compares electricity totals taken from the monitor's daily records with figures typed in from
 * the utility's bill, and keeps each comparison as one row of the SQLite table `比較情報`, keyed by
 * start and end date. On load, an adapter fills a DataTable that is bound to the grid. The
 * calculate button sums the `日間実績` rows inside the picked range into the read-only monitor boxes.
 * The register button checks every box, then inserts or updates the row for that exact range and
 * refills the table. Selecting one grid row copies it back into the pickers and boxes. Deletions
 * only mark rows in the DataTable, and they reach the database when the update button pushes them
 * through the adapter.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;

namespace SolarPowerManager
{
	/// <summary>
	/// Summary description for FormCompareData.
	/// </summary>
	public class FormCompareData : System.Windows.Forms.Form
	{

		#region メンバ変数
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.DateTimePicker dateTimePickerCompareDataFrom;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dateTimePickerCompareDataTo;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxCompareDataMonitorBuy;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBoxCompareDataMonitorSale;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBoxCompareDataMonitorBuyPrice;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxCompareDataMonitorSalePrice;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBoxCompareDataPowerOther;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBoxCompareDataPowerBase;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBoxCompareDataPowerBuyPrice;
		private System.Windows.Forms.TextBox textBoxCompareDataPowerSalePrice;
		private System.Windows.Forms.TextBox textBoxCompareDataPowerBuy;
		private System.Windows.Forms.TextBox textBoxCompareDataPowerSale;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button buttonCompareDataRegist;
		private System.Windows.Forms.Button buttonCompareDataCalc;
		private System.Windows.Forms.TextBox textBoxCompareDataPowerTotal;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.DataGridView dataGridViewCompareData;
		private System.Windows.Forms.TextBox textBoxCompareDataTax;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button buttonDeleteCompareData;
		private System.Windows.Forms.Button buttonUpdateCompareData;
		private System.Windows.Forms.Button buttonCreateCompareData;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
		
		/// <summary>
		/// The owning main form. Showing and closing this form call its SetWindows, and closing
		/// also clears its reference to this form.
		/// </summary>
		private FormMain mFormMain;

		/// <summary>
		/// Connection borrowed from the main form; nothing in this form opens or closes it.
		/// </summary>
		private SQLiteConnection  mConnection;
		/// <summary>
		/// Command object taken from a static member of FormMain, so other code uses it too. Each
		/// handler here sets CommandText before running it, and the register handler clears
		/// Parameters both before and after its statement.
		/// </summary>
		private SQLiteCommand     mCommand;
		/// <summary>
		/// Created in Load from a SELECT on `比較情報`. The register handler refills through it, and
		/// the update button writes marked deletions back through it.
		/// </summary>
		private SQLiteDataAdapter mAdapter;
		private System.Windows.Forms.TextBox textBoxCompareDataMonitorTotal;
		/// <summary>
		/// Builds the adapter's DELETE/UPDATE/INSERT commands from its SELECT; row matching relies
		/// on the table's primary key of start and end date.
		/// </summary>
		private SQLiteCommandBuilder mCommandBuilder;
		/// <summary>
		/// The grid's data source. It is cleared and refilled rather than replaced, so the grid
		/// binding set in Load stays valid.
		/// </summary>
		private DataTable mDataTable = new DataTable();

		/// <summary>
		/// The grid's internal vertical scroll bar, found in the constructor; it stays null if the
		/// grid holds none.
		/// </summary>
		private System.Windows.Forms.VScrollBar mVScrollBar;
		#endregion

		#region コンストラクタ/デストラクタ
		public FormCompareData(FormMain aFormMain)
		{
			mFormMain = aFormMain;

			// 共通変数
			mConnection = mFormMain.mConnection;
			mCommand    = FormMain.mCommand;
			// Must run before the loop below, because the grid and its child controls exist only
			// after InitializeComponent.
			InitializeComponent();

			// Searches the grid's child controls for its built-in vertical bar, so the form can
			// keep that bar visible.
			foreach (Control aControl in dataGridViewCompareData.Controls) {
				if (aControl is VScrollBar) {
					mVScrollBar = (VScrollBar) aControl;
					// バーを非表示から表示にしたとき
					// Mono's grid hides the bar again after each Show, so keeping it shown would never
					// end there; it is kept shown on .NET only.
					if (Type.GetType("Mono.Runtime") == null) {
						mVScrollBar.VisibleChanged += new EventHandler(mVScrollBar_VisibleChanged);
					}
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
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
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonCreateCompareData = new System.Windows.Forms.Button();
			this.buttonDeleteCompareData = new System.Windows.Forms.Button();
			this.buttonUpdateCompareData = new System.Windows.Forms.Button();
			this.textBoxCompareDataTax = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.buttonCompareDataRegist = new System.Windows.Forms.Button();
			this.buttonCompareDataCalc = new System.Windows.Forms.Button();
			this.textBoxCompareDataPowerTotal = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.textBoxCompareDataPowerOther = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.textBoxCompareDataPowerBase = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxCompareDataPowerBuyPrice = new System.Windows.Forms.TextBox();
			this.textBoxCompareDataPowerSalePrice = new System.Windows.Forms.TextBox();
			this.textBoxCompareDataPowerBuy = new System.Windows.Forms.TextBox();
			this.textBoxCompareDataPowerSale = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxCompareDataMonitorBuyPrice = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxCompareDataMonitorSalePrice = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxCompareDataMonitorBuy = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxCompareDataMonitorSale = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.dateTimePickerCompareDataTo = new System.Windows.Forms.DateTimePicker();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.dateTimePickerCompareDataFrom = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxCompareDataMonitorTotal = new System.Windows.Forms.TextBox();
			this.dataGridViewCompareData = new System.Windows.Forms.DataGridView();
			this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewCompareData)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.textBoxCompareDataMonitorTotal);
			this.panel1.Controls.Add(this.textBoxCompareDataTax);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.buttonCompareDataRegist);
			this.panel1.Controls.Add(this.buttonCompareDataCalc);
			this.panel1.Controls.Add(this.textBoxCompareDataPowerTotal);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.textBoxCompareDataPowerOther);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.textBoxCompareDataPowerBase);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.textBoxCompareDataPowerBuyPrice);
			this.panel1.Controls.Add(this.textBoxCompareDataPowerSalePrice);
			this.panel1.Controls.Add(this.textBoxCompareDataPowerBuy);
			this.panel1.Controls.Add(this.textBoxCompareDataPowerSale);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.textBoxCompareDataMonitorBuyPrice);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.textBoxCompareDataMonitorSalePrice);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.textBoxCompareDataMonitorBuy);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.textBoxCompareDataMonitorSale);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.dateTimePickerCompareDataTo);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.dateTimePickerCompareDataFrom);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new System.Drawing.Point(12, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(920, 118);
			this.panel1.TabIndex = 0;
			// 
			// buttonCreateCompareData
			// 
			this.buttonCreateCompareData.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCreateCompareData.Location = new System.Drawing.Point(802, 141);
			this.buttonCreateCompareData.Name = "buttonCreateCompareData";
			this.buttonCreateCompareData.Size = new System.Drawing.Size(130, 23);
			this.buttonCreateCompareData.TabIndex = 39;
			this.buttonCreateCompareData.Text = "比較情報の初期化...";
			this.buttonCreateCompareData.UseVisualStyleBackColor = true;
			this.buttonCreateCompareData.Click += new System.EventHandler(this.buttonCreateCompareData_Click);
			// 
			// buttonDeleteCompareData
			// 
			this.buttonDeleteCompareData.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonDeleteCompareData.Location = new System.Drawing.Point(148, 141);
			this.buttonDeleteCompareData.Name = "buttonDeleteCompareData";
			this.buttonDeleteCompareData.Size = new System.Drawing.Size(130, 23);
			this.buttonDeleteCompareData.TabIndex = 38;
			this.buttonDeleteCompareData.Text = "選択行の削除";
			this.buttonDeleteCompareData.UseVisualStyleBackColor = true;
			this.buttonDeleteCompareData.Click += new System.EventHandler(this.buttonDeleteCompareData_Click);
			// 
			// buttonUpdateCompareData
			// 
			this.buttonUpdateCompareData.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonUpdateCompareData.Location = new System.Drawing.Point(12, 141);
			this.buttonUpdateCompareData.Name = "buttonUpdateCompareData";
			this.buttonUpdateCompareData.Size = new System.Drawing.Size(130, 23);
			this.buttonUpdateCompareData.TabIndex = 37;
			this.buttonUpdateCompareData.Text = "更新";
			this.buttonUpdateCompareData.UseVisualStyleBackColor = true;
			this.buttonUpdateCompareData.Click += new System.EventHandler(this.buttonUpdateCompareData_Click);
			// 
			// textBoxCompareDataTax
			// 
			this.textBoxCompareDataTax.Location = new System.Drawing.Point(367, 8);
			this.textBoxCompareDataTax.Name = "textBoxCompareDataTax";
			this.textBoxCompareDataTax.Size = new System.Drawing.Size(90, 19);
			this.textBoxCompareDataTax.TabIndex = 31;
			this.textBoxCompareDataTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(300, 11);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(55, 12);
			this.label12.TabIndex = 30;
			this.label12.Text = "消費税(%)";
			// 
			// buttonCompareDataRegist
			// 
			this.buttonCompareDataRegist.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCompareDataRegist.Location = new System.Drawing.Point(788, 6);
			this.buttonCompareDataRegist.Name = "buttonCompareDataRegist";
			this.buttonCompareDataRegist.Size = new System.Drawing.Size(119, 23);
			this.buttonCompareDataRegist.TabIndex = 29;
			this.buttonCompareDataRegist.Text = "登録";
			this.buttonCompareDataRegist.UseVisualStyleBackColor = true;
			this.buttonCompareDataRegist.Click += new System.EventHandler(this.buttonCompareDataRegist_Click);
			// 
			// buttonCompareDataCalc
			// 
			this.buttonCompareDataCalc.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCompareDataCalc.Location = new System.Drawing.Point(788, 56);
			this.buttonCompareDataCalc.Name = "buttonCompareDataCalc";
			this.buttonCompareDataCalc.Size = new System.Drawing.Size(119, 23);
			this.buttonCompareDataCalc.TabIndex = 28;
			this.buttonCompareDataCalc.Text = "算出";
			this.buttonCompareDataCalc.UseVisualStyleBackColor = true;
			this.buttonCompareDataCalc.Click += new System.EventHandler(this.buttonCompareDataCalc_Click);
			// 
			// textBoxCompareDataPowerTotal
			// 
			this.textBoxCompareDataPowerTotal.Location = new System.Drawing.Point(664, 83);
			this.textBoxCompareDataPowerTotal.Name = "textBoxCompareDataPowerTotal";
			this.textBoxCompareDataPowerTotal.Size = new System.Drawing.Size(90, 19);
			this.textBoxCompareDataPowerTotal.TabIndex = 27;
			this.textBoxCompareDataPowerTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(674, 43);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(73, 12);
			this.label11.TabIndex = 26;
			this.label11.Text = "支払金額(円)";
			// 
			// textBoxCompareDataPowerOther
			// 
			this.textBoxCompareDataPowerOther.Location = new System.Drawing.Point(568, 83);
			this.textBoxCompareDataPowerOther.Name = "textBoxCompareDataPowerOther";
			this.textBoxCompareDataPowerOther.Size = new System.Drawing.Size(90, 19);
			this.textBoxCompareDataPowerOther.TabIndex = 25;
			this.textBoxCompareDataPowerOther.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(578, 43);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(56, 12);
			this.label10.TabIndex = 24;
			this.label10.Text = "その他(円)";
			// 
			// textBoxCompareDataPowerBase
			// 
			this.textBoxCompareDataPowerBase.Location = new System.Drawing.Point(472, 71);
			this.textBoxCompareDataPowerBase.Name = "textBoxCompareDataPowerBase";
			this.textBoxCompareDataPowerBase.Size = new System.Drawing.Size(90, 19);
			this.textBoxCompareDataPowerBase.TabIndex = 23;
			this.textBoxCompareDataPowerBase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCompareDataPowerBase.TextChanged += new System.EventHandler(this.textBoxCompareDataPowerBase_TextChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(482, 43);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(73, 12);
			this.label9.TabIndex = 22;
			this.label9.Text = "基本料金(円)";
			// 
			// textBoxCompareDataPowerBuyPrice
			// 
			this.textBoxCompareDataPowerBuyPrice.Location = new System.Drawing.Point(367, 83);
			this.textBoxCompareDataPowerBuyPrice.Name = "textBoxCompareDataPowerBuyPrice";
			this.textBoxCompareDataPowerBuyPrice.Size = new System.Drawing.Size(90, 19);
			this.textBoxCompareDataPowerBuyPrice.TabIndex = 21;
			this.textBoxCompareDataPowerBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxCompareDataPowerSalePrice
			// 
			this.textBoxCompareDataPowerSalePrice.Location = new System.Drawing.Point(271, 83);
			this.textBoxCompareDataPowerSalePrice.Name = "textBoxCompareDataPowerSalePrice";
			this.textBoxCompareDataPowerSalePrice.Size = new System.Drawing.Size(90, 19);
			this.textBoxCompareDataPowerSalePrice.TabIndex = 20;
			this.textBoxCompareDataPowerSalePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxCompareDataPowerBuy
			// 
			this.textBoxCompareDataPowerBuy.Location = new System.Drawing.Point(167, 83);
			this.textBoxCompareDataPowerBuy.Name = "textBoxCompareDataPowerBuy";
			this.textBoxCompareDataPowerBuy.Size = new System.Drawing.Size(90, 19);
			this.textBoxCompareDataPowerBuy.TabIndex = 19;
			this.textBoxCompareDataPowerBuy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxCompareDataPowerSale
			// 
			this.textBoxCompareDataPowerSale.Location = new System.Drawing.Point(71, 83);
			this.textBoxCompareDataPowerSale.Name = "textBoxCompareDataPowerSale";
			this.textBoxCompareDataPowerSale.Size = new System.Drawing.Size(90, 19);
			this.textBoxCompareDataPowerSale.TabIndex = 18;
			this.textBoxCompareDataPowerSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(12, 86);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(53, 12);
			this.label8.TabIndex = 17;
			this.label8.Text = "電力会社";
			// 
			// textBoxCompareDataMonitorBuyPrice
			// 
			this.textBoxCompareDataMonitorBuyPrice.Location = new System.Drawing.Point(367, 58);
			this.textBoxCompareDataMonitorBuyPrice.Name = "textBoxCompareDataMonitorBuyPrice";
			this.textBoxCompareDataMonitorBuyPrice.ReadOnly = true;
			this.textBoxCompareDataMonitorBuyPrice.Size = new System.Drawing.Size(90, 19);
			this.textBoxCompareDataMonitorBuyPrice.TabIndex = 16;
			this.textBoxCompareDataMonitorBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCompareDataMonitorBuyPrice.TextChanged += new System.EventHandler(this.textBoxCompareDataMonitorBuyPrice_TextChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(381, 43);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(61, 12);
			this.label5.TabIndex = 15;
			this.label5.Text = "買電額(円)";
			// 
			// textBoxCompareDataMonitorSalePrice
			// 
			this.textBoxCompareDataMonitorSalePrice.Location = new System.Drawing.Point(271, 58);
			this.textBoxCompareDataMonitorSalePrice.Name = "textBoxCompareDataMonitorSalePrice";
			this.textBoxCompareDataMonitorSalePrice.ReadOnly = true;
			this.textBoxCompareDataMonitorSalePrice.Size = new System.Drawing.Size(90, 19);
			this.textBoxCompareDataMonitorSalePrice.TabIndex = 14;
			this.textBoxCompareDataMonitorSalePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCompareDataMonitorSalePrice.TextChanged += new System.EventHandler(this.textBoxCompareDataMonitorSalePrice_TextChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(283, 43);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(61, 12);
			this.label6.TabIndex = 13;
			this.label6.Text = "売電額(円)";
			// 
			// textBoxCompareDataMonitorBuy
			// 
			this.textBoxCompareDataMonitorBuy.Location = new System.Drawing.Point(167, 58);
			this.textBoxCompareDataMonitorBuy.Name = "textBoxCompareDataMonitorBuy";
			this.textBoxCompareDataMonitorBuy.ReadOnly = true;
			this.textBoxCompareDataMonitorBuy.Size = new System.Drawing.Size(90, 19);
			this.textBoxCompareDataMonitorBuy.TabIndex = 12;
			this.textBoxCompareDataMonitorBuy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(166, 43);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(94, 12);
			this.label7.TabIndex = 11;
			this.label7.Text = "買電電力量(kWh)";
			// 
			// textBoxCompareDataMonitorSale
			// 
			this.textBoxCompareDataMonitorSale.Location = new System.Drawing.Point(71, 58);
			this.textBoxCompareDataMonitorSale.Name = "textBoxCompareDataMonitorSale";
			this.textBoxCompareDataMonitorSale.ReadOnly = true;
			this.textBoxCompareDataMonitorSale.Size = new System.Drawing.Size(90, 19);
			this.textBoxCompareDataMonitorSale.TabIndex = 10;
			this.textBoxCompareDataMonitorSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(68, 43);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(94, 12);
			this.label4.TabIndex = 9;
			this.label4.Text = "売電電力量(kWh)";
			// 
			// dateTimePickerCompareDataTo
			// 
			this.dateTimePickerCompareDataTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePickerCompareDataTo.Location = new System.Drawing.Point(184, 6);
			this.dateTimePickerCompareDataTo.Name = "dateTimePickerCompareDataTo";
			this.dateTimePickerCompareDataTo.Size = new System.Drawing.Size(84, 19);
			this.dateTimePickerCompareDataTo.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 61);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 12);
			this.label3.TabIndex = 3;
			this.label3.Text = "モニター";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(161, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(17, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "～";
			// 
			// dateTimePickerCompareDataFrom
			// 
			this.dateTimePickerCompareDataFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePickerCompareDataFrom.Location = new System.Drawing.Point(71, 6);
			this.dateTimePickerCompareDataFrom.Name = "dateTimePickerCompareDataFrom";
			this.dateTimePickerCompareDataFrom.Size = new System.Drawing.Size(84, 19);
			this.dateTimePickerCompareDataFrom.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "使用期間";
			// 
			// textBoxCompareDataMonitorTotal
			// 
			this.textBoxCompareDataMonitorTotal.Location = new System.Drawing.Point(664, 58);
			this.textBoxCompareDataMonitorTotal.Name = "textBoxCompareDataMonitorTotal";
			this.textBoxCompareDataMonitorTotal.ReadOnly = true;
			this.textBoxCompareDataMonitorTotal.Size = new System.Drawing.Size(90, 19);
			this.textBoxCompareDataMonitorTotal.TabIndex = 32;
			this.textBoxCompareDataMonitorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// dataGridViewCompareData
			// 
			this.dataGridViewCompareData.AllowUserToAddRows = false;
			this.dataGridViewCompareData.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewCompareData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridViewCompareData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewCompareData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column11,
            this.Column12,
            this.Column14,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column13,
            this.Column8,
            this.Column9,
            this.Column10});
			this.dataGridViewCompareData.Location = new System.Drawing.Point(12, 170);
			this.dataGridViewCompareData.Name = "dataGridViewCompareData";
			this.dataGridViewCompareData.ReadOnly = true;
			this.dataGridViewCompareData.RowTemplate.Height = 21;
			this.dataGridViewCompareData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dataGridViewCompareData.Size = new System.Drawing.Size(920, 336);
			this.dataGridViewCompareData.TabIndex = 1;
			this.dataGridViewCompareData.SelectionChanged += new System.EventHandler(this.dataGridViewCompareData_SelectionChanged);
			this.dataGridViewCompareData.VisibleChanged += new System.EventHandler(this.dataGridViewCompareData_VisibleChanged);
			// 
			// Column11
			// 
			this.Column11.DataPropertyName = "開始年月日";
			dataGridViewCellStyle2.Format = "####/##/##";
			dataGridViewCellStyle2.NullValue = null;
			this.Column11.DefaultCellStyle = dataGridViewCellStyle2;
			this.Column11.HeaderText = "開始年月日";
			this.Column11.Name = "Column11";
			this.Column11.ReadOnly = true;
			this.Column11.Width = 66;
			// 
			// Column12
			// 
			this.Column12.DataPropertyName = "終了年月日";
			dataGridViewCellStyle3.Format = "####/##/##";
			dataGridViewCellStyle3.NullValue = null;
			this.Column12.DefaultCellStyle = dataGridViewCellStyle3;
			this.Column12.HeaderText = "終了年月日";
			this.Column12.Name = "Column12";
			this.Column12.ReadOnly = true;
			this.Column12.Width = 66;
			// 
			// Column14
			// 
			this.Column14.DataPropertyName = "消費税";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.Column14.DefaultCellStyle = dataGridViewCellStyle4;
			this.Column14.HeaderText = "消費税";
			this.Column14.Name = "Column14";
			this.Column14.ReadOnly = true;
			this.Column14.Width = 32;
			// 
			// Column1
			// 
			this.Column1.DataPropertyName = "モニター売電電力量";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N3";
			dataGridViewCellStyle5.NullValue = null;
			this.Column1.DefaultCellStyle = dataGridViewCellStyle5;
			this.Column1.HeaderText = "モ・売電電力量";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Width = 60;
			// 
			// Column2
			// 
			this.Column2.DataPropertyName = "モニター買電電力量";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N3";
			dataGridViewCellStyle6.NullValue = null;
			this.Column2.DefaultCellStyle = dataGridViewCellStyle6;
			this.Column2.HeaderText = "モ・買電電力量";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			this.Column2.Width = 60;
			// 
			// Column3
			// 
			this.Column3.DataPropertyName = "モニター売電額";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N2";
			dataGridViewCellStyle7.NullValue = null;
			this.Column3.DefaultCellStyle = dataGridViewCellStyle7;
			this.Column3.HeaderText = "モ・売電額";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.Width = 60;
			// 
			// Column4
			// 
			this.Column4.DataPropertyName = "モニター買電額";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "N2";
			dataGridViewCellStyle8.NullValue = null;
			this.Column4.DefaultCellStyle = dataGridViewCellStyle8;
			this.Column4.HeaderText = "モ・買電額";
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			this.Column4.Width = 60;
			// 
			// Column5
			// 
			this.Column5.DataPropertyName = "電力会社売電電力量";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "N3";
			dataGridViewCellStyle9.NullValue = null;
			this.Column5.DefaultCellStyle = dataGridViewCellStyle9;
			this.Column5.HeaderText = "電・売電電力量";
			this.Column5.Name = "Column5";
			this.Column5.ReadOnly = true;
			this.Column5.Width = 60;
			// 
			// Column6
			// 
			this.Column6.DataPropertyName = "電力会社買電電力量";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "N3";
			dataGridViewCellStyle10.NullValue = null;
			this.Column6.DefaultCellStyle = dataGridViewCellStyle10;
			this.Column6.HeaderText = "電・買電電力量";
			this.Column6.Name = "Column6";
			this.Column6.ReadOnly = true;
			this.Column6.Width = 60;
			// 
			// Column7
			// 
			this.Column7.DataPropertyName = "電力会社売電額";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "N2";
			dataGridViewCellStyle11.NullValue = null;
			this.Column7.DefaultCellStyle = dataGridViewCellStyle11;
			this.Column7.HeaderText = "電・売電額";
			this.Column7.Name = "Column7";
			this.Column7.ReadOnly = true;
			this.Column7.Width = 60;
			// 
			// Column13
			// 
			this.Column13.DataPropertyName = "電力会社買電額";
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.Format = "N2";
			dataGridViewCellStyle12.NullValue = null;
			this.Column13.DefaultCellStyle = dataGridViewCellStyle12;
			this.Column13.HeaderText = "電・買電額";
			this.Column13.Name = "Column13";
			this.Column13.ReadOnly = true;
			this.Column13.Width = 60;
			// 
			// Column8
			// 
			this.Column8.DataPropertyName = "電力会社基本料金";
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Format = "N2";
			dataGridViewCellStyle13.NullValue = null;
			this.Column8.DefaultCellStyle = dataGridViewCellStyle13;
			this.Column8.HeaderText = "電・基本料金";
			this.Column8.Name = "Column8";
			this.Column8.ReadOnly = true;
			this.Column8.Width = 60;
			// 
			// Column9
			// 
			this.Column9.DataPropertyName = "電力会社その他";
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.Format = "N2";
			dataGridViewCellStyle14.NullValue = null;
			this.Column9.DefaultCellStyle = dataGridViewCellStyle14;
			this.Column9.HeaderText = "電・その他";
			this.Column9.Name = "Column9";
			this.Column9.ReadOnly = true;
			this.Column9.Width = 60;
			// 
			// Column10
			// 
			this.Column10.DataPropertyName = "電力会社支払金額";
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle15.Format = "N2";
			dataGridViewCellStyle15.NullValue = null;
			this.Column10.DefaultCellStyle = dataGridViewCellStyle15;
			this.Column10.HeaderText = "電・支払金額";
			this.Column10.Name = "Column10";
			this.Column10.ReadOnly = true;
			this.Column10.Width = 96;
			// 
			// FormCompareData
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(949, 513);
			this.Controls.Add(this.buttonCreateCompareData);
			this.Controls.Add(this.buttonDeleteCompareData);
			this.Controls.Add(this.buttonUpdateCompareData);
			this.Controls.Add(this.dataGridViewCompareData);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Name = "FormCompareData";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "電力会社とのデータ比較";
			this.Load += new System.EventHandler(this.FormCompareData_Load);
			this.Shown += new System.EventHandler(this.FormCompareData_Shown);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCompareData_FormClosed);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewCompareData)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region 各画面表示/終了メソッド群
		/// <summary>
		/// ウィンドウが表示される直前に実行されます。
		/// </summary>
		private void FormCompareData_Load(object sender, System.EventArgs e)
		{
			try {
				// Newest start date first, so the latest comparison is at the top of the grid.
				mAdapter = new SQLiteDataAdapter("SELECT * FROM `比較情報` ORDER BY `開始年月日` DESC", mConnection);
				mCommandBuilder = new SQLiteCommandBuilder(mAdapter);
				mAdapter.Fill(mDataTable);
			}
			catch {
				// If the first load fails, the table is created empty only when it does not exist
				// yet, and then loaded again. A table that exists keeps its records.
				mCommand.CommandText = "SELECT COUNT(*) FROM `sqlite_master` WHERE `name`='比較情報'";
				// SQLite returns COUNT(*) as a 64-bit integer, hence the cast to long; zero means
				// the table does not exist yet.
				if ((long)mCommand.ExecuteScalar() == 0) {
					CreateCompareData();
				}
				// Second attempt after the table was checked or created; if this also fails, the
				// exception leaves Load.
				mAdapter = new SQLiteDataAdapter("SELECT * FROM `比較情報` ORDER BY `開始年月日` DESC", mConnection);
				mCommandBuilder = new SQLiteCommandBuilder(mAdapter);
				mAdapter.Fill(mDataTable);
			}
			// Bound after filling, so the grid shows the loaded rows at once.
			dataGridViewCompareData.DataSource = mDataTable;

			// Update stays disabled until a deletion leaves pending changes in mDataTable.
			buttonUpdateCompareData.Enabled = false;
			buttonDeleteCompareData.Enabled = dataGridViewCompareData.SelectedRows.Count > 0;
		}
		private void FormCompareData_Shown(object sender, System.EventArgs e)
		{
			// SetWindows runs once this form is on screen; it runs again after the form closes.
			mFormMain.SetWindows();
		}
		private void FormCompareData_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
			// The main form's reference is cleared before SetWindows runs, so that call no longer
			// finds this form.
			mFormMain.mFormCompareData = null;
			mFormMain.SetWindows();
		}

		/// <summary>
		/// Whenever the grid hides its bar, this moves it to the right edge of the grid's client
		/// area, sizes it to the client height minus a 2-pixel border, and shows it again. For
		/// example, with a 916×332 client area and a bar 17 wide, the bar goes to (899, 0) and is
		/// 330 high.
		/// </summary>
		private void mVScrollBar_VisibleChanged(object sender, EventArgs e) {
			if(mVScrollBar.Visible == false) {
				int iBorderWidth = 2; // 枠線の太さ
				mVScrollBar.Location = new Point(dataGridViewCompareData.ClientRectangle.Width - mVScrollBar.Width, 0);
				mVScrollBar.Size = new Size(mVScrollBar.Width, dataGridViewCompareData.ClientRectangle.Height - iBorderWidth);
				mVScrollBar.Show();
			}
		}
		#endregion

		#region ユーザ定義メソッド
		/// <summary>
		/// Drops and recreates `比較情報` empty, so every stored comparison is lost. The composite
		/// primary key allows only one row per exact start/end pair, which is what the register
		/// handler's lookup relies on.
		/// </summary>
		private void CreateCompareData() {
			// Empties the bound table first so the grid no longer shows rows from the dropped
			// table.
			mDataTable.Clear();
			mCommand.CommandText = "DROP TABLE IF EXISTS `比較情報`;";
			mCommand.ExecuteNonQuery();
			mCommand.CommandText = "CREATE TABLE `比較情報` (" +
									"`開始年月日`         INTEGER," +
									"`終了年月日`         INTEGER," +
									"`消費税`             INTEGER," +
									"`モニター売電電力量` FLOAT," +
									"`モニター買電電力量` FLOAT," +
									"`モニター売電額`     FLOAT," +
									"`モニター買電額`     FLOAT," +
									"`電力会社売電電力量` FLOAT," +
									"`電力会社買電電力量` FLOAT," +
									"`電力会社売電額`     FLOAT," +
									"`電力会社買電額`     FLOAT," +
									"`電力会社基本料金`   FLOAT," +
									"`電力会社その他`     FLOAT," +
									"`電力会社支払金額`   FLOAT," +
									"PRIMARY KEY (`開始年月日`,`終了年月日`))";
			mCommand.ExecuteNonQuery();

			// A new empty table has nothing to save or delete.
			buttonUpdateCompareData.Enabled = false;
			buttonDeleteCompareData.Enabled = false;
		}
		#endregion

		#region ユーザーイベント
		private void buttonCompareDataCalc_Click(object sender, System.EventArgs e)
		{
			double dTaxIncludedPercent = 0;
			try {
				// dTaxIncludedPercent holds 100 plus the tax percent, for example 108 for a tax of 8. Any text that
				// is not a whole number stops the calculation here.
				dTaxIncludedPercent = int.Parse(textBoxCompareDataTax.Text) + 100;
			}
			catch {
				MessageBox.Show(@"消費税が不正です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
				textBoxCompareDataTax.Focus();
				return;
			}
			// Four-digit year followed by two-digit month, matching the integer form of `年月` so
			// the SQL compares numbers.
			string szMonthFrom = dateTimePickerCompareDataFrom.Value.Year.ToString("0000") + dateTimePickerCompareDataFrom.Value.Month.ToString("00");
			string szMonthTo   = dateTimePickerCompareDataTo.Value.Year.ToString("0000")   + dateTimePickerCompareDataTo.Value.Month.ToString("00");
			// Filters by whole months only; the loop below drops days that fall before the start
			// day or after the end day inside those months.
			mCommand.CommandText = "SELECT * FROM `日間実績` WHERE `年月`>=" + szMonthFrom + " AND `年月`<=" + szMonthTo;
			SQLiteDataReader aDataReader = mCommand.ExecuteReader();
			double dSale = 0, dBuy = 0, dSalePrice = 0, dBuyPrice = 0;
			while (aDataReader.Read()) {
				// `年月` holds year×100+month, so integer division by 100 gives the year and the
				// remainder gives the month.
				long lYearMonth = (long)aDataReader["年月"];
				long lYear  = lYearMonth / 100;
				long lMonth = lYearMonth - lYear * 100;
				long lDay   = (long)aDataReader["日"];
				DateTime aDateTime = new DateTime((int)lYear, (int)lMonth, (int)lDay);
				// The start picker is compared by its date part only, so a time of day left in the
				// picker does not exclude the first day. The end picker's full value, time
				// included, is never earlier than that day's midnight, so the end day counts.
				if(aDateTime < dateTimePickerCompareDataFrom.Value.Date) continue;
				if(aDateTime > dateTimePickerCompareDataTo.Value) continue;
				// The stored integers are scaled: the energy columns are divided by 1000 to give
				// the kWh shown in the labels, and the sale amount by 100.
				dSale      += (long)aDataReader["売電電力量"] / 1000.0;
				dBuy       += (long)aDataReader["買電電力量"] / 1000.0;
				dSalePrice += (long)aDataReader["売電額"]     / 100.0;
				// Adds tax to the buy amount. With a tax of 8 and a stored value of 12345, this
				// gives 12345×108/10000 = 133.326.
				dBuyPrice  += (long)aDataReader["買電額"]     * dTaxIncludedPercent / 10000.0; // *** 割り増し計算 ***
			}
			aDataReader.Close();
			aDataReader.Dispose();
			// Setting the two price boxes below fires their TextChanged handlers, which recompute
			// the monitor total.
			textBoxCompareDataMonitorSale.Text      = dSale.ToString("0.000");
			textBoxCompareDataMonitorBuy.Text       = dBuy.ToString("0.000");
			textBoxCompareDataMonitorSalePrice.Text = dSalePrice.ToString("0.00");
			textBoxCompareDataMonitorBuyPrice.Text  = dBuyPrice.ToString("0.00");
		}

        private void buttonCompareDataRegist_Click(object sender, EventArgs e)
        {
            // Each date becomes an eight-digit year-month-day string that is put straight into the
            // SQL as an integer literal matching the INTEGER key columns.
            string szDateFrom = dateTimePickerCompareDataFrom.Value.Year.ToString("0000") + dateTimePickerCompareDataFrom.Value.Month.ToString("00") + dateTimePickerCompareDataFrom.Value.Day.ToString("00");
            string szDateTo   = dateTimePickerCompareDataTo.Value.Year.ToString("0000")   + dateTimePickerCompareDataTo.Value.Month.ToString("00") + dateTimePickerCompareDataTo.Value.Day.ToString("00");
            mCommand.CommandText = "SELECT * FROM `比較情報` WHERE `開始年月日`=" + szDateFrom + " AND `終了年月日`=" + szDateTo;
            SQLiteDataReader aDataReader = mCommand.ExecuteReader();
            // An existing row for this exact start/end pair means UPDATE; no row means INSERT. The
            // check runs before validation, and a failed validation discards its result.
            bool bRegisted = aDataReader.Read(); // *** 登録済み
            aDataReader.Close();
            aDataReader.Dispose();
            // Each box is parsed in turn with the current culture. The first one that fails shows
            // the message, gets focus, and ends the handler without writing anything.
            string szMessage = "値が有効ではありません。";
            try {
                int.Parse(textBoxCompareDataTax.Text); // 消費税
            }
            catch {
                MessageBox.Show(szMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxCompareDataTax.Focus();
                return;
            }
            try {
                double.Parse(textBoxCompareDataMonitorSale.Text); // モニター売電電力量
            }
            catch {
                MessageBox.Show(szMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxCompareDataMonitorSale.Focus();
                return;
            }
            try {
                double.Parse(textBoxCompareDataMonitorBuy.Text); // モニター買電電力量
            }
            catch {
                MessageBox.Show(szMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxCompareDataMonitorBuy.Focus();
                return;
            }
            try {
                double.Parse(textBoxCompareDataMonitorSalePrice.Text); // モニター売電額
            }
            catch {
                MessageBox.Show(szMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxCompareDataMonitorSalePrice.Focus();
                return;
            }
            try {
                double.Parse(textBoxCompareDataMonitorBuyPrice.Text); // モニター買電額
            }
            catch {
                MessageBox.Show(szMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxCompareDataMonitorBuyPrice.Focus();
                return;
            }
            try {
                double.Parse(textBoxCompareDataPowerSale.Text); // 電力会社売電電力量
            }
            catch {
                MessageBox.Show(szMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxCompareDataPowerSale.Focus();
                return;
            }
            try {
                double.Parse(textBoxCompareDataPowerBuy.Text); // 電力会社買電電力量
            }
            catch {
                MessageBox.Show(szMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxCompareDataPowerBuy.Focus();
                return;
            }
            try {
                double.Parse(textBoxCompareDataPowerSalePrice.Text); // 電力会社売電額
            }
            catch {
                MessageBox.Show(szMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxCompareDataPowerSalePrice.Focus();
                return;
            }
            try {
                double.Parse(textBoxCompareDataPowerBuyPrice.Text); // 電力会社買電額
            }
            catch {
                MessageBox.Show(szMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxCompareDataPowerBuyPrice.Focus();
                return;
            }
            try {
                double.Parse(textBoxCompareDataPowerBase.Text); // 電力会社基本料金
            }
            catch {
                MessageBox.Show(szMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxCompareDataPowerBase.Focus();
                return;
            }
            try {
                double.Parse(textBoxCompareDataPowerOther.Text); // 電力会社その他
            }
            catch {
                MessageBox.Show(szMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxCompareDataPowerOther.Focus();
                return;
            }
            try {
                double.Parse(textBoxCompareDataPowerTotal.Text); // 電力会社支払金額
            }
            catch {
                MessageBox.Show(szMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxCompareDataPowerTotal.Focus();
                return;
            }

            // The key columns stay in the WHERE clause, so an update never changes a row's period.
            if (bRegisted == true) {
                mCommand.CommandText = "UPDATE `比較情報` SET " +
                                        "`消費税`=@Tax" +
                                        ",`モニター売電電力量`=@MonitorSale" +
                                        ", `モニター買電電力量`=@MonitorBuy" +
                                        ", `モニター売電額`=@MonitorSalePrice" +
                                        ", `モニター買電額`=@MonitorBuyPrice" +
                                        ", `電力会社売電電力量`=@PowerSale" +
                                        ", `電力会社買電電力量`=@PowerBuy" +
                                        ", `電力会社売電額`=@PowerSalePrice" +
                                        ", `電力会社買電額`=@PowerBuyPrice" +
                                        ", `電力会社基本料金`=@PowerBase" +
                                        ", `電力会社その他`=@PowerOther" +
                                        ", `電力会社支払金額`=@PowerTotal" +
                                        " WHERE `開始年月日`=" + szDateFrom + " AND `終了年月日`=" + szDateTo;
            }
            else {
                mCommand.CommandText = "INSERT INTO `比較情報`(" +
                                          "`開始年月日`," +
                                          "`終了年月日`," +
                                          "`消費税`," +
                                          "`モニター売電電力量`," +
                                          "`モニター買電電力量`," +
                                          "`モニター売電額`," +
                                          "`モニター買電額`," +
                                          "`電力会社売電電力量`," +
                                          "`電力会社買電電力量`," +
                                          "`電力会社売電額`," +
                                          "`電力会社買電額`," +
                                          "`電力会社基本料金`," +
                                          "`電力会社その他`," +
                                          "`電力会社支払金額`" +
                                          ")VALUES(" +
                                          szDateFrom + "," +
                                          szDateTo + "," +
                                          "@Tax," +
                                          "@MonitorSale, " +
                                          "@MonitorBuy, " +
                                          "@MonitorSalePrice, " +
                                          "@MonitorBuyPrice, " +
                                          "@PowerSale, " +
                                          "@PowerBuy, " +
                                          "@PowerSalePrice, " +
                                          "@PowerBuyPrice, " +
                                          "@PowerBase, " +
                                          "@PowerOther, " +
                                          "@PowerTotal)";
            }
            // Clears leftovers from other users of the shared command. The parses below repeat the
            // checks above, so they succeed here.
            mCommand.Parameters.Clear();
            mCommand.Parameters.AddWithValue("@Tax",              int.Parse(textBoxCompareDataTax.Text));
            mCommand.Parameters.AddWithValue("@MonitorSale",      double.Parse(textBoxCompareDataMonitorSale.Text));
            mCommand.Parameters.AddWithValue("@MonitorBuy",       double.Parse(textBoxCompareDataMonitorBuy.Text));
            mCommand.Parameters.AddWithValue("@MonitorSalePrice", double.Parse(textBoxCompareDataMonitorSalePrice.Text));
            mCommand.Parameters.AddWithValue("@MonitorBuyPrice",  double.Parse(textBoxCompareDataMonitorBuyPrice.Text));
            mCommand.Parameters.AddWithValue("@PowerSale",        double.Parse(textBoxCompareDataPowerSale.Text));
            mCommand.Parameters.AddWithValue("@PowerBuy",         double.Parse(textBoxCompareDataPowerBuy.Text));
            mCommand.Parameters.AddWithValue("@PowerSalePrice",   double.Parse(textBoxCompareDataPowerSalePrice.Text));
            mCommand.Parameters.AddWithValue("@PowerBuyPrice",    double.Parse(textBoxCompareDataPowerBuyPrice.Text));
            mCommand.Parameters.AddWithValue("@PowerBase",        double.Parse(textBoxCompareDataPowerBase.Text));
            mCommand.Parameters.AddWithValue("@PowerOther",       double.Parse(textBoxCompareDataPowerOther.Text));
            mCommand.Parameters.AddWithValue("@PowerTotal",       double.Parse(textBoxCompareDataPowerTotal.Text));
            // The finally clears the parameters even when execution throws; the exception itself
            // still leaves the handler.
            try {
                mCommand.ExecuteNonQuery();
            }
            finally {
                mCommand.Parameters.Clear();
            }
            // Refills so the new or changed row appears in the grid. Clearing also drops any
            // deletions marked but not yet sent with Update.
            mDataTable.Clear();
            mAdapter.Fill(mDataTable);
        }

        private void buttonDeleteCompareData_Click(object sender, EventArgs e)
        {
            // Each selected row's DataRowView is marked Deleted. The bound view hides such rows,
            // but the database changes only when the update button runs the adapter.
            foreach (DataGridViewRow aDataGridViewRow in dataGridViewCompareData.SelectedRows) {
                // Deleting the bound row marks it for the adapter; Mono's Rows.Remove on a bound
                // grid would only drop the grid row.
                ((DataRowView)aDataGridViewRow.DataBoundItem).Delete();
            }
            // Enables saving now that the table holds pending deletions.
            buttonUpdateCompareData.Enabled = true;
        }

        private void dataGridViewCompareData_SelectionChanged(object sender, EventArgs e)
        {
            // Delete is available whenever at least one row is selected, even when several are.
            buttonDeleteCompareData.Enabled = dataGridViewCompareData.SelectedRows.Count > 0;
            // Only a single selected row is copied into the pickers and boxes; a multiple
            // selection leaves them unchanged.
            if (dataGridViewCompareData.SelectedRows.Count != 1) {
                return;
            }
            DataGridViewCellCollection aDataGridViewCellCollection = dataGridViewCompareData.SelectedRows[0].Cells;
            // Dates are stored as eight-digit integers; the digits are cut into year (first four),
            // month (next two) and day (last two). A null cell makes the cast throw.
            string szValue = ((long)aDataGridViewCellCollection[0].Value).ToString();
            DateTime aDateTime = new DateTime(int.Parse(szValue.Substring(0, 4)), int.Parse(szValue.Substring(4, 2)), int.Parse(szValue.Substring(6, 2)));
            dateTimePickerCompareDataFrom.Value = aDateTime;
            szValue = ((long)aDataGridViewCellCollection[1].Value).ToString();
            aDateTime = new DateTime(int.Parse(szValue.Substring(0, 4)), int.Parse(szValue.Substring(4, 2)), int.Parse(szValue.Substring(6, 2)));
            dateTimePickerCompareDataTo.Value = aDateTime;
            // Cell indexes follow the grid's column order: 0–2 are start, end and tax, 3–6 are the
            // monitor values, and 7–13 are the utility values. The casts rely on SQLite returning
            // long for INTEGER columns and double for FLOAT columns.
            textBoxCompareDataTax.Text              = ((long)aDataGridViewCellCollection[2].Value).ToString();
            textBoxCompareDataMonitorSale.Text      = ((double)aDataGridViewCellCollection[3].Value).ToString("0.000");
            textBoxCompareDataMonitorBuy.Text       = ((double)aDataGridViewCellCollection[4].Value).ToString("0.000");
            textBoxCompareDataMonitorSalePrice.Text = ((double)aDataGridViewCellCollection[5].Value).ToString("0.00");
            textBoxCompareDataMonitorBuyPrice.Text  = ((double)aDataGridViewCellCollection[6].Value).ToString("0.00");
            textBoxCompareDataPowerSale.Text        = ((double)aDataGridViewCellCollection[7].Value).ToString("0.000");
            textBoxCompareDataPowerBuy.Text         = ((double)aDataGridViewCellCollection[8].Value).ToString("0.000");
            textBoxCompareDataPowerSalePrice.Text   = ((double)aDataGridViewCellCollection[9].Value).ToString("0.00");
            textBoxCompareDataPowerBuyPrice.Text    = ((double)aDataGridViewCellCollection[10].Value).ToString("0.00");
            textBoxCompareDataPowerBase.Text        = ((double)aDataGridViewCellCollection[11].Value).ToString("0.00");
            textBoxCompareDataPowerOther.Text       = ((double)aDataGridViewCellCollection[12].Value).ToString("0.00");
            textBoxCompareDataPowerTotal.Text       = ((double)aDataGridViewCellCollection[13].Value).ToString("0.00");
        }

        private void buttonCreateCompareData_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes leaves the table untouched.
            if (MessageBox.Show("比較情報を本当に初期化してもよろしいですか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            // Recreating drops every stored row, and a wait cursor is shown meanwhile. An
            // exception here would leave the wait cursor set.
            CreateCompareData();
            this.Cursor = Cursors.Default;
        }

        private void buttonUpdateCompareData_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try {
                // Sends the rows marked by the delete button, using the commands generated by
                // mCommandBuilder. A failure shows the exception text, and the cursor is reset in
                // either case.
                mAdapter.Update(mDataTable);
            }
            catch (Exception ex) {
                string szMessage = "更新できません。" + ex.Message;
                MessageBox.Show(szMessage, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Cursor = Cursors.Default;
        }

        private void dataGridViewCompareData_VisibleChanged(object sender, EventArgs e) {
            // When the grid becomes visible, its vertical bar is shown again; the check covers a
            // grid where no bar was found.
            if (mVScrollBar != null) {
                mVScrollBar.Show();
            }
        }

		/// <summary>
		/// Monitor-based bill = basic charge + taxed buy amount − sale amount. For example, 1000 +
		/// 133.33 − 500 gives 633.33. If any of the three boxes fails to parse, the total box is
		/// emptied instead.
		/// </summary>
		private void SetTextBoxCompareDataMonitorTotal() {
			try {
				double dSale  = double.Parse(textBoxCompareDataMonitorSalePrice.Text);
				double dBuy   = double.Parse(textBoxCompareDataMonitorBuyPrice.Text);
				double dPowerBase = double.Parse(textBoxCompareDataPowerBase.Text);
				textBoxCompareDataMonitorTotal.Text = (dPowerBase + dBuy - dSale).ToString("0.00");
			}
			catch {
				textBoxCompareDataMonitorTotal.Text = "";
			}
		}

		/// <summary>
		/// Each of the three inputs to the monitor total calls the shared recompute when its text
		/// changes, so the total follows both calculation and typing.
		/// </summary>
		private void textBoxCompareDataMonitorSalePrice_TextChanged(object sender, EventArgs e) {
			SetTextBoxCompareDataMonitorTotal();
		}

		private void textBoxCompareDataMonitorBuyPrice_TextChanged(object sender, EventArgs e) {
			SetTextBoxCompareDataMonitorTotal();
		}

		private void textBoxCompareDataPowerBase_TextChanged(object sender, EventArgs e) {
			SetTextBoxCompareDataMonitorTotal();
		}
		#endregion
	}
}
