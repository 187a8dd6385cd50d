namespace SolarPowerManager
{
    partial class FormStatInfo
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "05",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "06",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "07",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "08",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "09",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "10",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "11",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "12",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "13",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
            "14",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] {
            "15",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] {
            "16",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem(new string[] {
            "17",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem(new string[] {
            "18",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem(new string[] {
            "計",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem(new string[] {
            "05",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem(new string[] {
            "06",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem(new string[] {
            "07",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem19 = new System.Windows.Forms.ListViewItem(new string[] {
            "08",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem20 = new System.Windows.Forms.ListViewItem(new string[] {
            "09",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem21 = new System.Windows.Forms.ListViewItem(new string[] {
            "10",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem22 = new System.Windows.Forms.ListViewItem(new string[] {
            "11",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem23 = new System.Windows.Forms.ListViewItem(new string[] {
            "12",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem24 = new System.Windows.Forms.ListViewItem(new string[] {
            "13",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem25 = new System.Windows.Forms.ListViewItem(new string[] {
            "14",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem26 = new System.Windows.Forms.ListViewItem(new string[] {
            "15",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem27 = new System.Windows.Forms.ListViewItem(new string[] {
            "16",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem28 = new System.Windows.Forms.ListViewItem(new string[] {
            "17",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem29 = new System.Windows.Forms.ListViewItem(new string[] {
            "18",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem30 = new System.Windows.Forms.ListViewItem(new string[] {
            "計",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem31 = new System.Windows.Forms.ListViewItem(new string[] {
            "05",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem32 = new System.Windows.Forms.ListViewItem(new string[] {
            "06",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem33 = new System.Windows.Forms.ListViewItem(new string[] {
            "07",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem34 = new System.Windows.Forms.ListViewItem(new string[] {
            "08",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem35 = new System.Windows.Forms.ListViewItem(new string[] {
            "09",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem36 = new System.Windows.Forms.ListViewItem(new string[] {
            "10",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem37 = new System.Windows.Forms.ListViewItem(new string[] {
            "11",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem38 = new System.Windows.Forms.ListViewItem(new string[] {
            "12",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem39 = new System.Windows.Forms.ListViewItem(new string[] {
            "13",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem40 = new System.Windows.Forms.ListViewItem(new string[] {
            "14",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem41 = new System.Windows.Forms.ListViewItem(new string[] {
            "15",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem42 = new System.Windows.Forms.ListViewItem(new string[] {
            "16",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem43 = new System.Windows.Forms.ListViewItem(new string[] {
            "17",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem44 = new System.Windows.Forms.ListViewItem(new string[] {
            "18",
            "",
            ""}, -1);
            System.Windows.Forms.ListViewItem listViewItem45 = new System.Windows.Forms.ListViewItem(new string[] {
            "計",
            ""}, -1);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageStatInfoHour = new System.Windows.Forms.TabPage();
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
            this.tabPageStatInfoDay = new System.Windows.Forms.TabPage();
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxStatDayMinPower = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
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
            this.tabPageStatInfoMonth = new System.Windows.Forms.TabPage();
            this.textBoxStatMonthMinBuyDateTime = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxStatMonthMinBuy = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxStatMonthMinUseDateTime = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxStatMonthMinUse = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxStatMonthMinSelfDateTime = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxStatMonthMinSelf = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxStatMonthMinSaleDateTime = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxStatMonthMinSale = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxStatMonthMinPowerDateTime = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxStatMonthMinPower = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBoxStatMonthMaxBuyDateTime = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.textBoxStatMonthMaxBuy = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.textBoxStatMonthMaxUseDateTime = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.textBoxStatMonthMaxUse = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.textBoxStatMonthMaxSelfDateTime = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.textBoxStatMonthMaxSelf = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.textBoxStatMonthMaxSaleDateTime = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.textBoxStatMonthMaxSale = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.textBoxStatMonthMaxPowerDateTime = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.textBoxStatMonthMaxPower = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.tabPageStatInfoYear = new System.Windows.Forms.TabPage();
            this.textBoxStatYearMinBuyDateTime = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxStatYearMinBuy = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxStatYearMinUseDateTime = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxStatYearMinUse = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxStatYearMinSelfDateTime = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxStatYearMinSelf = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxStatYearMinSaleDateTime = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxStatYearMinSale = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxStatYearMinPowerDateTime = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxStatYearMinPower = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBoxStatYearMaxBuyDateTime = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.textBoxStatYearMaxBuy = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.textBoxStatYearMaxUseDateTime = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.textBoxStatYearMaxUse = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.textBoxStatYearMaxSelfDateTime = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.textBoxStatYearMaxSelf = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.textBoxStatYearMaxSaleDateTime = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.textBoxStatYearMaxSale = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.textBoxStatYearMaxPowerDateTime = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.textBoxStatYearMaxPower = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.tabPageStatInfoAvarageDay = new System.Windows.Forms.TabPage();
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
            this.tabPageStatInfoTotal = new System.Windows.Forms.TabPage();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxStatDayTotal買電額kWh = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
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
            this.tabPageStatInfo各時最高発電量 = new System.Windows.Forms.TabPage();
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
            this.textBoxStatDayTotal発電日数 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPageStatInfoHour.SuspendLayout();
            this.tabPageStatInfoDay.SuspendLayout();
            this.tabPageStatInfoMonth.SuspendLayout();
            this.tabPageStatInfoYear.SuspendLayout();
            this.tabPageStatInfoAvarageDay.SuspendLayout();
            this.tabPageStatInfoTotal.SuspendLayout();
            this.tabPageStatInfo各時最高発電量.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageStatInfoHour);
            this.tabControl1.Controls.Add(this.tabPageStatInfoDay);
            this.tabControl1.Controls.Add(this.tabPageStatInfoMonth);
            this.tabControl1.Controls.Add(this.tabPageStatInfoYear);
            this.tabControl1.Controls.Add(this.tabPageStatInfoAvarageDay);
            this.tabControl1.Controls.Add(this.tabPageStatInfoTotal);
            this.tabControl1.Controls.Add(this.tabPageStatInfo各時最高発電量);
            this.tabControl1.Location = new System.Drawing.Point(3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(630, 352);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageStatInfoHour
            // 
            this.tabPageStatInfoHour.Controls.Add(this.textBoxStatHourMaxBuyDateTime);
            this.tabPageStatInfoHour.Controls.Add(this.label43);
            this.tabPageStatInfoHour.Controls.Add(this.textBoxStatHourMaxBuy);
            this.tabPageStatInfoHour.Controls.Add(this.label44);
            this.tabPageStatInfoHour.Controls.Add(this.textBoxStatHourMaxUseDateTime);
            this.tabPageStatInfoHour.Controls.Add(this.label45);
            this.tabPageStatInfoHour.Controls.Add(this.textBoxStatHourMaxUse);
            this.tabPageStatInfoHour.Controls.Add(this.label46);
            this.tabPageStatInfoHour.Controls.Add(this.textBoxStatHourMaxSelfDateTime);
            this.tabPageStatInfoHour.Controls.Add(this.label41);
            this.tabPageStatInfoHour.Controls.Add(this.textBoxStatHourMaxSelf);
            this.tabPageStatInfoHour.Controls.Add(this.label42);
            this.tabPageStatInfoHour.Controls.Add(this.textBoxStatHourMaxSaleDateTime);
            this.tabPageStatInfoHour.Controls.Add(this.label39);
            this.tabPageStatInfoHour.Controls.Add(this.textBoxStatHourMaxSale);
            this.tabPageStatInfoHour.Controls.Add(this.label40);
            this.tabPageStatInfoHour.Controls.Add(this.textBoxStatHourMaxPowerDateTime);
            this.tabPageStatInfoHour.Controls.Add(this.label38);
            this.tabPageStatInfoHour.Controls.Add(this.textBoxStatHourMaxPower);
            this.tabPageStatInfoHour.Controls.Add(this.label37);
            this.tabPageStatInfoHour.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatInfoHour.Name = "tabPageStatInfoHour";
            this.tabPageStatInfoHour.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStatInfoHour.Size = new System.Drawing.Size(622, 326);
            this.tabPageStatInfoHour.TabIndex = 0;
            this.tabPageStatInfoHour.Text = "時間あたり";
            this.tabPageStatInfoHour.UseVisualStyleBackColor = true;
            // 
            // textBoxStatHourMaxBuyDateTime
            // 
            this.textBoxStatHourMaxBuyDateTime.Location = new System.Drawing.Point(193, 172);
            this.textBoxStatHourMaxBuyDateTime.Name = "textBoxStatHourMaxBuyDateTime";
            this.textBoxStatHourMaxBuyDateTime.ReadOnly = true;
            this.textBoxStatHourMaxBuyDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatHourMaxBuyDateTime.TabIndex = 54;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(146, 175);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(46, 12);
            this.label43.TabIndex = 53;
            this.label43.Text = "kWh　←";
            // 
            // textBoxStatHourMaxBuy
            // 
            this.textBoxStatHourMaxBuy.Location = new System.Drawing.Point(77, 172);
            this.textBoxStatHourMaxBuy.Name = "textBoxStatHourMaxBuy";
            this.textBoxStatHourMaxBuy.ReadOnly = true;
            this.textBoxStatHourMaxBuy.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatHourMaxBuy.TabIndex = 52;
            this.textBoxStatHourMaxBuy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 175);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(65, 12);
            this.label44.TabIndex = 51;
            this.label44.Text = "最高買電量";
            // 
            // textBoxStatHourMaxUseDateTime
            // 
            this.textBoxStatHourMaxUseDateTime.Location = new System.Drawing.Point(193, 147);
            this.textBoxStatHourMaxUseDateTime.Name = "textBoxStatHourMaxUseDateTime";
            this.textBoxStatHourMaxUseDateTime.ReadOnly = true;
            this.textBoxStatHourMaxUseDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatHourMaxUseDateTime.TabIndex = 50;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(146, 150);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(46, 12);
            this.label45.TabIndex = 49;
            this.label45.Text = "kWh　←";
            // 
            // textBoxStatHourMaxUse
            // 
            this.textBoxStatHourMaxUse.Location = new System.Drawing.Point(77, 147);
            this.textBoxStatHourMaxUse.Name = "textBoxStatHourMaxUse";
            this.textBoxStatHourMaxUse.ReadOnly = true;
            this.textBoxStatHourMaxUse.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatHourMaxUse.TabIndex = 48;
            this.textBoxStatHourMaxUse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 150);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(65, 12);
            this.label46.TabIndex = 47;
            this.label46.Text = "最高消費量";
            // 
            // textBoxStatHourMaxSelfDateTime
            // 
            this.textBoxStatHourMaxSelfDateTime.Location = new System.Drawing.Point(193, 57);
            this.textBoxStatHourMaxSelfDateTime.Name = "textBoxStatHourMaxSelfDateTime";
            this.textBoxStatHourMaxSelfDateTime.ReadOnly = true;
            this.textBoxStatHourMaxSelfDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatHourMaxSelfDateTime.TabIndex = 42;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(146, 60);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(46, 12);
            this.label41.TabIndex = 41;
            this.label41.Text = "kWh　←";
            // 
            // textBoxStatHourMaxSelf
            // 
            this.textBoxStatHourMaxSelf.Location = new System.Drawing.Point(77, 57);
            this.textBoxStatHourMaxSelf.Name = "textBoxStatHourMaxSelf";
            this.textBoxStatHourMaxSelf.ReadOnly = true;
            this.textBoxStatHourMaxSelf.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatHourMaxSelf.TabIndex = 40;
            this.textBoxStatHourMaxSelf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 60);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(65, 12);
            this.label42.TabIndex = 39;
            this.label42.Text = "最高自給量";
            // 
            // textBoxStatHourMaxSaleDateTime
            // 
            this.textBoxStatHourMaxSaleDateTime.Location = new System.Drawing.Point(193, 32);
            this.textBoxStatHourMaxSaleDateTime.Name = "textBoxStatHourMaxSaleDateTime";
            this.textBoxStatHourMaxSaleDateTime.ReadOnly = true;
            this.textBoxStatHourMaxSaleDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatHourMaxSaleDateTime.TabIndex = 38;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(146, 35);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(46, 12);
            this.label39.TabIndex = 37;
            this.label39.Text = "kWh　←";
            // 
            // textBoxStatHourMaxSale
            // 
            this.textBoxStatHourMaxSale.Location = new System.Drawing.Point(77, 32);
            this.textBoxStatHourMaxSale.Name = "textBoxStatHourMaxSale";
            this.textBoxStatHourMaxSale.ReadOnly = true;
            this.textBoxStatHourMaxSale.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatHourMaxSale.TabIndex = 36;
            this.textBoxStatHourMaxSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 35);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(65, 12);
            this.label40.TabIndex = 35;
            this.label40.Text = "最高売電量";
            // 
            // textBoxStatHourMaxPowerDateTime
            // 
            this.textBoxStatHourMaxPowerDateTime.Location = new System.Drawing.Point(193, 7);
            this.textBoxStatHourMaxPowerDateTime.Name = "textBoxStatHourMaxPowerDateTime";
            this.textBoxStatHourMaxPowerDateTime.ReadOnly = true;
            this.textBoxStatHourMaxPowerDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatHourMaxPowerDateTime.TabIndex = 34;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(146, 10);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(46, 12);
            this.label38.TabIndex = 33;
            this.label38.Text = "kWh　←";
            // 
            // textBoxStatHourMaxPower
            // 
            this.textBoxStatHourMaxPower.Location = new System.Drawing.Point(77, 7);
            this.textBoxStatHourMaxPower.Name = "textBoxStatHourMaxPower";
            this.textBoxStatHourMaxPower.ReadOnly = true;
            this.textBoxStatHourMaxPower.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatHourMaxPower.TabIndex = 32;
            this.textBoxStatHourMaxPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 10);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(65, 12);
            this.label37.TabIndex = 31;
            this.label37.Text = "最高発電量";
            // 
            // tabPageStatInfoDay
            // 
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMinBuyDateTime);
            this.tabPageStatInfoDay.Controls.Add(this.label7);
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMinBuy);
            this.tabPageStatInfoDay.Controls.Add(this.label8);
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMinUseDateTime);
            this.tabPageStatInfoDay.Controls.Add(this.label9);
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMinUse);
            this.tabPageStatInfoDay.Controls.Add(this.label10);
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMinSelfDateTime);
            this.tabPageStatInfoDay.Controls.Add(this.label3);
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMinSelf);
            this.tabPageStatInfoDay.Controls.Add(this.label4);
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMinSaleDateTime);
            this.tabPageStatInfoDay.Controls.Add(this.label5);
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMinSale);
            this.tabPageStatInfoDay.Controls.Add(this.label6);
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMinPowerDateTime);
            this.tabPageStatInfoDay.Controls.Add(this.label1);
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMinPower);
            this.tabPageStatInfoDay.Controls.Add(this.label2);
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMaxBuyDateTime);
            this.tabPageStatInfoDay.Controls.Add(this.label47);
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMaxBuy);
            this.tabPageStatInfoDay.Controls.Add(this.label48);
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMaxUseDateTime);
            this.tabPageStatInfoDay.Controls.Add(this.label49);
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMaxUse);
            this.tabPageStatInfoDay.Controls.Add(this.label50);
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMaxSelfDateTime);
            this.tabPageStatInfoDay.Controls.Add(this.label51);
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMaxSelf);
            this.tabPageStatInfoDay.Controls.Add(this.label52);
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMaxSaleDateTime);
            this.tabPageStatInfoDay.Controls.Add(this.label53);
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMaxSale);
            this.tabPageStatInfoDay.Controls.Add(this.label54);
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMaxPowerDateTime);
            this.tabPageStatInfoDay.Controls.Add(this.label55);
            this.tabPageStatInfoDay.Controls.Add(this.textBoxStatDayMaxPower);
            this.tabPageStatInfoDay.Controls.Add(this.label56);
            this.tabPageStatInfoDay.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatInfoDay.Name = "tabPageStatInfoDay";
            this.tabPageStatInfoDay.Size = new System.Drawing.Size(622, 326);
            this.tabPageStatInfoDay.TabIndex = 2;
            this.tabPageStatInfoDay.Text = "日あたり";
            this.tabPageStatInfoDay.UseVisualStyleBackColor = true;
            // 
            // textBoxStatDayMinBuyDateTime
            // 
            this.textBoxStatDayMinBuyDateTime.Location = new System.Drawing.Point(517, 172);
            this.textBoxStatDayMinBuyDateTime.Name = "textBoxStatDayMinBuyDateTime";
            this.textBoxStatDayMinBuyDateTime.ReadOnly = true;
            this.textBoxStatDayMinBuyDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatDayMinBuyDateTime.TabIndex = 82;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(469, 175);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 12);
            this.label7.TabIndex = 81;
            this.label7.Text = "kWh　←";
            // 
            // textBoxStatDayMinBuy
            // 
            this.textBoxStatDayMinBuy.Location = new System.Drawing.Point(400, 172);
            this.textBoxStatDayMinBuy.Name = "textBoxStatDayMinBuy";
            this.textBoxStatDayMinBuy.ReadOnly = true;
            this.textBoxStatDayMinBuy.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatDayMinBuy.TabIndex = 80;
            this.textBoxStatDayMinBuy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(329, 175);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 79;
            this.label8.Text = "最低買電量";
            // 
            // textBoxStatDayMinUseDateTime
            // 
            this.textBoxStatDayMinUseDateTime.AcceptsReturn = true;
            this.textBoxStatDayMinUseDateTime.Location = new System.Drawing.Point(517, 147);
            this.textBoxStatDayMinUseDateTime.Name = "textBoxStatDayMinUseDateTime";
            this.textBoxStatDayMinUseDateTime.ReadOnly = true;
            this.textBoxStatDayMinUseDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatDayMinUseDateTime.TabIndex = 78;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(469, 150);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 12);
            this.label9.TabIndex = 77;
            this.label9.Text = "kWh　←";
            // 
            // textBoxStatDayMinUse
            // 
            this.textBoxStatDayMinUse.Location = new System.Drawing.Point(400, 147);
            this.textBoxStatDayMinUse.Name = "textBoxStatDayMinUse";
            this.textBoxStatDayMinUse.ReadOnly = true;
            this.textBoxStatDayMinUse.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatDayMinUse.TabIndex = 76;
            this.textBoxStatDayMinUse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(329, 150);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 75;
            this.label10.Text = "最低消費量";
            // 
            // textBoxStatDayMinSelfDateTime
            // 
            this.textBoxStatDayMinSelfDateTime.Location = new System.Drawing.Point(516, 57);
            this.textBoxStatDayMinSelfDateTime.Name = "textBoxStatDayMinSelfDateTime";
            this.textBoxStatDayMinSelfDateTime.ReadOnly = true;
            this.textBoxStatDayMinSelfDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatDayMinSelfDateTime.TabIndex = 74;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(469, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 12);
            this.label3.TabIndex = 73;
            this.label3.Text = "kWh　←";
            // 
            // textBoxStatDayMinSelf
            // 
            this.textBoxStatDayMinSelf.Location = new System.Drawing.Point(400, 57);
            this.textBoxStatDayMinSelf.Name = "textBoxStatDayMinSelf";
            this.textBoxStatDayMinSelf.ReadOnly = true;
            this.textBoxStatDayMinSelf.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatDayMinSelf.TabIndex = 72;
            this.textBoxStatDayMinSelf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(329, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 71;
            this.label4.Text = "最低自給量";
            // 
            // textBoxStatDayMinSaleDateTime
            // 
            this.textBoxStatDayMinSaleDateTime.Location = new System.Drawing.Point(516, 32);
            this.textBoxStatDayMinSaleDateTime.Name = "textBoxStatDayMinSaleDateTime";
            this.textBoxStatDayMinSaleDateTime.ReadOnly = true;
            this.textBoxStatDayMinSaleDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatDayMinSaleDateTime.TabIndex = 70;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(469, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 12);
            this.label5.TabIndex = 69;
            this.label5.Text = "kWh　←";
            // 
            // textBoxStatDayMinSale
            // 
            this.textBoxStatDayMinSale.Location = new System.Drawing.Point(400, 32);
            this.textBoxStatDayMinSale.Name = "textBoxStatDayMinSale";
            this.textBoxStatDayMinSale.ReadOnly = true;
            this.textBoxStatDayMinSale.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatDayMinSale.TabIndex = 68;
            this.textBoxStatDayMinSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(329, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 67;
            this.label6.Text = "最低売電量";
            // 
            // textBoxStatDayMinPowerDateTime
            // 
            this.textBoxStatDayMinPowerDateTime.Location = new System.Drawing.Point(516, 7);
            this.textBoxStatDayMinPowerDateTime.Name = "textBoxStatDayMinPowerDateTime";
            this.textBoxStatDayMinPowerDateTime.ReadOnly = true;
            this.textBoxStatDayMinPowerDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatDayMinPowerDateTime.TabIndex = 62;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(469, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 12);
            this.label1.TabIndex = 61;
            this.label1.Text = "kWh　←";
            // 
            // textBoxStatDayMinPower
            // 
            this.textBoxStatDayMinPower.Location = new System.Drawing.Point(400, 7);
            this.textBoxStatDayMinPower.Name = "textBoxStatDayMinPower";
            this.textBoxStatDayMinPower.ReadOnly = true;
            this.textBoxStatDayMinPower.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatDayMinPower.TabIndex = 60;
            this.textBoxStatDayMinPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(329, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 59;
            this.label2.Text = "最低発電量";
            // 
            // textBoxStatDayMaxBuyDateTime
            // 
            this.textBoxStatDayMaxBuyDateTime.Location = new System.Drawing.Point(193, 172);
            this.textBoxStatDayMaxBuyDateTime.Name = "textBoxStatDayMaxBuyDateTime";
            this.textBoxStatDayMaxBuyDateTime.ReadOnly = true;
            this.textBoxStatDayMaxBuyDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatDayMaxBuyDateTime.TabIndex = 54;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(146, 175);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(46, 12);
            this.label47.TabIndex = 53;
            this.label47.Text = "kWh　←";
            // 
            // textBoxStatDayMaxBuy
            // 
            this.textBoxStatDayMaxBuy.Location = new System.Drawing.Point(77, 172);
            this.textBoxStatDayMaxBuy.Name = "textBoxStatDayMaxBuy";
            this.textBoxStatDayMaxBuy.ReadOnly = true;
            this.textBoxStatDayMaxBuy.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatDayMaxBuy.TabIndex = 52;
            this.textBoxStatDayMaxBuy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 175);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(65, 12);
            this.label48.TabIndex = 51;
            this.label48.Text = "最高買電量";
            // 
            // textBoxStatDayMaxUseDateTime
            // 
            this.textBoxStatDayMaxUseDateTime.AcceptsReturn = true;
            this.textBoxStatDayMaxUseDateTime.Location = new System.Drawing.Point(193, 147);
            this.textBoxStatDayMaxUseDateTime.Name = "textBoxStatDayMaxUseDateTime";
            this.textBoxStatDayMaxUseDateTime.ReadOnly = true;
            this.textBoxStatDayMaxUseDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatDayMaxUseDateTime.TabIndex = 50;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(146, 150);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(46, 12);
            this.label49.TabIndex = 49;
            this.label49.Text = "kWh　←";
            // 
            // textBoxStatDayMaxUse
            // 
            this.textBoxStatDayMaxUse.Location = new System.Drawing.Point(77, 147);
            this.textBoxStatDayMaxUse.Name = "textBoxStatDayMaxUse";
            this.textBoxStatDayMaxUse.ReadOnly = true;
            this.textBoxStatDayMaxUse.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatDayMaxUse.TabIndex = 48;
            this.textBoxStatDayMaxUse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 150);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(65, 12);
            this.label50.TabIndex = 47;
            this.label50.Text = "最高消費量";
            // 
            // textBoxStatDayMaxSelfDateTime
            // 
            this.textBoxStatDayMaxSelfDateTime.Location = new System.Drawing.Point(193, 57);
            this.textBoxStatDayMaxSelfDateTime.Name = "textBoxStatDayMaxSelfDateTime";
            this.textBoxStatDayMaxSelfDateTime.ReadOnly = true;
            this.textBoxStatDayMaxSelfDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatDayMaxSelfDateTime.TabIndex = 46;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(146, 60);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(46, 12);
            this.label51.TabIndex = 45;
            this.label51.Text = "kWh　←";
            // 
            // textBoxStatDayMaxSelf
            // 
            this.textBoxStatDayMaxSelf.Location = new System.Drawing.Point(77, 57);
            this.textBoxStatDayMaxSelf.Name = "textBoxStatDayMaxSelf";
            this.textBoxStatDayMaxSelf.ReadOnly = true;
            this.textBoxStatDayMaxSelf.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatDayMaxSelf.TabIndex = 44;
            this.textBoxStatDayMaxSelf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 60);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 12);
            this.label52.TabIndex = 43;
            this.label52.Text = "最高自給量";
            // 
            // textBoxStatDayMaxSaleDateTime
            // 
            this.textBoxStatDayMaxSaleDateTime.Location = new System.Drawing.Point(193, 32);
            this.textBoxStatDayMaxSaleDateTime.Name = "textBoxStatDayMaxSaleDateTime";
            this.textBoxStatDayMaxSaleDateTime.ReadOnly = true;
            this.textBoxStatDayMaxSaleDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatDayMaxSaleDateTime.TabIndex = 42;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(146, 35);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(46, 12);
            this.label53.TabIndex = 41;
            this.label53.Text = "kWh　←";
            // 
            // textBoxStatDayMaxSale
            // 
            this.textBoxStatDayMaxSale.Location = new System.Drawing.Point(77, 32);
            this.textBoxStatDayMaxSale.Name = "textBoxStatDayMaxSale";
            this.textBoxStatDayMaxSale.ReadOnly = true;
            this.textBoxStatDayMaxSale.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatDayMaxSale.TabIndex = 40;
            this.textBoxStatDayMaxSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 35);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(65, 12);
            this.label54.TabIndex = 39;
            this.label54.Text = "最高売電量";
            // 
            // textBoxStatDayMaxPowerDateTime
            // 
            this.textBoxStatDayMaxPowerDateTime.Location = new System.Drawing.Point(193, 7);
            this.textBoxStatDayMaxPowerDateTime.Name = "textBoxStatDayMaxPowerDateTime";
            this.textBoxStatDayMaxPowerDateTime.ReadOnly = true;
            this.textBoxStatDayMaxPowerDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatDayMaxPowerDateTime.TabIndex = 38;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(146, 10);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(46, 12);
            this.label55.TabIndex = 37;
            this.label55.Text = "kWh　←";
            // 
            // textBoxStatDayMaxPower
            // 
            this.textBoxStatDayMaxPower.Location = new System.Drawing.Point(77, 7);
            this.textBoxStatDayMaxPower.Name = "textBoxStatDayMaxPower";
            this.textBoxStatDayMaxPower.ReadOnly = true;
            this.textBoxStatDayMaxPower.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatDayMaxPower.TabIndex = 36;
            this.textBoxStatDayMaxPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 10);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(65, 12);
            this.label56.TabIndex = 35;
            this.label56.Text = "最高発電量";
            // 
            // tabPageStatInfoMonth
            // 
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMinBuyDateTime);
            this.tabPageStatInfoMonth.Controls.Add(this.label11);
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMinBuy);
            this.tabPageStatInfoMonth.Controls.Add(this.label12);
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMinUseDateTime);
            this.tabPageStatInfoMonth.Controls.Add(this.label13);
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMinUse);
            this.tabPageStatInfoMonth.Controls.Add(this.label14);
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMinSelfDateTime);
            this.tabPageStatInfoMonth.Controls.Add(this.label15);
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMinSelf);
            this.tabPageStatInfoMonth.Controls.Add(this.label16);
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMinSaleDateTime);
            this.tabPageStatInfoMonth.Controls.Add(this.label17);
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMinSale);
            this.tabPageStatInfoMonth.Controls.Add(this.label18);
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMinPowerDateTime);
            this.tabPageStatInfoMonth.Controls.Add(this.label19);
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMinPower);
            this.tabPageStatInfoMonth.Controls.Add(this.label20);
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMaxBuyDateTime);
            this.tabPageStatInfoMonth.Controls.Add(this.label57);
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMaxBuy);
            this.tabPageStatInfoMonth.Controls.Add(this.label58);
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMaxUseDateTime);
            this.tabPageStatInfoMonth.Controls.Add(this.label59);
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMaxUse);
            this.tabPageStatInfoMonth.Controls.Add(this.label60);
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMaxSelfDateTime);
            this.tabPageStatInfoMonth.Controls.Add(this.label61);
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMaxSelf);
            this.tabPageStatInfoMonth.Controls.Add(this.label62);
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMaxSaleDateTime);
            this.tabPageStatInfoMonth.Controls.Add(this.label63);
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMaxSale);
            this.tabPageStatInfoMonth.Controls.Add(this.label64);
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMaxPowerDateTime);
            this.tabPageStatInfoMonth.Controls.Add(this.label65);
            this.tabPageStatInfoMonth.Controls.Add(this.textBoxStatMonthMaxPower);
            this.tabPageStatInfoMonth.Controls.Add(this.label66);
            this.tabPageStatInfoMonth.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatInfoMonth.Name = "tabPageStatInfoMonth";
            this.tabPageStatInfoMonth.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStatInfoMonth.Size = new System.Drawing.Size(622, 326);
            this.tabPageStatInfoMonth.TabIndex = 1;
            this.tabPageStatInfoMonth.Text = "月あたり";
            this.tabPageStatInfoMonth.UseVisualStyleBackColor = true;
            // 
            // textBoxStatMonthMinBuyDateTime
            // 
            this.textBoxStatMonthMinBuyDateTime.Location = new System.Drawing.Point(516, 172);
            this.textBoxStatMonthMinBuyDateTime.Name = "textBoxStatMonthMinBuyDateTime";
            this.textBoxStatMonthMinBuyDateTime.ReadOnly = true;
            this.textBoxStatMonthMinBuyDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatMonthMinBuyDateTime.TabIndex = 102;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(468, 175);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 12);
            this.label11.TabIndex = 101;
            this.label11.Text = "kWh　←";
            // 
            // textBoxStatMonthMinBuy
            // 
            this.textBoxStatMonthMinBuy.Location = new System.Drawing.Point(399, 172);
            this.textBoxStatMonthMinBuy.Name = "textBoxStatMonthMinBuy";
            this.textBoxStatMonthMinBuy.ReadOnly = true;
            this.textBoxStatMonthMinBuy.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatMonthMinBuy.TabIndex = 100;
            this.textBoxStatMonthMinBuy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(328, 175);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 99;
            this.label12.Text = "最低買電量";
            // 
            // textBoxStatMonthMinUseDateTime
            // 
            this.textBoxStatMonthMinUseDateTime.AcceptsReturn = true;
            this.textBoxStatMonthMinUseDateTime.Location = new System.Drawing.Point(516, 147);
            this.textBoxStatMonthMinUseDateTime.Name = "textBoxStatMonthMinUseDateTime";
            this.textBoxStatMonthMinUseDateTime.ReadOnly = true;
            this.textBoxStatMonthMinUseDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatMonthMinUseDateTime.TabIndex = 98;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(468, 150);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 12);
            this.label13.TabIndex = 97;
            this.label13.Text = "kWh　←";
            // 
            // textBoxStatMonthMinUse
            // 
            this.textBoxStatMonthMinUse.Location = new System.Drawing.Point(399, 147);
            this.textBoxStatMonthMinUse.Name = "textBoxStatMonthMinUse";
            this.textBoxStatMonthMinUse.ReadOnly = true;
            this.textBoxStatMonthMinUse.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatMonthMinUse.TabIndex = 96;
            this.textBoxStatMonthMinUse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(328, 150);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 95;
            this.label14.Text = "最低消費量";
            // 
            // textBoxStatMonthMinSelfDateTime
            // 
            this.textBoxStatMonthMinSelfDateTime.Location = new System.Drawing.Point(516, 57);
            this.textBoxStatMonthMinSelfDateTime.Name = "textBoxStatMonthMinSelfDateTime";
            this.textBoxStatMonthMinSelfDateTime.ReadOnly = true;
            this.textBoxStatMonthMinSelfDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatMonthMinSelfDateTime.TabIndex = 94;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(469, 60);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(46, 12);
            this.label15.TabIndex = 93;
            this.label15.Text = "kWh　←";
            // 
            // textBoxStatMonthMinSelf
            // 
            this.textBoxStatMonthMinSelf.Location = new System.Drawing.Point(400, 57);
            this.textBoxStatMonthMinSelf.Name = "textBoxStatMonthMinSelf";
            this.textBoxStatMonthMinSelf.ReadOnly = true;
            this.textBoxStatMonthMinSelf.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatMonthMinSelf.TabIndex = 92;
            this.textBoxStatMonthMinSelf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(329, 60);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 91;
            this.label16.Text = "最低自給量";
            // 
            // textBoxStatMonthMinSaleDateTime
            // 
            this.textBoxStatMonthMinSaleDateTime.Location = new System.Drawing.Point(516, 32);
            this.textBoxStatMonthMinSaleDateTime.Name = "textBoxStatMonthMinSaleDateTime";
            this.textBoxStatMonthMinSaleDateTime.ReadOnly = true;
            this.textBoxStatMonthMinSaleDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatMonthMinSaleDateTime.TabIndex = 90;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(469, 35);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(46, 12);
            this.label17.TabIndex = 89;
            this.label17.Text = "kWh　←";
            // 
            // textBoxStatMonthMinSale
            // 
            this.textBoxStatMonthMinSale.Location = new System.Drawing.Point(400, 32);
            this.textBoxStatMonthMinSale.Name = "textBoxStatMonthMinSale";
            this.textBoxStatMonthMinSale.ReadOnly = true;
            this.textBoxStatMonthMinSale.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatMonthMinSale.TabIndex = 88;
            this.textBoxStatMonthMinSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(329, 35);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 87;
            this.label18.Text = "最低売電量";
            // 
            // textBoxStatMonthMinPowerDateTime
            // 
            this.textBoxStatMonthMinPowerDateTime.Location = new System.Drawing.Point(516, 7);
            this.textBoxStatMonthMinPowerDateTime.Name = "textBoxStatMonthMinPowerDateTime";
            this.textBoxStatMonthMinPowerDateTime.ReadOnly = true;
            this.textBoxStatMonthMinPowerDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatMonthMinPowerDateTime.TabIndex = 86;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(469, 10);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(46, 12);
            this.label19.TabIndex = 85;
            this.label19.Text = "kWh　←";
            // 
            // textBoxStatMonthMinPower
            // 
            this.textBoxStatMonthMinPower.Location = new System.Drawing.Point(400, 7);
            this.textBoxStatMonthMinPower.Name = "textBoxStatMonthMinPower";
            this.textBoxStatMonthMinPower.ReadOnly = true;
            this.textBoxStatMonthMinPower.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatMonthMinPower.TabIndex = 84;
            this.textBoxStatMonthMinPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(329, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 83;
            this.label20.Text = "最低発電量";
            // 
            // textBoxStatMonthMaxBuyDateTime
            // 
            this.textBoxStatMonthMaxBuyDateTime.Location = new System.Drawing.Point(193, 172);
            this.textBoxStatMonthMaxBuyDateTime.Name = "textBoxStatMonthMaxBuyDateTime";
            this.textBoxStatMonthMaxBuyDateTime.ReadOnly = true;
            this.textBoxStatMonthMaxBuyDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatMonthMaxBuyDateTime.TabIndex = 54;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(146, 175);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(46, 12);
            this.label57.TabIndex = 53;
            this.label57.Text = "kWh　←";
            // 
            // textBoxStatMonthMaxBuy
            // 
            this.textBoxStatMonthMaxBuy.Location = new System.Drawing.Point(77, 172);
            this.textBoxStatMonthMaxBuy.Name = "textBoxStatMonthMaxBuy";
            this.textBoxStatMonthMaxBuy.ReadOnly = true;
            this.textBoxStatMonthMaxBuy.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatMonthMaxBuy.TabIndex = 52;
            this.textBoxStatMonthMaxBuy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 175);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(65, 12);
            this.label58.TabIndex = 51;
            this.label58.Text = "最高買電量";
            // 
            // textBoxStatMonthMaxUseDateTime
            // 
            this.textBoxStatMonthMaxUseDateTime.AcceptsReturn = true;
            this.textBoxStatMonthMaxUseDateTime.Location = new System.Drawing.Point(193, 147);
            this.textBoxStatMonthMaxUseDateTime.Name = "textBoxStatMonthMaxUseDateTime";
            this.textBoxStatMonthMaxUseDateTime.ReadOnly = true;
            this.textBoxStatMonthMaxUseDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatMonthMaxUseDateTime.TabIndex = 50;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(146, 150);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(46, 12);
            this.label59.TabIndex = 49;
            this.label59.Text = "kWh　←";
            // 
            // textBoxStatMonthMaxUse
            // 
            this.textBoxStatMonthMaxUse.Location = new System.Drawing.Point(77, 147);
            this.textBoxStatMonthMaxUse.Name = "textBoxStatMonthMaxUse";
            this.textBoxStatMonthMaxUse.ReadOnly = true;
            this.textBoxStatMonthMaxUse.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatMonthMaxUse.TabIndex = 48;
            this.textBoxStatMonthMaxUse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(6, 150);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(65, 12);
            this.label60.TabIndex = 47;
            this.label60.Text = "最高消費量";
            // 
            // textBoxStatMonthMaxSelfDateTime
            // 
            this.textBoxStatMonthMaxSelfDateTime.Location = new System.Drawing.Point(193, 57);
            this.textBoxStatMonthMaxSelfDateTime.Name = "textBoxStatMonthMaxSelfDateTime";
            this.textBoxStatMonthMaxSelfDateTime.ReadOnly = true;
            this.textBoxStatMonthMaxSelfDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatMonthMaxSelfDateTime.TabIndex = 46;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(146, 60);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(46, 12);
            this.label61.TabIndex = 45;
            this.label61.Text = "kWh　←";
            // 
            // textBoxStatMonthMaxSelf
            // 
            this.textBoxStatMonthMaxSelf.Location = new System.Drawing.Point(77, 57);
            this.textBoxStatMonthMaxSelf.Name = "textBoxStatMonthMaxSelf";
            this.textBoxStatMonthMaxSelf.ReadOnly = true;
            this.textBoxStatMonthMaxSelf.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatMonthMaxSelf.TabIndex = 44;
            this.textBoxStatMonthMaxSelf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(6, 60);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(65, 12);
            this.label62.TabIndex = 43;
            this.label62.Text = "最高自給量";
            // 
            // textBoxStatMonthMaxSaleDateTime
            // 
            this.textBoxStatMonthMaxSaleDateTime.Location = new System.Drawing.Point(193, 32);
            this.textBoxStatMonthMaxSaleDateTime.Name = "textBoxStatMonthMaxSaleDateTime";
            this.textBoxStatMonthMaxSaleDateTime.ReadOnly = true;
            this.textBoxStatMonthMaxSaleDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatMonthMaxSaleDateTime.TabIndex = 42;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(146, 35);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(46, 12);
            this.label63.TabIndex = 41;
            this.label63.Text = "kWh　←";
            // 
            // textBoxStatMonthMaxSale
            // 
            this.textBoxStatMonthMaxSale.Location = new System.Drawing.Point(77, 32);
            this.textBoxStatMonthMaxSale.Name = "textBoxStatMonthMaxSale";
            this.textBoxStatMonthMaxSale.ReadOnly = true;
            this.textBoxStatMonthMaxSale.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatMonthMaxSale.TabIndex = 40;
            this.textBoxStatMonthMaxSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(6, 35);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 12);
            this.label64.TabIndex = 39;
            this.label64.Text = "最高売電量";
            // 
            // textBoxStatMonthMaxPowerDateTime
            // 
            this.textBoxStatMonthMaxPowerDateTime.Location = new System.Drawing.Point(193, 7);
            this.textBoxStatMonthMaxPowerDateTime.Name = "textBoxStatMonthMaxPowerDateTime";
            this.textBoxStatMonthMaxPowerDateTime.ReadOnly = true;
            this.textBoxStatMonthMaxPowerDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatMonthMaxPowerDateTime.TabIndex = 34;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(146, 10);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(46, 12);
            this.label65.TabIndex = 33;
            this.label65.Text = "kWh　←";
            // 
            // textBoxStatMonthMaxPower
            // 
            this.textBoxStatMonthMaxPower.Location = new System.Drawing.Point(77, 7);
            this.textBoxStatMonthMaxPower.Name = "textBoxStatMonthMaxPower";
            this.textBoxStatMonthMaxPower.ReadOnly = true;
            this.textBoxStatMonthMaxPower.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatMonthMaxPower.TabIndex = 32;
            this.textBoxStatMonthMaxPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(6, 10);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(65, 12);
            this.label66.TabIndex = 31;
            this.label66.Text = "最高発電量";
            // 
            // tabPageStatInfoYear
            // 
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMinBuyDateTime);
            this.tabPageStatInfoYear.Controls.Add(this.label21);
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMinBuy);
            this.tabPageStatInfoYear.Controls.Add(this.label22);
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMinUseDateTime);
            this.tabPageStatInfoYear.Controls.Add(this.label23);
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMinUse);
            this.tabPageStatInfoYear.Controls.Add(this.label24);
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMinSelfDateTime);
            this.tabPageStatInfoYear.Controls.Add(this.label25);
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMinSelf);
            this.tabPageStatInfoYear.Controls.Add(this.label26);
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMinSaleDateTime);
            this.tabPageStatInfoYear.Controls.Add(this.label27);
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMinSale);
            this.tabPageStatInfoYear.Controls.Add(this.label28);
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMinPowerDateTime);
            this.tabPageStatInfoYear.Controls.Add(this.label29);
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMinPower);
            this.tabPageStatInfoYear.Controls.Add(this.label30);
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMaxBuyDateTime);
            this.tabPageStatInfoYear.Controls.Add(this.label67);
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMaxBuy);
            this.tabPageStatInfoYear.Controls.Add(this.label68);
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMaxUseDateTime);
            this.tabPageStatInfoYear.Controls.Add(this.label69);
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMaxUse);
            this.tabPageStatInfoYear.Controls.Add(this.label70);
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMaxSelfDateTime);
            this.tabPageStatInfoYear.Controls.Add(this.label71);
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMaxSelf);
            this.tabPageStatInfoYear.Controls.Add(this.label72);
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMaxSaleDateTime);
            this.tabPageStatInfoYear.Controls.Add(this.label73);
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMaxSale);
            this.tabPageStatInfoYear.Controls.Add(this.label74);
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMaxPowerDateTime);
            this.tabPageStatInfoYear.Controls.Add(this.label75);
            this.tabPageStatInfoYear.Controls.Add(this.textBoxStatYearMaxPower);
            this.tabPageStatInfoYear.Controls.Add(this.label76);
            this.tabPageStatInfoYear.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatInfoYear.Name = "tabPageStatInfoYear";
            this.tabPageStatInfoYear.Size = new System.Drawing.Size(622, 326);
            this.tabPageStatInfoYear.TabIndex = 3;
            this.tabPageStatInfoYear.Text = "年あたり";
            this.tabPageStatInfoYear.UseVisualStyleBackColor = true;
            // 
            // textBoxStatYearMinBuyDateTime
            // 
            this.textBoxStatYearMinBuyDateTime.Location = new System.Drawing.Point(516, 172);
            this.textBoxStatYearMinBuyDateTime.Name = "textBoxStatYearMinBuyDateTime";
            this.textBoxStatYearMinBuyDateTime.ReadOnly = true;
            this.textBoxStatYearMinBuyDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatYearMinBuyDateTime.TabIndex = 102;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(468, 175);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(46, 12);
            this.label21.TabIndex = 101;
            this.label21.Text = "kWh　←";
            // 
            // textBoxStatYearMinBuy
            // 
            this.textBoxStatYearMinBuy.Location = new System.Drawing.Point(399, 172);
            this.textBoxStatYearMinBuy.Name = "textBoxStatYearMinBuy";
            this.textBoxStatYearMinBuy.ReadOnly = true;
            this.textBoxStatYearMinBuy.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatYearMinBuy.TabIndex = 100;
            this.textBoxStatYearMinBuy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(328, 175);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 99;
            this.label22.Text = "最低買電量";
            // 
            // textBoxStatYearMinUseDateTime
            // 
            this.textBoxStatYearMinUseDateTime.AcceptsReturn = true;
            this.textBoxStatYearMinUseDateTime.Location = new System.Drawing.Point(516, 147);
            this.textBoxStatYearMinUseDateTime.Name = "textBoxStatYearMinUseDateTime";
            this.textBoxStatYearMinUseDateTime.ReadOnly = true;
            this.textBoxStatYearMinUseDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatYearMinUseDateTime.TabIndex = 98;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(468, 150);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(46, 12);
            this.label23.TabIndex = 97;
            this.label23.Text = "kWh　←";
            // 
            // textBoxStatYearMinUse
            // 
            this.textBoxStatYearMinUse.Location = new System.Drawing.Point(399, 147);
            this.textBoxStatYearMinUse.Name = "textBoxStatYearMinUse";
            this.textBoxStatYearMinUse.ReadOnly = true;
            this.textBoxStatYearMinUse.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatYearMinUse.TabIndex = 96;
            this.textBoxStatYearMinUse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(328, 150);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 95;
            this.label24.Text = "最低消費量";
            // 
            // textBoxStatYearMinSelfDateTime
            // 
            this.textBoxStatYearMinSelfDateTime.Location = new System.Drawing.Point(516, 57);
            this.textBoxStatYearMinSelfDateTime.Name = "textBoxStatYearMinSelfDateTime";
            this.textBoxStatYearMinSelfDateTime.ReadOnly = true;
            this.textBoxStatYearMinSelfDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatYearMinSelfDateTime.TabIndex = 94;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(469, 60);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(46, 12);
            this.label25.TabIndex = 93;
            this.label25.Text = "kWh　←";
            // 
            // textBoxStatYearMinSelf
            // 
            this.textBoxStatYearMinSelf.Location = new System.Drawing.Point(400, 57);
            this.textBoxStatYearMinSelf.Name = "textBoxStatYearMinSelf";
            this.textBoxStatYearMinSelf.ReadOnly = true;
            this.textBoxStatYearMinSelf.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatYearMinSelf.TabIndex = 92;
            this.textBoxStatYearMinSelf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(329, 60);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 91;
            this.label26.Text = "最低自給量";
            // 
            // textBoxStatYearMinSaleDateTime
            // 
            this.textBoxStatYearMinSaleDateTime.Location = new System.Drawing.Point(516, 32);
            this.textBoxStatYearMinSaleDateTime.Name = "textBoxStatYearMinSaleDateTime";
            this.textBoxStatYearMinSaleDateTime.ReadOnly = true;
            this.textBoxStatYearMinSaleDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatYearMinSaleDateTime.TabIndex = 90;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(469, 35);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(46, 12);
            this.label27.TabIndex = 89;
            this.label27.Text = "kWh　←";
            // 
            // textBoxStatYearMinSale
            // 
            this.textBoxStatYearMinSale.Location = new System.Drawing.Point(400, 32);
            this.textBoxStatYearMinSale.Name = "textBoxStatYearMinSale";
            this.textBoxStatYearMinSale.ReadOnly = true;
            this.textBoxStatYearMinSale.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatYearMinSale.TabIndex = 88;
            this.textBoxStatYearMinSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(329, 35);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 87;
            this.label28.Text = "最低売電量";
            // 
            // textBoxStatYearMinPowerDateTime
            // 
            this.textBoxStatYearMinPowerDateTime.Location = new System.Drawing.Point(516, 7);
            this.textBoxStatYearMinPowerDateTime.Name = "textBoxStatYearMinPowerDateTime";
            this.textBoxStatYearMinPowerDateTime.ReadOnly = true;
            this.textBoxStatYearMinPowerDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatYearMinPowerDateTime.TabIndex = 86;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(469, 10);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(46, 12);
            this.label29.TabIndex = 85;
            this.label29.Text = "kWh　←";
            // 
            // textBoxStatYearMinPower
            // 
            this.textBoxStatYearMinPower.Location = new System.Drawing.Point(400, 7);
            this.textBoxStatYearMinPower.Name = "textBoxStatYearMinPower";
            this.textBoxStatYearMinPower.ReadOnly = true;
            this.textBoxStatYearMinPower.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatYearMinPower.TabIndex = 84;
            this.textBoxStatYearMinPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(329, 10);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 12);
            this.label30.TabIndex = 83;
            this.label30.Text = "最低発電量";
            // 
            // textBoxStatYearMaxBuyDateTime
            // 
            this.textBoxStatYearMaxBuyDateTime.Location = new System.Drawing.Point(193, 172);
            this.textBoxStatYearMaxBuyDateTime.Name = "textBoxStatYearMaxBuyDateTime";
            this.textBoxStatYearMaxBuyDateTime.ReadOnly = true;
            this.textBoxStatYearMaxBuyDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatYearMaxBuyDateTime.TabIndex = 54;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(146, 175);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(46, 12);
            this.label67.TabIndex = 53;
            this.label67.Text = "kWh　←";
            // 
            // textBoxStatYearMaxBuy
            // 
            this.textBoxStatYearMaxBuy.Location = new System.Drawing.Point(77, 172);
            this.textBoxStatYearMaxBuy.Name = "textBoxStatYearMaxBuy";
            this.textBoxStatYearMaxBuy.ReadOnly = true;
            this.textBoxStatYearMaxBuy.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatYearMaxBuy.TabIndex = 52;
            this.textBoxStatYearMaxBuy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(6, 175);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(65, 12);
            this.label68.TabIndex = 51;
            this.label68.Text = "最高買電量";
            // 
            // textBoxStatYearMaxUseDateTime
            // 
            this.textBoxStatYearMaxUseDateTime.AcceptsReturn = true;
            this.textBoxStatYearMaxUseDateTime.Location = new System.Drawing.Point(193, 147);
            this.textBoxStatYearMaxUseDateTime.Name = "textBoxStatYearMaxUseDateTime";
            this.textBoxStatYearMaxUseDateTime.ReadOnly = true;
            this.textBoxStatYearMaxUseDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatYearMaxUseDateTime.TabIndex = 50;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(146, 150);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(46, 12);
            this.label69.TabIndex = 49;
            this.label69.Text = "kWh　←";
            // 
            // textBoxStatYearMaxUse
            // 
            this.textBoxStatYearMaxUse.Location = new System.Drawing.Point(77, 147);
            this.textBoxStatYearMaxUse.Name = "textBoxStatYearMaxUse";
            this.textBoxStatYearMaxUse.ReadOnly = true;
            this.textBoxStatYearMaxUse.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatYearMaxUse.TabIndex = 48;
            this.textBoxStatYearMaxUse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(6, 150);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(65, 12);
            this.label70.TabIndex = 47;
            this.label70.Text = "最高消費量";
            // 
            // textBoxStatYearMaxSelfDateTime
            // 
            this.textBoxStatYearMaxSelfDateTime.Location = new System.Drawing.Point(193, 57);
            this.textBoxStatYearMaxSelfDateTime.Name = "textBoxStatYearMaxSelfDateTime";
            this.textBoxStatYearMaxSelfDateTime.ReadOnly = true;
            this.textBoxStatYearMaxSelfDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatYearMaxSelfDateTime.TabIndex = 46;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(146, 60);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(46, 12);
            this.label71.TabIndex = 45;
            this.label71.Text = "kWh　←";
            // 
            // textBoxStatYearMaxSelf
            // 
            this.textBoxStatYearMaxSelf.Location = new System.Drawing.Point(77, 57);
            this.textBoxStatYearMaxSelf.Name = "textBoxStatYearMaxSelf";
            this.textBoxStatYearMaxSelf.ReadOnly = true;
            this.textBoxStatYearMaxSelf.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatYearMaxSelf.TabIndex = 44;
            this.textBoxStatYearMaxSelf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(6, 60);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(65, 12);
            this.label72.TabIndex = 43;
            this.label72.Text = "最高自給量";
            // 
            // textBoxStatYearMaxSaleDateTime
            // 
            this.textBoxStatYearMaxSaleDateTime.Location = new System.Drawing.Point(193, 32);
            this.textBoxStatYearMaxSaleDateTime.Name = "textBoxStatYearMaxSaleDateTime";
            this.textBoxStatYearMaxSaleDateTime.ReadOnly = true;
            this.textBoxStatYearMaxSaleDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatYearMaxSaleDateTime.TabIndex = 42;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(146, 35);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(46, 12);
            this.label73.TabIndex = 41;
            this.label73.Text = "kWh　←";
            // 
            // textBoxStatYearMaxSale
            // 
            this.textBoxStatYearMaxSale.Location = new System.Drawing.Point(77, 32);
            this.textBoxStatYearMaxSale.Name = "textBoxStatYearMaxSale";
            this.textBoxStatYearMaxSale.ReadOnly = true;
            this.textBoxStatYearMaxSale.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatYearMaxSale.TabIndex = 40;
            this.textBoxStatYearMaxSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(6, 35);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(65, 12);
            this.label74.TabIndex = 39;
            this.label74.Text = "最高売電量";
            // 
            // textBoxStatYearMaxPowerDateTime
            // 
            this.textBoxStatYearMaxPowerDateTime.Location = new System.Drawing.Point(193, 7);
            this.textBoxStatYearMaxPowerDateTime.Name = "textBoxStatYearMaxPowerDateTime";
            this.textBoxStatYearMaxPowerDateTime.ReadOnly = true;
            this.textBoxStatYearMaxPowerDateTime.Size = new System.Drawing.Size(98, 19);
            this.textBoxStatYearMaxPowerDateTime.TabIndex = 34;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(146, 10);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(46, 12);
            this.label75.TabIndex = 33;
            this.label75.Text = "kWh　←";
            // 
            // textBoxStatYearMaxPower
            // 
            this.textBoxStatYearMaxPower.Location = new System.Drawing.Point(77, 7);
            this.textBoxStatYearMaxPower.Name = "textBoxStatYearMaxPower";
            this.textBoxStatYearMaxPower.ReadOnly = true;
            this.textBoxStatYearMaxPower.Size = new System.Drawing.Size(67, 19);
            this.textBoxStatYearMaxPower.TabIndex = 32;
            this.textBoxStatYearMaxPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(6, 10);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(65, 12);
            this.label76.TabIndex = 31;
            this.label76.Text = "最高発電量";
            // 
            // tabPageStatInfoAvarageDay
            // 
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label87);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.textBoxStatDayAveragePay);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label88);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label89);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.textBoxStatDayAverageBuyAmount);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label90);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label91);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.textBoxStatDayAverageSelfAmount);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label92);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label93);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.textBoxStatDayAverageSaleAmount);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label94);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label95);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.textBoxStatDayAveragePowerAmount);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label96);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label77);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.textBoxStatDayAverageBuy);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label78);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label79);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.textBoxStatDayAverageUse);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label80);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label81);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.textBoxStatDayAverageSelf);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label82);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label83);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.textBoxStatDayAverageSale);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label84);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label85);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.textBoxStatDayAveragePower);
            this.tabPageStatInfoAvarageDay.Controls.Add(this.label86);
            this.tabPageStatInfoAvarageDay.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatInfoAvarageDay.Name = "tabPageStatInfoAvarageDay";
            this.tabPageStatInfoAvarageDay.Size = new System.Drawing.Size(622, 326);
            this.tabPageStatInfoAvarageDay.TabIndex = 4;
            this.tabPageStatInfoAvarageDay.Text = "平均（日）";
            this.tabPageStatInfoAvarageDay.UseVisualStyleBackColor = true;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(417, 200);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(17, 12);
            this.label87.TabIndex = 69;
            this.label87.Text = "円";
            // 
            // textBoxStatDayAveragePay
            // 
            this.textBoxStatDayAveragePay.Location = new System.Drawing.Point(345, 197);
            this.textBoxStatDayAveragePay.Name = "textBoxStatDayAveragePay";
            this.textBoxStatDayAveragePay.ReadOnly = true;
            this.textBoxStatDayAveragePay.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayAveragePay.TabIndex = 68;
            this.textBoxStatDayAveragePay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(279, 200);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(41, 12);
            this.label88.TabIndex = 67;
            this.label88.Text = "電気代";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(417, 175);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(17, 12);
            this.label89.TabIndex = 66;
            this.label89.Text = "円";
            // 
            // textBoxStatDayAverageBuyAmount
            // 
            this.textBoxStatDayAverageBuyAmount.Location = new System.Drawing.Point(345, 172);
            this.textBoxStatDayAverageBuyAmount.Name = "textBoxStatDayAverageBuyAmount";
            this.textBoxStatDayAverageBuyAmount.ReadOnly = true;
            this.textBoxStatDayAverageBuyAmount.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayAverageBuyAmount.TabIndex = 65;
            this.textBoxStatDayAverageBuyAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(279, 175);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(41, 12);
            this.label90.TabIndex = 64;
            this.label90.Text = "買電額";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(417, 60);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(17, 12);
            this.label91.TabIndex = 63;
            this.label91.Text = "円";
            // 
            // textBoxStatDayAverageSelfAmount
            // 
            this.textBoxStatDayAverageSelfAmount.Location = new System.Drawing.Point(345, 57);
            this.textBoxStatDayAverageSelfAmount.Name = "textBoxStatDayAverageSelfAmount";
            this.textBoxStatDayAverageSelfAmount.ReadOnly = true;
            this.textBoxStatDayAverageSelfAmount.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayAverageSelfAmount.TabIndex = 62;
            this.textBoxStatDayAverageSelfAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(279, 60);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(41, 12);
            this.label92.TabIndex = 61;
            this.label92.Text = "自給額";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(417, 35);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(17, 12);
            this.label93.TabIndex = 60;
            this.label93.Text = "円";
            // 
            // textBoxStatDayAverageSaleAmount
            // 
            this.textBoxStatDayAverageSaleAmount.Location = new System.Drawing.Point(345, 32);
            this.textBoxStatDayAverageSaleAmount.Name = "textBoxStatDayAverageSaleAmount";
            this.textBoxStatDayAverageSaleAmount.ReadOnly = true;
            this.textBoxStatDayAverageSaleAmount.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayAverageSaleAmount.TabIndex = 59;
            this.textBoxStatDayAverageSaleAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(279, 35);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(41, 12);
            this.label94.TabIndex = 58;
            this.label94.Text = "売電額";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(417, 10);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(17, 12);
            this.label95.TabIndex = 57;
            this.label95.Text = "円";
            // 
            // textBoxStatDayAveragePowerAmount
            // 
            this.textBoxStatDayAveragePowerAmount.Location = new System.Drawing.Point(345, 7);
            this.textBoxStatDayAveragePowerAmount.Name = "textBoxStatDayAveragePowerAmount";
            this.textBoxStatDayAveragePowerAmount.ReadOnly = true;
            this.textBoxStatDayAveragePowerAmount.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayAveragePowerAmount.TabIndex = 56;
            this.textBoxStatDayAveragePowerAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(279, 10);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(41, 12);
            this.label96.TabIndex = 55;
            this.label96.Text = "発電額";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(148, 175);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(26, 12);
            this.label77.TabIndex = 54;
            this.label77.Text = "kWh";
            // 
            // textBoxStatDayAverageBuy
            // 
            this.textBoxStatDayAverageBuy.Location = new System.Drawing.Point(76, 172);
            this.textBoxStatDayAverageBuy.Name = "textBoxStatDayAverageBuy";
            this.textBoxStatDayAverageBuy.ReadOnly = true;
            this.textBoxStatDayAverageBuy.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayAverageBuy.TabIndex = 53;
            this.textBoxStatDayAverageBuy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(6, 175);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(41, 12);
            this.label78.TabIndex = 52;
            this.label78.Text = "買電量";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(148, 150);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(26, 12);
            this.label79.TabIndex = 51;
            this.label79.Text = "kWh";
            // 
            // textBoxStatDayAverageUse
            // 
            this.textBoxStatDayAverageUse.Location = new System.Drawing.Point(76, 147);
            this.textBoxStatDayAverageUse.Name = "textBoxStatDayAverageUse";
            this.textBoxStatDayAverageUse.ReadOnly = true;
            this.textBoxStatDayAverageUse.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayAverageUse.TabIndex = 50;
            this.textBoxStatDayAverageUse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(6, 150);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(41, 12);
            this.label80.TabIndex = 49;
            this.label80.Text = "消費量";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(148, 60);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(26, 12);
            this.label81.TabIndex = 48;
            this.label81.Text = "kWh";
            // 
            // textBoxStatDayAverageSelf
            // 
            this.textBoxStatDayAverageSelf.Location = new System.Drawing.Point(77, 57);
            this.textBoxStatDayAverageSelf.Name = "textBoxStatDayAverageSelf";
            this.textBoxStatDayAverageSelf.ReadOnly = true;
            this.textBoxStatDayAverageSelf.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayAverageSelf.TabIndex = 47;
            this.textBoxStatDayAverageSelf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(6, 60);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(41, 12);
            this.label82.TabIndex = 46;
            this.label82.Text = "自給量";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(148, 35);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(26, 12);
            this.label83.TabIndex = 39;
            this.label83.Text = "kWh";
            // 
            // textBoxStatDayAverageSale
            // 
            this.textBoxStatDayAverageSale.Location = new System.Drawing.Point(77, 32);
            this.textBoxStatDayAverageSale.Name = "textBoxStatDayAverageSale";
            this.textBoxStatDayAverageSale.ReadOnly = true;
            this.textBoxStatDayAverageSale.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayAverageSale.TabIndex = 38;
            this.textBoxStatDayAverageSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(6, 35);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(41, 12);
            this.label84.TabIndex = 37;
            this.label84.Text = "売電量";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(148, 10);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(26, 12);
            this.label85.TabIndex = 36;
            this.label85.Text = "kWh";
            // 
            // textBoxStatDayAveragePower
            // 
            this.textBoxStatDayAveragePower.Location = new System.Drawing.Point(77, 7);
            this.textBoxStatDayAveragePower.Name = "textBoxStatDayAveragePower";
            this.textBoxStatDayAveragePower.ReadOnly = true;
            this.textBoxStatDayAveragePower.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayAveragePower.TabIndex = 35;
            this.textBoxStatDayAveragePower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(6, 10);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(41, 12);
            this.label86.TabIndex = 34;
            this.label86.Text = "発電量";
            // 
            // tabPageStatInfoTotal
            // 
            this.tabPageStatInfoTotal.Controls.Add(this.label117);
            this.tabPageStatInfoTotal.Controls.Add(this.textBoxStatDayTotal発電日数);
            this.tabPageStatInfoTotal.Controls.Add(this.label36);
            this.tabPageStatInfoTotal.Controls.Add(this.label31);
            this.tabPageStatInfoTotal.Controls.Add(this.textBoxStatDayTotal買電額kWh);
            this.tabPageStatInfoTotal.Controls.Add(this.label32);
            this.tabPageStatInfoTotal.Controls.Add(this.label97);
            this.tabPageStatInfoTotal.Controls.Add(this.textBoxStatDayTotalPay);
            this.tabPageStatInfoTotal.Controls.Add(this.label98);
            this.tabPageStatInfoTotal.Controls.Add(this.label99);
            this.tabPageStatInfoTotal.Controls.Add(this.textBoxStatDayTotalBuyAmount);
            this.tabPageStatInfoTotal.Controls.Add(this.label100);
            this.tabPageStatInfoTotal.Controls.Add(this.label101);
            this.tabPageStatInfoTotal.Controls.Add(this.textBoxStatDayTotalSelfAmount);
            this.tabPageStatInfoTotal.Controls.Add(this.label102);
            this.tabPageStatInfoTotal.Controls.Add(this.label103);
            this.tabPageStatInfoTotal.Controls.Add(this.textBoxStatDayTotalSaleAmount);
            this.tabPageStatInfoTotal.Controls.Add(this.label104);
            this.tabPageStatInfoTotal.Controls.Add(this.label105);
            this.tabPageStatInfoTotal.Controls.Add(this.textBoxStatDayTotalPowerAmount);
            this.tabPageStatInfoTotal.Controls.Add(this.label106);
            this.tabPageStatInfoTotal.Controls.Add(this.label107);
            this.tabPageStatInfoTotal.Controls.Add(this.textBoxStatDayTotalBuy);
            this.tabPageStatInfoTotal.Controls.Add(this.label108);
            this.tabPageStatInfoTotal.Controls.Add(this.label109);
            this.tabPageStatInfoTotal.Controls.Add(this.textBoxStatDayTotalUse);
            this.tabPageStatInfoTotal.Controls.Add(this.label110);
            this.tabPageStatInfoTotal.Controls.Add(this.label111);
            this.tabPageStatInfoTotal.Controls.Add(this.textBoxStatDayTotalSelf);
            this.tabPageStatInfoTotal.Controls.Add(this.label112);
            this.tabPageStatInfoTotal.Controls.Add(this.label113);
            this.tabPageStatInfoTotal.Controls.Add(this.textBoxStatDayTotalSale);
            this.tabPageStatInfoTotal.Controls.Add(this.label114);
            this.tabPageStatInfoTotal.Controls.Add(this.label115);
            this.tabPageStatInfoTotal.Controls.Add(this.textBoxStatDayTotalPower);
            this.tabPageStatInfoTotal.Controls.Add(this.label116);
            this.tabPageStatInfoTotal.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatInfoTotal.Name = "tabPageStatInfoTotal";
            this.tabPageStatInfoTotal.Size = new System.Drawing.Size(622, 326);
            this.tabPageStatInfoTotal.TabIndex = 5;
            this.tabPageStatInfoTotal.Text = "通算";
            this.tabPageStatInfoTotal.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(591, 175);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 12);
            this.label31.TabIndex = 72;
            this.label31.Text = "円";
            // 
            // textBoxStatDayTotal買電額kWh
            // 
            this.textBoxStatDayTotal買電額kWh.Location = new System.Drawing.Point(519, 172);
            this.textBoxStatDayTotal買電額kWh.Name = "textBoxStatDayTotal買電額kWh";
            this.textBoxStatDayTotal買電額kWh.ReadOnly = true;
            this.textBoxStatDayTotal買電額kWh.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayTotal買電額kWh.TabIndex = 71;
            this.textBoxStatDayTotal買電額kWh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(450, 175);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(68, 12);
            this.label32.TabIndex = 70;
            this.label32.Text = "買電額/kWh";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(417, 200);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(17, 12);
            this.label97.TabIndex = 69;
            this.label97.Text = "円";
            // 
            // textBoxStatDayTotalPay
            // 
            this.textBoxStatDayTotalPay.Location = new System.Drawing.Point(345, 197);
            this.textBoxStatDayTotalPay.Name = "textBoxStatDayTotalPay";
            this.textBoxStatDayTotalPay.ReadOnly = true;
            this.textBoxStatDayTotalPay.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayTotalPay.TabIndex = 68;
            this.textBoxStatDayTotalPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(279, 200);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(41, 12);
            this.label98.TabIndex = 67;
            this.label98.Text = "電気代";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(417, 175);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(17, 12);
            this.label99.TabIndex = 66;
            this.label99.Text = "円";
            // 
            // textBoxStatDayTotalBuyAmount
            // 
            this.textBoxStatDayTotalBuyAmount.Location = new System.Drawing.Point(345, 172);
            this.textBoxStatDayTotalBuyAmount.Name = "textBoxStatDayTotalBuyAmount";
            this.textBoxStatDayTotalBuyAmount.ReadOnly = true;
            this.textBoxStatDayTotalBuyAmount.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayTotalBuyAmount.TabIndex = 65;
            this.textBoxStatDayTotalBuyAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(279, 175);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(41, 12);
            this.label100.TabIndex = 64;
            this.label100.Text = "買電額";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(417, 60);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(17, 12);
            this.label101.TabIndex = 63;
            this.label101.Text = "円";
            // 
            // textBoxStatDayTotalSelfAmount
            // 
            this.textBoxStatDayTotalSelfAmount.Location = new System.Drawing.Point(345, 57);
            this.textBoxStatDayTotalSelfAmount.Name = "textBoxStatDayTotalSelfAmount";
            this.textBoxStatDayTotalSelfAmount.ReadOnly = true;
            this.textBoxStatDayTotalSelfAmount.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayTotalSelfAmount.TabIndex = 62;
            this.textBoxStatDayTotalSelfAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(279, 60);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(41, 12);
            this.label102.TabIndex = 61;
            this.label102.Text = "自給額";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(417, 35);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(17, 12);
            this.label103.TabIndex = 60;
            this.label103.Text = "円";
            // 
            // textBoxStatDayTotalSaleAmount
            // 
            this.textBoxStatDayTotalSaleAmount.Location = new System.Drawing.Point(345, 32);
            this.textBoxStatDayTotalSaleAmount.Name = "textBoxStatDayTotalSaleAmount";
            this.textBoxStatDayTotalSaleAmount.ReadOnly = true;
            this.textBoxStatDayTotalSaleAmount.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayTotalSaleAmount.TabIndex = 59;
            this.textBoxStatDayTotalSaleAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(279, 35);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(41, 12);
            this.label104.TabIndex = 58;
            this.label104.Text = "売電額";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(417, 10);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(17, 12);
            this.label105.TabIndex = 57;
            this.label105.Text = "円";
            // 
            // textBoxStatDayTotalPowerAmount
            // 
            this.textBoxStatDayTotalPowerAmount.Location = new System.Drawing.Point(345, 7);
            this.textBoxStatDayTotalPowerAmount.Name = "textBoxStatDayTotalPowerAmount";
            this.textBoxStatDayTotalPowerAmount.ReadOnly = true;
            this.textBoxStatDayTotalPowerAmount.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayTotalPowerAmount.TabIndex = 56;
            this.textBoxStatDayTotalPowerAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(279, 10);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(41, 12);
            this.label106.TabIndex = 55;
            this.label106.Text = "発電額";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(148, 175);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(26, 12);
            this.label107.TabIndex = 52;
            this.label107.Text = "kWh";
            // 
            // textBoxStatDayTotalBuy
            // 
            this.textBoxStatDayTotalBuy.Location = new System.Drawing.Point(77, 172);
            this.textBoxStatDayTotalBuy.Name = "textBoxStatDayTotalBuy";
            this.textBoxStatDayTotalBuy.ReadOnly = true;
            this.textBoxStatDayTotalBuy.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayTotalBuy.TabIndex = 51;
            this.textBoxStatDayTotalBuy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(6, 175);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(41, 12);
            this.label108.TabIndex = 50;
            this.label108.Text = "買電量";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(148, 150);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(26, 12);
            this.label109.TabIndex = 49;
            this.label109.Text = "kWh";
            // 
            // textBoxStatDayTotalUse
            // 
            this.textBoxStatDayTotalUse.Location = new System.Drawing.Point(77, 147);
            this.textBoxStatDayTotalUse.Name = "textBoxStatDayTotalUse";
            this.textBoxStatDayTotalUse.ReadOnly = true;
            this.textBoxStatDayTotalUse.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayTotalUse.TabIndex = 48;
            this.textBoxStatDayTotalUse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(6, 150);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(41, 12);
            this.label110.TabIndex = 47;
            this.label110.Text = "消費量";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(148, 60);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(26, 12);
            this.label111.TabIndex = 46;
            this.label111.Text = "kWh";
            // 
            // textBoxStatDayTotalSelf
            // 
            this.textBoxStatDayTotalSelf.Location = new System.Drawing.Point(77, 57);
            this.textBoxStatDayTotalSelf.Name = "textBoxStatDayTotalSelf";
            this.textBoxStatDayTotalSelf.ReadOnly = true;
            this.textBoxStatDayTotalSelf.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayTotalSelf.TabIndex = 45;
            this.textBoxStatDayTotalSelf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(6, 60);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(41, 12);
            this.label112.TabIndex = 44;
            this.label112.Text = "自給量";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(148, 35);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(26, 12);
            this.label113.TabIndex = 43;
            this.label113.Text = "kWh";
            // 
            // textBoxStatDayTotalSale
            // 
            this.textBoxStatDayTotalSale.Location = new System.Drawing.Point(77, 32);
            this.textBoxStatDayTotalSale.Name = "textBoxStatDayTotalSale";
            this.textBoxStatDayTotalSale.ReadOnly = true;
            this.textBoxStatDayTotalSale.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayTotalSale.TabIndex = 42;
            this.textBoxStatDayTotalSale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(6, 35);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(41, 12);
            this.label114.TabIndex = 41;
            this.label114.Text = "売電量";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(148, 10);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(26, 12);
            this.label115.TabIndex = 40;
            this.label115.Text = "kWh";
            // 
            // textBoxStatDayTotalPower
            // 
            this.textBoxStatDayTotalPower.Location = new System.Drawing.Point(77, 7);
            this.textBoxStatDayTotalPower.Name = "textBoxStatDayTotalPower";
            this.textBoxStatDayTotalPower.ReadOnly = true;
            this.textBoxStatDayTotalPower.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayTotalPower.TabIndex = 39;
            this.textBoxStatDayTotalPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(6, 10);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(41, 12);
            this.label116.TabIndex = 38;
            this.label116.Text = "発電量";
            // 
            // tabPageStatInfo各時最高発電量
            // 
            this.tabPageStatInfo各時最高発電量.Controls.Add(this.label35);
            this.tabPageStatInfo各時最高発電量.Controls.Add(this.listView各時平均発電量);
            this.tabPageStatInfo各時最高発電量.Controls.Add(this.label34);
            this.tabPageStatInfo各時最高発電量.Controls.Add(this.listView各時最低発電量);
            this.tabPageStatInfo各時最高発電量.Controls.Add(this.label33);
            this.tabPageStatInfo各時最高発電量.Controls.Add(this.listView各時最高発電量);
            this.tabPageStatInfo各時最高発電量.Location = new System.Drawing.Point(4, 22);
            this.tabPageStatInfo各時最高発電量.Name = "tabPageStatInfo各時最高発電量";
            this.tabPageStatInfo各時最高発電量.Size = new System.Drawing.Size(622, 326);
            this.tabPageStatInfo各時最高発電量.TabIndex = 6;
            this.tabPageStatInfo各時最高発電量.Text = "各時発電量";
            this.tabPageStatInfo各時最高発電量.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(433, 16);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(89, 12);
            this.label35.TabIndex = 5;
            this.label35.Text = "各時平均発電量";
            // 
            // listView各時平均発電量
            // 
            this.listView各時平均発電量.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8});
            this.listView各時平均発電量.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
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
            listViewItem15});
            this.listView各時平均発電量.Location = new System.Drawing.Point(433, 31);
            this.listView各時平均発電量.Name = "listView各時平均発電量";
            this.listView各時平均発電量.Size = new System.Drawing.Size(106, 262);
            this.listView各時平均発電量.TabIndex = 4;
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
            this.label34.Location = new System.Drawing.Point(245, 16);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(89, 12);
            this.label34.TabIndex = 3;
            this.label34.Text = "各時最低発電量";
            // 
            // listView各時最低発電量
            // 
            this.listView各時最低発電量.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.listView各時最低発電量.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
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
            listViewItem30});
            this.listView各時最低発電量.Location = new System.Drawing.Point(245, 31);
            this.listView各時最低発電量.Name = "listView各時最低発電量";
            this.listView各時最低発電量.Size = new System.Drawing.Size(182, 262);
            this.listView各時最低発電量.TabIndex = 2;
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
            this.label33.Location = new System.Drawing.Point(57, 16);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(89, 12);
            this.label33.TabIndex = 1;
            this.label33.Text = "各時最高発電量";
            // 
            // listView各時最高発電量
            // 
            this.listView各時最高発電量.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listView各時最高発電量.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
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
            listViewItem45});
            this.listView各時最高発電量.Location = new System.Drawing.Point(57, 31);
            this.listView各時最高発電量.Name = "listView各時最高発電量";
            this.listView各時最高発電量.Size = new System.Drawing.Size(182, 262);
            this.listView各時最高発電量.TabIndex = 0;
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
            // textBoxStatDayTotal発電日数
            // 
            this.textBoxStatDayTotal発電日数.Location = new System.Drawing.Point(519, 291);
            this.textBoxStatDayTotal発電日数.Name = "textBoxStatDayTotal発電日数";
            this.textBoxStatDayTotal発電日数.ReadOnly = true;
            this.textBoxStatDayTotal発電日数.Size = new System.Drawing.Size(70, 19);
            this.textBoxStatDayTotal発電日数.TabIndex = 74;
            this.textBoxStatDayTotal発電日数.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(453, 294);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 73;
            this.label36.Text = "発電日数";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(591, 294);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(17, 12);
            this.label117.TabIndex = 75;
            this.label117.Text = "日";
            // 
            // FormStatInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 358);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "FormStatInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "統計情報";
            this.Load += new System.EventHandler(this.FormStatInfo_Load);
            this.Shown += new System.EventHandler(this.FormStatInfo_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormStatInfo_FormClosed);
            this.tabControl1.ResumeLayout(false);
            this.tabPageStatInfoHour.ResumeLayout(false);
            this.tabPageStatInfoHour.PerformLayout();
            this.tabPageStatInfoDay.ResumeLayout(false);
            this.tabPageStatInfoDay.PerformLayout();
            this.tabPageStatInfoMonth.ResumeLayout(false);
            this.tabPageStatInfoMonth.PerformLayout();
            this.tabPageStatInfoYear.ResumeLayout(false);
            this.tabPageStatInfoYear.PerformLayout();
            this.tabPageStatInfoAvarageDay.ResumeLayout(false);
            this.tabPageStatInfoAvarageDay.PerformLayout();
            this.tabPageStatInfoTotal.ResumeLayout(false);
            this.tabPageStatInfoTotal.PerformLayout();
            this.tabPageStatInfo各時最高発電量.ResumeLayout(false);
            this.tabPageStatInfo各時最高発電量.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
