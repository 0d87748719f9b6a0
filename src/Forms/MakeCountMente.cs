/*
 * Lets the user zero the make-count statistics kept per product. On load, the product file is read
 * into this form's own dataset, which the grid shows through productBindingSource. The two button
 * columns in each row reset either the calculator counts or the simulator counts for that one
 * product. The three buttons above the grid reset the same fields across all products. Every reset
 * writes the whole dataset back to the product file straight away, and closing the form hands this
 * dataset to KJCommon.ProductDS.
 */
using System;
using System.Windows.Forms;
using System.Data;

using SOLVARIO.KJTool.DataDefine;

namespace SOLVARIO.KJTool.Forms
{
    /// <summary>
    /// 作成数統計　メンテ画面
    /// </summary>
    public partial class MakeCountMente : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MakeCountMente()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Formロード時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MakeCountMente_Load(object sender, EventArgs e)
        {
            // Loads the product file into this form's own dataset, which the grid shows through
            // productBindingSource. With no product file yet, the list starts empty.
            if (System.IO.File.Exists(KJCommon.ProductDataFileName))
                this.dataSetKJTool.ReadXml(KJCommon.ProductDataFileName);
        }

        /// <summary>
        /// グリッドボタンクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMakeCount_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header arrive with RowIndex -1, and there is no bound row to
            // reset for them.
            if (e.RowIndex < 0)
            { return; }

            DataGridView dg = (DataGridView)sender;
            // The grid is bound to a DataTable through the BindingSource, so each bound item is a
            // DataRowView; its Row is the typed ProductRow to edit.
            DataRowView drv = (DataRowView)dg.Rows[e.RowIndex].DataBoundItem;
            DataSetKJTool.ProductRow dr = (DataSetKJTool.ProductRow)drv.Row;
            // The match is on the column Name set in the designer. Clicks on the text columns
            // reach this handler too, but they match no case and change nothing.
            switch (dg.Columns[e.ColumnIndex].Name)
            {
                // 計算リセットボタン
                case "CalCountResetBtn":
                    dr.CalHosi0MakeCount = 0;
                    dr.CalHosi1MakeCount = 0;
                    dr.CalHosi2MakeCount = 0;
                    dr.CalHosi3MakeCount = 0;
                    dr.CalTotalMakeCount = 0;
                    // The whole dataset is written, not only this row, so every product in the
                    // file reflects the grid's current state.
                    this.dataSetKJTool.WriteXml(KJCommon.ProductDataFileName);
                    break;
                // シミリセットボタン
                case "SimCountResetBtn":
                    dr.SimHosi0MakeCount = 0;
                    dr.SimHosi1MakeCount = 0;
                    dr.SimHosi2MakeCount = 0;
                    dr.SimHosi3MakeCount = 0;
                    dr.SimTotalMakeCount = 0;
                    // SimTotalGosa has no grid column, but it is cleared together with the
                    // simulator counts.
                    dr.SimTotalGosa = 0;
                    this.dataSetKJTool.WriteXml(KJCommon.ProductDataFileName);
                    break;
            }
        }

        /// <summary>
        /// シミ全リセットボタン　クリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSimAllReset_Click(object sender, EventArgs e)
        {
            // If no product file existed at load, the table is empty, and the write below still
            // creates the file holding an empty dataset.
            foreach (DataSetKJTool.ProductRow row in this.dataSetKJTool.Product.Rows)
            {
                row.SimHosi0MakeCount = 0;
                row.SimHosi1MakeCount = 0;
                row.SimHosi2MakeCount = 0;
                row.SimHosi3MakeCount = 0;
                row.SimTotalMakeCount = 0;
                row.SimTotalGosa = 0;
            }
            this.dataSetKJTool.WriteXml(KJCommon.ProductDataFileName);

            // This is shown only after WriteXml returns, so an exception during the write skips
            // the message.
            MessageBox.Show("リセットしました");
        }

        /// <summary>
        /// 計算　全リセットボタン　クリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCalAllReset_Click(object sender, EventArgs e)
        {
            foreach (DataSetKJTool.ProductRow row in this.dataSetKJTool.Product.Rows)
            {
                row.CalHosi0MakeCount = 0;
                row.CalHosi1MakeCount = 0;
                row.CalHosi2MakeCount = 0;
                row.CalHosi3MakeCount = 0;
                row.CalTotalMakeCount = 0;
            }
            this.dataSetKJTool.WriteXml(KJCommon.ProductDataFileName);

            MessageBox.Show("リセットしました");
        }

        /// <summary>
        /// 全統計　全リセットボタン　クリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAllAllReset_Click(object sender, EventArgs e)
        {
            // Both groups are reset row by row and then saved with a single write, rather than by
            // calling the other two handlers and writing twice.
            foreach (DataSetKJTool.ProductRow row in this.dataSetKJTool.Product.Rows)
            {
                row.CalHosi0MakeCount = 0;
                row.CalHosi1MakeCount = 0;
                row.CalHosi2MakeCount = 0;
                row.CalHosi3MakeCount = 0;
                row.CalTotalMakeCount = 0;
                row.SimHosi0MakeCount = 0;
                row.SimHosi1MakeCount = 0;
                row.SimHosi2MakeCount = 0;
                row.SimHosi3MakeCount = 0;
                row.SimTotalMakeCount = 0;
                row.SimTotalGosa = 0;
            }
            this.dataSetKJTool.WriteXml(KJCommon.ProductDataFileName);

            MessageBox.Show("リセットしました");
        }

        /// <summary>
        /// Form　Closing時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MakeCountMente_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 作成数統計　メンテ内容をメモリへ保存
            KJCommon.ProductDS = this.dataSetKJTool;
        }

        /// <summary>
        /// 閉じるボタン　クリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the dataset is handed to KJCommon.ProductDS whether the
            // form is closed here or from the title bar.
            this.Close();
        }
    }
}
