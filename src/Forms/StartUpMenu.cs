/*
 * Main menu form that opens each tool as a modal dialog. Every button handler follows the same
 * sequence: create the dialog in a using block, hide the menu, write the shared static
 * Model.EnvironmentParam.Mode, show the dialog modally with the menu as owner, then show the menu
 * again once the dialog closes. The mode must be written before ShowDialog because code running
 * inside the dialogs reads that static value. For example, MakeCount uses it to choose between
 * simulator and calculator counters. The simulator and calculator buttons open the same
 * SelectProductCondition dialog and differ only in the mode they set, and in the calculator button
 * clearing SelectedSkill.
 */
using System;
using System.Windows.Forms;

namespace SOLVARIO.KJTool.Forms
{
    /// <summary>
    /// 起動メニュー（メインメニューフォーム）
    /// </summary>
    public partial class StartUpMenu : Form
    {
        public StartUpMenu()
        {
            InitializeComponent();

            // The tooltips are attached here, after InitializeComponent, because that call is what
            // creates toolTip1 and the buttons it refers to.
            this.toolTip1.SetToolTip(this.btnStartSim,
                                "シミュレーションを開始します");
            this.toolTip1.SetToolTip(this.btnStartCal,
                                "計算機モードを開始します");
            this.toolTip1.SetToolTip(this.btnProductMente,
                                "商品の基準値を編集します");
            this.toolTip1.SetToolTip(this.btnMenteFavorites,
                                "お気に入り対象の商品を編集します");
            this.toolTip1.SetToolTip(this.btnMenteMakeCount,
                                "作成数を初期化し、統計情報をリセットします");
            this.toolTip1.SetToolTip(this.btnEnvironmentMente,
                                "会心率や、動作モードを設定します");
            this.toolTip1.SetToolTip(this.btnExit,
                                "本ソフトウェアを終了します");
        }

        /// <summary>
        /// シミュレーター実行
        /// </summary>
        private void btnStartSim_Click(object sender, EventArgs e)
        {
            using (SelectProductCondition dialog = new SelectProductCondition())
            {
                this.Hide();
                Model.EnvironmentParam.Mode = Model.EnvironmentParam.ProgramMode.Simulater;
                // ShowDialog blocks until the dialog closes, so the hidden menu cannot be used
                // meanwhile; passing this makes the menu the dialog's owner.
                dialog.ShowDialog(this);
                // The menu comes back once the dialog closes, and the dialog is disposed when the
                // using block ends.
                this.Show();
            }
        }
        
        /// <summary>
        /// 商品編集モード実行
        /// </summary>
        private void btnProductMente_Click(object sender, EventArgs e)
        {
            using (ProductMente dialog = new ProductMente())
            {
                this.Hide();
                Model.EnvironmentParam.Mode = Model.EnvironmentParam.ProgramMode.ProductMente;
                dialog.ShowDialog(this);
                this.Show();
            }
        }
        
        /// <summary>
        /// 計算機モード実行
        /// </summary>
        private void btnStartCal_Click(object sender, EventArgs e)
        {
            using (SelectProductCondition dialog = new SelectProductCondition())
            {
                this.Hide();
                // Calculator mode starts with no skill chosen, clearing any SelectedSkill an
                // earlier session left in the shared state.
                Model.EnvironmentParam.SelectedSkill = null;
                Model.EnvironmentParam.Mode = Model.EnvironmentParam.ProgramMode.Calculator;
                dialog.ShowDialog(this);
                this.Show();
            }
        }
        
        /// <summary>
        /// 環境設定実行
        /// </summary>
        private void btnEnvironmentMente_Click(object sender, EventArgs e)
        {
            using (EnvironmentMente dialog = new EnvironmentMente())
            {
                this.Hide();
                // Environment, favorites and make-count editing all run under the ProductMente
                // mode, so code that tests only for Simulater, such as MakeCount, takes its
                // non-simulator path inside these dialogs.
                Model.EnvironmentParam.Mode = Model.EnvironmentParam.ProgramMode.ProductMente;
                dialog.ShowDialog(this);
                this.Show();
            }
        }
        
        /// <summary>
        /// お気に入り編集実行
        /// </summary>
        private void btnMenteFavorites_Click(object sender, EventArgs e)
        {
            using (FavoritesMente dialog = new FavoritesMente())
            {
                this.Hide();
                Model.EnvironmentParam.Mode = Model.EnvironmentParam.ProgramMode.ProductMente;
                dialog.ShowDialog(this);
                this.Show();
            }
        }
        
        /// <summary>
        /// 統計情報リセット実行
        /// </summary>
        private void btnMenteMakeCount_Click(object sender, EventArgs e)
        {
            using (MakeCountMente dialog = new MakeCountMente())
            {
                this.Hide();
                Model.EnvironmentParam.Mode = Model.EnvironmentParam.ProgramMode.ProductMente;
                dialog.ShowDialog(this);
                this.Show();
            }
        }

        /// <summary>
        /// プログラム終了
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
