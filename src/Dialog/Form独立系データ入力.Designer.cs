using System.Windows.Forms;

namespace SolarPowerManager.Dialog
{
    partial class Form独立系データ入力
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
            label1 = new Label();
            dateTimePicker日付 = new DateTimePicker();
            label2 = new Label();
            textBox発電電力量 = new TextBox();
            label3 = new Label();
            label4 = new Label();
            textBox消費電力量 = new TextBox();
            label5 = new Label();
            label6 = new Label();
            textBoxSOC = new TextBox();
            label7 = new Label();
            buttonOK = new Button();
            buttonCancel = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 12);
            label1.TabIndex = 0;
            label1.Text = "日付";
            // 
            // dateTimePicker日付
            // 
            dateTimePicker日付.CustomFormat = "yyyy/MM/dd";
            dateTimePicker日付.Format = DateTimePickerFormat.Custom;
            dateTimePicker日付.Location = new System.Drawing.Point(110, 12);
            dateTimePicker日付.Name = "dateTimePicker日付";
            dateTimePicker日付.Size = new System.Drawing.Size(100, 19);
            dateTimePicker日付.TabIndex = 1;
            dateTimePicker日付.ValueChanged += new System.EventHandler(dateTimePicker日付_ValueChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 43);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(65, 12);
            label2.TabIndex = 2;
            label2.Text = "発電電力量";
            // 
            // textBox発電電力量
            // 
            textBox発電電力量.Location = new System.Drawing.Point(110, 40);
            textBox発電電力量.Name = "textBox発電電力量";
            textBox発電電力量.Size = new System.Drawing.Size(70, 19);
            textBox発電電力量.TabIndex = 3;
            textBox発電電力量.TextAlign = HorizontalAlignment.Right;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(186, 43);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(26, 12);
            label3.TabIndex = 4;
            label3.Text = "kWh";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 71);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(65, 12);
            label4.TabIndex = 5;
            label4.Text = "消費電力量";
            // 
            // textBox消費電力量
            // 
            textBox消費電力量.Location = new System.Drawing.Point(110, 68);
            textBox消費電力量.Name = "textBox消費電力量";
            textBox消費電力量.Size = new System.Drawing.Size(70, 19);
            textBox消費電力量.TabIndex = 6;
            textBox消費電力量.TextAlign = HorizontalAlignment.Right;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(186, 71);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(26, 12);
            label5.TabIndex = 7;
            label5.Text = "kWh";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(12, 99);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(77, 12);
            label6.TabIndex = 8;
            label6.Text = "バッテリー残量";
            // 
            // textBoxSOC
            // 
            textBoxSOC.Location = new System.Drawing.Point(110, 96);
            textBoxSOC.Name = "textBoxSOC";
            textBoxSOC.Size = new System.Drawing.Size(70, 19);
            textBoxSOC.TabIndex = 9;
            textBoxSOC.TextAlign = HorizontalAlignment.Right;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(186, 99);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(11, 12);
            label7.TabIndex = 10;
            label7.Text = "%";
            // 
            // buttonOK
            // 
            buttonOK.Cursor = Cursors.Hand;
            buttonOK.Location = new System.Drawing.Point(54, 130);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new System.Drawing.Size(75, 23);
            buttonOK.TabIndex = 11;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += new System.EventHandler(buttonOK_Click);
            // 
            // buttonCancel
            // 
            buttonCancel.Cursor = Cursors.Hand;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new System.Drawing.Point(135, 130);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new System.Drawing.Size(75, 23);
            buttonCancel.TabIndex = 12;
            buttonCancel.Text = "キャンセル";
            buttonCancel.UseVisualStyleBackColor = true;
            // 
            // Form独立系データ入力
            // 
            AcceptButton = buttonOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(224, 165);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOK);
            Controls.Add(label7);
            Controls.Add(textBoxSOC);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(textBox消費電力量);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(textBox発電電力量);
            Controls.Add(label2);
            Controls.Add(dateTimePicker日付);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form独立系データ入力";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "データ入力(独立系)";
            Load += new System.EventHandler(Form独立系データ入力_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private DateTimePicker dateTimePicker日付;
        private Label label2;
        private TextBox textBox発電電力量;
        private Label label3;
        private Label label4;
        private TextBox textBox消費電力量;
        private Label label5;
        private Label label6;
        private TextBox textBoxSOC;
        private Label label7;
        private Button buttonOK;
        private Button buttonCancel;
    }
}
