/*
 * Checks the main window's start-up, its tariff editor and its settings saving, each through the
 * window's controls. A restart is done by closing the form and constructing a new FormMain.
 * Whatever the first window left in the database or in SolarPowerManager.xml is what the second
 * one must show.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SolarPowerManager.Tests
{
	public class MainWindowTests
	{
		[Fact]
		public void StartLoadsSettingsTariffsAndStations()
		{
			TestApp.Run(() => {
				FormMain form = TestApp.Start();
				TestApp.Exec(form, "INSERT INTO `価格情報` VALUES(20140401,4,10,37,25)");
				form.Close();
				string xml = File.ReadAllText(Path.Combine(TestApp.Dir, "SolarPowerManager.xml"));
				// The Replace calls match the exact attribute text name="" maker="" and prec=""
				// block="". If that text differed, nothing would change and the later assertions
				// would fail.
				File.WriteAllText(Path.Combine(TestApp.Dir, "SolarPowerManager.xml"), xml.Replace("name=\"\" maker=\"\"", "name=\"屋根\" maker=\"\"").Replace("prec=\"\" block=\"\"", "prec=\"東京都\" block=\"八王子\""));
				form = new FormMain();
				form.Show();
				// Lets queued window messages run before the controls are inspected.
				Application.DoEvents();

				Assert.Equal("屋根", TestApp.Get<TextBox>(form, "textBoxSystemName").Text);
				Assert.True(((RadioButton)TestApp.Get<GroupBox>(form, "groupBoxFrom").Controls["radioButtonFromToolData"]).Checked);
				DataGridView grid = TestApp.Get<DataGridView>(form, "dataGridViewPriceInfo");
				Assert.Equal(1, grid.Rows.Count);
				// The grid is bound to the tariff table, so the row's values come back in the
				// order they were inserted.
				Assert.Equal("20140401,4,10,37,25", string.Join(",", ((DataRowView)grid.Rows[0].DataBoundItem).Row.ItemArray));
				ComboBox stations = TestApp.Get<ComboBox>(form, "comboBox気象_地点");
				// The station list begins with an empty entry, and the block value 八王子 written
				// into the file is the one selected.
				Assert.Equal(new object[] { "", "八王子", "東京" }, new System.Collections.ArrayList(stations.Items).ToArray());
				Assert.Equal("八王子", stations.Text);
				// Nothing has changed since loading, so saving stays disabled.
				Assert.False(TestApp.Get<Button>(form, "buttonSaveConfig").Enabled);
			});
		}

		[Fact]
		public void TariffRowsAreSavedAndComeBackAfterARestart()
		{
			TestApp.Run(() => {
				FormMain form = TestApp.Start();
				TestApp.Get<TabControl>(form, "tabControlConfig").SelectedIndex = 2;
				TestApp.Get<MaskedTextBox>(form, "maskedTextBoxPriceInfoDate").Text = "2014/04/01";
				TestApp.Click(form, "buttonPriceInfoAddYearsRow");
				DataGridView grid = TestApp.Get<DataGridView>(form, "dataGridViewPriceInfo");
				// One year of rows for a single date is 12 months × 24 hours = 288 rows.
				Assert.Equal(288, grid.Rows.Count);
				grid.Rows[1].Cells[3].Selected = true;
				// These three steps leave the column-3 cells of rows 0 and 1 selected. Setting 37
				// then reaches both, which is why two rows with 売電価格 37 are counted after the
				// restart.
				grid.CurrentCell = grid.Rows[0].Cells[3];
				grid.Rows[1].Cells[3].Selected = true;
				TestApp.Get<TextBox>(form, "textBoxPriceInfoValue").Text = "37";
				TestApp.Click(form, "buttonSetPriceInfo");
				grid.ClearSelection();
				// Deleting the selected last row leaves 288 − 1 = 287 rows to save and reload.
				grid.Rows[287].Selected = true;
				Assert.True(TestApp.Get<Button>(form, "buttonPriceInfoDeleteRow").Enabled);
				TestApp.Click(form, "buttonPriceInfoDeleteRow");
				TestApp.Click(form, "buttonUpdatePriceInfo");
				Assert.False(TestApp.Get<Button>(form, "buttonUpdatePriceInfo").Enabled);
				form.Close();

				form = new FormMain();
				form.Show();
				Assert.Equal(287L, TestApp.Scalar(form, "SELECT COUNT(*) FROM `価格情報`"));
				Assert.Equal(2L, TestApp.Scalar(form, "SELECT COUNT(*) FROM `価格情報` WHERE `売電価格`=37"));
				Assert.Equal(287, TestApp.Get<DataGridView>(form, "dataGridViewPriceInfo").Rows.Count);

				TestApp.Get<TabControl>(form, "tabControlConfig").SelectedIndex = 2;
				TestApp.Get<MaskedTextBox>(form, "maskedTextBoxPriceInfoDate").Text = "2014/13/01";
				// Each check compares the texts of the message boxes answered with OK during the
				// click. Month 13 is rejected as a date, and a row count of 0 is rejected as well.
				Assert.Equal(new[] { "適用年月日が無効です。" }, TestApp.Answering(DialogResult.OK, () => TestApp.Click(form, "buttonPriceInfoAddYearsRow")));
				TestApp.Get<TextBox>(form, "textBoxPriceInfoAddRowCount").Text = "0";
				Assert.Equal(new[] { "1以上の整数値を指定してください。" }, TestApp.Answering(DialogResult.OK, () => TestApp.Click(form, "buttonPriceInfoAddRowCount")));
			});
		}

		[Fact]
		public void SaveConfigWritesTheSettingsFile()
		{
			TestApp.Run(() => {
				FormMain form = TestApp.Start();
				TestApp.Get<TextBox>(form, "textBox独立系バッテリー電圧").Text = "24";
				// Ticking checkBoxIsTryBuy enables the matching menu item. Saving disables the
				// save button and writes batteryVolt and the buy element's enabled flag to the
				// settings file.
				TestApp.Get<CheckBox>(form, "checkBoxIsTryBuy").Checked = true;
				Assert.True(TestApp.Get<ToolStripMenuItem>(form, "ToolStripMenuItemトライアル買電").Enabled);
				TestApp.Click(form, "buttonSaveConfig");
				Assert.False(TestApp.Get<Button>(form, "buttonSaveConfig").Enabled);
				string xml = File.ReadAllText(Path.Combine(TestApp.Dir, "SolarPowerManager.xml"));
				Assert.Contains("batteryVolt=\"24\"", xml);
				Assert.Contains("<buy enabled=\"true\"", xml);
			});
		}
	}
}
