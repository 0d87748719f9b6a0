/*
 * Opens the start menu in a fresh working folder, checks its seven button captions, then checks
 * that clicking btnExit disposes the menu.
 */
using System.Linq;
using System.Windows.Forms;
using SOLVARIO.KJTool.Forms;
using Xunit;

namespace KJTool.Tests
{
    public class StartUpMenuTests
    {
        [Fact]
        public void MenuOpensWithItsSevenButtonsAndExitClosesIt()
        {
            Ui.Fresh();
            var menu = new StartUpMenu();
            menu.Show();
            Ui.Pump();

            var buttons = menu.Controls.OfType<Button>().Select(b => b.Text).ToList();
            // Both lists are sorted, so the check ignores the order the buttons sit in the form's
            // controls.
            Assert.Equal(new[] { "シミュ開始", "計算機モード", "商品編集", "お気入り編集", "統計数リセット", "環境設定", "終了" }.OrderBy(t => t),
                         buttons.OrderBy(t => t));

            Ui.Click(menu, "btnExit");
            Assert.True(menu.IsDisposed);
        }
    }
}
