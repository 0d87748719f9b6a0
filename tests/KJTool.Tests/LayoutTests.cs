using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SOLVARIO.KJTool.Forms;
using SOLVARIO.KJTool.Model;
using Xunit;

namespace KJTool.Tests
{
    public class LayoutTests
    {
        /// <summary>
        /// Every shown control of the program's own user controls lies inside its parent, and a
        /// label holding text is at least one line high (Mono draws no line that does not fit):
        /// else the user cannot see or click it.
        /// </summary>
        private static void AssertWhole(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (!c.Visible) continue;
                if (parent is UserControl)
                {
                    // A label's box may run past the bottom of a small cell; its text starts inside.
                    var box = c is Label ? new Rectangle(c.Location, new Size(c.Width, 1)) : c.Bounds;
                    Assert.True(parent.ClientRectangle.Contains(box), c.Name + " " + c.Bounds + " lies outside " + parent.Name + " " + parent.ClientSize);
                }
                if (c is Label && c.Text != "")
                {
                    Assert.True(c.Height >= c.Font.Height, c.Name + " is " + c.Height + " high for a line of " + c.Font.Height);
                }
                AssertWhole(c);
            }
        }

        [Fact]
        public void ScreensShowTheirUserControlsWhole()
        {
            Ui.Fresh();
            var p = Ui.AddProduct("両手剣", Product.ProductKind.RyouteKen, Product.BaseMetalKind.Normal, "100,120@100,120@100,120@100,120@100,120@100,120@100,120@100,120");
            Ui.WithMain(p, EnvironmentParam.ProgramMode.Simulater, m =>
            {
                AssertWhole(m);
                Ui.Click(m, "btnCriticalAssistant");
                AssertWhole(Application.OpenForms.OfType<CriticalAssistant>().Single());
                Ui.Run(() => Ui.Click(m, "btnOpenSaveSimScene"), Ui.On<SaveSimulateScene>(f =>
                {
                    AssertWhole(f);
                    f.Close();
                }));
            });
            using (var f = new ProductMente())
            {
                f.Show();
                Ui.Pump();
                AssertWhole(f);
            }
        }
    }
}
