using System.Windows.Forms;

namespace SolarPowerManager
{
    partial class FormDayChart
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            zedGraphControl1 = new ZedGraph.ZedGraphControl();
            buttonNext = new Button();
            buttonPrev = new Button();
            SuspendLayout();
            // 
            // zedGraphControl1
            // 
            zedGraphControl1.EditButtons = MouseButtons.None;
            zedGraphControl1.Location = new System.Drawing.Point(12, 39);
            zedGraphControl1.Name = "zedGraphControl1";
            zedGraphControl1.PanButtons = MouseButtons.None;
            zedGraphControl1.PanButtons2 = MouseButtons.None;
            zedGraphControl1.PanModifierKeys = Keys.None;
            zedGraphControl1.ScrollGrace = 0D;
            zedGraphControl1.ScrollMaxX = 0D;
            zedGraphControl1.ScrollMaxY = 0D;
            zedGraphControl1.ScrollMaxY2 = 0D;
            zedGraphControl1.ScrollMinX = 0D;
            zedGraphControl1.ScrollMinY = 0D;
            zedGraphControl1.ScrollMinY2 = 0D;
            zedGraphControl1.SelectButtons = MouseButtons.None;
            zedGraphControl1.Size = new System.Drawing.Size(971, 520);
            zedGraphControl1.TabIndex = 0;
            zedGraphControl1.ZoomButtons = MouseButtons.None;
            // 
            // buttonNext
            // 
            buttonNext.Cursor = Cursors.Hand;
            buttonNext.Location = new System.Drawing.Point(93, 10);
            buttonNext.Name = "buttonNext";
            buttonNext.Size = new System.Drawing.Size(75, 23);
            buttonNext.TabIndex = 4;
            buttonNext.Text = "翌日";
            buttonNext.UseVisualStyleBackColor = true;
            buttonNext.Click += new System.EventHandler(buttonNext_Click);
            // 
            // buttonPrev
            // 
            buttonPrev.Cursor = Cursors.Hand;
            buttonPrev.Location = new System.Drawing.Point(12, 10);
            buttonPrev.Name = "buttonPrev";
            buttonPrev.Size = new System.Drawing.Size(75, 23);
            buttonPrev.TabIndex = 3;
            buttonPrev.Text = "前日";
            buttonPrev.UseVisualStyleBackColor = true;
            buttonPrev.Click += new System.EventHandler(buttonPrev_Click);
            // 
            // FormDayChart
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(995, 571);
            Controls.Add(buttonNext);
            Controls.Add(buttonPrev);
            Controls.Add(zedGraphControl1);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormDayChart";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "時間ごとの実績グラフ";
            Load += new System.EventHandler(FormDayChart_Load);
            Shown += new System.EventHandler(FormDayChart_Shown);
            FormClosed += new FormClosedEventHandler(FormDayChart_FormClosed);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private ZedGraph.ZedGraphControl zedGraphControl1;
        private Button buttonNext;
        private Button buttonPrev;
    }
}
