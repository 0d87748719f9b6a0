using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SOLVARIO.KJTool.Forms;
using SOLVARIO.KJTool.Model;
using Xunit;

namespace KJTool.Tests
{
    public class MemoTests
    {
        [Fact]
        public void MemoIsSavedPerProductReadBackAndTheButtonFollowsIt()
        {
            Ui.Fresh();
            var p = Ui.AddProduct("ランプ", Product.ProductKind.Lammp, Product.BaseMetalKind.Normal, "10,20");
            Ui.WithMain(p, EnvironmentParam.ProgramMode.Calculator, m =>
            {
                var button = Ui.Get<Button>(m, "btnOpenMemo");
                Assert.Equal("手順メモ（無）", button.Text);

                Ui.Click(m, "btnOpenMemo");
                var memo = Application.OpenForms.OfType<RoutinMemo>().Single();
                Ui.Get<TextBox>(memo, "tbMemo").Text = "叩く→上下打";
                Ui.Click(memo, "btnRegister");
                Assert.Equal("叩く→上下打", File.ReadAllText(Path.Combine("Memo", "ランプ.txt"), Encoding.GetEncoding("SJIS")));
                Assert.True(Ui.Until(() => button.Text == "手順メモ（有）"));
                Ui.Click(memo, "btnClose");

                Ui.Click(m, "btnOpenMemo");
                memo = Application.OpenForms.OfType<RoutinMemo>().Single();
                Assert.Equal("叩く→上下打", Ui.Get<TextBox>(memo, "tbMemo").Text);
                Ui.Get<TextBox>(memo, "tbMemo").Text = "";
                Ui.Click(memo, "btnRegister");
                Assert.False(File.Exists(Path.Combine("Memo", "ランプ.txt")));
                Assert.True(Ui.Until(() => button.Text == "手順メモ（無）"));
            });
            Assert.Equal(new[] { "登録しました", "登録しました" }, Ui.Messages);
            Assert.Empty(Application.OpenForms.OfType<RoutinMemo>());
        }
    }
}
