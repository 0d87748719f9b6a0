namespace SOLVARIO.KJTool.UIComponent
{
    partial class CellForSaveSim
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
            this.lblNameRight = new System.Windows.Forms.Label();
            this.lblNameLeft = new System.Windows.Forms.Label();
            this.tbNowPoint = new System.Windows.Forms.TextBox();
            this.rbNotCritical = new System.Windows.Forms.RadioButton();
            this.rbCritical = new System.Windows.Forms.RadioButton();
            this.rbRealCritical = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNameRight
            // 
            this.lblNameRight.AutoSize = true;
            this.lblNameRight.Location = new System.Drawing.Point(221, 24);
            this.lblNameRight.Name = "lblNameRight";
            this.lblNameRight.Size = new System.Drawing.Size(13, 12);
            this.lblNameRight.TabIndex = 9;
            this.lblNameRight.Text = "A";
            // 
            // lblNameLeft
            // 
            this.lblNameLeft.AutoSize = true;
            this.lblNameLeft.Location = new System.Drawing.Point(3, 24);
            this.lblNameLeft.Name = "lblNameLeft";
            this.lblNameLeft.Size = new System.Drawing.Size(13, 12);
            this.lblNameLeft.TabIndex = 8;
            this.lblNameLeft.Text = "A";
            // 
            // tbNowPoint
            // 
            this.tbNowPoint.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tbNowPoint.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbNowPoint.Location = new System.Drawing.Point(74, 5);
            this.tbNowPoint.MaxLength = 3;
            this.tbNowPoint.Name = "tbNowPoint";
            this.tbNowPoint.Size = new System.Drawing.Size(39, 23);
            this.tbNowPoint.TabIndex = 10;
            this.tbNowPoint.Text = "123";
            this.tbNowPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNowPoint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNowPoint_KeyPress);
            // 
            // rbNotCritical
            // 
            this.rbNotCritical.AutoSize = true;
            this.rbNotCritical.Location = new System.Drawing.Point(5, 34);
            this.rbNotCritical.Name = "rbNotCritical";
            this.rbNotCritical.Size = new System.Drawing.Size(59, 16);
            this.rbNotCritical.TabIndex = 11;
            this.rbNotCritical.TabStop = true;
            this.rbNotCritical.Text = "会心無";
            this.rbNotCritical.UseVisualStyleBackColor = true;
            // 
            // rbCritical
            // 
            this.rbCritical.AutoSize = true;
            this.rbCritical.Location = new System.Drawing.Point(74, 34);
            this.rbCritical.Name = "rbCritical";
            this.rbCritical.Size = new System.Drawing.Size(47, 16);
            this.rbCritical.TabIndex = 12;
            this.rbCritical.TabStop = true;
            this.rbCritical.Text = "会心";
            this.rbCritical.UseVisualStyleBackColor = true;
            // 
            // rbRealCritical
            // 
            this.rbRealCritical.AutoSize = true;
            this.rbRealCritical.Location = new System.Drawing.Point(132, 34);
            this.rbRealCritical.Name = "rbRealCritical";
            this.rbRealCritical.Size = new System.Drawing.Size(59, 16);
            this.rbRealCritical.TabIndex = 13;
            this.rbRealCritical.TabStop = true;
            this.rbRealCritical.Text = "本会心";
            this.rbRealCritical.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rbCritical);
            this.panel1.Controls.Add(this.rbRealCritical);
            this.panel1.Controls.Add(this.tbNowPoint);
            this.panel1.Controls.Add(this.rbNotCritical);
            this.panel1.Location = new System.Drawing.Point(19, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(196, 58);
            this.panel1.TabIndex = 14;
            // 
            // CellForSaveSim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblNameRight);
            this.Controls.Add(this.lblNameLeft);
            this.Name = "CellForSaveSim";
            this.Size = new System.Drawing.Size(240, 61);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblNameRight;
        private System.Windows.Forms.Label lblNameLeft;
        private System.Windows.Forms.TextBox tbNowPoint;
        private System.Windows.Forms.RadioButton rbNotCritical;
        private System.Windows.Forms.RadioButton rbCritical;
        private System.Windows.Forms.RadioButton rbRealCritical;
        private System.Windows.Forms.Panel panel1;
    }
}
