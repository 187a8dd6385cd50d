using System.Windows.Forms;

namespace SolarPowerManager
{
    partial class Form独立系YearTable
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            dataGridView1 = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            label1 = new Label();
            buttonYearChart = new Button();
            buttonYearsChart = new Button();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeColumns = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { Column1, Column3, Column4 });
            dataGridView1.Location = new System.Drawing.Point(12, 51);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowTemplate.Height = 21;
            dataGridView1.ScrollBars = ScrollBars.Vertical;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(246, 515);
            dataGridView1.TabIndex = 0;
            dataGridView1.SelectionChanged += new System.EventHandler(dataGridView1_SelectionChanged);
            dataGridView1.VisibleChanged += new System.EventHandler(dataGridView1_VisibleChanged);
            // 
            // Column1
            // 
            Column1.DataPropertyName = "年";
            Column1.HeaderText = "年";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Width = 42;
            // 
            // Column3
            // 
            Column3.DataPropertyName = "発電電力量";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "########0\\.###";
            Column3.DefaultCellStyle = dataGridViewCellStyle3;
            Column3.HeaderText = "発電　電力量";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.Width = 72;
            // 
            // Column4
            // 
            Column4.DataPropertyName = "消費電力量";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "########0\\.###";
            Column4.DefaultCellStyle = dataGridViewCellStyle4;
            Column4.HeaderText = "消費　電力量";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.Width = 72;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(138, 12);
            label1.TabIndex = 1;
            label1.Text = "※電力量の単位は「kWh」。";
            // 
            // buttonYearChart
            // 
            buttonYearChart.Cursor = Cursors.Hand;
            buttonYearChart.Image = Properties.Resources.LineGraph;
            buttonYearChart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonYearChart.Location = new System.Drawing.Point(12, 24);
            buttonYearChart.Name = "buttonYearChart";
            buttonYearChart.Size = new System.Drawing.Size(112, 23);
            buttonYearChart.TabIndex = 15;
            buttonYearChart.Text = "月・実績グラフ";
            buttonYearChart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonYearChart.UseVisualStyleBackColor = true;
            buttonYearChart.Click += new System.EventHandler(buttonYearChart_Click);
            // 
            // buttonYearsChart
            // 
            buttonYearsChart.Cursor = Cursors.Hand;
            buttonYearsChart.Image = Properties.Resources.LineGraph;
            buttonYearsChart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            buttonYearsChart.Location = new System.Drawing.Point(146, 24);
            buttonYearsChart.Name = "buttonYearsChart";
            buttonYearsChart.Size = new System.Drawing.Size(112, 23);
            buttonYearsChart.TabIndex = 16;
            buttonYearsChart.Text = "年・実績グラフ";
            buttonYearsChart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            buttonYearsChart.UseVisualStyleBackColor = true;
            buttonYearsChart.Click += new System.EventHandler(buttonYearsChart_Click);
            // 
            // Form独立系YearTable
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(274, 578);
            Controls.Add(buttonYearsChart);
            Controls.Add(buttonYearChart);
            Controls.Add(label1);
            Controls.Add(dataGridView1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form独立系YearTable";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "年ごとの実績(独立系)";
            Load += new System.EventHandler(Form独立系YearTable_Load);
            Shown += new System.EventHandler(Form独立系YearTable_Shown);
            FormClosed += new FormClosedEventHandler(Form独立系YearTable_FormClosed);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Button buttonYearChart;
        private Label label1;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private Button buttonYearsChart;
    }
}
