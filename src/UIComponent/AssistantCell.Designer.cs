namespace SOLVARIO.KJTool.UIComponent
{
    public partial class AssistantCell
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCellName = new System.Windows.Forms.Label();
            this.lblDASH = new System.Windows.Forms.Label();
            this.lblBottom = new System.Windows.Forms.Label();
            this.lblTop = new System.Windows.Forms.Label();
            this.lblBottomRest = new System.Windows.Forms.Label();
            this.lblTopRest = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblCellName
            // 
            this.lblCellName.AutoSize = true;
            this.lblCellName.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCellName.Location = new System.Drawing.Point(0, 0);
            this.lblCellName.Name = "lblCellName";
            this.lblCellName.Size = new System.Drawing.Size(13, 12);
            this.lblCellName.TabIndex = 1;
            this.lblCellName.Text = "A";
            // 
            // lblDASH
            // 
            this.lblDASH.AutoSize = true;
            this.lblDASH.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDASH.Location = new System.Drawing.Point(38, 0);
            this.lblDASH.Name = "lblDASH";
            this.lblDASH.Size = new System.Drawing.Size(17, 12);
            this.lblDASH.TabIndex = 2;
            this.lblDASH.Text = "～";
            this.lblDASH.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblBottom
            // 
            this.lblBottom.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBottom.Location = new System.Drawing.Point(15, 0);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(23, 15);
            this.lblBottom.TabIndex = 3;
            this.lblBottom.Text = "123";
            this.lblBottom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTop
            // 
            this.lblTop.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTop.Location = new System.Drawing.Point(55, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(23, 15);
            this.lblTop.TabIndex = 4;
            this.lblTop.Text = "123";
            this.lblTop.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBottomRest
            // 
            this.lblBottomRest.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBottomRest.Location = new System.Drawing.Point(3, 12);
            this.lblBottomRest.Name = "lblBottomRest";
            this.lblBottomRest.Size = new System.Drawing.Size(35, 15);
            this.lblBottomRest.TabIndex = 5;
            this.lblBottomRest.Text = "@123";
            this.lblBottomRest.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTopRest
            // 
            this.lblTopRest.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTopRest.Location = new System.Drawing.Point(43, 12);
            this.lblTopRest.Name = "lblTopRest";
            this.lblTopRest.Size = new System.Drawing.Size(35, 15);
            this.lblTopRest.TabIndex = 6;
            this.lblTopRest.Text = "@123";
            this.lblTopRest.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // AssistantCell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lblTopRest);
            this.Controls.Add(this.lblBottomRest);
            this.Controls.Add(this.lblTop);
            this.Controls.Add(this.lblBottom);
            this.Controls.Add(this.lblDASH);
            this.Controls.Add(this.lblCellName);
            this.Name = "AssistantCell";
            this.Size = new System.Drawing.Size(80, 24);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCellName;
        private System.Windows.Forms.Label lblDASH;
        private System.Windows.Forms.Label lblBottom;
        private System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.Label lblBottomRest;
        private System.Windows.Forms.Label lblTopRest;
    }
}
