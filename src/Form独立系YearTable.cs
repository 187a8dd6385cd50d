/*
 * Shows the yearly 独立系 totals from 独立系年間実績 in a read-only grid, newest year first, and opens chart
 * windows for them. Load sets the buttons first, then fills and binds the table; selecting a row
 * enables both chart buttons. Each chart window is held on the main form, so a button either
 * creates and shows it or reuses the open one. On .NET the grid's own vertical scroll bar is found
 * once the controls exist and is kept shown.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace SolarPowerManager
{
    /// <summary>
    /// 年ごとの実績の表です。
    /// </summary>
    public partial class Form独立系YearTable : Form
    {
        private FormMain mFormMain;
        private SQLiteConnection mConnection;
        /// <summary>
        /// Filled once in Load by mAdapter and bound as the grid's data source.
        /// </summary>
        private DataTable mDataTable = new DataTable();
        private SQLiteDataAdapter mAdapter;
        /// <summary>
        /// The grid's own vertical scroll bar, found among its child controls. It stays null if
        /// none is found.
        /// </summary>
        private VScrollBar mVScrollBar;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="aFormMain"></param>
        /// <param name="aConnection"></param>
        public Form独立系YearTable(FormMain aFormMain, SQLiteConnection aConnection)
        {
            mFormMain = aFormMain;
            mConnection = aConnection;
            InitializeComponent();
            // Runs after InitializeComponent, because the grid and its child controls exist only
            // from then on.
            foreach (Control lControl in dataGridView1.Controls)
            {
                if (lControl is VScrollBar)
                {
                    mVScrollBar = (VScrollBar)lControl;
                    // Mono's grid hides the bar again after each Show, so keeping it shown would never
                    // end there; it is kept shown on .NET only.
                    if (Type.GetType("Mono.Runtime") == null)
                    {
                        mVScrollBar.VisibleChanged += new EventHandler(mVScrollBar_VisibleChanged);
                    }
                }
            }
        }

        private void Form独立系YearTable_Load(object sender, EventArgs e)
        {
            // Runs before the table is filled and bound, so both chart buttons start disabled
            // until a row is selected.
            SelectionChanged();
            mAdapter = new SQLiteDataAdapter("SELECT * FROM `独立系年間実績` ORDER BY `年` DESC", mConnection);
            mAdapter.Fill(mDataTable);
            dataGridView1.DataSource = mDataTable;
        }

        /// <summary>
        /// スクロールバーが非表示になったら適切な位置とサイズで表示する
        /// </summary>
        private void mVScrollBar_VisibleChanged(object sender, EventArgs e)
        {
            if (mVScrollBar.Visible == false)
            {
                int lMargin = 2;
                // Puts the bar at the grid's right edge, with its height two pixels short of the
                // client area. For example, with a client area 244 wide and a bar 17 wide, the bar
                // sits at x 227.
                mVScrollBar.Location = new Point(dataGridView1.ClientRectangle.Width - mVScrollBar.Width, 0);
                mVScrollBar.Size = new Size(mVScrollBar.Width, dataGridView1.ClientRectangle.Height - lMargin);
                // Show raises VisibleChanged again with Visible true, and the check above ends
                // that second call.
                mVScrollBar.Show();
            }
        }

        /// <summary>
        /// グリッドの表示状態が変わったらスクロールバーを表示する
        /// </summary>
        private void dataGridView1_VisibleChanged(object sender, EventArgs e)
        {
            // Null when the grid had no vertical scroll bar at construction.
            if (mVScrollBar != null)
            {
                mVScrollBar.Show();
            }
        }

        /// <summary>
        /// 選択状態に応じてボタンの有効無効を設定
        /// </summary>
        private void SelectionChanged()
        {
            bool lShowed = dataGridView1.SelectedRows.Count > 0;
            buttonYearChart.Enabled = lShowed;
            buttonYearsChart.Enabled = lShowed;
        }

        /// <summary>
        /// 選択が変わった時
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            SelectionChanged();
        }

        /// <summary>
        /// グラフボタンがクリックされたら
        /// </summary>
        private void buttonYearChart_Click(object sender, EventArgs e)
        {
            // The first cell is the 年 column. The button is enabled only while a row is selected,
            // so SelectedRows[0] exists here.
            long lYear = (long)dataGridView1.SelectedRows[0].Cells[0].Value;
            // Only one year chart window is kept: the first click creates it, and later clicks
            // redraw it for the selected year and focus it.
            if (mFormMain.mForm独立系YearChart == null)
            {
                mFormMain.mForm独立系YearChart = new Form独立系YearChart(mFormMain, mConnection, lYear);
                mFormMain.mForm独立系YearChart.Show();
            }
            else
            {
                mFormMain.mForm独立系YearChart.Reset(lYear);
                mFormMain.mForm独立系YearChart.Focus();
            }
        }

        private void buttonYearsChart_Click(object sender, EventArgs e)
        {
            // The all-years chart takes no year, so an open one is only focused.
            if (mFormMain.mForm独立系YearsChart == null)
            {
                mFormMain.mForm独立系YearsChart = new Form独立系YearsChart(mFormMain, mConnection);
                mFormMain.mForm独立系YearsChart.Show();
            }
            else
            {
                mFormMain.mForm独立系YearsChart.Focus();
            }
        }

        /// <summary>
        /// 閉じられた時
        /// </summary>
        private void Form独立系YearTable_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the main form's reference to this window once it is closed.
            mFormMain.mForm独立系YearTable = null;
            mFormMain.SetWindows();
        }

        /// <summary>
        /// 表示された時
        /// </summary>
        private void Form独立系YearTable_Shown(object sender, EventArgs e)
        {
            mFormMain.SetWindows();
        }
    }
}
