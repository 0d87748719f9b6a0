namespace SOLVARIO.KJTool.UIComponent
{
    partial class MakeCount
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblTotalMakeCount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblHosi3MakeCount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblGosaAverageLb = new System.Windows.Forms.Label();
            this.lblHosi2MakeCount = new System.Windows.Forms.Label();
            this.lblHosi1MakeCount = new System.Windows.Forms.Label();
            this.lblHosi0MakeCount = new System.Windows.Forms.Label();
            this.lblGosaAverage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "総作成数";
            // 
            // lblTotalMakeCount
            // 
            this.lblTotalMakeCount.AutoSize = true;
            this.lblTotalMakeCount.Location = new System.Drawing.Point(61, 4);
            this.lblTotalMakeCount.Name = "lblTotalMakeCount";
            this.lblTotalMakeCount.Size = new System.Drawing.Size(23, 12);
            this.lblTotalMakeCount.TabIndex = 1;
            this.lblTotalMakeCount.Text = "999";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "大成功率";
            // 
            // lblHosi3MakeCount
            // 
            this.lblHosi3MakeCount.Location = new System.Drawing.Point(61, 22);
            this.lblHosi3MakeCount.Name = "lblHosi3MakeCount";
            this.lblHosi3MakeCount.Size = new System.Drawing.Size(80, 12);
            this.lblHosi3MakeCount.TabIndex = 3;
            this.lblHosi3MakeCount.Text = "30.1% (111)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "★2率";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(153, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "★1率";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(153, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "★0率";
            // 
            // lblGosaAverageLb
            // 
            this.lblGosaAverageLb.AutoSize = true;
            this.lblGosaAverageLb.Location = new System.Drawing.Point(138, 4);
            this.lblGosaAverageLb.Name = "lblGosaAverageLb";
            this.lblGosaAverageLb.Size = new System.Drawing.Size(53, 12);
            this.lblGosaAverageLb.TabIndex = 7;
            this.lblGosaAverageLb.Text = "平均誤差";
            // 
            // lblHosi2MakeCount
            // 
            this.lblHosi2MakeCount.Location = new System.Drawing.Point(61, 40);
            this.lblHosi2MakeCount.Name = "lblHosi2MakeCount";
            this.lblHosi2MakeCount.Size = new System.Drawing.Size(80, 12);
            this.lblHosi2MakeCount.TabIndex = 8;
            this.lblHosi2MakeCount.Text = "30.1% (111)";
            // 
            // lblHosi1MakeCount
            // 
            this.lblHosi1MakeCount.Location = new System.Drawing.Point(196, 22);
            this.lblHosi1MakeCount.Name = "lblHosi1MakeCount";
            this.lblHosi1MakeCount.Size = new System.Drawing.Size(80, 12);
            this.lblHosi1MakeCount.TabIndex = 9;
            this.lblHosi1MakeCount.Text = "30.1% (111)";
            // 
            // lblHosi0MakeCount
            // 
            this.lblHosi0MakeCount.Location = new System.Drawing.Point(196, 40);
            this.lblHosi0MakeCount.Name = "lblHosi0MakeCount";
            this.lblHosi0MakeCount.Size = new System.Drawing.Size(80, 12);
            this.lblHosi0MakeCount.TabIndex = 10;
            this.lblHosi0MakeCount.Text = "30.1% (111)";
            // 
            // lblGosaAverage
            // 
            this.lblGosaAverage.Location = new System.Drawing.Point(197, 4);
            this.lblGosaAverage.Name = "lblGosaAverage";
            this.lblGosaAverage.Size = new System.Drawing.Size(37, 12);
            this.lblGosaAverage.TabIndex = 11;
            this.lblGosaAverage.Text = "21.5";
            // 
            // MakeCount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lblGosaAverage);
            this.Controls.Add(this.lblHosi0MakeCount);
            this.Controls.Add(this.lblHosi1MakeCount);
            this.Controls.Add(this.lblHosi2MakeCount);
            this.Controls.Add(this.lblGosaAverageLb);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblHosi3MakeCount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblTotalMakeCount);
            this.Controls.Add(this.label1);
            this.Name = "MakeCount";
            this.Size = new System.Drawing.Size(279, 57);
            this.Load += new System.EventHandler(this.MakeCount_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTotalMakeCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblHosi3MakeCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblGosaAverageLb;
        private System.Windows.Forms.Label lblHosi2MakeCount;
        private System.Windows.Forms.Label lblHosi1MakeCount;
        private System.Windows.Forms.Label lblHosi0MakeCount;
        private System.Windows.Forms.Label lblGosaAverage;
    }
}
