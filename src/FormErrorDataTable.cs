/*
 * Shows the rows of the `異常履歴` table from a shared SQLite connection in a read-only grid, newest
 * first, and lets the user drop and recreate that table empty. The constructor stores the main
 * form and connection, builds the controls and then finds the grid's own vertical scroll bar. Load
 * fills a DataTable through an adapter and binds it to the grid, whose columns pick their values
 * by DataPropertyName matching the table's column names. Shown and FormClosed both call the main
 * form's SetWindows, and closing also clears the main form's reference to this dialog.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using ZedGraph;

namespace SolarPowerManager
{
    public class FormErrorDataTable : Form
    {
        private IContainer components = null;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column3;
        private Button buttonCreateDB;

        private FormMain mFormMain;
        private SQLiteConnection mConnection;
        private SQLiteDataAdapter mAdapter;
        /// <summary>
        /// Filled once in Load and bound as the grid's data source.
        /// </summary>
        private DataTable mDataTable = new DataTable();
        /// <summary>
        /// The grid's built-in vertical scroll bar, found among its child controls; it stays null
        /// if none is found.
        /// </summary>
        private VScrollBar mVScrollBar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dateStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle timeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle unitStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle errorCodeStyle = new DataGridViewCellStyle();
            this.dataGridView1 = new DataGridView();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.buttonCreateDB = new Button();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            //
            // dataGridView1
            //
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.FromArgb(192, 255, 255);
            this.dataGridView1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.Column2,
                this.Column4,
                this.Column1,
                this.Column3});
            this.dataGridView1.Location = new Point(14, 31);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.ScrollBars = ScrollBars.Vertical;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(480, 568);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.VisibleChanged += new EventHandler(this.dataGridView1_VisibleChanged);
            //
            // Column2
            //
            this.Column2.DataPropertyName = "年月日";
            dateStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column2.DefaultCellStyle = dateStyle;
            this.Column2.HeaderText = "年月日";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            //
            // Column4
            //
            this.Column4.DataPropertyName = "時刻";
            timeStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column4.DefaultCellStyle = timeStyle;
            this.Column4.HeaderText = "時刻";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            //
            // Column1
            //
            this.Column1.DataPropertyName = "ユニット№";
            unitStyle.NullValue = null;
            this.Column1.DefaultCellStyle = unitStyle;
            this.Column1.HeaderText = "ユニット№";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            //
            // Column3
            //
            this.Column3.DataPropertyName = "エラーコード";
            errorCodeStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Column3.DefaultCellStyle = errorCodeStyle;
            this.Column3.HeaderText = "エラーコード";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 120;
            //
            // buttonCreateDB
            //
            this.buttonCreateDB.Cursor = Cursors.Hand;
            this.buttonCreateDB.Location = new Point(419, 2);
            this.buttonCreateDB.Name = "buttonCreateDB";
            this.buttonCreateDB.Size = new Size(75, 23);
            this.buttonCreateDB.TabIndex = 2;
            this.buttonCreateDB.Text = "初期化...";
            this.buttonCreateDB.UseVisualStyleBackColor = true;
            this.buttonCreateDB.Click += new EventHandler(this.buttonCreateDB_Click);
            //
            // FormErrorDataTable
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(509, 611);
            this.Controls.Add(this.buttonCreateDB);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormErrorDataTable";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "異常履歴";
            this.Load += new EventHandler(this.FormErrorDataTable_Load);
            this.Shown += new EventHandler(this.FormErrorDataTable_Shown);
            this.FormClosed += new FormClosedEventHandler(this.FormErrorDataTable_FormClosed);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        public FormErrorDataTable(FormMain aFormMain, SQLiteConnection aConnection)
        {
            mConnection   = aConnection;
            mFormMain     = aFormMain;

            InitializeComponent();

            // The search must follow InitializeComponent, because the grid and its child controls
            // do not exist before it.
            foreach (Control c in dataGridView1.Controls)
            {
                if (c is VScrollBar)
                {
                    mVScrollBar = (VScrollBar)c;
                    // Mono's grid hides the bar again after each Show, so keeping it shown would never
                    // end there; it is kept shown on .NET only.
                    if (Type.GetType("Mono.Runtime") == null)
                    {
                        mVScrollBar.VisibleChanged += new EventHandler(mVScrollBar_VisibleChanged);
                    }
                }
            }
        }

        private void FormErrorDataTable_Load(object sender, EventArgs e)
        {
            // Sorting by date and then by time, both descending, puts the latest fault in the
            // first row.
            mAdapter 
                = new SQLiteDataAdapter(
                    "SELECT * FROM `異常履歴` ORDER BY `年月日` DESC, `時刻` DESC"
                    , mConnection
                );
            mAdapter.Fill(mDataTable);
            dataGridView1.DataSource = mDataTable;
        }

        /// <summary>
        /// Runs on .NET only. Each time the grid hides its bar, for example because all rows fit,
        /// the handler moves the bar back to the right edge and shows it again. Show raises this
        /// event once more, now with Visible true, so the loop ends. For example, a 478-pixel-wide
        /// client area and a 17-pixel bar give x = 461, with the bar's height 2 pixels less than
        /// the client area's.
        /// </summary>
        void mVScrollBar_VisibleChanged(object sender, EventArgs e)
        {
            if (!mVScrollBar.Visible)
            {
                int offset = 2;

                mVScrollBar.Location
                    = new Point(
                        dataGridView1.ClientRectangle.Width - mVScrollBar.Width
                    ,   0
                    );
                mVScrollBar.Size
                    = new Size(
                        mVScrollBar.Width
                    ,   dataGridView1.ClientRectangle.Height - offset
                    );
                mVScrollBar.Show();
            }
        }

        /// <summary>
        /// Shows the bar whenever the grid's visibility changes. On Mono this is the only place
        /// that shows it.
        /// </summary>
        private void dataGridView1_VisibleChanged(object sender, EventArgs e)
        {
            if (mVScrollBar != null)
            {
                mVScrollBar.Show();
            }
        }

        /// <summary>
        /// Any answer but Yes leaves the table untouched. After Yes, the table is dropped and
        /// recreated empty, and the dialog closes instead of reloading the grid.
        /// </summary>
        private void buttonCreateDB_Click(object sender, EventArgs e)
        {
            // 確認ダイアログ
            if (MessageBox.Show(
                        "初期化すると異常履歴データがすべて削除されますが、よろしいですか？"
                    ,   "確認"
                    ,   MessageBoxButtons.YesNo
                    ,   MessageBoxIcon.Question
                ) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            using (SQLiteCommand command = mConnection.CreateCommand())
            {
                command.CommandText
                    =                        "DROP   TABLE IF EXISTS `異常履歴`;";
                command.ExecuteNonQuery();

                // The primary key on date, time and unit number keeps one fault per unit and
                // minute. The text widths let "年月日" and "時刻" sort as strings in the descending
                // list order.
                command.CommandText
                    =                        "CREATE TABLE `異常履歴` ("
                                +            "`ユニット№` NVARCHAR(2),"
                                +            "`エラーコード` NVARCHAR(4),"
                                +            "`年月日` NVARCHAR(10),"
                                +            "`時刻` NVARCHAR(5),"
                                +            "PRIMARY KEY (`年月日`,`時刻`,`ユニット№`)"
                                +        ")";

                command.ExecuteNonQuery();
            }

            Close();
        }

        private void FormErrorDataTable_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the reference before SetWindows runs, so the main form no longer sees this
            // dialog as open.
            mFormMain.mFormErrorDataTable = null;
            mFormMain.SetWindows();
        }

        private void FormErrorDataTable_Shown(object sender, EventArgs e)
        {
            mFormMain.SetWindows();
        }
    }
}
