namespace SolarPowerManager
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemデータ = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem取得 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem気象データ取得 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem独立系データ入力 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem実績 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem時間ごとの実績 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem日ごとの実績 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem月ごとの実績 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem年ごとの実績 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator実績 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem時間ごとの実績グラフ = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem日ごとの実績グラフ = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem月ごとの実績グラフ = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem年ごとの実績グラフ = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem分析 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem統計情報 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem期間統計1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem期間統計2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem期間統計3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem電力会社とのデータ比較 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator分析 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem発電目標グラフ = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem節電目標グラフ = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemトライアル買電 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemトライアル消費 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemトライアル発電 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem履歴 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem異常履歴 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem電圧上昇抑制履歴 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem独立系 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem独立系日ごとの実績表 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem独立系月ごとの実績表 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem独立系年ごとの実績表 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem独立系日ごとの実績グラフ = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem独立系月ごとの実績グラフ = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem独立系年ごとの実績グラフ = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemウィンドウ = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemヘルプ = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemバージョン情報 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageConfig = new System.Windows.Forms.TabPage();
            this.tabControlConfig = new System.Windows.Forms.TabControl();
            this.buttonSaveConfig = new System.Windows.Forms.Button();
            this.tabPageSystemInfo = new System.Windows.Forms.TabPage();
            this.tabPageReceiveData = new System.Windows.Forms.TabPage();
            this.tabPagePriceInfo = new System.Windows.Forms.TabPage();
            this.tabPagePredict = new System.Windows.Forms.TabPage();
            this.tabPageReceiveWeatherData = new System.Windows.Forms.TabPage();
            this.tabPage独立系 = new System.Windows.Forms.TabPage();
            this.labelSystemName = new System.Windows.Forms.Label();
            this.textBoxSystemName = new System.Windows.Forms.TextBox();
            this.labelSystemMaker = new System.Windows.Forms.Label();
            this.textBoxSystemMaker = new System.Windows.Forms.TextBox();
            this.labelSystemStartDate = new System.Windows.Forms.Label();
            this.maskedTextBoxSystemStartDate = new System.Windows.Forms.MaskedTextBox();
            this.labelSystemModule = new System.Windows.Forms.Label();
            this.textBoxSystemModule = new System.Windows.Forms.TextBox();
            this.labelSystemModuleOutput = new System.Windows.Forms.Label();
            this.textBoxSystemModuleOutput = new System.Windows.Forms.TextBox();
            this.labelPowerConditioner = new System.Windows.Forms.Label();
            this.textBoxPowerConditioner = new System.Windows.Forms.TextBox();
            this.labelPowerConditinarOutput = new System.Windows.Forms.Label();
            this.textBoxPowerConditinarOutput = new System.Windows.Forms.TextBox();
            this.labelSystemPrice = new System.Windows.Forms.Label();
            this.textBoxSystemPrice = new System.Windows.Forms.TextBox();
            this.labelPanelOutput = new System.Windows.Forms.Label();
            this.textBoxPanelOutput = new System.Windows.Forms.TextBox();
            this.labelMemo = new System.Windows.Forms.Label();
            this.textBoxMemo = new System.Windows.Forms.TextBox();
            this.groupBoxFrom = new System.Windows.Forms.GroupBox();
            this.radioButtonFromToolData = new System.Windows.Forms.RadioButton();
            this.radioButtonFromPort = new System.Windows.Forms.RadioButton();
            this.labelMonitorMaker = new System.Windows.Forms.Label();
            this.comboBoxMonitorMaker = new System.Windows.Forms.ComboBox();
            this.labelPortName = new System.Windows.Forms.Label();
            this.comboBoxPortName = new System.Windows.Forms.ComboBox();
            this.labelToolPath = new System.Windows.Forms.Label();
            this.textBoxToolPath = new System.Windows.Forms.TextBox();
            this.labelToolDataPath = new System.Windows.Forms.Label();
            this.textBoxToolDataPath = new System.Windows.Forms.TextBox();
            this.groupBoxAfter = new System.Windows.Forms.GroupBox();
            this.radioButtonAferNone = new System.Windows.Forms.RadioButton();
            this.radioButtonAfterMove = new System.Windows.Forms.RadioButton();
            this.radioButtonAferDelete = new System.Windows.Forms.RadioButton();
            this.labelMovePath = new System.Windows.Forms.Label();
            this.textBoxMovePath = new System.Windows.Forms.TextBox();
            this.labelLastDataDate = new System.Windows.Forms.Label();
            this.maskedTextBoxLastDataDate = new System.Windows.Forms.MaskedTextBox();
            this.dataGridViewPriceInfo = new System.Windows.Forms.DataGridView();
            this.labelPriceInfoValue = new System.Windows.Forms.Label();
            this.textBoxPriceInfoValue = new System.Windows.Forms.TextBox();
            this.buttonSetPriceInfo = new System.Windows.Forms.Button();
            this.buttonSetPriceInfoFrom1To12 = new System.Windows.Forms.Button();
            this.buttonSetPriceInfoFrom0To23 = new System.Windows.Forms.Button();
            this.buttonPriceInfoDeleteRow = new System.Windows.Forms.Button();
            this.labelPriceInfoAddRowCount = new System.Windows.Forms.Label();
            this.textBoxPriceInfoAddRowCount = new System.Windows.Forms.TextBox();
            this.buttonPriceInfoAddRowCount = new System.Windows.Forms.Button();
            this.labelPriceInfoDate = new System.Windows.Forms.Label();
            this.maskedTextBoxPriceInfoDate = new System.Windows.Forms.MaskedTextBox();
            this.buttonPriceInfoAddYearsRow = new System.Windows.Forms.Button();
            this.buttonUpdatePriceInfo = new System.Windows.Forms.Button();
            this.groupBoxTrialBuy = new System.Windows.Forms.GroupBox();
            this.checkBoxIsTryBuy = new System.Windows.Forms.CheckBox();
            this.labelTrialFromDateBuy = new System.Windows.Forms.Label();
            this.dateTimePickerTrialFromDateBuy = new System.Windows.Forms.DateTimePicker();
            this.labelTrialToDateBuy = new System.Windows.Forms.Label();
            this.dateTimePickerTrialToDateBuy = new System.Windows.Forms.DateTimePicker();
            this.labelTrialTargetValueBuy = new System.Windows.Forms.Label();
            this.maskedTextBoxTrialTargetValueBuy = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxTrialUse = new System.Windows.Forms.GroupBox();
            this.checkBoxIsTryUse = new System.Windows.Forms.CheckBox();
            this.labelTrialFromDateUse = new System.Windows.Forms.Label();
            this.dateTimePickerTrialFromDateUse = new System.Windows.Forms.DateTimePicker();
            this.labelTrialToDateUse = new System.Windows.Forms.Label();
            this.dateTimePickerTrialToDateUse = new System.Windows.Forms.DateTimePicker();
            this.labelTrialTargetValueUse = new System.Windows.Forms.Label();
            this.maskedTextBoxTrialTargetValueUse = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxTrialPower = new System.Windows.Forms.GroupBox();
            this.checkBoxIsTryPower = new System.Windows.Forms.CheckBox();
            this.labelTrialFromDatePower = new System.Windows.Forms.Label();
            this.dateTimePickerTrialFromDatePower = new System.Windows.Forms.DateTimePicker();
            this.labelTrialToDatePower = new System.Windows.Forms.Label();
            this.dateTimePickerTrialToDatePower = new System.Windows.Forms.DateTimePicker();
            this.labelTrialTargetValuePower = new System.Windows.Forms.Label();
            this.maskedTextBoxTrialTargetValuePower = new System.Windows.Forms.MaskedTextBox();
            this.label気象_都道府県 = new System.Windows.Forms.Label();
            this.comboBox気象_都道府県 = new System.Windows.Forms.ComboBox();
            this.label気象_地点 = new System.Windows.Forms.Label();
            this.comboBox気象_地点 = new System.Windows.Forms.ComboBox();
            this.labelLinkWeather = new System.Windows.Forms.Label();
            this.labelWeatherDate = new System.Windows.Forms.Label();
            this.dateTimePickerWeather = new System.Windows.Forms.DateTimePicker();
            this.buttonGetWeatherData = new System.Windows.Forms.Button();
            this.buttonCreateWeatherData = new System.Windows.Forms.Button();
            this.label独立系発電所名 = new System.Windows.Forms.Label();
            this.textBox独立系発電所名 = new System.Windows.Forms.TextBox();
            this.label独立系パネル容量 = new System.Windows.Forms.Label();
            this.textBox独立系パネル容量 = new System.Windows.Forms.TextBox();
            this.label独立系太陽電池モジュール = new System.Windows.Forms.Label();
            this.textBox独立系太陽電池モジュール = new System.Windows.Forms.TextBox();
            this.label独立系公称最大出力 = new System.Windows.Forms.Label();
            this.textBox独立系公称最大出力 = new System.Windows.Forms.TextBox();
            this.label独立系バッテリー電圧 = new System.Windows.Forms.Label();
            this.textBox独立系バッテリー電圧 = new System.Windows.Forms.TextBox();
            this.label独立系メモ = new System.Windows.Forms.Label();
            this.textBox独立系メモ = new System.Windows.Forms.TextBox();
            this.button独立系実績データの初期化 = new System.Windows.Forms.Button();
            this.labelMessage = new System.Windows.Forms.Label();
            this.textBoxProgress1 = new System.Windows.Forms.TextBox();
            this.textBoxProgress2 = new System.Windows.Forms.TextBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.menuStripMain.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageConfig.SuspendLayout();
            this.tabControlConfig.SuspendLayout();
            this.tabPageSystemInfo.SuspendLayout();
            this.tabPageReceiveData.SuspendLayout();
            this.tabPagePriceInfo.SuspendLayout();
            this.tabPagePredict.SuspendLayout();
            this.tabPageReceiveWeatherData.SuspendLayout();
            this.tabPage独立系.SuspendLayout();
            this.groupBoxFrom.SuspendLayout();
            this.groupBoxAfter.SuspendLayout();
            this.groupBoxTrialBuy.SuspendLayout();
            this.groupBoxTrialUse.SuspendLayout();
            this.groupBoxTrialPower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPriceInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemデータ,
            this.toolStripMenuItem実績,
            this.toolStripMenuItem分析,
            this.toolStripMenuItem履歴,
            this.toolStripMenuItem独立系,
            this.toolStripMenuItemウィンドウ,
            this.toolStripMenuItemヘルプ});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(640, 24);
            this.menuStripMain.TabIndex = 0;
            // 
            // toolStripMenuItemデータ
            // 
            this.toolStripMenuItemデータ.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem取得,
            this.ToolStripMenuItem気象データ取得,
            this.toolStripMenuItem独立系データ入力});
            this.toolStripMenuItemデータ.Name = "toolStripMenuItemデータ";
            this.toolStripMenuItemデータ.Text = "データ(&D)";
            // 
            // ToolStripMenuItem取得
            // 
            this.ToolStripMenuItem取得.Name = "ToolStripMenuItem取得";
            this.ToolStripMenuItem取得.Text = "取得";
            this.ToolStripMenuItem取得.Click += new System.EventHandler(this.ToolStripMenuItem取得_Click);
            // 
            // ToolStripMenuItem気象データ取得
            // 
            this.ToolStripMenuItem気象データ取得.Name = "ToolStripMenuItem気象データ取得";
            this.ToolStripMenuItem気象データ取得.Text = "気象データ取得";
            this.ToolStripMenuItem気象データ取得.Click += new System.EventHandler(this.ToolStripMenuItem気象データ取得_Click);
            // 
            // toolStripMenuItem独立系データ入力
            // 
            this.toolStripMenuItem独立系データ入力.Name = "toolStripMenuItem独立系データ入力";
            this.toolStripMenuItem独立系データ入力.Text = "独立系データ入力";
            this.toolStripMenuItem独立系データ入力.Click += new System.EventHandler(this.toolStripMenuItem独立系データ入力_Click);
            // 
            // toolStripMenuItem実績
            // 
            this.toolStripMenuItem実績.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem時間ごとの実績,
            this.toolStripMenuItem日ごとの実績,
            this.toolStripMenuItem月ごとの実績,
            this.toolStripMenuItem年ごとの実績,
            this.toolStripSeparator実績,
            this.toolStripMenuItem時間ごとの実績グラフ,
            this.toolStripMenuItem日ごとの実績グラフ,
            this.toolStripMenuItem月ごとの実績グラフ,
            this.toolStripMenuItem年ごとの実績グラフ});
            this.toolStripMenuItem実績.Name = "toolStripMenuItem実績";
            this.toolStripMenuItem実績.Text = "実績(&R)";
            // 
            // toolStripMenuItem時間ごとの実績
            // 
            this.toolStripMenuItem時間ごとの実績.Image = global::SolarPowerManager.Properties.Resources.Table;
            this.toolStripMenuItem時間ごとの実績.Name = "toolStripMenuItem時間ごとの実績";
            this.toolStripMenuItem時間ごとの実績.Text = "時間ごとの実績";
            this.toolStripMenuItem時間ごとの実績.Click += new System.EventHandler(this.toolStripMenuItem時間ごとの実績_Click);
            // 
            // toolStripMenuItem日ごとの実績
            // 
            this.toolStripMenuItem日ごとの実績.Image = global::SolarPowerManager.Properties.Resources.Table;
            this.toolStripMenuItem日ごとの実績.Name = "toolStripMenuItem日ごとの実績";
            this.toolStripMenuItem日ごとの実績.Text = "日ごとの実績";
            this.toolStripMenuItem日ごとの実績.Click += new System.EventHandler(this.toolStripMenuItem日ごとの実績_Click);
            // 
            // toolStripMenuItem月ごとの実績
            // 
            this.toolStripMenuItem月ごとの実績.Image = global::SolarPowerManager.Properties.Resources.Table;
            this.toolStripMenuItem月ごとの実績.Name = "toolStripMenuItem月ごとの実績";
            this.toolStripMenuItem月ごとの実績.Text = "月ごとの実績";
            this.toolStripMenuItem月ごとの実績.Click += new System.EventHandler(this.toolStripMenuItem月ごとの実績_Click);
            // 
            // toolStripMenuItem年ごとの実績
            // 
            this.toolStripMenuItem年ごとの実績.Image = global::SolarPowerManager.Properties.Resources.Table;
            this.toolStripMenuItem年ごとの実績.Name = "toolStripMenuItem年ごとの実績";
            this.toolStripMenuItem年ごとの実績.Text = "年ごとの実績";
            this.toolStripMenuItem年ごとの実績.Click += new System.EventHandler(this.toolStripMenuItem年ごとの実績_Click);
            // 
            // toolStripSeparator実績
            // 
            this.toolStripSeparator実績.Name = "toolStripSeparator実績";
            // 
            // toolStripMenuItem時間ごとの実績グラフ
            // 
            this.toolStripMenuItem時間ごとの実績グラフ.Image = global::SolarPowerManager.Properties.Resources.BarGraph;
            this.toolStripMenuItem時間ごとの実績グラフ.Name = "toolStripMenuItem時間ごとの実績グラフ";
            this.toolStripMenuItem時間ごとの実績グラフ.Text = "時間ごとの実績グラフ";
            this.toolStripMenuItem時間ごとの実績グラフ.Click += new System.EventHandler(this.toolStripMenuItem時間ごとの実績グラフ_Click);
            // 
            // toolStripMenuItem日ごとの実績グラフ
            // 
            this.toolStripMenuItem日ごとの実績グラフ.Image = global::SolarPowerManager.Properties.Resources.BarGraph;
            this.toolStripMenuItem日ごとの実績グラフ.Name = "toolStripMenuItem日ごとの実績グラフ";
            this.toolStripMenuItem日ごとの実績グラフ.Text = "日ごとの実績グラフ";
            this.toolStripMenuItem日ごとの実績グラフ.Click += new System.EventHandler(this.toolStripMenuItem日ごとの実績グラフ_Click);
            // 
            // toolStripMenuItem月ごとの実績グラフ
            // 
            this.toolStripMenuItem月ごとの実績グラフ.Image = global::SolarPowerManager.Properties.Resources.BarGraph;
            this.toolStripMenuItem月ごとの実績グラフ.Name = "toolStripMenuItem月ごとの実績グラフ";
            this.toolStripMenuItem月ごとの実績グラフ.Text = "月ごとの実績グラフ";
            this.toolStripMenuItem月ごとの実績グラフ.Click += new System.EventHandler(this.toolStripMenuItem月ごとの実績グラフ_Click);
            // 
            // toolStripMenuItem年ごとの実績グラフ
            // 
            this.toolStripMenuItem年ごとの実績グラフ.Image = global::SolarPowerManager.Properties.Resources.BarGraph;
            this.toolStripMenuItem年ごとの実績グラフ.Name = "toolStripMenuItem年ごとの実績グラフ";
            this.toolStripMenuItem年ごとの実績グラフ.Text = "年ごとの実績グラフ";
            this.toolStripMenuItem年ごとの実績グラフ.Click += new System.EventHandler(this.toolStripMenuItem年ごとの実績グラフ_Click);
            // 
            // toolStripMenuItem分析
            // 
            this.toolStripMenuItem分析.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem統計情報,
            this.ToolStripMenuItem期間統計1,
            this.ToolStripMenuItem期間統計2,
            this.ToolStripMenuItem期間統計3,
            this.ToolStripMenuItem電力会社とのデータ比較,
            this.toolStripSeparator分析,
            this.ToolStripMenuItem発電目標グラフ,
            this.ToolStripMenuItem節電目標グラフ,
            this.ToolStripMenuItemトライアル買電,
            this.ToolStripMenuItemトライアル消費,
            this.ToolStripMenuItemトライアル発電});
            this.toolStripMenuItem分析.Name = "toolStripMenuItem分析";
            this.toolStripMenuItem分析.Text = "分析(&A)";
            // 
            // ToolStripMenuItem統計情報
            // 
            this.ToolStripMenuItem統計情報.Image = global::SolarPowerManager.Properties.Resources.Group;
            this.ToolStripMenuItem統計情報.Name = "ToolStripMenuItem統計情報";
            this.ToolStripMenuItem統計情報.Text = "統計情報";
            this.ToolStripMenuItem統計情報.Click += new System.EventHandler(this.ToolStripMenuItem統計情報_Click);
            // 
            // ToolStripMenuItem期間統計1
            // 
            this.ToolStripMenuItem期間統計1.Image = global::SolarPowerManager.Properties.Resources.Group;
            this.ToolStripMenuItem期間統計1.Name = "ToolStripMenuItem期間統計1";
            this.ToolStripMenuItem期間統計1.Text = "期間統計1";
            this.ToolStripMenuItem期間統計1.Click += new System.EventHandler(this.ToolStripMenuItem期間統計1_Click);
            // 
            // ToolStripMenuItem期間統計2
            // 
            this.ToolStripMenuItem期間統計2.Image = global::SolarPowerManager.Properties.Resources.Group;
            this.ToolStripMenuItem期間統計2.Name = "ToolStripMenuItem期間統計2";
            this.ToolStripMenuItem期間統計2.Text = "期間統計2";
            this.ToolStripMenuItem期間統計2.Click += new System.EventHandler(this.ToolStripMenuItem期間統計2_Click);
            // 
            // ToolStripMenuItem期間統計3
            // 
            this.ToolStripMenuItem期間統計3.Image = global::SolarPowerManager.Properties.Resources.Group;
            this.ToolStripMenuItem期間統計3.Name = "ToolStripMenuItem期間統計3";
            this.ToolStripMenuItem期間統計3.Text = "期間統計3";
            this.ToolStripMenuItem期間統計3.Click += new System.EventHandler(this.ToolStripMenuItem期間統計3_Click);
            // 
            // ToolStripMenuItem電力会社とのデータ比較
            // 
            this.ToolStripMenuItem電力会社とのデータ比較.Image = global::SolarPowerManager.Properties.Resources.Group;
            this.ToolStripMenuItem電力会社とのデータ比較.Name = "ToolStripMenuItem電力会社とのデータ比較";
            this.ToolStripMenuItem電力会社とのデータ比較.Text = "電力会社とのデータ比較";
            this.ToolStripMenuItem電力会社とのデータ比較.Click += new System.EventHandler(this.ToolStripMenuItem電力会社とのデータ比較_Click);
            // 
            // toolStripSeparator分析
            // 
            this.toolStripSeparator分析.Name = "toolStripSeparator分析";
            // 
            // ToolStripMenuItem発電目標グラフ
            // 
            this.ToolStripMenuItem発電目標グラフ.Image = global::SolarPowerManager.Properties.Resources.LineGraph;
            this.ToolStripMenuItem発電目標グラフ.Name = "ToolStripMenuItem発電目標グラフ";
            this.ToolStripMenuItem発電目標グラフ.Text = "発電目標グラフ";
            this.ToolStripMenuItem発電目標グラフ.Click += new System.EventHandler(this.ToolStripMenuItem発電目標グラフ_Click);
            // 
            // ToolStripMenuItem節電目標グラフ
            // 
            this.ToolStripMenuItem節電目標グラフ.Image = global::SolarPowerManager.Properties.Resources.LineGraph;
            this.ToolStripMenuItem節電目標グラフ.Name = "ToolStripMenuItem節電目標グラフ";
            this.ToolStripMenuItem節電目標グラフ.Text = "節電目標グラフ";
            this.ToolStripMenuItem節電目標グラフ.Click += new System.EventHandler(this.ToolStripMenuItem節電目標グラフ_Click);
            // 
            // ToolStripMenuItemトライアル買電
            // 
            this.ToolStripMenuItemトライアル買電.Image = global::SolarPowerManager.Properties.Resources.LineGraph;
            this.ToolStripMenuItemトライアル買電.Name = "ToolStripMenuItemトライアル買電";
            this.ToolStripMenuItemトライアル買電.Text = "節電トライアル（買電量）目標グラフ";
            this.ToolStripMenuItemトライアル買電.Enabled = false;
            this.ToolStripMenuItemトライアル買電.Click += new System.EventHandler(this.ToolStripMenuItemトライアル買電_Click);
            // 
            // ToolStripMenuItemトライアル消費
            // 
            this.ToolStripMenuItemトライアル消費.Image = global::SolarPowerManager.Properties.Resources.LineGraph;
            this.ToolStripMenuItemトライアル消費.Name = "ToolStripMenuItemトライアル消費";
            this.ToolStripMenuItemトライアル消費.Text = "節電トライアル（消費量）目標グラフ";
            this.ToolStripMenuItemトライアル消費.Enabled = false;
            this.ToolStripMenuItemトライアル消費.Click += new System.EventHandler(this.ToolStripMenuItemトライアル消費_Click);
            // 
            // ToolStripMenuItemトライアル発電
            // 
            this.ToolStripMenuItemトライアル発電.Image = global::SolarPowerManager.Properties.Resources.LineGraph;
            this.ToolStripMenuItemトライアル発電.Name = "ToolStripMenuItemトライアル発電";
            this.ToolStripMenuItemトライアル発電.Text = "発電トライアル目標グラフ";
            this.ToolStripMenuItemトライアル発電.Enabled = false;
            this.ToolStripMenuItemトライアル発電.Click += new System.EventHandler(this.ToolStripMenuItemトライアル発電_Click);
            // 
            // toolStripMenuItem履歴
            // 
            this.toolStripMenuItem履歴.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem異常履歴,
            this.ToolStripMenuItem電圧上昇抑制履歴});
            this.toolStripMenuItem履歴.Name = "toolStripMenuItem履歴";
            this.toolStripMenuItem履歴.Text = "履歴(&H)";
            // 
            // ToolStripMenuItem異常履歴
            // 
            this.ToolStripMenuItem異常履歴.Image = global::SolarPowerManager.Properties.Resources.Table;
            this.ToolStripMenuItem異常履歴.Name = "ToolStripMenuItem異常履歴";
            this.ToolStripMenuItem異常履歴.Text = "異常履歴";
            this.ToolStripMenuItem異常履歴.Click += new System.EventHandler(this.ToolStripMenuItem異常履歴_Click);
            // 
            // ToolStripMenuItem電圧上昇抑制履歴
            // 
            this.ToolStripMenuItem電圧上昇抑制履歴.Image = global::SolarPowerManager.Properties.Resources.Table;
            this.ToolStripMenuItem電圧上昇抑制履歴.Name = "ToolStripMenuItem電圧上昇抑制履歴";
            this.ToolStripMenuItem電圧上昇抑制履歴.Text = "電圧上昇抑制履歴";
            this.ToolStripMenuItem電圧上昇抑制履歴.Click += new System.EventHandler(this.ToolStripMenuItem電圧上昇抑制履歴_Click);
            // 
            // toolStripMenuItem独立系
            // 
            this.toolStripMenuItem独立系.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem独立系日ごとの実績表,
            this.ToolStripMenuItem独立系月ごとの実績表,
            this.ToolStripMenuItem独立系年ごとの実績表,
            this.ToolStripMenuItem独立系日ごとの実績グラフ,
            this.ToolStripMenuItem独立系月ごとの実績グラフ,
            this.ToolStripMenuItem独立系年ごとの実績グラフ});
            this.toolStripMenuItem独立系.Name = "toolStripMenuItem独立系";
            this.toolStripMenuItem独立系.Text = "独立系(&I)";
            // 
            // ToolStripMenuItem独立系日ごとの実績表
            // 
            this.ToolStripMenuItem独立系日ごとの実績表.Image = global::SolarPowerManager.Properties.Resources.Table;
            this.ToolStripMenuItem独立系日ごとの実績表.Name = "ToolStripMenuItem独立系日ごとの実績表";
            this.ToolStripMenuItem独立系日ごとの実績表.Text = "日ごとの実績表";
            this.ToolStripMenuItem独立系日ごとの実績表.Click += new System.EventHandler(this.ToolStripMenuItem独立系日ごとの実績表_Click);
            // 
            // ToolStripMenuItem独立系月ごとの実績表
            // 
            this.ToolStripMenuItem独立系月ごとの実績表.Image = global::SolarPowerManager.Properties.Resources.Table;
            this.ToolStripMenuItem独立系月ごとの実績表.Name = "ToolStripMenuItem独立系月ごとの実績表";
            this.ToolStripMenuItem独立系月ごとの実績表.Text = "月ごとの実績表";
            this.ToolStripMenuItem独立系月ごとの実績表.Click += new System.EventHandler(this.ToolStripMenuItem独立系月ごとの実績表_Click);
            // 
            // ToolStripMenuItem独立系年ごとの実績表
            // 
            this.ToolStripMenuItem独立系年ごとの実績表.Image = global::SolarPowerManager.Properties.Resources.Table;
            this.ToolStripMenuItem独立系年ごとの実績表.Name = "ToolStripMenuItem独立系年ごとの実績表";
            this.ToolStripMenuItem独立系年ごとの実績表.Text = "年ごとの実績表";
            this.ToolStripMenuItem独立系年ごとの実績表.Click += new System.EventHandler(this.ToolStripMenuItem独立系年ごとの実績表_Click);
            // 
            // ToolStripMenuItem独立系日ごとの実績グラフ
            // 
            this.ToolStripMenuItem独立系日ごとの実績グラフ.Image = global::SolarPowerManager.Properties.Resources.BarGraph;
            this.ToolStripMenuItem独立系日ごとの実績グラフ.Name = "ToolStripMenuItem独立系日ごとの実績グラフ";
            this.ToolStripMenuItem独立系日ごとの実績グラフ.Text = "日ごとの実績グラフ";
            this.ToolStripMenuItem独立系日ごとの実績グラフ.Click += new System.EventHandler(this.ToolStripMenuItem独立系日ごとの実績グラフ_Click);
            // 
            // ToolStripMenuItem独立系月ごとの実績グラフ
            // 
            this.ToolStripMenuItem独立系月ごとの実績グラフ.Image = global::SolarPowerManager.Properties.Resources.BarGraph;
            this.ToolStripMenuItem独立系月ごとの実績グラフ.Name = "ToolStripMenuItem独立系月ごとの実績グラフ";
            this.ToolStripMenuItem独立系月ごとの実績グラフ.Text = "月ごとの実績グラフ";
            this.ToolStripMenuItem独立系月ごとの実績グラフ.Click += new System.EventHandler(this.ToolStripMenuItem独立系月ごとの実績グラフ_Click);
            // 
            // ToolStripMenuItem独立系年ごとの実績グラフ
            // 
            this.ToolStripMenuItem独立系年ごとの実績グラフ.Image = global::SolarPowerManager.Properties.Resources.BarGraph;
            this.ToolStripMenuItem独立系年ごとの実績グラフ.Name = "ToolStripMenuItem独立系年ごとの実績グラフ";
            this.ToolStripMenuItem独立系年ごとの実績グラフ.Text = "年ごとの実績グラフ";
            this.ToolStripMenuItem独立系年ごとの実績グラフ.Click += new System.EventHandler(this.ToolStripMenuItem独立系年ごとの実績グラフ_Click);
            // 
            // toolStripMenuItemウィンドウ
            // 
            this.toolStripMenuItemウィンドウ.Name = "toolStripMenuItemウィンドウ";
            this.toolStripMenuItemウィンドウ.Text = "ウィンドウ(&W)";
            this.toolStripMenuItemウィンドウ.Enabled = false;
            // 
            // toolStripMenuItemヘルプ
            // 
            this.toolStripMenuItemヘルプ.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemバージョン情報});
            this.toolStripMenuItemヘルプ.Name = "toolStripMenuItemヘルプ";
            this.toolStripMenuItemヘルプ.Text = "ヘルプ(&V)";
            // 
            // ToolStripMenuItemバージョン情報
            // 
            this.ToolStripMenuItemバージョン情報.Name = "ToolStripMenuItemバージョン情報";
            this.ToolStripMenuItemバージョン情報.Text = "バージョン情報";
            this.ToolStripMenuItemバージョン情報.Click += new System.EventHandler(this.ToolStripMenuItemバージョン情報_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageConfig);
            this.tabControlMain.Location = new System.Drawing.Point(0, 24);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.Size = new System.Drawing.Size(640, 410);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabPageConfig
            // 
            this.tabPageConfig.Controls.Add(this.tabControlConfig);
            this.tabPageConfig.Controls.Add(this.buttonSaveConfig);
            this.tabPageConfig.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfig.Name = "tabPageConfig";
            this.tabPageConfig.Size = new System.Drawing.Size(632, 384);
            this.tabPageConfig.Text = "設定";
            this.tabPageConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfig.UseVisualStyleBackColor = true;
            this.tabPageConfig.TabIndex = 0;
            // 
            // tabControlConfig
            // 
            this.tabControlConfig.Controls.Add(this.tabPageSystemInfo);
            this.tabControlConfig.Controls.Add(this.tabPageReceiveData);
            this.tabControlConfig.Controls.Add(this.tabPagePriceInfo);
            this.tabControlConfig.Controls.Add(this.tabPagePredict);
            this.tabControlConfig.Controls.Add(this.tabPageReceiveWeatherData);
            this.tabControlConfig.Controls.Add(this.tabPage独立系);
            this.tabControlConfig.Location = new System.Drawing.Point(6, 6);
            this.tabControlConfig.Name = "tabControlConfig";
            this.tabControlConfig.Size = new System.Drawing.Size(620, 342);
            this.tabControlConfig.TabIndex = 0;
            // 
            // buttonSaveConfig
            // 
            this.buttonSaveConfig.Location = new System.Drawing.Point(526, 353);
            this.buttonSaveConfig.Name = "buttonSaveConfig";
            this.buttonSaveConfig.Size = new System.Drawing.Size(100, 23);
            this.buttonSaveConfig.Text = "設定の保存";
            this.buttonSaveConfig.UseVisualStyleBackColor = true;
            this.buttonSaveConfig.Enabled = false;
            this.buttonSaveConfig.TabIndex = 1;
            this.buttonSaveConfig.Click += new System.EventHandler(this.buttonSaveConfig_Click);
            // 
            // tabPageSystemInfo
            // 
            this.tabPageSystemInfo.Controls.Add(this.labelSystemName);
            this.tabPageSystemInfo.Controls.Add(this.textBoxSystemName);
            this.tabPageSystemInfo.Controls.Add(this.labelSystemMaker);
            this.tabPageSystemInfo.Controls.Add(this.textBoxSystemMaker);
            this.tabPageSystemInfo.Controls.Add(this.labelSystemStartDate);
            this.tabPageSystemInfo.Controls.Add(this.maskedTextBoxSystemStartDate);
            this.tabPageSystemInfo.Controls.Add(this.labelSystemModule);
            this.tabPageSystemInfo.Controls.Add(this.textBoxSystemModule);
            this.tabPageSystemInfo.Controls.Add(this.labelSystemModuleOutput);
            this.tabPageSystemInfo.Controls.Add(this.textBoxSystemModuleOutput);
            this.tabPageSystemInfo.Controls.Add(this.labelPowerConditioner);
            this.tabPageSystemInfo.Controls.Add(this.textBoxPowerConditioner);
            this.tabPageSystemInfo.Controls.Add(this.labelPowerConditinarOutput);
            this.tabPageSystemInfo.Controls.Add(this.textBoxPowerConditinarOutput);
            this.tabPageSystemInfo.Controls.Add(this.labelSystemPrice);
            this.tabPageSystemInfo.Controls.Add(this.textBoxSystemPrice);
            this.tabPageSystemInfo.Controls.Add(this.labelPanelOutput);
            this.tabPageSystemInfo.Controls.Add(this.textBoxPanelOutput);
            this.tabPageSystemInfo.Controls.Add(this.labelMemo);
            this.tabPageSystemInfo.Controls.Add(this.textBoxMemo);
            this.tabPageSystemInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageSystemInfo.Name = "tabPageSystemInfo";
            this.tabPageSystemInfo.Size = new System.Drawing.Size(612, 316);
            this.tabPageSystemInfo.Text = "システム情報";
            this.tabPageSystemInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSystemInfo.UseVisualStyleBackColor = true;
            this.tabPageSystemInfo.TabIndex = 0;
            // 
            // tabPageReceiveData
            // 
            this.tabPageReceiveData.Controls.Add(this.groupBoxFrom);
            this.tabPageReceiveData.Controls.Add(this.labelMonitorMaker);
            this.tabPageReceiveData.Controls.Add(this.comboBoxMonitorMaker);
            this.tabPageReceiveData.Controls.Add(this.labelPortName);
            this.tabPageReceiveData.Controls.Add(this.comboBoxPortName);
            this.tabPageReceiveData.Controls.Add(this.labelToolPath);
            this.tabPageReceiveData.Controls.Add(this.textBoxToolPath);
            this.tabPageReceiveData.Controls.Add(this.labelToolDataPath);
            this.tabPageReceiveData.Controls.Add(this.textBoxToolDataPath);
            this.tabPageReceiveData.Controls.Add(this.groupBoxAfter);
            this.tabPageReceiveData.Controls.Add(this.labelMovePath);
            this.tabPageReceiveData.Controls.Add(this.textBoxMovePath);
            this.tabPageReceiveData.Controls.Add(this.labelLastDataDate);
            this.tabPageReceiveData.Controls.Add(this.maskedTextBoxLastDataDate);
            this.tabPageReceiveData.Location = new System.Drawing.Point(4, 22);
            this.tabPageReceiveData.Name = "tabPageReceiveData";
            this.tabPageReceiveData.Size = new System.Drawing.Size(612, 316);
            this.tabPageReceiveData.Text = "データ取得";
            this.tabPageReceiveData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReceiveData.UseVisualStyleBackColor = true;
            this.tabPageReceiveData.TabIndex = 1;
            // 
            // tabPagePriceInfo
            // 
            this.tabPagePriceInfo.Controls.Add(this.dataGridViewPriceInfo);
            this.tabPagePriceInfo.Controls.Add(this.labelPriceInfoValue);
            this.tabPagePriceInfo.Controls.Add(this.textBoxPriceInfoValue);
            this.tabPagePriceInfo.Controls.Add(this.buttonSetPriceInfo);
            this.tabPagePriceInfo.Controls.Add(this.buttonSetPriceInfoFrom1To12);
            this.tabPagePriceInfo.Controls.Add(this.buttonSetPriceInfoFrom0To23);
            this.tabPagePriceInfo.Controls.Add(this.buttonPriceInfoDeleteRow);
            this.tabPagePriceInfo.Controls.Add(this.labelPriceInfoAddRowCount);
            this.tabPagePriceInfo.Controls.Add(this.textBoxPriceInfoAddRowCount);
            this.tabPagePriceInfo.Controls.Add(this.buttonPriceInfoAddRowCount);
            this.tabPagePriceInfo.Controls.Add(this.labelPriceInfoDate);
            this.tabPagePriceInfo.Controls.Add(this.maskedTextBoxPriceInfoDate);
            this.tabPagePriceInfo.Controls.Add(this.buttonPriceInfoAddYearsRow);
            this.tabPagePriceInfo.Controls.Add(this.buttonUpdatePriceInfo);
            this.tabPagePriceInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPagePriceInfo.Name = "tabPagePriceInfo";
            this.tabPagePriceInfo.Size = new System.Drawing.Size(612, 316);
            this.tabPagePriceInfo.Text = "価格情報";
            this.tabPagePriceInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePriceInfo.UseVisualStyleBackColor = true;
            this.tabPagePriceInfo.TabIndex = 2;
            // 
            // tabPagePredict
            // 
            this.tabPagePredict.Controls.Add(this.groupBoxTrialBuy);
            this.tabPagePredict.Controls.Add(this.groupBoxTrialUse);
            this.tabPagePredict.Controls.Add(this.groupBoxTrialPower);
            this.tabPagePredict.Location = new System.Drawing.Point(4, 22);
            this.tabPagePredict.Name = "tabPagePredict";
            this.tabPagePredict.Size = new System.Drawing.Size(612, 316);
            this.tabPagePredict.Text = "トライアル";
            this.tabPagePredict.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePredict.UseVisualStyleBackColor = true;
            this.tabPagePredict.TabIndex = 3;
            // 
            // tabPageReceiveWeatherData
            // 
            this.tabPageReceiveWeatherData.Controls.Add(this.label気象_都道府県);
            this.tabPageReceiveWeatherData.Controls.Add(this.comboBox気象_都道府県);
            this.tabPageReceiveWeatherData.Controls.Add(this.label気象_地点);
            this.tabPageReceiveWeatherData.Controls.Add(this.comboBox気象_地点);
            this.tabPageReceiveWeatherData.Controls.Add(this.labelLinkWeather);
            this.tabPageReceiveWeatherData.Controls.Add(this.labelWeatherDate);
            this.tabPageReceiveWeatherData.Controls.Add(this.dateTimePickerWeather);
            this.tabPageReceiveWeatherData.Controls.Add(this.buttonGetWeatherData);
            this.tabPageReceiveWeatherData.Controls.Add(this.buttonCreateWeatherData);
            this.tabPageReceiveWeatherData.Location = new System.Drawing.Point(4, 22);
            this.tabPageReceiveWeatherData.Name = "tabPageReceiveWeatherData";
            this.tabPageReceiveWeatherData.Size = new System.Drawing.Size(612, 316);
            this.tabPageReceiveWeatherData.Text = "気象データ";
            this.tabPageReceiveWeatherData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReceiveWeatherData.UseVisualStyleBackColor = true;
            this.tabPageReceiveWeatherData.TabIndex = 4;
            // 
            // tabPage独立系
            // 
            this.tabPage独立系.Controls.Add(this.label独立系発電所名);
            this.tabPage独立系.Controls.Add(this.textBox独立系発電所名);
            this.tabPage独立系.Controls.Add(this.label独立系パネル容量);
            this.tabPage独立系.Controls.Add(this.textBox独立系パネル容量);
            this.tabPage独立系.Controls.Add(this.label独立系太陽電池モジュール);
            this.tabPage独立系.Controls.Add(this.textBox独立系太陽電池モジュール);
            this.tabPage独立系.Controls.Add(this.label独立系公称最大出力);
            this.tabPage独立系.Controls.Add(this.textBox独立系公称最大出力);
            this.tabPage独立系.Controls.Add(this.label独立系バッテリー電圧);
            this.tabPage独立系.Controls.Add(this.textBox独立系バッテリー電圧);
            this.tabPage独立系.Controls.Add(this.label独立系メモ);
            this.tabPage独立系.Controls.Add(this.textBox独立系メモ);
            this.tabPage独立系.Controls.Add(this.button独立系実績データの初期化);
            this.tabPage独立系.Location = new System.Drawing.Point(4, 22);
            this.tabPage独立系.Name = "tabPage独立系";
            this.tabPage独立系.Size = new System.Drawing.Size(612, 316);
            this.tabPage独立系.Text = "独立系";
            this.tabPage独立系.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage独立系.UseVisualStyleBackColor = true;
            this.tabPage独立系.TabIndex = 5;
            // 
            // labelSystemName
            // 
            this.labelSystemName.Location = new System.Drawing.Point(12, 15);
            this.labelSystemName.Name = "labelSystemName";
            this.labelSystemName.Text = "発電所名";
            this.labelSystemName.AutoSize = true;
            this.labelSystemName.TabIndex = 0;
            // 
            // textBoxSystemName
            // 
            this.textBoxSystemName.Location = new System.Drawing.Point(140, 12);
            this.textBoxSystemName.Name = "textBoxSystemName";
            this.textBoxSystemName.Size = new System.Drawing.Size(200, 19);
            this.textBoxSystemName.TabIndex = 1;
            this.textBoxSystemName.TextChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // labelSystemMaker
            // 
            this.labelSystemMaker.Location = new System.Drawing.Point(12, 42);
            this.labelSystemMaker.Name = "labelSystemMaker";
            this.labelSystemMaker.Text = "メーカー";
            this.labelSystemMaker.AutoSize = true;
            this.labelSystemMaker.TabIndex = 2;
            // 
            // textBoxSystemMaker
            // 
            this.textBoxSystemMaker.Location = new System.Drawing.Point(140, 39);
            this.textBoxSystemMaker.Name = "textBoxSystemMaker";
            this.textBoxSystemMaker.Size = new System.Drawing.Size(200, 19);
            this.textBoxSystemMaker.TabIndex = 3;
            this.textBoxSystemMaker.TextChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // labelSystemStartDate
            // 
            this.labelSystemStartDate.Location = new System.Drawing.Point(12, 69);
            this.labelSystemStartDate.Name = "labelSystemStartDate";
            this.labelSystemStartDate.Text = "運転開始日";
            this.labelSystemStartDate.AutoSize = true;
            this.labelSystemStartDate.TabIndex = 4;
            // 
            // maskedTextBoxSystemStartDate
            // 
            this.maskedTextBoxSystemStartDate.Location = new System.Drawing.Point(140, 66);
            this.maskedTextBoxSystemStartDate.Name = "maskedTextBoxSystemStartDate";
            this.maskedTextBoxSystemStartDate.Size = new System.Drawing.Size(80, 19);
            this.maskedTextBoxSystemStartDate.Mask = "0000/00/00";
            this.maskedTextBoxSystemStartDate.TabIndex = 5;
            this.maskedTextBoxSystemStartDate.TextChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // labelSystemModule
            // 
            this.labelSystemModule.Location = new System.Drawing.Point(12, 96);
            this.labelSystemModule.Name = "labelSystemModule";
            this.labelSystemModule.Text = "太陽電池モジュール";
            this.labelSystemModule.AutoSize = true;
            this.labelSystemModule.TabIndex = 6;
            // 
            // textBoxSystemModule
            // 
            this.textBoxSystemModule.Location = new System.Drawing.Point(140, 93);
            this.textBoxSystemModule.Name = "textBoxSystemModule";
            this.textBoxSystemModule.Size = new System.Drawing.Size(200, 19);
            this.textBoxSystemModule.TabIndex = 7;
            this.textBoxSystemModule.TextChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // labelSystemModuleOutput
            // 
            this.labelSystemModuleOutput.Location = new System.Drawing.Point(12, 123);
            this.labelSystemModuleOutput.Name = "labelSystemModuleOutput";
            this.labelSystemModuleOutput.Text = "公称最大出力";
            this.labelSystemModuleOutput.AutoSize = true;
            this.labelSystemModuleOutput.TabIndex = 8;
            // 
            // textBoxSystemModuleOutput
            // 
            this.textBoxSystemModuleOutput.Location = new System.Drawing.Point(140, 120);
            this.textBoxSystemModuleOutput.Name = "textBoxSystemModuleOutput";
            this.textBoxSystemModuleOutput.Size = new System.Drawing.Size(200, 19);
            this.textBoxSystemModuleOutput.TabIndex = 9;
            this.textBoxSystemModuleOutput.TextChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // labelPowerConditioner
            // 
            this.labelPowerConditioner.Location = new System.Drawing.Point(12, 150);
            this.labelPowerConditioner.Name = "labelPowerConditioner";
            this.labelPowerConditioner.Text = "パワーコンディショナ";
            this.labelPowerConditioner.AutoSize = true;
            this.labelPowerConditioner.TabIndex = 10;
            // 
            // textBoxPowerConditioner
            // 
            this.textBoxPowerConditioner.Location = new System.Drawing.Point(140, 147);
            this.textBoxPowerConditioner.Name = "textBoxPowerConditioner";
            this.textBoxPowerConditioner.Size = new System.Drawing.Size(200, 19);
            this.textBoxPowerConditioner.TabIndex = 11;
            this.textBoxPowerConditioner.TextChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // labelPowerConditinarOutput
            // 
            this.labelPowerConditinarOutput.Location = new System.Drawing.Point(12, 177);
            this.labelPowerConditinarOutput.Name = "labelPowerConditinarOutput";
            this.labelPowerConditinarOutput.Text = "定格出力";
            this.labelPowerConditinarOutput.AutoSize = true;
            this.labelPowerConditinarOutput.TabIndex = 12;
            // 
            // textBoxPowerConditinarOutput
            // 
            this.textBoxPowerConditinarOutput.Location = new System.Drawing.Point(140, 174);
            this.textBoxPowerConditinarOutput.Name = "textBoxPowerConditinarOutput";
            this.textBoxPowerConditinarOutput.Size = new System.Drawing.Size(200, 19);
            this.textBoxPowerConditinarOutput.TabIndex = 13;
            this.textBoxPowerConditinarOutput.TextChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // labelSystemPrice
            // 
            this.labelSystemPrice.Location = new System.Drawing.Point(12, 204);
            this.labelSystemPrice.Name = "labelSystemPrice";
            this.labelSystemPrice.Text = "システム価格";
            this.labelSystemPrice.AutoSize = true;
            this.labelSystemPrice.TabIndex = 14;
            // 
            // textBoxSystemPrice
            // 
            this.textBoxSystemPrice.Location = new System.Drawing.Point(140, 201);
            this.textBoxSystemPrice.Name = "textBoxSystemPrice";
            this.textBoxSystemPrice.Size = new System.Drawing.Size(200, 19);
            this.textBoxSystemPrice.TabIndex = 15;
            this.textBoxSystemPrice.TextChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // labelPanelOutput
            // 
            this.labelPanelOutput.Location = new System.Drawing.Point(12, 231);
            this.labelPanelOutput.Name = "labelPanelOutput";
            this.labelPanelOutput.Text = "パネル容量";
            this.labelPanelOutput.AutoSize = true;
            this.labelPanelOutput.TabIndex = 16;
            // 
            // textBoxPanelOutput
            // 
            this.textBoxPanelOutput.Location = new System.Drawing.Point(140, 228);
            this.textBoxPanelOutput.Name = "textBoxPanelOutput";
            this.textBoxPanelOutput.Size = new System.Drawing.Size(200, 19);
            this.textBoxPanelOutput.TabIndex = 17;
            this.textBoxPanelOutput.TextChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // labelMemo
            // 
            this.labelMemo.Location = new System.Drawing.Point(360, 15);
            this.labelMemo.Name = "labelMemo";
            this.labelMemo.Text = "メモ";
            this.labelMemo.AutoSize = true;
            this.labelMemo.TabIndex = 18;
            // 
            // textBoxMemo
            // 
            this.textBoxMemo.Location = new System.Drawing.Point(360, 31);
            this.textBoxMemo.Name = "textBoxMemo";
            this.textBoxMemo.Size = new System.Drawing.Size(240, 19);
            this.textBoxMemo.Multiline = true;
            this.textBoxMemo.Size = new System.Drawing.Size(240, 200);
            this.textBoxMemo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMemo.TabIndex = 19;
            this.textBoxMemo.TextChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // groupBoxFrom
            // 
            this.groupBoxFrom.Controls.Add(this.radioButtonFromToolData);
            this.groupBoxFrom.Controls.Add(this.radioButtonFromPort);
            this.groupBoxFrom.Location = new System.Drawing.Point(12, 6);
            this.groupBoxFrom.Name = "groupBoxFrom";
            this.groupBoxFrom.Size = new System.Drawing.Size(300, 66);
            this.groupBoxFrom.Text = "取得元";
            this.groupBoxFrom.TabIndex = 0;
            // 
            // radioButtonFromToolData
            // 
            this.radioButtonFromToolData.Location = new System.Drawing.Point(12, 18);
            this.radioButtonFromToolData.Name = "radioButtonFromToolData";
            this.radioButtonFromToolData.Text = "モニターツールのデータ";
            this.radioButtonFromToolData.AutoSize = true;
            this.radioButtonFromToolData.UseVisualStyleBackColor = true;
            this.radioButtonFromToolData.TabIndex = 0;
            this.radioButtonFromToolData.CheckedChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // radioButtonFromPort
            // 
            this.radioButtonFromPort.Location = new System.Drawing.Point(12, 40);
            this.radioButtonFromPort.Name = "radioButtonFromPort";
            this.radioButtonFromPort.Text = "シリアルポート";
            this.radioButtonFromPort.AutoSize = true;
            this.radioButtonFromPort.UseVisualStyleBackColor = true;
            this.radioButtonFromPort.TabIndex = 1;
            this.radioButtonFromPort.CheckedChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // labelMonitorMaker
            // 
            this.labelMonitorMaker.Location = new System.Drawing.Point(330, 15);
            this.labelMonitorMaker.Name = "labelMonitorMaker";
            this.labelMonitorMaker.Text = "モニターのメーカー";
            this.labelMonitorMaker.AutoSize = true;
            this.labelMonitorMaker.TabIndex = 1;
            // 
            // comboBoxMonitorMaker
            // 
            this.comboBoxMonitorMaker.Location = new System.Drawing.Point(450, 12);
            this.comboBoxMonitorMaker.Name = "comboBoxMonitorMaker";
            this.comboBoxMonitorMaker.Size = new System.Drawing.Size(140, 20);
            this.comboBoxMonitorMaker.Items.AddRange(new object[] {
            "東芝"});
            this.comboBoxMonitorMaker.TabIndex = 2;
            this.comboBoxMonitorMaker.TextChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // labelPortName
            // 
            this.labelPortName.Location = new System.Drawing.Point(330, 45);
            this.labelPortName.Name = "labelPortName";
            this.labelPortName.Text = "ポート";
            this.labelPortName.AutoSize = true;
            this.labelPortName.TabIndex = 3;
            // 
            // comboBoxPortName
            // 
            this.comboBoxPortName.Location = new System.Drawing.Point(450, 42);
            this.comboBoxPortName.Name = "comboBoxPortName";
            this.comboBoxPortName.Size = new System.Drawing.Size(140, 20);
            this.comboBoxPortName.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4"});
            this.comboBoxPortName.TabIndex = 4;
            this.comboBoxPortName.TextChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // labelToolPath
            // 
            this.labelToolPath.Location = new System.Drawing.Point(12, 87);
            this.labelToolPath.Name = "labelToolPath";
            this.labelToolPath.Text = "ツール";
            this.labelToolPath.AutoSize = true;
            this.labelToolPath.TabIndex = 5;
            // 
            // textBoxToolPath
            // 
            this.textBoxToolPath.Location = new System.Drawing.Point(140, 84);
            this.textBoxToolPath.Name = "textBoxToolPath";
            this.textBoxToolPath.Size = new System.Drawing.Size(450, 19);
            this.textBoxToolPath.TabIndex = 6;
            this.textBoxToolPath.TextChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // labelToolDataPath
            // 
            this.labelToolDataPath.Location = new System.Drawing.Point(12, 114);
            this.labelToolDataPath.Name = "labelToolDataPath";
            this.labelToolDataPath.Text = "データフォルダ";
            this.labelToolDataPath.AutoSize = true;
            this.labelToolDataPath.TabIndex = 7;
            // 
            // textBoxToolDataPath
            // 
            this.textBoxToolDataPath.Location = new System.Drawing.Point(140, 111);
            this.textBoxToolDataPath.Name = "textBoxToolDataPath";
            this.textBoxToolDataPath.Size = new System.Drawing.Size(450, 19);
            this.textBoxToolDataPath.TabIndex = 8;
            this.textBoxToolDataPath.TextChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // groupBoxAfter
            // 
            this.groupBoxAfter.Controls.Add(this.radioButtonAferNone);
            this.groupBoxAfter.Controls.Add(this.radioButtonAfterMove);
            this.groupBoxAfter.Controls.Add(this.radioButtonAferDelete);
            this.groupBoxAfter.Location = new System.Drawing.Point(12, 140);
            this.groupBoxAfter.Name = "groupBoxAfter";
            this.groupBoxAfter.Size = new System.Drawing.Size(578, 50);
            this.groupBoxAfter.Text = "取得後のデータファイル";
            this.groupBoxAfter.TabIndex = 9;
            // 
            // radioButtonAferNone
            // 
            this.radioButtonAferNone.Location = new System.Drawing.Point(12, 20);
            this.radioButtonAferNone.Name = "radioButtonAferNone";
            this.radioButtonAferNone.Text = "そのまま";
            this.radioButtonAferNone.AutoSize = true;
            this.radioButtonAferNone.UseVisualStyleBackColor = true;
            this.radioButtonAferNone.TabIndex = 0;
            this.radioButtonAferNone.CheckedChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // radioButtonAfterMove
            // 
            this.radioButtonAfterMove.Location = new System.Drawing.Point(122, 20);
            this.radioButtonAfterMove.Name = "radioButtonAfterMove";
            this.radioButtonAfterMove.Text = "移動する";
            this.radioButtonAfterMove.AutoSize = true;
            this.radioButtonAfterMove.UseVisualStyleBackColor = true;
            this.radioButtonAfterMove.TabIndex = 1;
            this.radioButtonAfterMove.CheckedChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // radioButtonAferDelete
            // 
            this.radioButtonAferDelete.Location = new System.Drawing.Point(232, 20);
            this.radioButtonAferDelete.Name = "radioButtonAferDelete";
            this.radioButtonAferDelete.Text = "削除する";
            this.radioButtonAferDelete.AutoSize = true;
            this.radioButtonAferDelete.UseVisualStyleBackColor = true;
            this.radioButtonAferDelete.TabIndex = 2;
            this.radioButtonAferDelete.CheckedChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // labelMovePath
            // 
            this.labelMovePath.Location = new System.Drawing.Point(12, 204);
            this.labelMovePath.Name = "labelMovePath";
            this.labelMovePath.Text = "移動先";
            this.labelMovePath.AutoSize = true;
            this.labelMovePath.TabIndex = 10;
            // 
            // textBoxMovePath
            // 
            this.textBoxMovePath.Location = new System.Drawing.Point(140, 201);
            this.textBoxMovePath.Name = "textBoxMovePath";
            this.textBoxMovePath.Size = new System.Drawing.Size(450, 19);
            this.textBoxMovePath.TabIndex = 11;
            this.textBoxMovePath.TextChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // labelLastDataDate
            // 
            this.labelLastDataDate.Location = new System.Drawing.Point(12, 231);
            this.labelLastDataDate.Name = "labelLastDataDate";
            this.labelLastDataDate.Text = "最終取得日";
            this.labelLastDataDate.AutoSize = true;
            this.labelLastDataDate.TabIndex = 12;
            // 
            // maskedTextBoxLastDataDate
            // 
            this.maskedTextBoxLastDataDate.Location = new System.Drawing.Point(140, 228);
            this.maskedTextBoxLastDataDate.Name = "maskedTextBoxLastDataDate";
            this.maskedTextBoxLastDataDate.Size = new System.Drawing.Size(80, 19);
            this.maskedTextBoxLastDataDate.Mask = "0000/00/00";
            this.maskedTextBoxLastDataDate.TabIndex = 13;
            this.maskedTextBoxLastDataDate.TextChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // dataGridViewPriceInfo
            // 
            this.dataGridViewPriceInfo.Location = new System.Drawing.Point(6, 6);
            this.dataGridViewPriceInfo.Name = "dataGridViewPriceInfo";
            this.dataGridViewPriceInfo.Size = new System.Drawing.Size(420, 304);
            this.dataGridViewPriceInfo.AllowUserToAddRows = false;
            this.dataGridViewPriceInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewPriceInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPriceInfo.RowTemplate.Height = 21;
            this.dataGridViewPriceInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewPriceInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.RowHeaderSelect;
            this.dataGridViewPriceInfo.TabIndex = 0;
            this.dataGridViewPriceInfo.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPriceInfo_CellValidated);
            this.dataGridViewPriceInfo.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewPriceInfo_CellValidating);
            this.dataGridViewPriceInfo.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewPriceInfo_DataError);
            this.dataGridViewPriceInfo.SelectionChanged += new System.EventHandler(this.dataGridViewPriceInfo_SelectionChanged);
            this.dataGridViewPriceInfo.VisibleChanged += new System.EventHandler(this.dataGridViewPriceInfo_VisibleChanged);
            // 
            // labelPriceInfoValue
            // 
            this.labelPriceInfoValue.Location = new System.Drawing.Point(436, 11);
            this.labelPriceInfoValue.Name = "labelPriceInfoValue";
            this.labelPriceInfoValue.Text = "値";
            this.labelPriceInfoValue.AutoSize = true;
            this.labelPriceInfoValue.TabIndex = 1;
            // 
            // textBoxPriceInfoValue
            // 
            this.textBoxPriceInfoValue.Location = new System.Drawing.Point(470, 6);
            this.textBoxPriceInfoValue.Name = "textBoxPriceInfoValue";
            this.textBoxPriceInfoValue.Size = new System.Drawing.Size(130, 19);
            this.textBoxPriceInfoValue.TabIndex = 2;
            // 
            // buttonSetPriceInfo
            // 
            this.buttonSetPriceInfo.Location = new System.Drawing.Point(436, 30);
            this.buttonSetPriceInfo.Name = "buttonSetPriceInfo";
            this.buttonSetPriceInfo.Size = new System.Drawing.Size(164, 23);
            this.buttonSetPriceInfo.Text = "選択セルに値をセット";
            this.buttonSetPriceInfo.UseVisualStyleBackColor = true;
            this.buttonSetPriceInfo.Enabled = false;
            this.buttonSetPriceInfo.TabIndex = 3;
            this.buttonSetPriceInfo.Click += new System.EventHandler(this.buttonSetPriceInfo_Click);
            // 
            // buttonSetPriceInfoFrom1To12
            // 
            this.buttonSetPriceInfoFrom1To12.Location = new System.Drawing.Point(436, 58);
            this.buttonSetPriceInfoFrom1To12.Name = "buttonSetPriceInfoFrom1To12";
            this.buttonSetPriceInfoFrom1To12.Size = new System.Drawing.Size(164, 23);
            this.buttonSetPriceInfoFrom1To12.Text = "選択セルに1～12をセット";
            this.buttonSetPriceInfoFrom1To12.UseVisualStyleBackColor = true;
            this.buttonSetPriceInfoFrom1To12.Enabled = false;
            this.buttonSetPriceInfoFrom1To12.TabIndex = 4;
            this.buttonSetPriceInfoFrom1To12.Click += new System.EventHandler(this.buttonSetPriceInfoFrom1To12_Click);
            // 
            // buttonSetPriceInfoFrom0To23
            // 
            this.buttonSetPriceInfoFrom0To23.Location = new System.Drawing.Point(436, 86);
            this.buttonSetPriceInfoFrom0To23.Name = "buttonSetPriceInfoFrom0To23";
            this.buttonSetPriceInfoFrom0To23.Size = new System.Drawing.Size(164, 23);
            this.buttonSetPriceInfoFrom0To23.Text = "選択セルに0～23をセット";
            this.buttonSetPriceInfoFrom0To23.UseVisualStyleBackColor = true;
            this.buttonSetPriceInfoFrom0To23.Enabled = false;
            this.buttonSetPriceInfoFrom0To23.TabIndex = 5;
            this.buttonSetPriceInfoFrom0To23.Click += new System.EventHandler(this.buttonSetPriceInfoFrom0To23_Click);
            // 
            // buttonPriceInfoDeleteRow
            // 
            this.buttonPriceInfoDeleteRow.Location = new System.Drawing.Point(436, 114);
            this.buttonPriceInfoDeleteRow.Name = "buttonPriceInfoDeleteRow";
            this.buttonPriceInfoDeleteRow.Size = new System.Drawing.Size(164, 23);
            this.buttonPriceInfoDeleteRow.Text = "選択行の削除";
            this.buttonPriceInfoDeleteRow.UseVisualStyleBackColor = true;
            this.buttonPriceInfoDeleteRow.Enabled = false;
            this.buttonPriceInfoDeleteRow.TabIndex = 6;
            this.buttonPriceInfoDeleteRow.Click += new System.EventHandler(this.buttonPriceInfoDeleteRow_Click);
            // 
            // labelPriceInfoAddRowCount
            // 
            this.labelPriceInfoAddRowCount.Location = new System.Drawing.Point(436, 155);
            this.labelPriceInfoAddRowCount.Name = "labelPriceInfoAddRowCount";
            this.labelPriceInfoAddRowCount.Text = "行数";
            this.labelPriceInfoAddRowCount.AutoSize = true;
            this.labelPriceInfoAddRowCount.TabIndex = 7;
            // 
            // textBoxPriceInfoAddRowCount
            // 
            this.textBoxPriceInfoAddRowCount.Location = new System.Drawing.Point(470, 150);
            this.textBoxPriceInfoAddRowCount.Name = "textBoxPriceInfoAddRowCount";
            this.textBoxPriceInfoAddRowCount.Size = new System.Drawing.Size(130, 19);
            this.textBoxPriceInfoAddRowCount.TabIndex = 8;
            // 
            // buttonPriceInfoAddRowCount
            // 
            this.buttonPriceInfoAddRowCount.Location = new System.Drawing.Point(436, 174);
            this.buttonPriceInfoAddRowCount.Name = "buttonPriceInfoAddRowCount";
            this.buttonPriceInfoAddRowCount.Size = new System.Drawing.Size(164, 23);
            this.buttonPriceInfoAddRowCount.Text = "行の追加";
            this.buttonPriceInfoAddRowCount.UseVisualStyleBackColor = true;
            this.buttonPriceInfoAddRowCount.TabIndex = 9;
            this.buttonPriceInfoAddRowCount.Click += new System.EventHandler(this.buttonPriceInfoAddRowCount_Click);
            // 
            // labelPriceInfoDate
            // 
            this.labelPriceInfoDate.Location = new System.Drawing.Point(436, 215);
            this.labelPriceInfoDate.Name = "labelPriceInfoDate";
            this.labelPriceInfoDate.Text = "適用年月日";
            this.labelPriceInfoDate.AutoSize = true;
            this.labelPriceInfoDate.TabIndex = 10;
            // 
            // maskedTextBoxPriceInfoDate
            // 
            this.maskedTextBoxPriceInfoDate.Location = new System.Drawing.Point(520, 210);
            this.maskedTextBoxPriceInfoDate.Name = "maskedTextBoxPriceInfoDate";
            this.maskedTextBoxPriceInfoDate.Size = new System.Drawing.Size(80, 19);
            this.maskedTextBoxPriceInfoDate.TabIndex = 11;
            // 
            // buttonPriceInfoAddYearsRow
            // 
            this.buttonPriceInfoAddYearsRow.Location = new System.Drawing.Point(436, 234);
            this.buttonPriceInfoAddYearsRow.Name = "buttonPriceInfoAddYearsRow";
            this.buttonPriceInfoAddYearsRow.Size = new System.Drawing.Size(164, 23);
            this.buttonPriceInfoAddYearsRow.Text = "1年分の行を追加";
            this.buttonPriceInfoAddYearsRow.UseVisualStyleBackColor = true;
            this.buttonPriceInfoAddYearsRow.TabIndex = 12;
            this.buttonPriceInfoAddYearsRow.Click += new System.EventHandler(this.buttonPriceInfoAddYearsRow_Click);
            // 
            // buttonUpdatePriceInfo
            // 
            this.buttonUpdatePriceInfo.Location = new System.Drawing.Point(436, 284);
            this.buttonUpdatePriceInfo.Name = "buttonUpdatePriceInfo";
            this.buttonUpdatePriceInfo.Size = new System.Drawing.Size(164, 23);
            this.buttonUpdatePriceInfo.Text = "価格情報の更新";
            this.buttonUpdatePriceInfo.UseVisualStyleBackColor = true;
            this.buttonUpdatePriceInfo.Enabled = false;
            this.buttonUpdatePriceInfo.TabIndex = 13;
            this.buttonUpdatePriceInfo.Click += new System.EventHandler(this.buttonUpdatePriceInfo_Click);
            // 
            // groupBoxTrialBuy
            // 
            this.groupBoxTrialBuy.Controls.Add(this.checkBoxIsTryBuy);
            this.groupBoxTrialBuy.Controls.Add(this.labelTrialFromDateBuy);
            this.groupBoxTrialBuy.Controls.Add(this.dateTimePickerTrialFromDateBuy);
            this.groupBoxTrialBuy.Controls.Add(this.labelTrialToDateBuy);
            this.groupBoxTrialBuy.Controls.Add(this.dateTimePickerTrialToDateBuy);
            this.groupBoxTrialBuy.Controls.Add(this.labelTrialTargetValueBuy);
            this.groupBoxTrialBuy.Controls.Add(this.maskedTextBoxTrialTargetValueBuy);
            this.groupBoxTrialBuy.Location = new System.Drawing.Point(12, 6);
            this.groupBoxTrialBuy.Name = "groupBoxTrialBuy";
            this.groupBoxTrialBuy.Size = new System.Drawing.Size(588, 92);
            this.groupBoxTrialBuy.Text = "節電トライアル（買電量）";
            this.groupBoxTrialBuy.TabIndex = 0;
            // 
            // checkBoxIsTryBuy
            // 
            this.checkBoxIsTryBuy.Location = new System.Drawing.Point(12, 20);
            this.checkBoxIsTryBuy.Name = "checkBoxIsTryBuy";
            this.checkBoxIsTryBuy.Text = "挑戦する";
            this.checkBoxIsTryBuy.AutoSize = true;
            this.checkBoxIsTryBuy.UseVisualStyleBackColor = true;
            this.checkBoxIsTryBuy.TabIndex = 0;
            this.checkBoxIsTryBuy.CheckedChanged += new System.EventHandler(this.checkBoxIsTryBuy_CheckedChanged);
            // 
            // labelTrialFromDateBuy
            // 
            this.labelTrialFromDateBuy.Location = new System.Drawing.Point(12, 47);
            this.labelTrialFromDateBuy.Name = "labelTrialFromDateBuy";
            this.labelTrialFromDateBuy.Text = "期間";
            this.labelTrialFromDateBuy.AutoSize = true;
            this.labelTrialFromDateBuy.TabIndex = 1;
            // 
            // dateTimePickerTrialFromDateBuy
            // 
            this.dateTimePickerTrialFromDateBuy.Location = new System.Drawing.Point(60, 44);
            this.dateTimePickerTrialFromDateBuy.Name = "dateTimePickerTrialFromDateBuy";
            this.dateTimePickerTrialFromDateBuy.Size = new System.Drawing.Size(130, 19);
            this.dateTimePickerTrialFromDateBuy.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerTrialFromDateBuy.TabIndex = 2;
            this.dateTimePickerTrialFromDateBuy.ValueChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // labelTrialToDateBuy
            // 
            this.labelTrialToDateBuy.Location = new System.Drawing.Point(196, 47);
            this.labelTrialToDateBuy.Name = "labelTrialToDateBuy";
            this.labelTrialToDateBuy.Text = "～";
            this.labelTrialToDateBuy.AutoSize = true;
            this.labelTrialToDateBuy.TabIndex = 3;
            // 
            // dateTimePickerTrialToDateBuy
            // 
            this.dateTimePickerTrialToDateBuy.Location = new System.Drawing.Point(220, 44);
            this.dateTimePickerTrialToDateBuy.Name = "dateTimePickerTrialToDateBuy";
            this.dateTimePickerTrialToDateBuy.Size = new System.Drawing.Size(130, 19);
            this.dateTimePickerTrialToDateBuy.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerTrialToDateBuy.TabIndex = 4;
            this.dateTimePickerTrialToDateBuy.ValueChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // labelTrialTargetValueBuy
            // 
            this.labelTrialTargetValueBuy.Location = new System.Drawing.Point(370, 47);
            this.labelTrialTargetValueBuy.Name = "labelTrialTargetValueBuy";
            this.labelTrialTargetValueBuy.Text = "挑戦電力量(Wh)";
            this.labelTrialTargetValueBuy.AutoSize = true;
            this.labelTrialTargetValueBuy.TabIndex = 5;
            // 
            // maskedTextBoxTrialTargetValueBuy
            // 
            this.maskedTextBoxTrialTargetValueBuy.Location = new System.Drawing.Point(480, 44);
            this.maskedTextBoxTrialTargetValueBuy.Name = "maskedTextBoxTrialTargetValueBuy";
            this.maskedTextBoxTrialTargetValueBuy.Size = new System.Drawing.Size(90, 19);
            this.maskedTextBoxTrialTargetValueBuy.TabIndex = 6;
            this.maskedTextBoxTrialTargetValueBuy.TextChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // groupBoxTrialUse
            // 
            this.groupBoxTrialUse.Controls.Add(this.checkBoxIsTryUse);
            this.groupBoxTrialUse.Controls.Add(this.labelTrialFromDateUse);
            this.groupBoxTrialUse.Controls.Add(this.dateTimePickerTrialFromDateUse);
            this.groupBoxTrialUse.Controls.Add(this.labelTrialToDateUse);
            this.groupBoxTrialUse.Controls.Add(this.dateTimePickerTrialToDateUse);
            this.groupBoxTrialUse.Controls.Add(this.labelTrialTargetValueUse);
            this.groupBoxTrialUse.Controls.Add(this.maskedTextBoxTrialTargetValueUse);
            this.groupBoxTrialUse.Location = new System.Drawing.Point(12, 106);
            this.groupBoxTrialUse.Name = "groupBoxTrialUse";
            this.groupBoxTrialUse.Size = new System.Drawing.Size(588, 92);
            this.groupBoxTrialUse.Text = "節電トライアル（消費量）";
            this.groupBoxTrialUse.TabIndex = 1;
            // 
            // checkBoxIsTryUse
            // 
            this.checkBoxIsTryUse.Location = new System.Drawing.Point(12, 20);
            this.checkBoxIsTryUse.Name = "checkBoxIsTryUse";
            this.checkBoxIsTryUse.Text = "挑戦する";
            this.checkBoxIsTryUse.AutoSize = true;
            this.checkBoxIsTryUse.UseVisualStyleBackColor = true;
            this.checkBoxIsTryUse.TabIndex = 0;
            this.checkBoxIsTryUse.CheckedChanged += new System.EventHandler(this.checkBoxIsTryUse_CheckedChanged);
            // 
            // labelTrialFromDateUse
            // 
            this.labelTrialFromDateUse.Location = new System.Drawing.Point(12, 47);
            this.labelTrialFromDateUse.Name = "labelTrialFromDateUse";
            this.labelTrialFromDateUse.Text = "期間";
            this.labelTrialFromDateUse.AutoSize = true;
            this.labelTrialFromDateUse.TabIndex = 1;
            // 
            // dateTimePickerTrialFromDateUse
            // 
            this.dateTimePickerTrialFromDateUse.Location = new System.Drawing.Point(60, 44);
            this.dateTimePickerTrialFromDateUse.Name = "dateTimePickerTrialFromDateUse";
            this.dateTimePickerTrialFromDateUse.Size = new System.Drawing.Size(130, 19);
            this.dateTimePickerTrialFromDateUse.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerTrialFromDateUse.TabIndex = 2;
            this.dateTimePickerTrialFromDateUse.ValueChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // labelTrialToDateUse
            // 
            this.labelTrialToDateUse.Location = new System.Drawing.Point(196, 47);
            this.labelTrialToDateUse.Name = "labelTrialToDateUse";
            this.labelTrialToDateUse.Text = "～";
            this.labelTrialToDateUse.AutoSize = true;
            this.labelTrialToDateUse.TabIndex = 3;
            // 
            // dateTimePickerTrialToDateUse
            // 
            this.dateTimePickerTrialToDateUse.Location = new System.Drawing.Point(220, 44);
            this.dateTimePickerTrialToDateUse.Name = "dateTimePickerTrialToDateUse";
            this.dateTimePickerTrialToDateUse.Size = new System.Drawing.Size(130, 19);
            this.dateTimePickerTrialToDateUse.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerTrialToDateUse.TabIndex = 4;
            this.dateTimePickerTrialToDateUse.ValueChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // labelTrialTargetValueUse
            // 
            this.labelTrialTargetValueUse.Location = new System.Drawing.Point(370, 47);
            this.labelTrialTargetValueUse.Name = "labelTrialTargetValueUse";
            this.labelTrialTargetValueUse.Text = "挑戦電力量(Wh)";
            this.labelTrialTargetValueUse.AutoSize = true;
            this.labelTrialTargetValueUse.TabIndex = 5;
            // 
            // maskedTextBoxTrialTargetValueUse
            // 
            this.maskedTextBoxTrialTargetValueUse.Location = new System.Drawing.Point(480, 44);
            this.maskedTextBoxTrialTargetValueUse.Name = "maskedTextBoxTrialTargetValueUse";
            this.maskedTextBoxTrialTargetValueUse.Size = new System.Drawing.Size(90, 19);
            this.maskedTextBoxTrialTargetValueUse.TabIndex = 6;
            this.maskedTextBoxTrialTargetValueUse.TextChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // groupBoxTrialPower
            // 
            this.groupBoxTrialPower.Controls.Add(this.checkBoxIsTryPower);
            this.groupBoxTrialPower.Controls.Add(this.labelTrialFromDatePower);
            this.groupBoxTrialPower.Controls.Add(this.dateTimePickerTrialFromDatePower);
            this.groupBoxTrialPower.Controls.Add(this.labelTrialToDatePower);
            this.groupBoxTrialPower.Controls.Add(this.dateTimePickerTrialToDatePower);
            this.groupBoxTrialPower.Controls.Add(this.labelTrialTargetValuePower);
            this.groupBoxTrialPower.Controls.Add(this.maskedTextBoxTrialTargetValuePower);
            this.groupBoxTrialPower.Location = new System.Drawing.Point(12, 206);
            this.groupBoxTrialPower.Name = "groupBoxTrialPower";
            this.groupBoxTrialPower.Size = new System.Drawing.Size(588, 92);
            this.groupBoxTrialPower.Text = "発電トライアル";
            this.groupBoxTrialPower.TabIndex = 2;
            // 
            // checkBoxIsTryPower
            // 
            this.checkBoxIsTryPower.Location = new System.Drawing.Point(12, 20);
            this.checkBoxIsTryPower.Name = "checkBoxIsTryPower";
            this.checkBoxIsTryPower.Text = "挑戦する";
            this.checkBoxIsTryPower.AutoSize = true;
            this.checkBoxIsTryPower.UseVisualStyleBackColor = true;
            this.checkBoxIsTryPower.TabIndex = 0;
            this.checkBoxIsTryPower.CheckedChanged += new System.EventHandler(this.checkBoxIsTryPower_CheckedChanged);
            // 
            // labelTrialFromDatePower
            // 
            this.labelTrialFromDatePower.Location = new System.Drawing.Point(12, 47);
            this.labelTrialFromDatePower.Name = "labelTrialFromDatePower";
            this.labelTrialFromDatePower.Text = "期間";
            this.labelTrialFromDatePower.AutoSize = true;
            this.labelTrialFromDatePower.TabIndex = 1;
            // 
            // dateTimePickerTrialFromDatePower
            // 
            this.dateTimePickerTrialFromDatePower.Location = new System.Drawing.Point(60, 44);
            this.dateTimePickerTrialFromDatePower.Name = "dateTimePickerTrialFromDatePower";
            this.dateTimePickerTrialFromDatePower.Size = new System.Drawing.Size(130, 19);
            this.dateTimePickerTrialFromDatePower.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerTrialFromDatePower.TabIndex = 2;
            this.dateTimePickerTrialFromDatePower.ValueChanged += new System.EventHandler(this.dateTimePickerTrialFromDatePower_ValueChanged);
            // 
            // labelTrialToDatePower
            // 
            this.labelTrialToDatePower.Location = new System.Drawing.Point(196, 47);
            this.labelTrialToDatePower.Name = "labelTrialToDatePower";
            this.labelTrialToDatePower.Text = "～";
            this.labelTrialToDatePower.AutoSize = true;
            this.labelTrialToDatePower.TabIndex = 3;
            // 
            // dateTimePickerTrialToDatePower
            // 
            this.dateTimePickerTrialToDatePower.Location = new System.Drawing.Point(220, 44);
            this.dateTimePickerTrialToDatePower.Name = "dateTimePickerTrialToDatePower";
            this.dateTimePickerTrialToDatePower.Size = new System.Drawing.Size(130, 19);
            this.dateTimePickerTrialToDatePower.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerTrialToDatePower.TabIndex = 4;
            this.dateTimePickerTrialToDatePower.ValueChanged += new System.EventHandler(this.dateTimePickerTrialToDatePower_ValueChanged);
            // 
            // labelTrialTargetValuePower
            // 
            this.labelTrialTargetValuePower.Location = new System.Drawing.Point(370, 47);
            this.labelTrialTargetValuePower.Name = "labelTrialTargetValuePower";
            this.labelTrialTargetValuePower.Text = "挑戦電力量(Wh)";
            this.labelTrialTargetValuePower.AutoSize = true;
            this.labelTrialTargetValuePower.TabIndex = 5;
            // 
            // maskedTextBoxTrialTargetValuePower
            // 
            this.maskedTextBoxTrialTargetValuePower.Location = new System.Drawing.Point(480, 44);
            this.maskedTextBoxTrialTargetValuePower.Name = "maskedTextBoxTrialTargetValuePower";
            this.maskedTextBoxTrialTargetValuePower.Size = new System.Drawing.Size(90, 19);
            this.maskedTextBoxTrialTargetValuePower.TabIndex = 6;
            this.maskedTextBoxTrialTargetValuePower.TextChanged += new System.EventHandler(this.maskedTextBoxTrialTargetValuePower_TextChanged);
            // 
            // label気象_都道府県
            // 
            this.label気象_都道府県.Location = new System.Drawing.Point(12, 17);
            this.label気象_都道府県.Name = "label気象_都道府県";
            this.label気象_都道府県.Text = "都道府県";
            this.label気象_都道府県.AutoSize = true;
            this.label気象_都道府県.TabIndex = 0;
            // 
            // comboBox気象_都道府県
            // 
            this.comboBox気象_都道府県.Location = new System.Drawing.Point(100, 14);
            this.comboBox気象_都道府県.Name = "comboBox気象_都道府県";
            this.comboBox気象_都道府県.Size = new System.Drawing.Size(160, 20);
            this.comboBox気象_都道府県.TabIndex = 1;
            this.comboBox気象_都道府県.SelectedIndexChanged += new System.EventHandler(this.comboBox気象_都道府県_SelectedIndexChanged);
            // 
            // label気象_地点
            // 
            this.label気象_地点.Location = new System.Drawing.Point(12, 47);
            this.label気象_地点.Name = "label気象_地点";
            this.label気象_地点.Text = "地点";
            this.label気象_地点.AutoSize = true;
            this.label気象_地点.TabIndex = 2;
            // 
            // comboBox気象_地点
            // 
            this.comboBox気象_地点.Location = new System.Drawing.Point(100, 44);
            this.comboBox気象_地点.Name = "comboBox気象_地点";
            this.comboBox気象_地点.Size = new System.Drawing.Size(160, 20);
            this.comboBox気象_地点.TabIndex = 3;
            this.comboBox気象_地点.SelectedIndexChanged += new System.EventHandler(this.comboBox気象_地点_SelectedIndexChanged);
            // 
            // labelLinkWeather
            // 
            this.labelLinkWeather.Location = new System.Drawing.Point(280, 47);
            this.labelLinkWeather.Name = "labelLinkWeather";
            this.labelLinkWeather.Text = "気象庁の過去の気象データのページを開く";
            this.labelLinkWeather.AutoSize = true;
            this.labelLinkWeather.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLinkWeather.ForeColor = System.Drawing.Color.Blue;
            this.labelLinkWeather.TabIndex = 4;
            this.labelLinkWeather.Click += new System.EventHandler(this.labelLinkWeather_Click);
            // 
            // labelWeatherDate
            // 
            this.labelWeatherDate.Location = new System.Drawing.Point(12, 87);
            this.labelWeatherDate.Name = "labelWeatherDate";
            this.labelWeatherDate.Text = "指定日";
            this.labelWeatherDate.AutoSize = true;
            this.labelWeatherDate.TabIndex = 5;
            // 
            // dateTimePickerWeather
            // 
            this.dateTimePickerWeather.Location = new System.Drawing.Point(100, 84);
            this.dateTimePickerWeather.Name = "dateTimePickerWeather";
            this.dateTimePickerWeather.Size = new System.Drawing.Size(160, 19);
            this.dateTimePickerWeather.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerWeather.TabIndex = 6;
            // 
            // buttonGetWeatherData
            // 
            this.buttonGetWeatherData.Location = new System.Drawing.Point(280, 83);
            this.buttonGetWeatherData.Name = "buttonGetWeatherData";
            this.buttonGetWeatherData.Size = new System.Drawing.Size(120, 23);
            this.buttonGetWeatherData.Text = "指定日を再取得";
            this.buttonGetWeatherData.UseVisualStyleBackColor = true;
            this.buttonGetWeatherData.TabIndex = 7;
            this.buttonGetWeatherData.Click += new System.EventHandler(this.buttonGetWeatherData_Click);
            // 
            // buttonCreateWeatherData
            // 
            this.buttonCreateWeatherData.Location = new System.Drawing.Point(12, 280);
            this.buttonCreateWeatherData.Name = "buttonCreateWeatherData";
            this.buttonCreateWeatherData.Size = new System.Drawing.Size(160, 23);
            this.buttonCreateWeatherData.Text = "気象データの初期化";
            this.buttonCreateWeatherData.UseVisualStyleBackColor = true;
            this.buttonCreateWeatherData.TabIndex = 8;
            this.buttonCreateWeatherData.Click += new System.EventHandler(this.buttonCreateWeatherData_Click);
            // 
            // label独立系発電所名
            // 
            this.label独立系発電所名.Location = new System.Drawing.Point(12, 15);
            this.label独立系発電所名.Name = "label独立系発電所名";
            this.label独立系発電所名.Text = "発電所名";
            this.label独立系発電所名.AutoSize = true;
            this.label独立系発電所名.TabIndex = 0;
            // 
            // textBox独立系発電所名
            // 
            this.textBox独立系発電所名.Location = new System.Drawing.Point(140, 12);
            this.textBox独立系発電所名.Name = "textBox独立系発電所名";
            this.textBox独立系発電所名.Size = new System.Drawing.Size(200, 19);
            this.textBox独立系発電所名.TabIndex = 1;
            this.textBox独立系発電所名.TextChanged += new System.EventHandler(this.textBox独立系発電所名_TextChanged);
            // 
            // label独立系パネル容量
            // 
            this.label独立系パネル容量.Location = new System.Drawing.Point(12, 42);
            this.label独立系パネル容量.Name = "label独立系パネル容量";
            this.label独立系パネル容量.Text = "パネル容量";
            this.label独立系パネル容量.AutoSize = true;
            this.label独立系パネル容量.TabIndex = 2;
            // 
            // textBox独立系パネル容量
            // 
            this.textBox独立系パネル容量.Location = new System.Drawing.Point(140, 39);
            this.textBox独立系パネル容量.Name = "textBox独立系パネル容量";
            this.textBox独立系パネル容量.Size = new System.Drawing.Size(200, 19);
            this.textBox独立系パネル容量.TabIndex = 3;
            this.textBox独立系パネル容量.TextChanged += new System.EventHandler(this.textBox独立系パネル容量_TextChanged);
            // 
            // label独立系太陽電池モジュール
            // 
            this.label独立系太陽電池モジュール.Location = new System.Drawing.Point(12, 69);
            this.label独立系太陽電池モジュール.Name = "label独立系太陽電池モジュール";
            this.label独立系太陽電池モジュール.Text = "太陽電池モジュール";
            this.label独立系太陽電池モジュール.AutoSize = true;
            this.label独立系太陽電池モジュール.TabIndex = 4;
            // 
            // textBox独立系太陽電池モジュール
            // 
            this.textBox独立系太陽電池モジュール.Location = new System.Drawing.Point(140, 66);
            this.textBox独立系太陽電池モジュール.Name = "textBox独立系太陽電池モジュール";
            this.textBox独立系太陽電池モジュール.Size = new System.Drawing.Size(200, 19);
            this.textBox独立系太陽電池モジュール.TabIndex = 5;
            this.textBox独立系太陽電池モジュール.TextChanged += new System.EventHandler(this.textBox独立系太陽電池モジュール_TextChanged);
            // 
            // label独立系公称最大出力
            // 
            this.label独立系公称最大出力.Location = new System.Drawing.Point(12, 96);
            this.label独立系公称最大出力.Name = "label独立系公称最大出力";
            this.label独立系公称最大出力.Text = "公称最大出力";
            this.label独立系公称最大出力.AutoSize = true;
            this.label独立系公称最大出力.TabIndex = 6;
            // 
            // textBox独立系公称最大出力
            // 
            this.textBox独立系公称最大出力.Location = new System.Drawing.Point(140, 93);
            this.textBox独立系公称最大出力.Name = "textBox独立系公称最大出力";
            this.textBox独立系公称最大出力.Size = new System.Drawing.Size(200, 19);
            this.textBox独立系公称最大出力.TabIndex = 7;
            this.textBox独立系公称最大出力.TextChanged += new System.EventHandler(this.textBox独立系公称最大出力_TextChanged);
            // 
            // label独立系バッテリー電圧
            // 
            this.label独立系バッテリー電圧.Location = new System.Drawing.Point(12, 123);
            this.label独立系バッテリー電圧.Name = "label独立系バッテリー電圧";
            this.label独立系バッテリー電圧.Text = "バッテリー電圧";
            this.label独立系バッテリー電圧.AutoSize = true;
            this.label独立系バッテリー電圧.TabIndex = 8;
            // 
            // textBox独立系バッテリー電圧
            // 
            this.textBox独立系バッテリー電圧.Location = new System.Drawing.Point(140, 120);
            this.textBox独立系バッテリー電圧.Name = "textBox独立系バッテリー電圧";
            this.textBox独立系バッテリー電圧.Size = new System.Drawing.Size(200, 19);
            this.textBox独立系バッテリー電圧.TabIndex = 9;
            this.textBox独立系バッテリー電圧.TextChanged += new System.EventHandler(this.maskedTextBoxSystemStartDate_TextChanged);
            // 
            // label独立系メモ
            // 
            this.label独立系メモ.Location = new System.Drawing.Point(360, 15);
            this.label独立系メモ.Name = "label独立系メモ";
            this.label独立系メモ.Text = "メモ";
            this.label独立系メモ.AutoSize = true;
            this.label独立系メモ.TabIndex = 10;
            // 
            // textBox独立系メモ
            // 
            this.textBox独立系メモ.Location = new System.Drawing.Point(360, 31);
            this.textBox独立系メモ.Name = "textBox独立系メモ";
            this.textBox独立系メモ.Size = new System.Drawing.Size(240, 19);
            this.textBox独立系メモ.Multiline = true;
            this.textBox独立系メモ.Size = new System.Drawing.Size(240, 200);
            this.textBox独立系メモ.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox独立系メモ.TabIndex = 11;
            this.textBox独立系メモ.TextChanged += new System.EventHandler(this.textBox独立系メモ_TextChanged);
            // 
            // button独立系実績データの初期化
            // 
            this.button独立系実績データの初期化.Location = new System.Drawing.Point(12, 280);
            this.button独立系実績データの初期化.Name = "button独立系実績データの初期化";
            this.button独立系実績データの初期化.Size = new System.Drawing.Size(200, 23);
            this.button独立系実績データの初期化.Text = "独立系実績データの初期化";
            this.button独立系実績データの初期化.UseVisualStyleBackColor = true;
            this.button独立系実績データの初期化.TabIndex = 12;
            this.button独立系実績データの初期化.Click += new System.EventHandler(this.button独立系実績データの初期化_Click);
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(8, 443);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Text = "";
            this.labelMessage.AutoSize = true;
            this.labelMessage.TabIndex = 1;
            // 
            // textBoxProgress1
            // 
            this.textBoxProgress1.Location = new System.Drawing.Point(470, 440);
            this.textBoxProgress1.Name = "textBoxProgress1";
            this.textBoxProgress1.Size = new System.Drawing.Size(80, 19);
            this.textBoxProgress1.ReadOnly = true;
            this.textBoxProgress1.TabStop = false;
            this.textBoxProgress1.TabIndex = 2;
            // 
            // textBoxProgress2
            // 
            this.textBoxProgress2.Location = new System.Drawing.Point(554, 440);
            this.textBoxProgress2.Name = "textBoxProgress2";
            this.textBoxProgress2.Size = new System.Drawing.Size(80, 19);
            this.textBoxProgress2.ReadOnly = true;
            this.textBoxProgress2.TabStop = false;
            this.textBoxProgress2.TabIndex = 3;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 466);
            this.Controls.Add(this.textBoxProgress2);
            this.Controls.Add(this.textBoxProgress1);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.menuStripMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStripMain;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SolarPowerManager";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageConfig.ResumeLayout(false);
            this.tabControlConfig.ResumeLayout(false);
            this.tabPageSystemInfo.ResumeLayout(false);
            this.tabPageReceiveData.ResumeLayout(false);
            this.tabPagePriceInfo.ResumeLayout(false);
            this.tabPagePredict.ResumeLayout(false);
            this.tabPageReceiveWeatherData.ResumeLayout(false);
            this.tabPage独立系.ResumeLayout(false);
            this.groupBoxFrom.ResumeLayout(false);
            this.groupBoxAfter.ResumeLayout(false);
            this.groupBoxTrialBuy.ResumeLayout(false);
            this.groupBoxTrialUse.ResumeLayout(false);
            this.groupBoxTrialPower.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPriceInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemデータ;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem取得;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem気象データ取得;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem独立系データ入力;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem実績;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem時間ごとの実績;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem日ごとの実績;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem月ごとの実績;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem年ごとの実績;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator実績;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem時間ごとの実績グラフ;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem日ごとの実績グラフ;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem月ごとの実績グラフ;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem年ごとの実績グラフ;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem分析;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem統計情報;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem期間統計1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem期間統計2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem期間統計3;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem電力会社とのデータ比較;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator分析;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem発電目標グラフ;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem節電目標グラフ;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemトライアル買電;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemトライアル消費;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemトライアル発電;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem履歴;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem異常履歴;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem電圧上昇抑制履歴;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem独立系;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem独立系日ごとの実績表;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem独立系月ごとの実績表;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem独立系年ごとの実績表;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem独立系日ごとの実績グラフ;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem独立系月ごとの実績グラフ;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem独立系年ごとの実績グラフ;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemウィンドウ;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemヘルプ;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemバージョン情報;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageConfig;
        private System.Windows.Forms.TabControl tabControlConfig;
        private System.Windows.Forms.Button buttonSaveConfig;
        private System.Windows.Forms.TabPage tabPageSystemInfo;
        private System.Windows.Forms.TabPage tabPageReceiveData;
        private System.Windows.Forms.TabPage tabPagePriceInfo;
        private System.Windows.Forms.TabPage tabPagePredict;
        private System.Windows.Forms.TabPage tabPageReceiveWeatherData;
        private System.Windows.Forms.TabPage tabPage独立系;
        private System.Windows.Forms.Label labelSystemName;
        private System.Windows.Forms.TextBox textBoxSystemName;
        private System.Windows.Forms.Label labelSystemMaker;
        private System.Windows.Forms.TextBox textBoxSystemMaker;
        private System.Windows.Forms.Label labelSystemStartDate;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxSystemStartDate;
        private System.Windows.Forms.Label labelSystemModule;
        private System.Windows.Forms.TextBox textBoxSystemModule;
        private System.Windows.Forms.Label labelSystemModuleOutput;
        private System.Windows.Forms.TextBox textBoxSystemModuleOutput;
        private System.Windows.Forms.Label labelPowerConditioner;
        private System.Windows.Forms.TextBox textBoxPowerConditioner;
        private System.Windows.Forms.Label labelPowerConditinarOutput;
        private System.Windows.Forms.TextBox textBoxPowerConditinarOutput;
        private System.Windows.Forms.Label labelSystemPrice;
        private System.Windows.Forms.TextBox textBoxSystemPrice;
        private System.Windows.Forms.Label labelPanelOutput;
        private System.Windows.Forms.TextBox textBoxPanelOutput;
        private System.Windows.Forms.Label labelMemo;
        private System.Windows.Forms.TextBox textBoxMemo;
        private System.Windows.Forms.GroupBox groupBoxFrom;
        private System.Windows.Forms.RadioButton radioButtonFromToolData;
        private System.Windows.Forms.RadioButton radioButtonFromPort;
        private System.Windows.Forms.Label labelMonitorMaker;
        private System.Windows.Forms.ComboBox comboBoxMonitorMaker;
        private System.Windows.Forms.Label labelPortName;
        private System.Windows.Forms.ComboBox comboBoxPortName;
        private System.Windows.Forms.Label labelToolPath;
        private System.Windows.Forms.TextBox textBoxToolPath;
        private System.Windows.Forms.Label labelToolDataPath;
        private System.Windows.Forms.TextBox textBoxToolDataPath;
        private System.Windows.Forms.GroupBox groupBoxAfter;
        private System.Windows.Forms.RadioButton radioButtonAferNone;
        private System.Windows.Forms.RadioButton radioButtonAfterMove;
        private System.Windows.Forms.RadioButton radioButtonAferDelete;
        private System.Windows.Forms.Label labelMovePath;
        private System.Windows.Forms.TextBox textBoxMovePath;
        private System.Windows.Forms.Label labelLastDataDate;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxLastDataDate;
        private System.Windows.Forms.DataGridView dataGridViewPriceInfo;
        private System.Windows.Forms.Label labelPriceInfoValue;
        private System.Windows.Forms.TextBox textBoxPriceInfoValue;
        private System.Windows.Forms.Button buttonSetPriceInfo;
        private System.Windows.Forms.Button buttonSetPriceInfoFrom1To12;
        private System.Windows.Forms.Button buttonSetPriceInfoFrom0To23;
        private System.Windows.Forms.Button buttonPriceInfoDeleteRow;
        private System.Windows.Forms.Label labelPriceInfoAddRowCount;
        private System.Windows.Forms.TextBox textBoxPriceInfoAddRowCount;
        private System.Windows.Forms.Button buttonPriceInfoAddRowCount;
        private System.Windows.Forms.Label labelPriceInfoDate;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxPriceInfoDate;
        private System.Windows.Forms.Button buttonPriceInfoAddYearsRow;
        private System.Windows.Forms.Button buttonUpdatePriceInfo;
        private System.Windows.Forms.GroupBox groupBoxTrialBuy;
        private System.Windows.Forms.CheckBox checkBoxIsTryBuy;
        private System.Windows.Forms.Label labelTrialFromDateBuy;
        private System.Windows.Forms.DateTimePicker dateTimePickerTrialFromDateBuy;
        private System.Windows.Forms.Label labelTrialToDateBuy;
        private System.Windows.Forms.DateTimePicker dateTimePickerTrialToDateBuy;
        private System.Windows.Forms.Label labelTrialTargetValueBuy;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxTrialTargetValueBuy;
        private System.Windows.Forms.GroupBox groupBoxTrialUse;
        private System.Windows.Forms.CheckBox checkBoxIsTryUse;
        private System.Windows.Forms.Label labelTrialFromDateUse;
        private System.Windows.Forms.DateTimePicker dateTimePickerTrialFromDateUse;
        private System.Windows.Forms.Label labelTrialToDateUse;
        private System.Windows.Forms.DateTimePicker dateTimePickerTrialToDateUse;
        private System.Windows.Forms.Label labelTrialTargetValueUse;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxTrialTargetValueUse;
        private System.Windows.Forms.GroupBox groupBoxTrialPower;
        private System.Windows.Forms.CheckBox checkBoxIsTryPower;
        private System.Windows.Forms.Label labelTrialFromDatePower;
        private System.Windows.Forms.DateTimePicker dateTimePickerTrialFromDatePower;
        private System.Windows.Forms.Label labelTrialToDatePower;
        private System.Windows.Forms.DateTimePicker dateTimePickerTrialToDatePower;
        private System.Windows.Forms.Label labelTrialTargetValuePower;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxTrialTargetValuePower;
        private System.Windows.Forms.Label label気象_都道府県;
        private System.Windows.Forms.ComboBox comboBox気象_都道府県;
        private System.Windows.Forms.Label label気象_地点;
        private System.Windows.Forms.ComboBox comboBox気象_地点;
        private System.Windows.Forms.Label labelLinkWeather;
        private System.Windows.Forms.Label labelWeatherDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerWeather;
        private System.Windows.Forms.Button buttonGetWeatherData;
        private System.Windows.Forms.Button buttonCreateWeatherData;
        private System.Windows.Forms.Label label独立系発電所名;
        private System.Windows.Forms.TextBox textBox独立系発電所名;
        private System.Windows.Forms.Label label独立系パネル容量;
        private System.Windows.Forms.TextBox textBox独立系パネル容量;
        private System.Windows.Forms.Label label独立系太陽電池モジュール;
        private System.Windows.Forms.TextBox textBox独立系太陽電池モジュール;
        private System.Windows.Forms.Label label独立系公称最大出力;
        private System.Windows.Forms.TextBox textBox独立系公称最大出力;
        private System.Windows.Forms.Label label独立系バッテリー電圧;
        private System.Windows.Forms.TextBox textBox独立系バッテリー電圧;
        private System.Windows.Forms.Label label独立系メモ;
        private System.Windows.Forms.TextBox textBox独立系メモ;
        private System.Windows.Forms.Button button独立系実績データの初期化;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.TextBox textBoxProgress1;
        private System.Windows.Forms.TextBox textBoxProgress2;
        private System.IO.Ports.SerialPort serialPort1;
    }
}
