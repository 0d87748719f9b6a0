using System.IO;
using System.Linq;
using System.Windows.Forms;
using SOLVARIO.KJTool;
using SOLVARIO.KJTool.DataDefine;
using SOLVARIO.KJTool.Forms;
using SOLVARIO.KJTool.Model;
using SOLVARIO.KJTool.UIComponent;
using Xunit;

namespace KJTool.Tests
{
    public class ScenesTests
    {
        private const string Cells = "100,120@100,120@100,120@100,120";

        private static void AssertResumed(Main m)
        {
            Assert.Equal("シミュレーターモード", m.Text);
            Assert.Equal(12, m.TargetPrd.aryCells[0, 0].NowPoint);
            Assert.Equal(CriticalStatus.Critical, m.TargetPrd.aryCells[1, 0].CriticalStatus);
            Assert.Equal(80, Craftsman.RestConcentration);
            Assert.Equal(700, EnvironmentParam.Thermometer);
            Assert.Equal(Craftsman.HephaestusStatus.Ready, Craftsman.SpecailPowerStatus);
            Assert.True(Ui.Get<SkillButton>(m, "sbHephaestus").Enabled);
        }

        [Fact]
        public void SceneSavedInTheCalculatorResumesTheSimulatorAndIsListedForLater()
        {
            Ui.Fresh();
            Ui.AddProduct("盾", Product.ProductKind.Sheild, Product.BaseMetalKind.Normal, Cells);
            Ui.FromMenu("btnStartCal",
                Ui.On<SelectProductCondition>(f => Ui.Click(f, "btnStart")),
                Ui.On<Main>(m =>
                {
                    Ui.Click(m, "cellUI0_0");
                    Ui.Key(m, Keys.D1);
                    Ui.Key(m, Keys.D2);
                    Ui.Key(m, Keys.Enter);
                    Ui.Click(m, "labelB");
                    Ui.Click(m, "btnFD300");
                    Ui.Pump(1500);
                    Ui.Click(m, "btnOpenSaveSimScene");
                }),
                Ui.On<SaveSimulateScene>(f =>
                {
                    Assert.Equal(700, Ui.Get<NumericUpDown>(f, "nudThermometer").Value);
                    Assert.Equal(12, Ui.Get<CellForSaveSim>(f, "cfs0_0").NowPoint);
                    // pasted text that is no number is refused, and the dialog stays open
                    Ui.Get<TextBox>(f, "tbRestConcentration").Text = "8O";
                    Ui.Click(f, "btnRegister");
                    Assert.True(f.Visible);
                    Ui.Get<TextBox>(f, "tbRestConcentration").Text = "80";
                    Ui.Get<RadioButton>(f, "rbHSSReady").Checked = true;
                    Ui.Get<TextBox>(f, "tbMemo").Text = "a";
                    Ui.Click(f, "btnRegister");
                }),
                Ui.On<SelectProductCondition>(f => Ui.Click(f, "btnStart")),
                Ui.On<Main>(m =>
                {
                    AssertResumed(m);
                    Ui.Close(m);
                }),
                Ui.On<SelectProductCondition>(f =>
                {
                    // once the resumed run is over, fresh products can be chosen again
                    var kind = Ui.Get<ComboBox>(f, "cmbCraftmanKind");
                    Assert.True(kind.Enabled);
                    kind.SelectedIndex = 0;
                    Assert.True(Ui.Get<ComboBox>(f, "cmbProduct").Visible);
                    f.Close();
                }));
            Assert.Equal(new[] { "残り集中力は数字で入力してください", "保存しました", "保存した場面でシミュレートモードに切り替えますか？" }, Ui.Messages);

            // a saved scene can be chosen with no favourite products
            Craftsman.SpecailPowerStatus = Craftsman.HephaestusStatus.Still;
            KJCommon.ProductList[0].IsFavorites = false;
            KJCommon.SaveData();
            Ui.FromMenu("btnStartSim",
                Ui.On<SelectProductCondition>(f =>
                {
                    Ui.Get<ComboBox>(f, "cmbCraftmanKind").SelectedItem = "保存した場面から選ぶ";
                    Ui.Click(f, "btnStart");
                }),
                Ui.On<SelectSimulateScene>(f =>
                {
                    var grid = Ui.Get<DataGridView>(f, "dgvSimulateScene");
                    Assert.Equal("a", grid.Rows.Cast<DataGridViewRow>().Single().Cells["memoDataGridViewTextBoxColumn"].Value);
                    Ui.Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.Columns["colbtnSelect"].Index, 0));
                }),
                Ui.On<Main>(m =>
                {
                    AssertResumed(m);
                    Ui.Close(m);
                }),
                Ui.On<SelectProductCondition>(f => f.Close()));
        }

        [Fact]
        public void DeletedSceneStaysDeletedAfterAnotherSave()
        {
            Ui.Fresh();
            var p = Ui.AddProduct("盾", Product.ProductKind.Sheild, Product.BaseMetalKind.Normal, Cells);
            new SimulateScene(null) { Product = p, Memo = "a", Thermometer = 1000 }.Save();
            new SimulateScene(null) { Product = p, Memo = "b", Thermometer = 1000 }.Save();

            var f = new SelectSimulateScene();
            f.Show();
            Ui.Pump();
            var grid = Ui.Get<DataGridView>(f, "dgvSimulateScene");
            Ui.Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.Columns["colBtnDelete"].Index, 0));
            f.Close();

            new SimulateScene(null) { Product = p, Memo = "c", Thermometer = 1000 }.Save();
            var saved = new DataSetKJTool();
            saved.ReadXml(SimulateScene.DataFileName);
            Assert.Equal(new[] { "b", "c" }, saved.SimulateScenes.Select(r => r.Memo));
        }
    }
}
