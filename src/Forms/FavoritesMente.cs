using System;
using System.Windows.Forms;
using SOLVARIO.KJTool.DataDefine;

namespace SOLVARIO.KJTool.Forms
{
    /// <summary>
    /// お気に入り一覧編集フォーム
    /// </summary>
    public partial class FavoritesMente : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FavoritesMente()
        {
            InitializeComponent();
        }
        /// <summary>
        /// フォーム描画時イベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void FavoritesMente_Load(object sender, EventArgs e)
        {
            // Loads into the form's own working dataset, so edits in the grid do not touch the
            // shared KJCommon.ProductDS until the register button is pressed. With no product file
            // yet, the list starts empty.
            if (System.IO.File.Exists(KJCommon.ProductDataFileName))
                this.dataSetKJTool.ReadXml(KJCommon.ProductDataFileName);
        }
        /// <summary>
        /// 登録ボタンクリック時イベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            // 作業用データセットを保存
            this.dataSetKJTool.WriteXml(KJCommon.ProductDataFileName);
            // 現在のデータセットを更新
            KJCommon.ProductList.Clear();
            // The shared product list (created if no file existed at start) is cleared first so
            // reading the saved file replaces its rows instead of adding them to the existing ones.
            KJCommon.ProductDS.ReadXml(KJCommon.ProductDataFileName);
            MessageBox.Show("お気入りを登録しました。");
        }
        /// <summary>
        /// 閉じるボタンクリック時イベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
