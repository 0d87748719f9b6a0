namespace SOLVARIO.KJTool.UIComponent
{
    partial class CellUIsPanel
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cellUI0_0 = new SOLVARIO.KJTool.UIComponent.CellUI();
            this.labelA = new System.Windows.Forms.Label();
            this.cellUI1_0 = new SOLVARIO.KJTool.UIComponent.CellUI();
            this.labelB = new System.Windows.Forms.Label();
            this.cellUI1_1 = new SOLVARIO.KJTool.UIComponent.CellUI();
            this.cellUI0_1 = new SOLVARIO.KJTool.UIComponent.CellUI();
            this.labelC = new System.Windows.Forms.Label();
            this.labelD = new System.Windows.Forms.Label();
            this.labelH = new System.Windows.Forms.Label();
            this.labelG = new System.Windows.Forms.Label();
            this.cellUI1_3 = new SOLVARIO.KJTool.UIComponent.CellUI();
            this.cellUI0_3 = new SOLVARIO.KJTool.UIComponent.CellUI();
            this.labelF = new System.Windows.Forms.Label();
            this.cellUI1_2 = new SOLVARIO.KJTool.UIComponent.CellUI();
            this.labelE = new System.Windows.Forms.Label();
            this.cellUI0_2 = new SOLVARIO.KJTool.UIComponent.CellUI();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // cellUI0_0
            // 
            this.cellUI0_0.BackColor = System.Drawing.Color.White;
            this.cellUI0_0.InputPoint = "";
            this.cellUI0_0.IsBonus = false;
            this.cellUI0_0.IsInputTarget = false;
            this.cellUI0_0.IsRightPos = false;
            this.cellUI0_0.Location = new System.Drawing.Point(25, 3);
            this.cellUI0_0.MeterWidthPer = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cellUI0_0.Name = "cellUI0_0";
            this.cellUI0_0.Size = new System.Drawing.Size(200, 114);
            this.cellUI0_0.TabIndex = 0;
            this.cellUI0_0.TargetCell = null;
            // 
            // labelA
            // 
            this.labelA.AutoSize = true;
            this.labelA.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelA.Location = new System.Drawing.Point(3, 47);
            this.labelA.Name = "labelA";
            this.labelA.Size = new System.Drawing.Size(21, 19);
            this.labelA.TabIndex = 1;
            this.labelA.Text = "A";
            // 
            // cellUI1_0
            // 
            this.cellUI1_0.BackColor = System.Drawing.Color.White;
            this.cellUI1_0.InputPoint = "";
            this.cellUI1_0.IsBonus = false;
            this.cellUI1_0.IsInputTarget = false;
            this.cellUI1_0.IsRightPos = false;
            this.cellUI1_0.Location = new System.Drawing.Point(241, 3);
            this.cellUI1_0.MeterWidthPer = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cellUI1_0.Name = "cellUI1_0";
            this.cellUI1_0.Size = new System.Drawing.Size(200, 114);
            this.cellUI1_0.TabIndex = 2;
            this.cellUI1_0.TargetCell = null;
            // 
            // labelB
            // 
            this.labelB.AutoSize = true;
            this.labelB.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelB.Location = new System.Drawing.Point(441, 47);
            this.labelB.Name = "labelB";
            this.labelB.Size = new System.Drawing.Size(21, 19);
            this.labelB.TabIndex = 3;
            this.labelB.Text = "B";
            // 
            // cellUI1_1
            // 
            this.cellUI1_1.BackColor = System.Drawing.Color.White;
            this.cellUI1_1.InputPoint = "";
            this.cellUI1_1.IsBonus = false;
            this.cellUI1_1.IsInputTarget = false;
            this.cellUI1_1.IsRightPos = false;
            this.cellUI1_1.Location = new System.Drawing.Point(241, 123);
            this.cellUI1_1.MeterWidthPer = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cellUI1_1.Name = "cellUI1_1";
            this.cellUI1_1.Size = new System.Drawing.Size(200, 114);
            this.cellUI1_1.TabIndex = 5;
            this.cellUI1_1.TargetCell = null;
            // 
            // cellUI0_1
            // 
            this.cellUI0_1.BackColor = System.Drawing.Color.White;
            this.cellUI0_1.InputPoint = "";
            this.cellUI0_1.IsBonus = false;
            this.cellUI0_1.IsInputTarget = false;
            this.cellUI0_1.IsRightPos = false;
            this.cellUI0_1.Location = new System.Drawing.Point(25, 123);
            this.cellUI0_1.MeterWidthPer = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cellUI0_1.Name = "cellUI0_1";
            this.cellUI0_1.Size = new System.Drawing.Size(200, 114);
            this.cellUI0_1.TabIndex = 4;
            this.cellUI0_1.TargetCell = null;
            // 
            // labelC
            // 
            this.labelC.AutoSize = true;
            this.labelC.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelC.Location = new System.Drawing.Point(3, 171);
            this.labelC.Name = "labelC";
            this.labelC.Size = new System.Drawing.Size(22, 19);
            this.labelC.TabIndex = 6;
            this.labelC.Text = "C";
            // 
            // labelD
            // 
            this.labelD.AutoSize = true;
            this.labelD.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelD.Location = new System.Drawing.Point(441, 171);
            this.labelD.Name = "labelD";
            this.labelD.Size = new System.Drawing.Size(21, 19);
            this.labelD.TabIndex = 7;
            this.labelD.Text = "D";
            // 
            // labelH
            // 
            this.labelH.AutoSize = true;
            this.labelH.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelH.Location = new System.Drawing.Point(441, 411);
            this.labelH.Name = "labelH";
            this.labelH.Size = new System.Drawing.Size(21, 19);
            this.labelH.TabIndex = 15;
            this.labelH.Text = "H";
            // 
            // labelG
            // 
            this.labelG.AutoSize = true;
            this.labelG.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelG.Location = new System.Drawing.Point(3, 411);
            this.labelG.Name = "labelG";
            this.labelG.Size = new System.Drawing.Size(22, 19);
            this.labelG.TabIndex = 14;
            this.labelG.Text = "G";
            // 
            // cellUI1_3
            // 
            this.cellUI1_3.BackColor = System.Drawing.Color.White;
            this.cellUI1_3.InputPoint = "";
            this.cellUI1_3.IsBonus = false;
            this.cellUI1_3.IsInputTarget = false;
            this.cellUI1_3.IsRightPos = false;
            this.cellUI1_3.Location = new System.Drawing.Point(241, 363);
            this.cellUI1_3.MeterWidthPer = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cellUI1_3.Name = "cellUI1_3";
            this.cellUI1_3.Size = new System.Drawing.Size(200, 114);
            this.cellUI1_3.TabIndex = 13;
            this.cellUI1_3.TargetCell = null;
            // 
            // cellUI0_3
            // 
            this.cellUI0_3.BackColor = System.Drawing.Color.White;
            this.cellUI0_3.InputPoint = "";
            this.cellUI0_3.IsBonus = false;
            this.cellUI0_3.IsInputTarget = false;
            this.cellUI0_3.IsRightPos = false;
            this.cellUI0_3.Location = new System.Drawing.Point(25, 363);
            this.cellUI0_3.MeterWidthPer = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cellUI0_3.Name = "cellUI0_3";
            this.cellUI0_3.Size = new System.Drawing.Size(200, 114);
            this.cellUI0_3.TabIndex = 12;
            this.cellUI0_3.TargetCell = null;
            // 
            // labelF
            // 
            this.labelF.AutoSize = true;
            this.labelF.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelF.Location = new System.Drawing.Point(441, 287);
            this.labelF.Name = "labelF";
            this.labelF.Size = new System.Drawing.Size(19, 19);
            this.labelF.TabIndex = 11;
            this.labelF.Text = "F";
            // 
            // cellUI1_2
            // 
            this.cellUI1_2.BackColor = System.Drawing.Color.White;
            this.cellUI1_2.InputPoint = "";
            this.cellUI1_2.IsBonus = false;
            this.cellUI1_2.IsInputTarget = false;
            this.cellUI1_2.IsRightPos = false;
            this.cellUI1_2.Location = new System.Drawing.Point(241, 243);
            this.cellUI1_2.MeterWidthPer = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cellUI1_2.Name = "cellUI1_2";
            this.cellUI1_2.Size = new System.Drawing.Size(200, 114);
            this.cellUI1_2.TabIndex = 10;
            this.cellUI1_2.TargetCell = null;
            // 
            // labelE
            // 
            this.labelE.AutoSize = true;
            this.labelE.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelE.Location = new System.Drawing.Point(3, 287);
            this.labelE.Name = "labelE";
            this.labelE.Size = new System.Drawing.Size(20, 19);
            this.labelE.TabIndex = 9;
            this.labelE.Text = "E";
            // 
            // cellUI0_2
            // 
            this.cellUI0_2.BackColor = System.Drawing.Color.White;
            this.cellUI0_2.InputPoint = "";
            this.cellUI0_2.IsBonus = false;
            this.cellUI0_2.IsInputTarget = false;
            this.cellUI0_2.IsRightPos = false;
            this.cellUI0_2.Location = new System.Drawing.Point(25, 243);
            this.cellUI0_2.MeterWidthPer = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cellUI0_2.Name = "cellUI0_2";
            this.cellUI0_2.Size = new System.Drawing.Size(200, 114);
            this.cellUI0_2.TabIndex = 8;
            this.cellUI0_2.TargetCell = null;
            // 
            // CellUIsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.labelH);
            this.Controls.Add(this.labelG);
            this.Controls.Add(this.cellUI1_3);
            this.Controls.Add(this.cellUI0_3);
            this.Controls.Add(this.labelF);
            this.Controls.Add(this.cellUI1_2);
            this.Controls.Add(this.labelE);
            this.Controls.Add(this.cellUI0_2);
            this.Controls.Add(this.labelD);
            this.Controls.Add(this.labelC);
            this.Controls.Add(this.cellUI1_1);
            this.Controls.Add(this.cellUI0_1);
            this.Controls.Add(this.labelB);
            this.Controls.Add(this.cellUI1_0);
            this.Controls.Add(this.labelA);
            this.Controls.Add(this.cellUI0_0);
            this.Name = "CellUIsPanel";
            this.Size = new System.Drawing.Size(466, 484);
            this.Load += new System.EventHandler(this.CellUIsPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CellUI cellUI0_0;
        private System.Windows.Forms.Label labelA;
        private CellUI cellUI1_0;
        private System.Windows.Forms.Label labelB;
        private CellUI cellUI1_1;
        private CellUI cellUI0_1;
        private System.Windows.Forms.Label labelC;
        private System.Windows.Forms.Label labelD;
        private System.Windows.Forms.Label labelH;
        private System.Windows.Forms.Label labelG;
        private CellUI cellUI1_3;
        private CellUI cellUI0_3;
        private System.Windows.Forms.Label labelF;
        private CellUI cellUI1_2;
        private System.Windows.Forms.Label labelE;
        private CellUI cellUI0_2;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
