namespace SolarPowerManager {
	partial class Form期間統計 {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing ) {
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem( new string[] { "05", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem( new string[] { "06", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem( new string[] { "07", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem( new string[] { "08", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem( new string[] { "09", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem( new string[] { "10", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem( new string[] { "11", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem( new string[] { "12", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem( new string[] { "13", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem( new string[] { "14", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem( new string[] { "15", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem( new string[] { "16", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem( new string[] { "17", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem( new string[] { "18", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem( new string[] { "計", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem( new string[] { "05", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem( new string[] { "06", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem( new string[] { "07", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem19 = new System.Windows.Forms.ListViewItem( new string[] { "08", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem20 = new System.Windows.Forms.ListViewItem( new string[] { "09", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem21 = new System.Windows.Forms.ListViewItem( new string[] { "10", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem22 = new System.Windows.Forms.ListViewItem( new string[] { "11", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem23 = new System.Windows.Forms.ListViewItem( new string[] { "12", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem24 = new System.Windows.Forms.ListViewItem( new string[] { "13", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem25 = new System.Windows.Forms.ListViewItem( new string[] { "14", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem26 = new System.Windows.Forms.ListViewItem( new string[] { "15", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem27 = new System.Windows.Forms.ListViewItem( new string[] { "16", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem28 = new System.Windows.Forms.ListViewItem( new string[] { "17", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem29 = new System.Windows.Forms.ListViewItem( new string[] { "18", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem30 = new System.Windows.Forms.ListViewItem( new string[] { "計", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem31 = new System.Windows.Forms.ListViewItem( new string[] { "05", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem32 = new System.Windows.Forms.ListViewItem( new string[] { "06", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem33 = new System.Windows.Forms.ListViewItem( new string[] { "07", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem34 = new System.Windows.Forms.ListViewItem( new string[] { "08", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem35 = new System.Windows.Forms.ListViewItem( new string[] { "09", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem36 = new System.Windows.Forms.ListViewItem( new string[] { "10", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem37 = new System.Windows.Forms.ListViewItem( new string[] { "11", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem38 = new System.Windows.Forms.ListViewItem( new string[] { "12", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem39 = new System.Windows.Forms.ListViewItem( new string[] { "13", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem40 = new System.Windows.Forms.ListViewItem( new string[] { "14", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem41 = new System.Windows.Forms.ListViewItem( new string[] { "15", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem42 = new System.Windows.Forms.ListViewItem( new string[] { "16", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem43 = new System.Windows.Forms.ListViewItem( new string[] { "17", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem44 = new System.Windows.Forms.ListViewItem( new string[] { "18", "", "" }, -1 );
			System.Windows.Forms.ListViewItem listViewItem45 = new System.Windows.Forms.ListViewItem( new string[] { "計", "" }, -1 );
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonCalc = new System.Windows.Forms.Button();
			this.dateTimePickerToDate = new System.Windows.Forms.DateTimePicker();
			this.dateTimePickerFromDate = new System.Windows.Forms.DateTimePicker();
			this.label29 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage時間あたり = new System.Windows.Forms.TabPage();
			this.textBoxStatHourMaxBuyDateTime = new System.Windows.Forms.TextBox();
			this.label43 = new System.Windows.Forms.Label();
			this.textBoxStatHourMaxBuy = new System.Windows.Forms.TextBox();
			this.label44 = new System.Windows.Forms.Label();
			this.textBoxStatHourMaxUseDateTime = new System.Windows.Forms.TextBox();
			this.label45 = new System.Windows.Forms.Label();
			this.textBoxStatHourMaxUse = new System.Windows.Forms.TextBox();
			this.label46 = new System.Windows.Forms.Label();
			this.textBoxStatHourMaxSelfDateTime = new System.Windows.Forms.TextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.textBoxStatHourMaxSelf = new System.Windows.Forms.TextBox();
			this.label42 = new System.Windows.Forms.Label();
			this.textBoxStatHourMaxSaleDateTime = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.textBoxStatHourMaxSale = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.textBoxStatHourMaxPowerDateTime = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.textBoxStatHourMaxPower = new System.Windows.Forms.TextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.tabPage日あたり = new System.Windows.Forms.TabPage();
			this.textBoxStatDayMinBuyDateTime = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxStatDayMinBuy = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxStatDayMinUseDateTime = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxStatDayMinUse = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.textBoxStatDayMinSelfDateTime = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxStatDayMinSelf = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxStatDayMinSaleDateTime = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxStatDayMinSale = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxStatDayMinPowerDateTime = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxStatDayMinPower = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.textBoxStatDayMaxBuyDateTime = new System.Windows.Forms.TextBox();
			this.label47 = new System.Windows.Forms.Label();
			this.textBoxStatDayMaxBuy = new System.Windows.Forms.TextBox();
			this.label48 = new System.Windows.Forms.Label();
			this.textBoxStatDayMaxUseDateTime = new System.Windows.Forms.TextBox();
			this.label49 = new System.Windows.Forms.Label();
			this.textBoxStatDayMaxUse = new System.Windows.Forms.TextBox();
			this.label50 = new System.Windows.Forms.Label();
			this.textBoxStatDayMaxSelfDateTime = new System.Windows.Forms.TextBox();
			this.label51 = new System.Windows.Forms.Label();
			this.textBoxStatDayMaxSelf = new System.Windows.Forms.TextBox();
			this.label52 = new System.Windows.Forms.Label();
			this.textBoxStatDayMaxSaleDateTime = new System.Windows.Forms.TextBox();
			this.label53 = new System.Windows.Forms.Label();
			this.textBoxStatDayMaxSale = new System.Windows.Forms.TextBox();
			this.label54 = new System.Windows.Forms.Label();
			this.textBoxStatDayMaxPowerDateTime = new System.Windows.Forms.TextBox();
			this.label55 = new System.Windows.Forms.Label();
			this.textBoxStatDayMaxPower = new System.Windows.Forms.TextBox();
			this.label56 = new System.Windows.Forms.Label();
			this.tabPage平均 = new System.Windows.Forms.TabPage();
			this.label87 = new System.Windows.Forms.Label();
			this.textBoxStatDayAveragePay = new System.Windows.Forms.TextBox();
			this.label88 = new System.Windows.Forms.Label();
			this.label89 = new System.Windows.Forms.Label();
			this.textBoxStatDayAverageBuyAmount = new System.Windows.Forms.TextBox();
			this.label90 = new System.Windows.Forms.Label();
			this.label91 = new System.Windows.Forms.Label();
			this.textBoxStatDayAverageSelfAmount = new System.Windows.Forms.TextBox();
			this.label92 = new System.Windows.Forms.Label();
			this.label93 = new System.Windows.Forms.Label();
			this.textBoxStatDayAverageSaleAmount = new System.Windows.Forms.TextBox();
			this.label94 = new System.Windows.Forms.Label();
			this.label95 = new System.Windows.Forms.Label();
			this.textBoxStatDayAveragePowerAmount = new System.Windows.Forms.TextBox();
			this.label96 = new System.Windows.Forms.Label();
			this.label77 = new System.Windows.Forms.Label();
			this.textBoxStatDayAverageBuy = new System.Windows.Forms.TextBox();
			this.label78 = new System.Windows.Forms.Label();
			this.label79 = new System.Windows.Forms.Label();
			this.textBoxStatDayAverageUse = new System.Windows.Forms.TextBox();
			this.label80 = new System.Windows.Forms.Label();
			this.label81 = new System.Windows.Forms.Label();
			this.textBoxStatDayAverageSelf = new System.Windows.Forms.TextBox();
			this.label82 = new System.Windows.Forms.Label();
			this.label83 = new System.Windows.Forms.Label();
			this.textBoxStatDayAverageSale = new System.Windows.Forms.TextBox();
			this.label84 = new System.Windows.Forms.Label();
			this.label85 = new System.Windows.Forms.Label();
			this.textBoxStatDayAveragePower = new System.Windows.Forms.TextBox();
			this.label86 = new System.Windows.Forms.Label();
			this.tabPage総計 = new System.Windows.Forms.TabPage();
			this.label97 = new System.Windows.Forms.Label();
			this.textBoxStatDayTotalPay = new System.Windows.Forms.TextBox();
			this.label98 = new System.Windows.Forms.Label();
			this.label99 = new System.Windows.Forms.Label();
			this.textBoxStatDayTotalBuyAmount = new System.Windows.Forms.TextBox();
			this.label100 = new System.Windows.Forms.Label();
			this.label101 = new System.Windows.Forms.Label();
			this.textBoxStatDayTotalSelfAmount = new System.Windows.Forms.TextBox();
			this.label102 = new System.Windows.Forms.Label();
			this.label103 = new System.Windows.Forms.Label();
			this.textBoxStatDayTotalSaleAmount = new System.Windows.Forms.TextBox();
			this.label104 = new System.Windows.Forms.Label();
			this.label105 = new System.Windows.Forms.Label();
			this.textBoxStatDayTotalPowerAmount = new System.Windows.Forms.TextBox();
			this.label106 = new System.Windows.Forms.Label();
			this.label107 = new System.Windows.Forms.Label();
			this.textBoxStatDayTotalBuy = new System.Windows.Forms.TextBox();
			this.label108 = new System.Windows.Forms.Label();
			this.label109 = new System.Windows.Forms.Label();
			this.textBoxStatDayTotalUse = new System.Windows.Forms.TextBox();
			this.label110 = new System.Windows.Forms.Label();
			this.label111 = new System.Windows.Forms.Label();
			this.textBoxStatDayTotalSelf = new System.Windows.Forms.TextBox();
			this.label112 = new System.Windows.Forms.Label();
			this.label113 = new System.Windows.Forms.Label();
			this.textBoxStatDayTotalSale = new System.Windows.Forms.TextBox();
			this.label114 = new System.Windows.Forms.Label();
			this.label115 = new System.Windows.Forms.Label();
			this.textBoxStatDayTotalPower = new System.Windows.Forms.TextBox();
			this.label116 = new System.Windows.Forms.Label();
			this.tabPage各時発電量 = new System.Windows.Forms.TabPage();
			this.label35 = new System.Windows.Forms.Label();
			this.listView各時平均発電量 = new System.Windows.Forms.ListView();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.label34 = new System.Windows.Forms.Label();
			this.listView各時最低発電量 = new System.Windows.Forms.ListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.label33 = new System.Windows.Forms.Label();
			this.listView各時最高発電量 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.textBoxDaysCount = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage時間あたり.SuspendLayout();
			this.tabPage日あたり.SuspendLayout();
			this.tabPage平均.SuspendLayout();
			this.tabPage総計.SuspendLayout();
			this.tabPage各時発電量.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add( this.label12 );
			this.panel1.Controls.Add( this.textBoxDaysCount );
			this.panel1.Controls.Add( this.buttonCalc );
			this.panel1.Controls.Add( this.dateTimePickerToDate );
			this.panel1.Controls.Add( this.dateTimePickerFromDate );
			this.panel1.Controls.Add( this.label29 );
			this.panel1.Controls.Add( this.label28 );
			this.panel1.Controls.Add( this.label1 );
			this.panel1.Location = new System.Drawing.Point( 4, 3 );
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size( 630, 43 );
			this.panel1.TabIndex = 100;
			// 
			// buttonCalc
			// 
			this.buttonCalc.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonCalc.Location = new System.Drawing.Point( 285, 8 );
			this.buttonCalc.Name = "buttonCalc";
			this.buttonCalc.Size = new System.Drawing.Size( 184, 23 );
			this.buttonCalc.TabIndex = 76;
			this.buttonCalc.Text = "集計";
			this.buttonCalc.UseVisualStyleBackColor = true;
			this.buttonCalc.Click += new System.EventHandler( this.buttonCalc_Click );
			// 
			// dateTimePickerToDate
			// 
			this.dateTimePickerToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePickerToDate.Location = new System.Drawing.Point( 162, 8 );
			this.dateTimePickerToDate.Name = "dateTimePickerToDate";
			this.dateTimePickerToDate.Size = new System.Drawing.Size( 82, 19 );
			this.dateTimePickerToDate.TabIndex = 75;
			// 
			// dateTimePickerFromDate
			// 
			this.dateTimePickerFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateTimePickerFromDate.Location = new System.Drawing.Point( 45, 8 );
			this.dateTimePickerFromDate.Name = "dateTimePickerFromDate";
			this.dateTimePickerFromDate.Size = new System.Drawing.Size( 82, 19 );
			this.dateTimePickerFromDate.TabIndex = 74;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point( 250, 13 );
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size( 24, 12 );
			this.label29.TabIndex = 73;
			this.label29.Text = "まで";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point( 133, 13 );
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size( 23, 12 );
			this.label28.TabIndex = 72;
			this.label28.Text = "から";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 10, 13 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 29, 12 );
			this.label1.TabIndex = 71;
			this.label1.Text = "期間";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add( this.tabPage時間あたり );
			this.tabControl1.Controls.Add( this.tabPage日あたり );
			this.tabControl1.Controls.Add( this.tabPage平均 );
			this.tabControl1.Controls.Add( this.tabPage総計 );
			this.tabControl1.Controls.Add( this.tabPage各時発電量 );
			this.tabControl1.Location = new System.Drawing.Point( 4, 52 );
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size( 630, 352 );
			this.tabControl1.TabIndex = 101;
			// 
			// tabPage時間あたり
			// 
			this.tabPage時間あたり.Controls.Add( this.textBoxStatHourMaxBuyDateTime );
			this.tabPage時間あたり.Controls.Add( this.label43 );
			this.tabPage時間あたり.Controls.Add( this.textBoxStatHourMaxBuy );
			this.tabPage時間あたり.Controls.Add( this.label44 );
			this.tabPage時間あたり.Controls.Add( this.textBoxStatHourMaxUseDateTime );
			this.tabPage時間あたり.Controls.Add( this.label45 );
			this.tabPage時間あたり.Controls.Add( this.textBoxStatHourMaxUse );
			this.tabPage時間あたり.Controls.Add( this.label46 );
			this.tabPage時間あたり.Controls.Add( this.textBoxStatHourMaxSelfDateTime );
			this.tabPage時間あたり.Controls.Add( this.label41 );
			this.tabPage時間あたり.Controls.Add( this.textBoxStatHourMaxSelf );
			this.tabPage時間あたり.Controls.Add( this.label42 );
			this.tabPage時間あたり.Controls.Add( this.textBoxStatHourMaxSaleDateTime );
			this.tabPage時間あたり.Controls.Add( this.label39 );
			this.tabPage時間あたり.Controls.Add( this.textBoxStatHourMaxSale );
			this.tabPage時間あたり.Controls.Add( this.label40 );
			this.tabPage時間あたり.Controls.Add( this.textBoxStatHourMaxPowerDateTime );
			this.tabPage時間あたり.Controls.Add( this.label38 );
			this.tabPage時間あたり.Controls.Add( this.textBoxStatHourMaxPower );
			this.tabPage時間あたり.Controls.Add( this.label37 );
			this.tabPage時間あたり.Location = new System.Drawing.Point( 4, 22 );
			this.tabPage時間あたり.Name = "tabPage時間あたり";
			this.tabPage時間あたり.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabPage時間あたり.Size = new System.Drawing.Size( 622, 326 );
			this.tabPage時間あたり.TabIndex = 0;
			this.tabPage時間あたり.Text = "時間あたり";
			this.tabPage時間あたり.UseVisualStyleBackColor = true;
			// 
			// textBoxStatHourMaxBuyDateTime
			// 
			this.textBoxStatHourMaxBuyDateTime.Location = new System.Drawing.Point( 195, 178 );
			this.textBoxStatHourMaxBuyDateTime.Name = "textBoxStatHourMaxBuyDateTime";
			this.textBoxStatHourMaxBuyDateTime.ReadOnly = true;
			this.textBoxStatHourMaxBuyDateTime.Size = new System.Drawing.Size( 98, 19 );
			this.textBoxStatHourMaxBuyDateTime.TabIndex = 74;
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point( 148, 181 );
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size( 46, 12 );
			this.label43.TabIndex = 73;
			this.label43.Text = "kWh\u3000←";
			// 
			// textBoxStatHourMaxBuy
			// 
			this.textBoxStatHourMaxBuy.Location = new System.Drawing.Point( 79, 178 );
			this.textBoxStatHourMaxBuy.Name = "textBoxStatHourMaxBuy";
			this.textBoxStatHourMaxBuy.ReadOnly = true;
			this.textBoxStatHourMaxBuy.Size = new System.Drawing.Size( 67, 19 );
			this.textBoxStatHourMaxBuy.TabIndex = 72;
			this.textBoxStatHourMaxBuy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point( 8, 181 );
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size( 65, 12 );
			this.label44.TabIndex = 71;
			this.label44.Text = "最高買電量";
			// 
			// textBoxStatHourMaxUseDateTime
			// 
			this.textBoxStatHourMaxUseDateTime.Location = new System.Drawing.Point( 195, 153 );
			this.textBoxStatHourMaxUseDateTime.Name = "textBoxStatHourMaxUseDateTime";
			this.textBoxStatHourMaxUseDateTime.ReadOnly = true;
			this.textBoxStatHourMaxUseDateTime.Size = new System.Drawing.Size( 98, 19 );
			this.textBoxStatHourMaxUseDateTime.TabIndex = 70;
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point( 148, 156 );
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size( 46, 12 );
			this.label45.TabIndex = 69;
			this.label45.Text = "kWh\u3000←";
			// 
			// textBoxStatHourMaxUse
			// 
			this.textBoxStatHourMaxUse.Location = new System.Drawing.Point( 79, 153 );
			this.textBoxStatHourMaxUse.Name = "textBoxStatHourMaxUse";
			this.textBoxStatHourMaxUse.ReadOnly = true;
			this.textBoxStatHourMaxUse.Size = new System.Drawing.Size( 67, 19 );
			this.textBoxStatHourMaxUse.TabIndex = 68;
			this.textBoxStatHourMaxUse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point( 8, 156 );
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size( 65, 12 );
			this.label46.TabIndex = 67;
			this.label46.Text = "最高消費量";
			// 
			// textBoxStatHourMaxSelfDateTime
			// 
			this.textBoxStatHourMaxSelfDateTime.Location = new System.Drawing.Point( 195, 63 );
			this.textBoxStatHourMaxSelfDateTime.Name = "textBoxStatHourMaxSelfDateTime";
			this.textBoxStatHourMaxSelfDateTime.ReadOnly = true;
			this.textBoxStatHourMaxSelfDateTime.Size = new System.Drawing.Size( 98, 19 );
			this.textBoxStatHourMaxSelfDateTime.TabIndex = 66;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point( 148, 66 );
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size( 46, 12 );
			this.label41.TabIndex = 65;
			this.label41.Text = "kWh\u3000←";
			// 
			// textBoxStatHourMaxSelf
			// 
			this.textBoxStatHourMaxSelf.Location = new System.Drawing.Point( 79, 63 );
			this.textBoxStatHourMaxSelf.Name = "textBoxStatHourMaxSelf";
			this.textBoxStatHourMaxSelf.ReadOnly = true;
			this.textBoxStatHourMaxSelf.Size = new System.Drawing.Size( 67, 19 );
			this.textBoxStatHourMaxSelf.TabIndex = 64;
			this.textBoxStatHourMaxSelf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point( 8, 66 );
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size( 65, 12 );
			this.label42.TabIndex = 63;
			this.label42.Text = "最高自給量";
			// 
			// textBoxStatHourMaxSaleDateTime
			// 
			this.textBoxStatHourMaxSaleDateTime.Location = new System.Drawing.Point( 195, 38 );
			this.textBoxStatHourMaxSaleDateTime.Name = "textBoxStatHourMaxSaleDateTime";
			this.textBoxStatHourMaxSaleDateTime.ReadOnly = true;
			this.textBoxStatHourMaxSaleDateTime.Size = new System.Drawing.Size( 98, 19 );
			this.textBoxStatHourMaxSaleDateTime.TabIndex = 62;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point( 148, 41 );
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size( 46, 12 );
			this.label39.TabIndex = 61;
			this.label39.Text = "kWh\u3000←";
			// 
			// textBoxStatHourMaxSale
			// 
			this.textBoxStatHourMaxSale.Location = new System.Drawing.Point( 79, 38 );
			this.textBoxStatHourMaxSale.Name = "textBoxStatHourMaxSale";
			this.textBoxStatHourMaxSale.ReadOnly = true;
			this.textBoxStatHourMaxSale.Size = new System.Drawing.Size( 67, 19 );
			this.textBoxStatHourMaxSale.TabIndex = 60;
			this.textBoxStatHourMaxSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point( 8, 41 );
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size( 65, 12 );
			this.label40.TabIndex = 59;
			this.label40.Text = "最高売電量";
			// 
			// textBoxStatHourMaxPowerDateTime
			// 
			this.textBoxStatHourMaxPowerDateTime.Location = new System.Drawing.Point( 195, 13 );
			this.textBoxStatHourMaxPowerDateTime.Name = "textBoxStatHourMaxPowerDateTime";
			this.textBoxStatHourMaxPowerDateTime.ReadOnly = true;
			this.textBoxStatHourMaxPowerDateTime.Size = new System.Drawing.Size( 98, 19 );
			this.textBoxStatHourMaxPowerDateTime.TabIndex = 58;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point( 148, 16 );
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size( 46, 12 );
			this.label38.TabIndex = 57;
			this.label38.Text = "kWh\u3000←";
			// 
			// textBoxStatHourMaxPower
			// 
			this.textBoxStatHourMaxPower.Location = new System.Drawing.Point( 79, 13 );
			this.textBoxStatHourMaxPower.Name = "textBoxStatHourMaxPower";
			this.textBoxStatHourMaxPower.ReadOnly = true;
			this.textBoxStatHourMaxPower.Size = new System.Drawing.Size( 67, 19 );
			this.textBoxStatHourMaxPower.TabIndex = 56;
			this.textBoxStatHourMaxPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point( 8, 16 );
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size( 65, 12 );
			this.label37.TabIndex = 55;
			this.label37.Text = "最高発電量";
			// 
			// tabPage日あたり
			// 
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMinBuyDateTime );
			this.tabPage日あたり.Controls.Add( this.label7 );
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMinBuy );
			this.tabPage日あたり.Controls.Add( this.label8 );
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMinUseDateTime );
			this.tabPage日あたり.Controls.Add( this.label9 );
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMinUse );
			this.tabPage日あたり.Controls.Add( this.label10 );
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMinSelfDateTime );
			this.tabPage日あたり.Controls.Add( this.label3 );
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMinSelf );
			this.tabPage日あたり.Controls.Add( this.label4 );
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMinSaleDateTime );
			this.tabPage日あたり.Controls.Add( this.label5 );
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMinSale );
			this.tabPage日あたり.Controls.Add( this.label6 );
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMinPowerDateTime );
			this.tabPage日あたり.Controls.Add( this.label2 );
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMinPower );
			this.tabPage日あたり.Controls.Add( this.label11 );
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMaxBuyDateTime );
			this.tabPage日あたり.Controls.Add( this.label47 );
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMaxBuy );
			this.tabPage日あたり.Controls.Add( this.label48 );
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMaxUseDateTime );
			this.tabPage日あたり.Controls.Add( this.label49 );
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMaxUse );
			this.tabPage日あたり.Controls.Add( this.label50 );
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMaxSelfDateTime );
			this.tabPage日あたり.Controls.Add( this.label51 );
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMaxSelf );
			this.tabPage日あたり.Controls.Add( this.label52 );
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMaxSaleDateTime );
			this.tabPage日あたり.Controls.Add( this.label53 );
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMaxSale );
			this.tabPage日あたり.Controls.Add( this.label54 );
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMaxPowerDateTime );
			this.tabPage日あたり.Controls.Add( this.label55 );
			this.tabPage日あたり.Controls.Add( this.textBoxStatDayMaxPower );
			this.tabPage日あたり.Controls.Add( this.label56 );
			this.tabPage日あたり.Location = new System.Drawing.Point( 4, 22 );
			this.tabPage日あたり.Name = "tabPage日あたり";
			this.tabPage日あたり.Size = new System.Drawing.Size( 622, 326 );
			this.tabPage日あたり.TabIndex = 2;
			this.tabPage日あたり.Text = "日あたり";
			this.tabPage日あたり.UseVisualStyleBackColor = true;
			// 
			// textBoxStatDayMinBuyDateTime
			// 
			this.textBoxStatDayMinBuyDateTime.Location = new System.Drawing.Point( 519, 178 );
			this.textBoxStatDayMinBuyDateTime.Name = "textBoxStatDayMinBuyDateTime";
			this.textBoxStatDayMinBuyDateTime.ReadOnly = true;
			this.textBoxStatDayMinBuyDateTime.Size = new System.Drawing.Size( 98, 19 );
			this.textBoxStatDayMinBuyDateTime.TabIndex = 122;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point( 471, 181 );
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size( 46, 12 );
			this.label7.TabIndex = 121;
			this.label7.Text = "kWh\u3000←";
			// 
			// textBoxStatDayMinBuy
			// 
			this.textBoxStatDayMinBuy.Location = new System.Drawing.Point( 402, 178 );
			this.textBoxStatDayMinBuy.Name = "textBoxStatDayMinBuy";
			this.textBoxStatDayMinBuy.ReadOnly = true;
			this.textBoxStatDayMinBuy.Size = new System.Drawing.Size( 67, 19 );
			this.textBoxStatDayMinBuy.TabIndex = 120;
			this.textBoxStatDayMinBuy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point( 331, 181 );
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size( 65, 12 );
			this.label8.TabIndex = 119;
			this.label8.Text = "最低買電量";
			// 
			// textBoxStatDayMinUseDateTime
			// 
			this.textBoxStatDayMinUseDateTime.AcceptsReturn = true;
			this.textBoxStatDayMinUseDateTime.Location = new System.Drawing.Point( 519, 153 );
			this.textBoxStatDayMinUseDateTime.Name = "textBoxStatDayMinUseDateTime";
			this.textBoxStatDayMinUseDateTime.ReadOnly = true;
			this.textBoxStatDayMinUseDateTime.Size = new System.Drawing.Size( 98, 19 );
			this.textBoxStatDayMinUseDateTime.TabIndex = 118;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point( 471, 156 );
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size( 46, 12 );
			this.label9.TabIndex = 117;
			this.label9.Text = "kWh\u3000←";
			// 
			// textBoxStatDayMinUse
			// 
			this.textBoxStatDayMinUse.Location = new System.Drawing.Point( 402, 153 );
			this.textBoxStatDayMinUse.Name = "textBoxStatDayMinUse";
			this.textBoxStatDayMinUse.ReadOnly = true;
			this.textBoxStatDayMinUse.Size = new System.Drawing.Size( 67, 19 );
			this.textBoxStatDayMinUse.TabIndex = 116;
			this.textBoxStatDayMinUse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point( 331, 156 );
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size( 65, 12 );
			this.label10.TabIndex = 115;
			this.label10.Text = "最低消費量";
			// 
			// textBoxStatDayMinSelfDateTime
			// 
			this.textBoxStatDayMinSelfDateTime.Location = new System.Drawing.Point( 518, 63 );
			this.textBoxStatDayMinSelfDateTime.Name = "textBoxStatDayMinSelfDateTime";
			this.textBoxStatDayMinSelfDateTime.ReadOnly = true;
			this.textBoxStatDayMinSelfDateTime.Size = new System.Drawing.Size( 98, 19 );
			this.textBoxStatDayMinSelfDateTime.TabIndex = 114;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point( 471, 66 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 46, 12 );
			this.label3.TabIndex = 113;
			this.label3.Text = "kWh\u3000←";
			// 
			// textBoxStatDayMinSelf
			// 
			this.textBoxStatDayMinSelf.Location = new System.Drawing.Point( 402, 63 );
			this.textBoxStatDayMinSelf.Name = "textBoxStatDayMinSelf";
			this.textBoxStatDayMinSelf.ReadOnly = true;
			this.textBoxStatDayMinSelf.Size = new System.Drawing.Size( 67, 19 );
			this.textBoxStatDayMinSelf.TabIndex = 112;
			this.textBoxStatDayMinSelf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point( 331, 66 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 65, 12 );
			this.label4.TabIndex = 111;
			this.label4.Text = "最低自給量";
			// 
			// textBoxStatDayMinSaleDateTime
			// 
			this.textBoxStatDayMinSaleDateTime.Location = new System.Drawing.Point( 518, 38 );
			this.textBoxStatDayMinSaleDateTime.Name = "textBoxStatDayMinSaleDateTime";
			this.textBoxStatDayMinSaleDateTime.ReadOnly = true;
			this.textBoxStatDayMinSaleDateTime.Size = new System.Drawing.Size( 98, 19 );
			this.textBoxStatDayMinSaleDateTime.TabIndex = 110;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point( 471, 41 );
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size( 46, 12 );
			this.label5.TabIndex = 109;
			this.label5.Text = "kWh\u3000←";
			// 
			// textBoxStatDayMinSale
			// 
			this.textBoxStatDayMinSale.Location = new System.Drawing.Point( 402, 38 );
			this.textBoxStatDayMinSale.Name = "textBoxStatDayMinSale";
			this.textBoxStatDayMinSale.ReadOnly = true;
			this.textBoxStatDayMinSale.Size = new System.Drawing.Size( 67, 19 );
			this.textBoxStatDayMinSale.TabIndex = 108;
			this.textBoxStatDayMinSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point( 331, 41 );
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size( 65, 12 );
			this.label6.TabIndex = 107;
			this.label6.Text = "最低売電量";
			// 
			// textBoxStatDayMinPowerDateTime
			// 
			this.textBoxStatDayMinPowerDateTime.Location = new System.Drawing.Point( 518, 13 );
			this.textBoxStatDayMinPowerDateTime.Name = "textBoxStatDayMinPowerDateTime";
			this.textBoxStatDayMinPowerDateTime.ReadOnly = true;
			this.textBoxStatDayMinPowerDateTime.Size = new System.Drawing.Size( 98, 19 );
			this.textBoxStatDayMinPowerDateTime.TabIndex = 106;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point( 471, 16 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 46, 12 );
			this.label2.TabIndex = 105;
			this.label2.Text = "kWh\u3000←";
			// 
			// textBoxStatDayMinPower
			// 
			this.textBoxStatDayMinPower.Location = new System.Drawing.Point( 402, 13 );
			this.textBoxStatDayMinPower.Name = "textBoxStatDayMinPower";
			this.textBoxStatDayMinPower.ReadOnly = true;
			this.textBoxStatDayMinPower.Size = new System.Drawing.Size( 67, 19 );
			this.textBoxStatDayMinPower.TabIndex = 104;
			this.textBoxStatDayMinPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point( 331, 16 );
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size( 65, 12 );
			this.label11.TabIndex = 103;
			this.label11.Text = "最低発電量";
			// 
			// textBoxStatDayMaxBuyDateTime
			// 
			this.textBoxStatDayMaxBuyDateTime.Location = new System.Drawing.Point( 195, 178 );
			this.textBoxStatDayMaxBuyDateTime.Name = "textBoxStatDayMaxBuyDateTime";
			this.textBoxStatDayMaxBuyDateTime.ReadOnly = true;
			this.textBoxStatDayMaxBuyDateTime.Size = new System.Drawing.Size( 98, 19 );
			this.textBoxStatDayMaxBuyDateTime.TabIndex = 102;
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point( 148, 181 );
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size( 46, 12 );
			this.label47.TabIndex = 101;
			this.label47.Text = "kWh\u3000←";
			// 
			// textBoxStatDayMaxBuy
			// 
			this.textBoxStatDayMaxBuy.Location = new System.Drawing.Point( 79, 178 );
			this.textBoxStatDayMaxBuy.Name = "textBoxStatDayMaxBuy";
			this.textBoxStatDayMaxBuy.ReadOnly = true;
			this.textBoxStatDayMaxBuy.Size = new System.Drawing.Size( 67, 19 );
			this.textBoxStatDayMaxBuy.TabIndex = 100;
			this.textBoxStatDayMaxBuy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point( 8, 181 );
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size( 65, 12 );
			this.label48.TabIndex = 99;
			this.label48.Text = "最高買電量";
			// 
			// textBoxStatDayMaxUseDateTime
			// 
			this.textBoxStatDayMaxUseDateTime.AcceptsReturn = true;
			this.textBoxStatDayMaxUseDateTime.Location = new System.Drawing.Point( 195, 153 );
			this.textBoxStatDayMaxUseDateTime.Name = "textBoxStatDayMaxUseDateTime";
			this.textBoxStatDayMaxUseDateTime.ReadOnly = true;
			this.textBoxStatDayMaxUseDateTime.Size = new System.Drawing.Size( 98, 19 );
			this.textBoxStatDayMaxUseDateTime.TabIndex = 98;
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point( 148, 156 );
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size( 46, 12 );
			this.label49.TabIndex = 97;
			this.label49.Text = "kWh\u3000←";
			// 
			// textBoxStatDayMaxUse
			// 
			this.textBoxStatDayMaxUse.Location = new System.Drawing.Point( 79, 153 );
			this.textBoxStatDayMaxUse.Name = "textBoxStatDayMaxUse";
			this.textBoxStatDayMaxUse.ReadOnly = true;
			this.textBoxStatDayMaxUse.Size = new System.Drawing.Size( 67, 19 );
			this.textBoxStatDayMaxUse.TabIndex = 96;
			this.textBoxStatDayMaxUse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point( 8, 156 );
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size( 65, 12 );
			this.label50.TabIndex = 95;
			this.label50.Text = "最高消費量";
			// 
			// textBoxStatDayMaxSelfDateTime
			// 
			this.textBoxStatDayMaxSelfDateTime.Location = new System.Drawing.Point( 195, 63 );
			this.textBoxStatDayMaxSelfDateTime.Name = "textBoxStatDayMaxSelfDateTime";
			this.textBoxStatDayMaxSelfDateTime.ReadOnly = true;
			this.textBoxStatDayMaxSelfDateTime.Size = new System.Drawing.Size( 98, 19 );
			this.textBoxStatDayMaxSelfDateTime.TabIndex = 94;
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point( 148, 66 );
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size( 46, 12 );
			this.label51.TabIndex = 93;
			this.label51.Text = "kWh\u3000←";
			// 
			// textBoxStatDayMaxSelf
			// 
			this.textBoxStatDayMaxSelf.Location = new System.Drawing.Point( 79, 63 );
			this.textBoxStatDayMaxSelf.Name = "textBoxStatDayMaxSelf";
			this.textBoxStatDayMaxSelf.ReadOnly = true;
			this.textBoxStatDayMaxSelf.Size = new System.Drawing.Size( 67, 19 );
			this.textBoxStatDayMaxSelf.TabIndex = 92;
			this.textBoxStatDayMaxSelf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point( 8, 66 );
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size( 65, 12 );
			this.label52.TabIndex = 91;
			this.label52.Text = "最高自給量";
			// 
			// textBoxStatDayMaxSaleDateTime
			// 
			this.textBoxStatDayMaxSaleDateTime.Location = new System.Drawing.Point( 195, 38 );
			this.textBoxStatDayMaxSaleDateTime.Name = "textBoxStatDayMaxSaleDateTime";
			this.textBoxStatDayMaxSaleDateTime.ReadOnly = true;
			this.textBoxStatDayMaxSaleDateTime.Size = new System.Drawing.Size( 98, 19 );
			this.textBoxStatDayMaxSaleDateTime.TabIndex = 90;
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point( 148, 41 );
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size( 46, 12 );
			this.label53.TabIndex = 89;
			this.label53.Text = "kWh\u3000←";
			// 
			// textBoxStatDayMaxSale
			// 
			this.textBoxStatDayMaxSale.Location = new System.Drawing.Point( 79, 38 );
			this.textBoxStatDayMaxSale.Name = "textBoxStatDayMaxSale";
			this.textBoxStatDayMaxSale.ReadOnly = true;
			this.textBoxStatDayMaxSale.Size = new System.Drawing.Size( 67, 19 );
			this.textBoxStatDayMaxSale.TabIndex = 88;
			this.textBoxStatDayMaxSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point( 8, 41 );
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size( 65, 12 );
			this.label54.TabIndex = 87;
			this.label54.Text = "最高売電量";
			// 
			// textBoxStatDayMaxPowerDateTime
			// 
			this.textBoxStatDayMaxPowerDateTime.Location = new System.Drawing.Point( 195, 13 );
			this.textBoxStatDayMaxPowerDateTime.Name = "textBoxStatDayMaxPowerDateTime";
			this.textBoxStatDayMaxPowerDateTime.ReadOnly = true;
			this.textBoxStatDayMaxPowerDateTime.Size = new System.Drawing.Size( 98, 19 );
			this.textBoxStatDayMaxPowerDateTime.TabIndex = 86;
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point( 148, 16 );
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size( 46, 12 );
			this.label55.TabIndex = 85;
			this.label55.Text = "kWh\u3000←";
			// 
			// textBoxStatDayMaxPower
			// 
			this.textBoxStatDayMaxPower.Location = new System.Drawing.Point( 79, 13 );
			this.textBoxStatDayMaxPower.Name = "textBoxStatDayMaxPower";
			this.textBoxStatDayMaxPower.ReadOnly = true;
			this.textBoxStatDayMaxPower.Size = new System.Drawing.Size( 67, 19 );
			this.textBoxStatDayMaxPower.TabIndex = 84;
			this.textBoxStatDayMaxPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point( 8, 16 );
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size( 65, 12 );
			this.label56.TabIndex = 83;
			this.label56.Text = "最高発電量";
			// 
			// tabPage平均
			// 
			this.tabPage平均.Controls.Add( this.label87 );
			this.tabPage平均.Controls.Add( this.textBoxStatDayAveragePay );
			this.tabPage平均.Controls.Add( this.label88 );
			this.tabPage平均.Controls.Add( this.label89 );
			this.tabPage平均.Controls.Add( this.textBoxStatDayAverageBuyAmount );
			this.tabPage平均.Controls.Add( this.label90 );
			this.tabPage平均.Controls.Add( this.label91 );
			this.tabPage平均.Controls.Add( this.textBoxStatDayAverageSelfAmount );
			this.tabPage平均.Controls.Add( this.label92 );
			this.tabPage平均.Controls.Add( this.label93 );
			this.tabPage平均.Controls.Add( this.textBoxStatDayAverageSaleAmount );
			this.tabPage平均.Controls.Add( this.label94 );
			this.tabPage平均.Controls.Add( this.label95 );
			this.tabPage平均.Controls.Add( this.textBoxStatDayAveragePowerAmount );
			this.tabPage平均.Controls.Add( this.label96 );
			this.tabPage平均.Controls.Add( this.label77 );
			this.tabPage平均.Controls.Add( this.textBoxStatDayAverageBuy );
			this.tabPage平均.Controls.Add( this.label78 );
			this.tabPage平均.Controls.Add( this.label79 );
			this.tabPage平均.Controls.Add( this.textBoxStatDayAverageUse );
			this.tabPage平均.Controls.Add( this.label80 );
			this.tabPage平均.Controls.Add( this.label81 );
			this.tabPage平均.Controls.Add( this.textBoxStatDayAverageSelf );
			this.tabPage平均.Controls.Add( this.label82 );
			this.tabPage平均.Controls.Add( this.label83 );
			this.tabPage平均.Controls.Add( this.textBoxStatDayAverageSale );
			this.tabPage平均.Controls.Add( this.label84 );
			this.tabPage平均.Controls.Add( this.label85 );
			this.tabPage平均.Controls.Add( this.textBoxStatDayAveragePower );
			this.tabPage平均.Controls.Add( this.label86 );
			this.tabPage平均.Location = new System.Drawing.Point( 4, 22 );
			this.tabPage平均.Name = "tabPage平均";
			this.tabPage平均.Size = new System.Drawing.Size( 622, 326 );
			this.tabPage平均.TabIndex = 3;
			this.tabPage平均.Text = "平均（日）";
			this.tabPage平均.UseVisualStyleBackColor = true;
			// 
			// label87
			// 
			this.label87.AutoSize = true;
			this.label87.Location = new System.Drawing.Point( 419, 206 );
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size( 17, 12 );
			this.label87.TabIndex = 99;
			this.label87.Text = "円";
			// 
			// textBoxStatDayAveragePay
			// 
			this.textBoxStatDayAveragePay.Location = new System.Drawing.Point( 347, 203 );
			this.textBoxStatDayAveragePay.Name = "textBoxStatDayAveragePay";
			this.textBoxStatDayAveragePay.ReadOnly = true;
			this.textBoxStatDayAveragePay.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayAveragePay.TabIndex = 98;
			this.textBoxStatDayAveragePay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label88
			// 
			this.label88.AutoSize = true;
			this.label88.Location = new System.Drawing.Point( 281, 206 );
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size( 41, 12 );
			this.label88.TabIndex = 97;
			this.label88.Text = "電気代";
			// 
			// label89
			// 
			this.label89.AutoSize = true;
			this.label89.Location = new System.Drawing.Point( 419, 181 );
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size( 17, 12 );
			this.label89.TabIndex = 96;
			this.label89.Text = "円";
			// 
			// textBoxStatDayAverageBuyAmount
			// 
			this.textBoxStatDayAverageBuyAmount.Location = new System.Drawing.Point( 347, 178 );
			this.textBoxStatDayAverageBuyAmount.Name = "textBoxStatDayAverageBuyAmount";
			this.textBoxStatDayAverageBuyAmount.ReadOnly = true;
			this.textBoxStatDayAverageBuyAmount.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayAverageBuyAmount.TabIndex = 95;
			this.textBoxStatDayAverageBuyAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label90
			// 
			this.label90.AutoSize = true;
			this.label90.Location = new System.Drawing.Point( 281, 181 );
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size( 41, 12 );
			this.label90.TabIndex = 94;
			this.label90.Text = "買電額";
			// 
			// label91
			// 
			this.label91.AutoSize = true;
			this.label91.Location = new System.Drawing.Point( 419, 66 );
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size( 17, 12 );
			this.label91.TabIndex = 93;
			this.label91.Text = "円";
			// 
			// textBoxStatDayAverageSelfAmount
			// 
			this.textBoxStatDayAverageSelfAmount.Location = new System.Drawing.Point( 347, 63 );
			this.textBoxStatDayAverageSelfAmount.Name = "textBoxStatDayAverageSelfAmount";
			this.textBoxStatDayAverageSelfAmount.ReadOnly = true;
			this.textBoxStatDayAverageSelfAmount.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayAverageSelfAmount.TabIndex = 92;
			this.textBoxStatDayAverageSelfAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label92
			// 
			this.label92.AutoSize = true;
			this.label92.Location = new System.Drawing.Point( 281, 66 );
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size( 41, 12 );
			this.label92.TabIndex = 91;
			this.label92.Text = "自給額";
			// 
			// label93
			// 
			this.label93.AutoSize = true;
			this.label93.Location = new System.Drawing.Point( 419, 41 );
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size( 17, 12 );
			this.label93.TabIndex = 90;
			this.label93.Text = "円";
			// 
			// textBoxStatDayAverageSaleAmount
			// 
			this.textBoxStatDayAverageSaleAmount.Location = new System.Drawing.Point( 347, 38 );
			this.textBoxStatDayAverageSaleAmount.Name = "textBoxStatDayAverageSaleAmount";
			this.textBoxStatDayAverageSaleAmount.ReadOnly = true;
			this.textBoxStatDayAverageSaleAmount.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayAverageSaleAmount.TabIndex = 89;
			this.textBoxStatDayAverageSaleAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label94
			// 
			this.label94.AutoSize = true;
			this.label94.Location = new System.Drawing.Point( 281, 41 );
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size( 41, 12 );
			this.label94.TabIndex = 88;
			this.label94.Text = "売電額";
			// 
			// label95
			// 
			this.label95.AutoSize = true;
			this.label95.Location = new System.Drawing.Point( 419, 16 );
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size( 17, 12 );
			this.label95.TabIndex = 87;
			this.label95.Text = "円";
			// 
			// textBoxStatDayAveragePowerAmount
			// 
			this.textBoxStatDayAveragePowerAmount.Location = new System.Drawing.Point( 347, 13 );
			this.textBoxStatDayAveragePowerAmount.Name = "textBoxStatDayAveragePowerAmount";
			this.textBoxStatDayAveragePowerAmount.ReadOnly = true;
			this.textBoxStatDayAveragePowerAmount.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayAveragePowerAmount.TabIndex = 86;
			this.textBoxStatDayAveragePowerAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label96
			// 
			this.label96.AutoSize = true;
			this.label96.Location = new System.Drawing.Point( 281, 16 );
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size( 41, 12 );
			this.label96.TabIndex = 85;
			this.label96.Text = "発電額";
			// 
			// label77
			// 
			this.label77.AutoSize = true;
			this.label77.Location = new System.Drawing.Point( 150, 181 );
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size( 26, 12 );
			this.label77.TabIndex = 84;
			this.label77.Text = "kWh";
			// 
			// textBoxStatDayAverageBuy
			// 
			this.textBoxStatDayAverageBuy.Location = new System.Drawing.Point( 78, 178 );
			this.textBoxStatDayAverageBuy.Name = "textBoxStatDayAverageBuy";
			this.textBoxStatDayAverageBuy.ReadOnly = true;
			this.textBoxStatDayAverageBuy.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayAverageBuy.TabIndex = 83;
			this.textBoxStatDayAverageBuy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label78
			// 
			this.label78.AutoSize = true;
			this.label78.Location = new System.Drawing.Point( 8, 181 );
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size( 41, 12 );
			this.label78.TabIndex = 82;
			this.label78.Text = "買電量";
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point( 150, 156 );
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size( 26, 12 );
			this.label79.TabIndex = 81;
			this.label79.Text = "kWh";
			// 
			// textBoxStatDayAverageUse
			// 
			this.textBoxStatDayAverageUse.Location = new System.Drawing.Point( 78, 153 );
			this.textBoxStatDayAverageUse.Name = "textBoxStatDayAverageUse";
			this.textBoxStatDayAverageUse.ReadOnly = true;
			this.textBoxStatDayAverageUse.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayAverageUse.TabIndex = 80;
			this.textBoxStatDayAverageUse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label80
			// 
			this.label80.AutoSize = true;
			this.label80.Location = new System.Drawing.Point( 8, 156 );
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size( 41, 12 );
			this.label80.TabIndex = 79;
			this.label80.Text = "消費量";
			// 
			// label81
			// 
			this.label81.AutoSize = true;
			this.label81.Location = new System.Drawing.Point( 150, 66 );
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size( 26, 12 );
			this.label81.TabIndex = 78;
			this.label81.Text = "kWh";
			// 
			// textBoxStatDayAverageSelf
			// 
			this.textBoxStatDayAverageSelf.Location = new System.Drawing.Point( 79, 63 );
			this.textBoxStatDayAverageSelf.Name = "textBoxStatDayAverageSelf";
			this.textBoxStatDayAverageSelf.ReadOnly = true;
			this.textBoxStatDayAverageSelf.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayAverageSelf.TabIndex = 77;
			this.textBoxStatDayAverageSelf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label82
			// 
			this.label82.AutoSize = true;
			this.label82.Location = new System.Drawing.Point( 8, 66 );
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size( 41, 12 );
			this.label82.TabIndex = 76;
			this.label82.Text = "自給量";
			// 
			// label83
			// 
			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point( 150, 41 );
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size( 26, 12 );
			this.label83.TabIndex = 75;
			this.label83.Text = "kWh";
			// 
			// textBoxStatDayAverageSale
			// 
			this.textBoxStatDayAverageSale.Location = new System.Drawing.Point( 79, 38 );
			this.textBoxStatDayAverageSale.Name = "textBoxStatDayAverageSale";
			this.textBoxStatDayAverageSale.ReadOnly = true;
			this.textBoxStatDayAverageSale.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayAverageSale.TabIndex = 74;
			this.textBoxStatDayAverageSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label84
			// 
			this.label84.AutoSize = true;
			this.label84.Location = new System.Drawing.Point( 8, 41 );
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size( 41, 12 );
			this.label84.TabIndex = 73;
			this.label84.Text = "売電量";
			// 
			// label85
			// 
			this.label85.AutoSize = true;
			this.label85.Location = new System.Drawing.Point( 150, 16 );
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size( 26, 12 );
			this.label85.TabIndex = 72;
			this.label85.Text = "kWh";
			// 
			// textBoxStatDayAveragePower
			// 
			this.textBoxStatDayAveragePower.Location = new System.Drawing.Point( 79, 13 );
			this.textBoxStatDayAveragePower.Name = "textBoxStatDayAveragePower";
			this.textBoxStatDayAveragePower.ReadOnly = true;
			this.textBoxStatDayAveragePower.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayAveragePower.TabIndex = 71;
			this.textBoxStatDayAveragePower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label86
			// 
			this.label86.AutoSize = true;
			this.label86.Location = new System.Drawing.Point( 8, 16 );
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size( 41, 12 );
			this.label86.TabIndex = 70;
			this.label86.Text = "発電量";
			// 
			// tabPage総計
			// 
			this.tabPage総計.Controls.Add( this.label97 );
			this.tabPage総計.Controls.Add( this.textBoxStatDayTotalPay );
			this.tabPage総計.Controls.Add( this.label98 );
			this.tabPage総計.Controls.Add( this.label99 );
			this.tabPage総計.Controls.Add( this.textBoxStatDayTotalBuyAmount );
			this.tabPage総計.Controls.Add( this.label100 );
			this.tabPage総計.Controls.Add( this.label101 );
			this.tabPage総計.Controls.Add( this.textBoxStatDayTotalSelfAmount );
			this.tabPage総計.Controls.Add( this.label102 );
			this.tabPage総計.Controls.Add( this.label103 );
			this.tabPage総計.Controls.Add( this.textBoxStatDayTotalSaleAmount );
			this.tabPage総計.Controls.Add( this.label104 );
			this.tabPage総計.Controls.Add( this.label105 );
			this.tabPage総計.Controls.Add( this.textBoxStatDayTotalPowerAmount );
			this.tabPage総計.Controls.Add( this.label106 );
			this.tabPage総計.Controls.Add( this.label107 );
			this.tabPage総計.Controls.Add( this.textBoxStatDayTotalBuy );
			this.tabPage総計.Controls.Add( this.label108 );
			this.tabPage総計.Controls.Add( this.label109 );
			this.tabPage総計.Controls.Add( this.textBoxStatDayTotalUse );
			this.tabPage総計.Controls.Add( this.label110 );
			this.tabPage総計.Controls.Add( this.label111 );
			this.tabPage総計.Controls.Add( this.textBoxStatDayTotalSelf );
			this.tabPage総計.Controls.Add( this.label112 );
			this.tabPage総計.Controls.Add( this.label113 );
			this.tabPage総計.Controls.Add( this.textBoxStatDayTotalSale );
			this.tabPage総計.Controls.Add( this.label114 );
			this.tabPage総計.Controls.Add( this.label115 );
			this.tabPage総計.Controls.Add( this.textBoxStatDayTotalPower );
			this.tabPage総計.Controls.Add( this.label116 );
			this.tabPage総計.Location = new System.Drawing.Point( 4, 22 );
			this.tabPage総計.Name = "tabPage総計";
			this.tabPage総計.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabPage総計.Size = new System.Drawing.Size( 622, 326 );
			this.tabPage総計.TabIndex = 1;
			this.tabPage総計.Text = "総計";
			this.tabPage総計.UseVisualStyleBackColor = true;
			// 
			// label97
			// 
			this.label97.AutoSize = true;
			this.label97.Location = new System.Drawing.Point( 419, 206 );
			this.label97.Name = "label97";
			this.label97.Size = new System.Drawing.Size( 17, 12 );
			this.label97.TabIndex = 129;
			this.label97.Text = "円";
			// 
			// textBoxStatDayTotalPay
			// 
			this.textBoxStatDayTotalPay.Location = new System.Drawing.Point( 347, 203 );
			this.textBoxStatDayTotalPay.Name = "textBoxStatDayTotalPay";
			this.textBoxStatDayTotalPay.ReadOnly = true;
			this.textBoxStatDayTotalPay.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayTotalPay.TabIndex = 128;
			this.textBoxStatDayTotalPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label98
			// 
			this.label98.AutoSize = true;
			this.label98.Location = new System.Drawing.Point( 281, 206 );
			this.label98.Name = "label98";
			this.label98.Size = new System.Drawing.Size( 41, 12 );
			this.label98.TabIndex = 127;
			this.label98.Text = "電気代";
			// 
			// label99
			// 
			this.label99.AutoSize = true;
			this.label99.Location = new System.Drawing.Point( 419, 181 );
			this.label99.Name = "label99";
			this.label99.Size = new System.Drawing.Size( 17, 12 );
			this.label99.TabIndex = 126;
			this.label99.Text = "円";
			// 
			// textBoxStatDayTotalBuyAmount
			// 
			this.textBoxStatDayTotalBuyAmount.Location = new System.Drawing.Point( 347, 178 );
			this.textBoxStatDayTotalBuyAmount.Name = "textBoxStatDayTotalBuyAmount";
			this.textBoxStatDayTotalBuyAmount.ReadOnly = true;
			this.textBoxStatDayTotalBuyAmount.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayTotalBuyAmount.TabIndex = 125;
			this.textBoxStatDayTotalBuyAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label100
			// 
			this.label100.AutoSize = true;
			this.label100.Location = new System.Drawing.Point( 281, 181 );
			this.label100.Name = "label100";
			this.label100.Size = new System.Drawing.Size( 41, 12 );
			this.label100.TabIndex = 124;
			this.label100.Text = "買電額";
			// 
			// label101
			// 
			this.label101.AutoSize = true;
			this.label101.Location = new System.Drawing.Point( 419, 66 );
			this.label101.Name = "label101";
			this.label101.Size = new System.Drawing.Size( 17, 12 );
			this.label101.TabIndex = 123;
			this.label101.Text = "円";
			// 
			// textBoxStatDayTotalSelfAmount
			// 
			this.textBoxStatDayTotalSelfAmount.Location = new System.Drawing.Point( 347, 63 );
			this.textBoxStatDayTotalSelfAmount.Name = "textBoxStatDayTotalSelfAmount";
			this.textBoxStatDayTotalSelfAmount.ReadOnly = true;
			this.textBoxStatDayTotalSelfAmount.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayTotalSelfAmount.TabIndex = 122;
			this.textBoxStatDayTotalSelfAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label102
			// 
			this.label102.AutoSize = true;
			this.label102.Location = new System.Drawing.Point( 281, 66 );
			this.label102.Name = "label102";
			this.label102.Size = new System.Drawing.Size( 41, 12 );
			this.label102.TabIndex = 121;
			this.label102.Text = "自給額";
			// 
			// label103
			// 
			this.label103.AutoSize = true;
			this.label103.Location = new System.Drawing.Point( 419, 41 );
			this.label103.Name = "label103";
			this.label103.Size = new System.Drawing.Size( 17, 12 );
			this.label103.TabIndex = 120;
			this.label103.Text = "円";
			// 
			// textBoxStatDayTotalSaleAmount
			// 
			this.textBoxStatDayTotalSaleAmount.Location = new System.Drawing.Point( 347, 38 );
			this.textBoxStatDayTotalSaleAmount.Name = "textBoxStatDayTotalSaleAmount";
			this.textBoxStatDayTotalSaleAmount.ReadOnly = true;
			this.textBoxStatDayTotalSaleAmount.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayTotalSaleAmount.TabIndex = 119;
			this.textBoxStatDayTotalSaleAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label104
			// 
			this.label104.AutoSize = true;
			this.label104.Location = new System.Drawing.Point( 281, 41 );
			this.label104.Name = "label104";
			this.label104.Size = new System.Drawing.Size( 41, 12 );
			this.label104.TabIndex = 118;
			this.label104.Text = "売電額";
			// 
			// label105
			// 
			this.label105.AutoSize = true;
			this.label105.Location = new System.Drawing.Point( 419, 16 );
			this.label105.Name = "label105";
			this.label105.Size = new System.Drawing.Size( 17, 12 );
			this.label105.TabIndex = 117;
			this.label105.Text = "円";
			// 
			// textBoxStatDayTotalPowerAmount
			// 
			this.textBoxStatDayTotalPowerAmount.Location = new System.Drawing.Point( 347, 13 );
			this.textBoxStatDayTotalPowerAmount.Name = "textBoxStatDayTotalPowerAmount";
			this.textBoxStatDayTotalPowerAmount.ReadOnly = true;
			this.textBoxStatDayTotalPowerAmount.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayTotalPowerAmount.TabIndex = 116;
			this.textBoxStatDayTotalPowerAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label106
			// 
			this.label106.AutoSize = true;
			this.label106.Location = new System.Drawing.Point( 281, 16 );
			this.label106.Name = "label106";
			this.label106.Size = new System.Drawing.Size( 41, 12 );
			this.label106.TabIndex = 115;
			this.label106.Text = "発電額";
			// 
			// label107
			// 
			this.label107.AutoSize = true;
			this.label107.Location = new System.Drawing.Point( 150, 181 );
			this.label107.Name = "label107";
			this.label107.Size = new System.Drawing.Size( 26, 12 );
			this.label107.TabIndex = 114;
			this.label107.Text = "kWh";
			// 
			// textBoxStatDayTotalBuy
			// 
			this.textBoxStatDayTotalBuy.Location = new System.Drawing.Point( 79, 178 );
			this.textBoxStatDayTotalBuy.Name = "textBoxStatDayTotalBuy";
			this.textBoxStatDayTotalBuy.ReadOnly = true;
			this.textBoxStatDayTotalBuy.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayTotalBuy.TabIndex = 113;
			this.textBoxStatDayTotalBuy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label108
			// 
			this.label108.AutoSize = true;
			this.label108.Location = new System.Drawing.Point( 8, 181 );
			this.label108.Name = "label108";
			this.label108.Size = new System.Drawing.Size( 41, 12 );
			this.label108.TabIndex = 112;
			this.label108.Text = "買電量";
			// 
			// label109
			// 
			this.label109.AutoSize = true;
			this.label109.Location = new System.Drawing.Point( 150, 156 );
			this.label109.Name = "label109";
			this.label109.Size = new System.Drawing.Size( 26, 12 );
			this.label109.TabIndex = 111;
			this.label109.Text = "kWh";
			// 
			// textBoxStatDayTotalUse
			// 
			this.textBoxStatDayTotalUse.Location = new System.Drawing.Point( 79, 153 );
			this.textBoxStatDayTotalUse.Name = "textBoxStatDayTotalUse";
			this.textBoxStatDayTotalUse.ReadOnly = true;
			this.textBoxStatDayTotalUse.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayTotalUse.TabIndex = 110;
			this.textBoxStatDayTotalUse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label110
			// 
			this.label110.AutoSize = true;
			this.label110.Location = new System.Drawing.Point( 8, 156 );
			this.label110.Name = "label110";
			this.label110.Size = new System.Drawing.Size( 41, 12 );
			this.label110.TabIndex = 109;
			this.label110.Text = "消費量";
			// 
			// label111
			// 
			this.label111.AutoSize = true;
			this.label111.Location = new System.Drawing.Point( 150, 66 );
			this.label111.Name = "label111";
			this.label111.Size = new System.Drawing.Size( 26, 12 );
			this.label111.TabIndex = 108;
			this.label111.Text = "kWh";
			// 
			// textBoxStatDayTotalSelf
			// 
			this.textBoxStatDayTotalSelf.Location = new System.Drawing.Point( 79, 63 );
			this.textBoxStatDayTotalSelf.Name = "textBoxStatDayTotalSelf";
			this.textBoxStatDayTotalSelf.ReadOnly = true;
			this.textBoxStatDayTotalSelf.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayTotalSelf.TabIndex = 107;
			this.textBoxStatDayTotalSelf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label112
			// 
			this.label112.AutoSize = true;
			this.label112.Location = new System.Drawing.Point( 8, 66 );
			this.label112.Name = "label112";
			this.label112.Size = new System.Drawing.Size( 41, 12 );
			this.label112.TabIndex = 106;
			this.label112.Text = "自給量";
			// 
			// label113
			// 
			this.label113.AutoSize = true;
			this.label113.Location = new System.Drawing.Point( 150, 41 );
			this.label113.Name = "label113";
			this.label113.Size = new System.Drawing.Size( 26, 12 );
			this.label113.TabIndex = 105;
			this.label113.Text = "kWh";
			// 
			// textBoxStatDayTotalSale
			// 
			this.textBoxStatDayTotalSale.Location = new System.Drawing.Point( 79, 38 );
			this.textBoxStatDayTotalSale.Name = "textBoxStatDayTotalSale";
			this.textBoxStatDayTotalSale.ReadOnly = true;
			this.textBoxStatDayTotalSale.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayTotalSale.TabIndex = 104;
			this.textBoxStatDayTotalSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label114
			// 
			this.label114.AutoSize = true;
			this.label114.Location = new System.Drawing.Point( 8, 41 );
			this.label114.Name = "label114";
			this.label114.Size = new System.Drawing.Size( 41, 12 );
			this.label114.TabIndex = 103;
			this.label114.Text = "売電量";
			// 
			// label115
			// 
			this.label115.AutoSize = true;
			this.label115.Location = new System.Drawing.Point( 150, 16 );
			this.label115.Name = "label115";
			this.label115.Size = new System.Drawing.Size( 26, 12 );
			this.label115.TabIndex = 102;
			this.label115.Text = "kWh";
			// 
			// textBoxStatDayTotalPower
			// 
			this.textBoxStatDayTotalPower.Location = new System.Drawing.Point( 79, 13 );
			this.textBoxStatDayTotalPower.Name = "textBoxStatDayTotalPower";
			this.textBoxStatDayTotalPower.ReadOnly = true;
			this.textBoxStatDayTotalPower.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxStatDayTotalPower.TabIndex = 101;
			this.textBoxStatDayTotalPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label116
			// 
			this.label116.AutoSize = true;
			this.label116.Location = new System.Drawing.Point( 8, 16 );
			this.label116.Name = "label116";
			this.label116.Size = new System.Drawing.Size( 41, 12 );
			this.label116.TabIndex = 100;
			this.label116.Text = "発電量";
			// 
			// tabPage各時発電量
			// 
			this.tabPage各時発電量.Controls.Add( this.label35 );
			this.tabPage各時発電量.Controls.Add( this.listView各時平均発電量 );
			this.tabPage各時発電量.Controls.Add( this.label34 );
			this.tabPage各時発電量.Controls.Add( this.listView各時最低発電量 );
			this.tabPage各時発電量.Controls.Add( this.label33 );
			this.tabPage各時発電量.Controls.Add( this.listView各時最高発電量 );
			this.tabPage各時発電量.Location = new System.Drawing.Point( 4, 22 );
			this.tabPage各時発電量.Name = "tabPage各時発電量";
			this.tabPage各時発電量.Size = new System.Drawing.Size( 622, 326 );
			this.tabPage各時発電量.TabIndex = 4;
			this.tabPage各時発電量.Text = "各時発電量";
			this.tabPage各時発電量.UseVisualStyleBackColor = true;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point( 441, 16 );
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size( 89, 12 );
			this.label35.TabIndex = 11;
			this.label35.Text = "各時平均発電量";
			// 
			// listView各時平均発電量
			// 
			this.listView各時平均発電量.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader7,
			this.columnHeader8} );
			this.listView各時平均発電量.Items.AddRange( new System.Windows.Forms.ListViewItem[] {
			listViewItem1,
			listViewItem2,
			listViewItem3,
			listViewItem4,
			listViewItem5,
			listViewItem6,
			listViewItem7,
			listViewItem8,
			listViewItem9,
			listViewItem10,
			listViewItem11,
			listViewItem12,
			listViewItem13,
			listViewItem14,
			listViewItem15} );
			this.listView各時平均発電量.Location = new System.Drawing.Point( 441, 31 );
			this.listView各時平均発電量.Name = "listView各時平均発電量";
			this.listView各時平均発電量.Size = new System.Drawing.Size( 106, 262 );
			this.listView各時平均発電量.TabIndex = 10;
			this.listView各時平均発電量.UseCompatibleStateImageBehavior = false;
			this.listView各時平均発電量.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "時";
			this.columnHeader7.Width = 24;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "発電量(kWh)";
			this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader8.Width = 78;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point( 253, 16 );
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size( 89, 12 );
			this.label34.TabIndex = 9;
			this.label34.Text = "各時最低発電量";
			// 
			// listView各時最低発電量
			// 
			this.listView各時最低発電量.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader4,
			this.columnHeader5,
			this.columnHeader6} );
			this.listView各時最低発電量.Items.AddRange( new System.Windows.Forms.ListViewItem[] {
			listViewItem16,
			listViewItem17,
			listViewItem18,
			listViewItem19,
			listViewItem20,
			listViewItem21,
			listViewItem22,
			listViewItem23,
			listViewItem24,
			listViewItem25,
			listViewItem26,
			listViewItem27,
			listViewItem28,
			listViewItem29,
			listViewItem30} );
			this.listView各時最低発電量.Location = new System.Drawing.Point( 253, 31 );
			this.listView各時最低発電量.Name = "listView各時最低発電量";
			this.listView各時最低発電量.Size = new System.Drawing.Size( 182, 262 );
			this.listView各時最低発電量.TabIndex = 8;
			this.listView各時最低発電量.UseCompatibleStateImageBehavior = false;
			this.listView各時最低発電量.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "時";
			this.columnHeader4.Width = 24;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "発電量(kWh)";
			this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader5.Width = 78;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "年月日";
			this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader6.Width = 76;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point( 65, 16 );
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size( 89, 12 );
			this.label33.TabIndex = 7;
			this.label33.Text = "各時最高発電量";
			// 
			// listView各時最高発電量
			// 
			this.listView各時最高発電量.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3} );
			this.listView各時最高発電量.Items.AddRange( new System.Windows.Forms.ListViewItem[] {
			listViewItem31,
			listViewItem32,
			listViewItem33,
			listViewItem34,
			listViewItem35,
			listViewItem36,
			listViewItem37,
			listViewItem38,
			listViewItem39,
			listViewItem40,
			listViewItem41,
			listViewItem42,
			listViewItem43,
			listViewItem44,
			listViewItem45} );
			this.listView各時最高発電量.Location = new System.Drawing.Point( 65, 31 );
			this.listView各時最高発電量.Name = "listView各時最高発電量";
			this.listView各時最高発電量.Size = new System.Drawing.Size( 182, 262 );
			this.listView各時最高発電量.TabIndex = 6;
			this.listView各時最高発電量.UseCompatibleStateImageBehavior = false;
			this.listView各時最高発電量.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "時";
			this.columnHeader1.Width = 24;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "発電量(kWh)";
			this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader2.Width = 78;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "年月日";
			this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader3.Width = 76;
			// 
			// textBoxDaysCount
			// 
			this.textBoxDaysCount.Location = new System.Drawing.Point( 520, 10 );
			this.textBoxDaysCount.Name = "textBoxDaysCount";
			this.textBoxDaysCount.ReadOnly = true;
			this.textBoxDaysCount.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxDaysCount.TabIndex = 102;
			this.textBoxDaysCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point( 596, 13 );
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size( 29, 12 );
			this.label12.TabIndex = 103;
			this.label12.Text = "日間";
			// 
			// Form期間統計
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 638, 407 );
			this.Controls.Add( this.tabControl1 );
			this.Controls.Add( this.panel1 );
			this.Name = "Form期間統計";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "期間統計";
			this.Load += new System.EventHandler( this.Form期間統計_Load );
			this.Shown += new System.EventHandler( this.Form期間統計_Shown );
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.Form期間統計_FormClosed );
			this.panel1.ResumeLayout( false );
			this.panel1.PerformLayout();
			this.tabControl1.ResumeLayout( false );
			this.tabPage時間あたり.ResumeLayout( false );
			this.tabPage時間あたり.PerformLayout();
			this.tabPage日あたり.ResumeLayout( false );
			this.tabPage日あたり.PerformLayout();
			this.tabPage平均.ResumeLayout( false );
			this.tabPage平均.PerformLayout();
			this.tabPage総計.ResumeLayout( false );
			this.tabPage総計.PerformLayout();
			this.tabPage各時発電量.ResumeLayout( false );
			this.tabPage各時発電量.PerformLayout();
			this.ResumeLayout( false );

		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dateTimePickerToDate;
		private System.Windows.Forms.DateTimePicker dateTimePickerFromDate;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Button buttonCalc;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage時間あたり;
		private System.Windows.Forms.TabPage tabPage総計;
		private System.Windows.Forms.Label label97;
		private System.Windows.Forms.TextBox textBoxStatDayTotalPay;
		private System.Windows.Forms.Label label98;
		private System.Windows.Forms.Label label99;
		private System.Windows.Forms.TextBox textBoxStatDayTotalBuyAmount;
		private System.Windows.Forms.Label label100;
		private System.Windows.Forms.Label label101;
		private System.Windows.Forms.TextBox textBoxStatDayTotalSelfAmount;
		private System.Windows.Forms.Label label102;
		private System.Windows.Forms.Label label103;
		private System.Windows.Forms.TextBox textBoxStatDayTotalSaleAmount;
		private System.Windows.Forms.Label label104;
		private System.Windows.Forms.Label label105;
		private System.Windows.Forms.TextBox textBoxStatDayTotalPowerAmount;
		private System.Windows.Forms.Label label106;
		private System.Windows.Forms.Label label107;
		private System.Windows.Forms.TextBox textBoxStatDayTotalBuy;
		private System.Windows.Forms.Label label108;
		private System.Windows.Forms.Label label109;
		private System.Windows.Forms.TextBox textBoxStatDayTotalUse;
		private System.Windows.Forms.Label label110;
		private System.Windows.Forms.Label label111;
		private System.Windows.Forms.TextBox textBoxStatDayTotalSelf;
		private System.Windows.Forms.Label label112;
		private System.Windows.Forms.Label label113;
		private System.Windows.Forms.TextBox textBoxStatDayTotalSale;
		private System.Windows.Forms.Label label114;
		private System.Windows.Forms.Label label115;
		private System.Windows.Forms.TextBox textBoxStatDayTotalPower;
		private System.Windows.Forms.Label label116;
		private System.Windows.Forms.TextBox textBoxStatHourMaxBuyDateTime;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.TextBox textBoxStatHourMaxBuy;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.TextBox textBoxStatHourMaxUseDateTime;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.TextBox textBoxStatHourMaxUse;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.TextBox textBoxStatHourMaxSelfDateTime;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.TextBox textBoxStatHourMaxSelf;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.TextBox textBoxStatHourMaxSaleDateTime;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.TextBox textBoxStatHourMaxSale;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.TextBox textBoxStatHourMaxPowerDateTime;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.TextBox textBoxStatHourMaxPower;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.TabPage tabPage日あたり;
		private System.Windows.Forms.TextBox textBoxStatDayMinBuyDateTime;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBoxStatDayMinBuy;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textBoxStatDayMinUseDateTime;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBoxStatDayMinUse;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBoxStatDayMinSelfDateTime;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBoxStatDayMinSelf;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBoxStatDayMinSaleDateTime;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxStatDayMinSale;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBoxStatDayMinPowerDateTime;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxStatDayMinPower;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox textBoxStatDayMaxBuyDateTime;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.TextBox textBoxStatDayMaxBuy;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.TextBox textBoxStatDayMaxUseDateTime;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.TextBox textBoxStatDayMaxUse;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.TextBox textBoxStatDayMaxSelfDateTime;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.TextBox textBoxStatDayMaxSelf;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.TextBox textBoxStatDayMaxSaleDateTime;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.TextBox textBoxStatDayMaxSale;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.TextBox textBoxStatDayMaxPowerDateTime;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.TextBox textBoxStatDayMaxPower;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.TabPage tabPage平均;
		private System.Windows.Forms.TabPage tabPage各時発電量;
		private System.Windows.Forms.Label label87;
		private System.Windows.Forms.TextBox textBoxStatDayAveragePay;
		private System.Windows.Forms.Label label88;
		private System.Windows.Forms.Label label89;
		private System.Windows.Forms.TextBox textBoxStatDayAverageBuyAmount;
		private System.Windows.Forms.Label label90;
		private System.Windows.Forms.Label label91;
		private System.Windows.Forms.TextBox textBoxStatDayAverageSelfAmount;
		private System.Windows.Forms.Label label92;
		private System.Windows.Forms.Label label93;
		private System.Windows.Forms.TextBox textBoxStatDayAverageSaleAmount;
		private System.Windows.Forms.Label label94;
		private System.Windows.Forms.Label label95;
		private System.Windows.Forms.TextBox textBoxStatDayAveragePowerAmount;
		private System.Windows.Forms.Label label96;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.TextBox textBoxStatDayAverageBuy;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.Label label79;
		private System.Windows.Forms.TextBox textBoxStatDayAverageUse;
		private System.Windows.Forms.Label label80;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.TextBox textBoxStatDayAverageSelf;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.TextBox textBoxStatDayAverageSale;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.Label label85;
		private System.Windows.Forms.TextBox textBoxStatDayAveragePower;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.ListView listView各時平均発電量;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.ListView listView各時最低発電量;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.ListView listView各時最高発電量;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textBoxDaysCount;
	}
}
