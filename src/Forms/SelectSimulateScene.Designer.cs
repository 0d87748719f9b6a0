namespace SOLVARIO.KJTool.Forms
{
    partial class SelectSimulateScene
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.dsSimulateScenes = new SOLVARIO.KJTool.DataDefine.DataSetKJTool();
            this.dgvSimulateScene = new System.Windows.Forms.DataGridView();
            this.colbtnSelect = new System.Windows.Forms.DataGridViewButtonColumn();
            this.productNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saveDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBtnDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dsSimulateScenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSimulateScene)).BeginInit();
            this.SuspendLayout();
            // 
            // dsSimulateScenes
            // 
            this.dsSimulateScenes.DataSetName = "dsSimulateScenes";
            this.dsSimulateScenes.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dgvSimulateScene
            // 
            this.dgvSimulateScene.AllowUserToAddRows = false;
            this.dgvSimulateScene.AutoGenerateColumns = false;
            this.dgvSimulateScene.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSimulateScene.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colbtnSelect,
            this.productNameDataGridViewTextBoxColumn,
            this.saveDateDataGridViewTextBoxColumn,
            this.memoDataGridViewTextBoxColumn,
            this.colBtnDelete});
            this.dgvSimulateScene.DataMember = "SimulateScenes";
            this.dgvSimulateScene.DataSource = this.dsSimulateScenes;
            this.dgvSimulateScene.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSimulateScene.Location = new System.Drawing.Point(0, 0);
            this.dgvSimulateScene.MultiSelect = false;
            this.dgvSimulateScene.Name = "dgvSimulateScene";
            this.dgvSimulateScene.ReadOnly = true;
            this.dgvSimulateScene.RowHeadersVisible = false;
            this.dgvSimulateScene.RowTemplate.Height = 21;
            this.dgvSimulateScene.Size = new System.Drawing.Size(574, 262);
            this.dgvSimulateScene.TabIndex = 0;
            this.dgvSimulateScene.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSimulateScene_CellContentClick);
            // 
            // colbtnSelect
            // 
            this.colbtnSelect.HeaderText = "選択";
            this.colbtnSelect.Name = "colbtnSelect";
            this.colbtnSelect.ReadOnly = true;
            this.colbtnSelect.Text = "選択";
            this.colbtnSelect.UseColumnTextForButtonValue = true;
            this.colbtnSelect.Width = 50;
            // 
            // productNameDataGridViewTextBoxColumn
            // 
            this.productNameDataGridViewTextBoxColumn.DataPropertyName = "ProductName";
            this.productNameDataGridViewTextBoxColumn.HeaderText = "商品名";
            this.productNameDataGridViewTextBoxColumn.Name = "productNameDataGridViewTextBoxColumn";
            this.productNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.productNameDataGridViewTextBoxColumn.Width = 150;
            // 
            // saveDateDataGridViewTextBoxColumn
            // 
            this.saveDateDataGridViewTextBoxColumn.DataPropertyName = "SaveDate";
            this.saveDateDataGridViewTextBoxColumn.HeaderText = "登録日時";
            this.saveDateDataGridViewTextBoxColumn.Name = "saveDateDataGridViewTextBoxColumn";
            this.saveDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // memoDataGridViewTextBoxColumn
            // 
            this.memoDataGridViewTextBoxColumn.DataPropertyName = "Memo";
            this.memoDataGridViewTextBoxColumn.HeaderText = "メモ";
            this.memoDataGridViewTextBoxColumn.Name = "memoDataGridViewTextBoxColumn";
            this.memoDataGridViewTextBoxColumn.ReadOnly = true;
            this.memoDataGridViewTextBoxColumn.Width = 200;
            // 
            // colBtnDelete
            // 
            this.colBtnDelete.HeaderText = "削除";
            this.colBtnDelete.Name = "colBtnDelete";
            this.colBtnDelete.ReadOnly = true;
            this.colBtnDelete.Text = "削除";
            this.colBtnDelete.UseColumnTextForButtonValue = true;
            this.colBtnDelete.Width = 50;
            // 
            // SelectSimulateScene
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 262);
            this.Controls.Add(this.dgvSimulateScene);
            this.Name = "SelectSimulateScene";
            this.Text = "シミュレート場面を選択してください";
            this.Load += new System.EventHandler(this.SelectSimulateScene_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsSimulateScenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSimulateScene)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DataDefine.DataSetKJTool dsSimulateScenes;
        private System.Windows.Forms.DataGridView dgvSimulateScene;
        private System.Windows.Forms.DataGridViewButtonColumn colbtnSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn productNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn saveDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn memoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn colBtnDelete;
    }
}
