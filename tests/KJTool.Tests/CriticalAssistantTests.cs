using System.Linq;
using System.Windows.Forms;
using SOLVARIO.KJTool.Forms;
using SOLVARIO.KJTool.Model;
using SOLVARIO.KJTool.UIComponent;
using Xunit;

namespace KJTool.Tests
{
    public class CriticalAssistantTests
    {
        [Fact]
        public void AssistantFollowsTheCellsTheTemperatureAndTheDoubleBox()
        {
            Ui.Fresh();
            var p = Ui.AddProduct("鍛冶ハンマー", Product.ProductKind.KajiHammer, Product.BaseMetalKind.BaiCritical, "100,120@0,0@100,120");
            Ui.WithMain(p, EnvironmentParam.ProgramMode.Calculator, m =>
            {
                Ui.Click(m, "btnCriticalAssistant");
                var ca = Application.OpenForms.OfType<CriticalAssistant>().Single();
                Ui.Pump(100);
                var panel = Ui.Get<AssistantPanelPerDR>(ca, "ap1_0");
                var a = panel.aryAssCell[0, 0];
                System.Func<string, string> text = name => Ui.Get<Label>(a, name).Text;

                Assert.Equal("1倍", Ui.Get<Label>(panel, "lblTitle").Text);
                Assert.Equal("A", text("lblCellName"));
                Assert.False(panel.aryAssCell[1, 0].Visible);
                Assert.Equal(new[] { "96", "102", "@96", "@102" }, new[] { text("lblBottom"), text("lblTop"), text("lblBottomRest"), text("lblTopRest") });

                // the cell's points follow the main screen
                Ui.Click(m, "cellUI0_0");
                Ui.Key(m, Keys.D1);
                Ui.Key(m, Keys.D2);
                Ui.Key(m, Keys.Enter);
                Assert.Equal("@84", text("lblBottomRest"));

                // 200℃ down: 12 becomes 11 (critical 22) and 18 becomes 17
                var cb = Ui.Get<CheckBox>(ca, "cbDamage2Bai");
                Ui.Click(ca, "btnFD200");
                Assert.Equal(800, Ui.Get<NumericUpDown>(ca, "nudThermometer").Value);
                Assert.Equal(new[] { "98", "103" }, new[] { text("lblBottom"), text("lblTop") });
                Assert.True(cb.Visible);
                cb.Checked = true;
                Assert.Equal(new[] { "76", "86" }, new[] { text("lblBottom"), text("lblTop") });
                Ui.Click(ca, "btnFU200");
                Assert.Equal(new[] { "72", "84" }, new[] { text("lblBottom"), text("lblTop") });
                cb.Checked = false;
                Assert.Equal(new[] { "96", "102" }, new[] { text("lblBottom"), text("lblTop") });
                Ui.Click(ca, "btnClose");
            });
        }
    }
}
