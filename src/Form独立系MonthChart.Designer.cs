namespace SolarPowerManager
{
    partial class Form独立系MonthChart
    {
        //コンポーネント
        private System.ComponentModel.IContainer components = null;

        //使用中のリソースをすべてクリーンアップします。
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //コンポーネントの初期化を行います。
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonPrev = new System.Windows.Forms.Button();
            this.checkBox日照時間と発電量 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.EditButtons = System.Windows.Forms.MouseButtons.None;
            this.zedGraphControl1.Location = new System.Drawing.Point(12, 39);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.PanButtons = System.Windows.Forms.MouseButtons.None;
            this.zedGraphControl1.PanButtons2 = System.Windows.Forms.MouseButtons.None;
            this.zedGraphControl1.PanModifierKeys = System.Windows.Forms.Keys.None;
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.SelectButtons = System.Windows.Forms.MouseButtons.None;
            this.zedGraphControl1.Size = new System.Drawing.Size(971, 520);
            this.zedGraphControl1.TabIndex = 0;
            this.zedGraphControl1.ZoomButtons = System.Windows.Forms.MouseButtons.None;
            // 
            // buttonNext
            // 
            this.buttonNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonNext.Location = new System.Drawing.Point(93, 10);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 4;
            this.buttonNext.Text = "翌月";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonPrev
            // 
            this.buttonPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPrev.Location = new System.Drawing.Point(12, 10);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new System.Drawing.Size(75, 23);
            this.buttonPrev.TabIndex = 3;
            this.buttonPrev.Text = "前月";
            this.buttonPrev.UseVisualStyleBackColor = true;
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // checkBox日照時間と発電量
            // 
            this.checkBox日照時間と発電量.AutoSize = true;
            this.checkBox日照時間と発電量.Location = new System.Drawing.Point(191, 14);
            this.checkBox日照時間と発電量.Name = "checkBox日照時間と発電量";
            this.checkBox日照時間と発電量.Size = new System.Drawing.Size(116, 16);
            this.checkBox日照時間と発電量.TabIndex = 5;
            this.checkBox日照時間と発電量.Text = "日照時間と発電量";
            this.checkBox日照時間と発電量.UseVisualStyleBackColor = true;
            this.checkBox日照時間と発電量.CheckedChanged += new System.EventHandler(this.checkBox日照時間と発電量_CheckedChanged);
            // 
            // Form独立系MonthChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 571);
            this.Controls.Add(this.checkBox日照時間と発電量);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonPrev);
            this.Controls.Add(this.zedGraphControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form独立系MonthChart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "日ごとの実績グラフ(独立系)";
            this.Load += new System.EventHandler(this.Form独立系MonthChart_Load);
            this.Shown += new System.EventHandler(this.Form独立系MonthChart_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form独立系MonthChart_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonPrev;
        private System.Windows.Forms.CheckBox checkBox日照時間と発電量;
    }
}
