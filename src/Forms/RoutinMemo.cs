/*
 * Small tool window that edits a per-product text memo kept as one file per product. Setting
 * TargetProduct loads that product's file into the text box, and the register button writes the
 * text back, or deletes the file when the box is empty, so TargetProduct must be set before
 * registering.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SOLVARIO.KJTool.Model;

namespace SOLVARIO.KJTool.Forms
{
    public partial class RoutinMemo : Form
    {
        private Product _targetProduct;

        /// <summary>
        /// 対象の製品（設定時に保存済みメモを読み込む）
        /// </summary>
        public Product TargetProduct
        {
            get
            {
                return _targetProduct;
            }
            set
            {
                _targetProduct = value;

                if (_targetProduct != null)
                {
                    // The file is the product's Name plus .txt in the memo folder, read as
                    // Shift_JIS; with no file the text box keeps whatever it already held.
                    string path = Path.Combine(KJCommon.RoutinMemoFolder, _targetProduct.Name + ".txt");
                    if (File.Exists(path))
                    {
                        tbMemo.Text = File.ReadAllText(path, Encoding.GetEncoding("SJIS"));
                    }
                }
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RoutinMemo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 閉じる
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 登録（空の場合はメモを削除）
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            bool isEmpty = string.IsNullOrEmpty(tbMemo.Text);

            // The folder is created only when there is text to save, so an empty memo never
            // creates it.
            if (!isEmpty && !Directory.Exists(KJCommon.RoutinMemoFolder))
            {
                Directory.CreateDirectory(KJCommon.RoutinMemoFolder);
            }

            string path = Path.Combine(KJCommon.RoutinMemoFolder, _targetProduct.Name + ".txt");
            // Empty text with no file changes nothing on disk, yet the confirmation below is still
            // shown.
            if (File.Exists(path) && isEmpty)
            {
                File.Delete(path);
            }
            else if (!isEmpty)
            {
                File.WriteAllText(path, tbMemo.Text, Encoding.GetEncoding("SJIS"));
            }

            MessageBox.Show("登録しました");
        }

        /// <summary>
        /// 表示時、閉じるボタンにフォーカス
        /// </summary>
        private void RoutinMemo_Shown(object sender, EventArgs e)
        {
            btnClose.Focus();
        }
    }
}
