using System.Windows.Forms;
using SOLVARIO.KJTool;
using SOLVARIO.KJTool.DataDefine;
using SOLVARIO.KJTool.Forms;
using SOLVARIO.KJTool.Model;
using SOLVARIO.KJTool.UIComponent;
using Xunit;

namespace KJTool.Tests
{
    public class CalculatorTests
    {
        [Fact]
        public void TypedDamageAddsToTheCellAndStarsCountTheWork()
        {
            Ui.Fresh();
            Ui.AddProduct("盾", Product.ProductKind.Sheild, Product.BaseMetalKind.Normal, "20,30@20,30@20,30@20,30");
            Ui.FromMenu("btnStartCal",
                Ui.On<SelectProductCondition>(f => Ui.Click(f, "btnStart")),
                Ui.On<Main>(m =>
                {
                    var a = m.TargetPrd.aryCells[0, 0];
                    var b = m.TargetPrd.aryCells[1, 0];
                    Ui.Click(m, "cellUI0_0");
                    Ui.Key(m, Keys.D1);
                    Ui.Key(m, Keys.NumPad2);
                    Ui.Key(m, Keys.Enter);
                    Assert.Equal(12, a.NowPoint);
                    Ui.Key(m, Keys.OemMinus);
                    Ui.Key(m, Keys.D5);
                    Ui.Key(m, Keys.D9);
                    Ui.Key(m, Keys.Back);
                    Assert.Equal("-5", Ui.Get<CellUI>(m, "cellUI0_0").InputPoint);
                    Ui.Key(m, Keys.Right);
                    Assert.Equal(7, a.NowPoint);
                    Ui.Key(m, Keys.D8);
                    Ui.Key(m, Keys.Enter);
                    Assert.Equal(8, b.NowPoint);
                    Ui.Key(m, Keys.Delete);
                    Assert.Equal(0, b.NowPoint);

                    // the temperature control and its damage table
                    var table = Ui.Get<DataGridView>(m, "dgvSkillDamag");
                    Assert.Equal(12, table[4, 0].Value);
                    Ui.Click(m, "btnFD300");
                    Assert.Equal(700, EnvironmentParam.Thermometer);
                    Assert.Equal(11, table[4, 0].Value);
                    Assert.Equal(22, table[5, 0].Value);

                    // critical status labels: click steps through, double-click toggles 本会心
                    Ui.Click(m, "labelA");
                    Assert.Equal(CriticalStatus.Critical, a.CriticalStatus);
                    Ui.Click(m, "labelA");
                    Assert.Equal(CriticalStatus.RealCritical, a.CriticalStatus);
                    Ui.Raise(Ui.Get<Label>(m, "labelA"), "OnDoubleClick", System.EventArgs.Empty);
                    Assert.Equal(CriticalStatus.NotCritical, a.CriticalStatus);

                    // ★3 (F2) counts the work and starts the next one
                    Ui.Key(m, Keys.F2);
                    Assert.Equal(1, m.TargetPrd.CalHosi3MakeCount);
                    Assert.Equal(0, a.NowPoint);
                    Assert.Equal(1000, EnvironmentParam.Thermometer);

                    Ui.Click(m, "cellUI0_0");
                    Ui.Key(m, Keys.D3);
                    Ui.Key(m, Keys.Enter);
                    Ui.Key(m, Keys.F1);
                    Assert.Equal(0, a.NowPoint);
                    Ui.Close(m);
                }),
                Ui.On<SelectProductCondition>(f => f.Close()));

            var saved = new DataSetKJTool();
            saved.ReadXml(KJCommon.ProductDataFileName);
            Assert.Equal(1, saved.Product[0].CalHosi3MakeCount);
            Assert.Equal(1, saved.Product[0].CalTotalMakeCount);
            Assert.Equal(0, saved.Product[0].SimTotalMakeCount);
        }
    }
}
