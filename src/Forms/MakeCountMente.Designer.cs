namespace SOLVARIO.KJTool.Forms
{
    partial class MakeCountMente
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvMakeCount = new System.Windows.Forms.DataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.calHosi0MakeCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.calHosi1MakeCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.calHosi2MakeCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.calHosi3MakeCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.calTotalMakeCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CalCountResetBtn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.simHosi0MakeCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.simHosi1MakeCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.simHosi2MakeCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.simHosi3MakeCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.simTotalMakeCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SimCountResetBtn = new System.Windows.Forms.DataGridViewButtonColumn();
            this.productBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetKJTool = new SOLVARIO.KJTool.DataDefine.DataSetKJTool();
            this.btnCalAllReset = new SOLVARIO.KJTool.UIComponent.NotSelectableButton();
            this.btnSimAllReset = new SOLVARIO.KJTool.UIComponent.NotSelectableButton();
            this.btnAllAllReset = new SOLVARIO.KJTool.UIComponent.NotSelectableButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMakeCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetKJTool)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMakeCount
            // 
            this.dgvMakeCount.AllowUserToAddRows = false;
            this.dgvMakeCount.AllowUserToDeleteRows = false;
            this.dgvMakeCount.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMakeCount.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMakeCount.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMakeCount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMakeCount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.calHosi0MakeCountDataGridViewTextBoxColumn,
            this.calHosi1MakeCountDataGridViewTextBoxColumn,
            this.calHosi2MakeCountDataGridViewTextBoxColumn,
            this.calHosi3MakeCountDataGridViewTextBoxColumn,
            this.calTotalMakeCountDataGridViewTextBoxColumn,
            this.CalCountResetBtn,
            this.simHosi0MakeCountDataGridViewTextBoxColumn,
            this.simHosi1MakeCountDataGridViewTextBoxColumn,
            this.simHosi2MakeCountDataGridViewTextBoxColumn,
            this.simHosi3MakeCountDataGridViewTextBoxColumn,
            this.simTotalMakeCountDataGridViewTextBoxColumn,
            this.SimCountResetBtn});
            this.dgvMakeCount.DataSource = this.productBindingSource;
            this.dgvMakeCount.Location = new System.Drawing.Point(0, 44);
            this.dgvMakeCount.MultiSelect = false;
            this.dgvMakeCount.Name = "dgvMakeCount";
            this.dgvMakeCount.ReadOnly = true;
            this.dgvMakeCount.RowHeadersVisible = false;
            this.dgvMakeCount.RowTemplate.Height = 21;
            this.dgvMakeCount.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvMakeCount.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMakeCount.Size = new System.Drawing.Size(987, 280);
            this.dgvMakeCount.TabIndex = 0;
            this.dgvMakeCount.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMakeCount_CellContentClick);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "商品名";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn.Width = 150;
            // 
            // calHosi0MakeCountDataGridViewTextBoxColumn
            // 
            this.calHosi0MakeCountDataGridViewTextBoxColumn.DataPropertyName = "CalHosi0MakeCount";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.calHosi0MakeCountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.calHosi0MakeCountDataGridViewTextBoxColumn.HeaderText = "計算★0";
            this.calHosi0MakeCountDataGridViewTextBoxColumn.Name = "calHosi0MakeCountDataGridViewTextBoxColumn";
            this.calHosi0MakeCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.calHosi0MakeCountDataGridViewTextBoxColumn.Width = 67;
            // 
            // calHosi1MakeCountDataGridViewTextBoxColumn
            // 
            this.calHosi1MakeCountDataGridViewTextBoxColumn.DataPropertyName = "CalHosi1MakeCount";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.calHosi1MakeCountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.calHosi1MakeCountDataGridViewTextBoxColumn.HeaderText = "計算★1";
            this.calHosi1MakeCountDataGridViewTextBoxColumn.Name = "calHosi1MakeCountDataGridViewTextBoxColumn";
            this.calHosi1MakeCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.calHosi1MakeCountDataGridViewTextBoxColumn.Width = 67;
            // 
            // calHosi2MakeCountDataGridViewTextBoxColumn
            // 
            this.calHosi2MakeCountDataGridViewTextBoxColumn.DataPropertyName = "CalHosi2MakeCount";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.calHosi2MakeCountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.calHosi2MakeCountDataGridViewTextBoxColumn.HeaderText = "計算★2";
            this.calHosi2MakeCountDataGridViewTextBoxColumn.Name = "calHosi2MakeCountDataGridViewTextBoxColumn";
            this.calHosi2MakeCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.calHosi2MakeCountDataGridViewTextBoxColumn.Width = 67;
            // 
            // calHosi3MakeCountDataGridViewTextBoxColumn
            // 
            this.calHosi3MakeCountDataGridViewTextBoxColumn.DataPropertyName = "CalHosi3MakeCount";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.calHosi3MakeCountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.calHosi3MakeCountDataGridViewTextBoxColumn.HeaderText = "計算★3";
            this.calHosi3MakeCountDataGridViewTextBoxColumn.Name = "calHosi3MakeCountDataGridViewTextBoxColumn";
            this.calHosi3MakeCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.calHosi3MakeCountDataGridViewTextBoxColumn.Width = 67;
            // 
            // calTotalMakeCountDataGridViewTextBoxColumn
            // 
            this.calTotalMakeCountDataGridViewTextBoxColumn.DataPropertyName = "CalTotalMakeCount";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.calTotalMakeCountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.calTotalMakeCountDataGridViewTextBoxColumn.HeaderText = "総回数";
            this.calTotalMakeCountDataGridViewTextBoxColumn.Name = "calTotalMakeCountDataGridViewTextBoxColumn";
            this.calTotalMakeCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.calTotalMakeCountDataGridViewTextBoxColumn.Width = 67;
            // 
            // CalCountResetBtn
            // 
            this.CalCountResetBtn.HeaderText = "";
            this.CalCountResetBtn.Name = "CalCountResetBtn";
            this.CalCountResetBtn.ReadOnly = true;
            this.CalCountResetBtn.Text = "計リセット";
            this.CalCountResetBtn.UseColumnTextForButtonValue = true;
            this.CalCountResetBtn.Width = 70;
            // 
            // simHosi0MakeCountDataGridViewTextBoxColumn
            // 
            this.simHosi0MakeCountDataGridViewTextBoxColumn.DataPropertyName = "SimHosi0MakeCount";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.simHosi0MakeCountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.simHosi0MakeCountDataGridViewTextBoxColumn.HeaderText = "シミ★0";
            this.simHosi0MakeCountDataGridViewTextBoxColumn.Name = "simHosi0MakeCountDataGridViewTextBoxColumn";
            this.simHosi0MakeCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.simHosi0MakeCountDataGridViewTextBoxColumn.Width = 67;
            // 
            // simHosi1MakeCountDataGridViewTextBoxColumn
            // 
            this.simHosi1MakeCountDataGridViewTextBoxColumn.DataPropertyName = "SimHosi1MakeCount";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.simHosi1MakeCountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.simHosi1MakeCountDataGridViewTextBoxColumn.HeaderText = "シミ★1";
            this.simHosi1MakeCountDataGridViewTextBoxColumn.Name = "simHosi1MakeCountDataGridViewTextBoxColumn";
            this.simHosi1MakeCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.simHosi1MakeCountDataGridViewTextBoxColumn.Width = 67;
            // 
            // simHosi2MakeCountDataGridViewTextBoxColumn
            // 
            this.simHosi2MakeCountDataGridViewTextBoxColumn.DataPropertyName = "SimHosi2MakeCount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.simHosi2MakeCountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.simHosi2MakeCountDataGridViewTextBoxColumn.HeaderText = "シミ★2";
            this.simHosi2MakeCountDataGridViewTextBoxColumn.Name = "simHosi2MakeCountDataGridViewTextBoxColumn";
            this.simHosi2MakeCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.simHosi2MakeCountDataGridViewTextBoxColumn.Width = 67;
            // 
            // simHosi3MakeCountDataGridViewTextBoxColumn
            // 
            this.simHosi3MakeCountDataGridViewTextBoxColumn.DataPropertyName = "SimHosi3MakeCount";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.simHosi3MakeCountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.simHosi3MakeCountDataGridViewTextBoxColumn.HeaderText = "シミ★3";
            this.simHosi3MakeCountDataGridViewTextBoxColumn.Name = "simHosi3MakeCountDataGridViewTextBoxColumn";
            this.simHosi3MakeCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.simHosi3MakeCountDataGridViewTextBoxColumn.Width = 67;
            // 
            // simTotalMakeCountDataGridViewTextBoxColumn
            // 
            this.simTotalMakeCountDataGridViewTextBoxColumn.DataPropertyName = "SimTotalMakeCount";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.simTotalMakeCountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.simTotalMakeCountDataGridViewTextBoxColumn.HeaderText = "総回数";
            this.simTotalMakeCountDataGridViewTextBoxColumn.Name = "simTotalMakeCountDataGridViewTextBoxColumn";
            this.simTotalMakeCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.simTotalMakeCountDataGridViewTextBoxColumn.Width = 67;
            // 
            // SimCountResetBtn
            // 
            this.SimCountResetBtn.HeaderText = "";
            this.SimCountResetBtn.Name = "SimCountResetBtn";
            this.SimCountResetBtn.ReadOnly = true;
            this.SimCountResetBtn.Text = "シミリセット";
            this.SimCountResetBtn.ToolTipText = "シミュレータモードの作成統計をリセットします";
            this.SimCountResetBtn.UseColumnTextForButtonValue = true;
            this.SimCountResetBtn.Width = 70;
            // 
            // productBindingSource
            // 
            this.productBindingSource.DataMember = "Product";
            this.productBindingSource.DataSource = this.dataSetKJTool;
            // 
            // dataSetKJTool
            // 
            this.dataSetKJTool.DataSetName = "DataSetKJTool";
            this.dataSetKJTool.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnCalAllReset
            // 
            this.btnCalAllReset.Location = new System.Drawing.Point(470, 13);
            this.btnCalAllReset.Name = "btnCalAllReset";
            this.btnCalAllReset.Size = new System.Drawing.Size(107, 23);
            this.btnCalAllReset.TabIndex = 1;
            this.btnCalAllReset.Text = "計算　全リセット";
            this.toolTip1.SetToolTip(this.btnCalAllReset, "計算機モードで集計された作成数を全てリセットします");
            this.btnCalAllReset.UseVisualStyleBackColor = true;
            this.btnCalAllReset.Click += new System.EventHandler(this.btnCalAllReset_Click);
            // 
            // btnSimAllReset
            // 
            this.btnSimAllReset.Location = new System.Drawing.Point(868, 12);
            this.btnSimAllReset.Name = "btnSimAllReset";
            this.btnSimAllReset.Size = new System.Drawing.Size(107, 23);
            this.btnSimAllReset.TabIndex = 2;
            this.btnSimAllReset.Text = "シミ　全リセット";
            this.toolTip1.SetToolTip(this.btnSimAllReset, "シミュレーションモードで集計された作成数を全てリセットします");
            this.btnSimAllReset.UseVisualStyleBackColor = true;
            this.btnSimAllReset.Click += new System.EventHandler(this.btnSimAllReset_Click);
            // 
            // btnAllAllReset
            // 
            this.btnAllAllReset.Location = new System.Drawing.Point(12, 12);
            this.btnAllAllReset.Name = "btnAllAllReset";
            this.btnAllAllReset.Size = new System.Drawing.Size(107, 23);
            this.btnAllAllReset.TabIndex = 3;
            this.btnAllAllReset.Text = "全統計　全リセット";
            this.toolTip1.SetToolTip(this.btnAllAllReset, "計算機、シミュレーション　両モードで集計された作成数を全てリセットします");
            this.btnAllAllReset.UseVisualStyleBackColor = true;
            this.btnAllAllReset.Click += new System.EventHandler(this.btnAllAllReset_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(903, 329);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // MakeCountMente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 354);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAllAllReset);
            this.Controls.Add(this.btnSimAllReset);
            this.Controls.Add(this.btnCalAllReset);
            this.Controls.Add(this.dgvMakeCount);
            this.Name = "MakeCountMente";
            this.Text = "作成数統計　リセット";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MakeCountMente_FormClosing);
            this.Load += new System.EventHandler(this.MakeCountMente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMakeCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetKJTool)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvMakeCount;
        private System.Windows.Forms.BindingSource productBindingSource;
        private SOLVARIO.KJTool.DataDefine.DataSetKJTool dataSetKJTool;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn calHosi0MakeCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn calHosi1MakeCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn calHosi2MakeCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn calHosi3MakeCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn calTotalMakeCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn CalCountResetBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn simHosi0MakeCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn simHosi1MakeCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn simHosi2MakeCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn simHosi3MakeCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn simTotalMakeCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn SimCountResetBtn;
        private SOLVARIO.KJTool.UIComponent.NotSelectableButton btnCalAllReset;
        private SOLVARIO.KJTool.UIComponent.NotSelectableButton btnSimAllReset;
        private SOLVARIO.KJTool.UIComponent.NotSelectableButton btnAllAllReset;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnClose;
    }
}
