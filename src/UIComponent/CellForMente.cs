/*
 * Shows a name label on each side of a bordered panel that holds two right-aligned text boxes of
 * up to three characters, a lower and an upper base point, all exposed as string properties. The
 * constructor builds the layout, hooks one key filter to both boxes, then empties them, so the
 * designer's "100" defaults never appear.
 */
using System.Windows.Forms;

namespace SOLVARIO.KJTool.UIComponent
{
    public class CellForMente : System.Windows.Forms.UserControl
    {
        #region LayoutDesign Code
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbBasePointBottom = new System.Windows.Forms.TextBox();
            this.tbBasePointTop = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNameRight
            // 
            this.lblNameRight.AutoSize = true;
            this.lblNameRight.Location = new System.Drawing.Point(119, 20);
            this.lblNameRight.Name = "lblNameRight";
            this.lblNameRight.Size = new System.Drawing.Size(13, 12);
            this.lblNameRight.TabIndex = 7;
            this.lblNameRight.Text = "A";
            // 
            // lblNameLeft
            // 
            this.lblNameLeft.AutoSize = true;
            this.lblNameLeft.Location = new System.Drawing.Point(1, 17);
            this.lblNameLeft.Name = "lblNameLeft";
            this.lblNameLeft.Size = new System.Drawing.Size(13, 12);
            this.lblNameLeft.TabIndex = 6;
            this.lblNameLeft.Text = "A";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tbBasePointBottom);
            this.panel1.Controls.Add(this.tbBasePointTop);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(16, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(99, 46);
            this.panel1.TabIndex = 5;
            // 
            // tbBasePointBottom
            // 
            this.tbBasePointBottom.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbBasePointBottom.Location = new System.Drawing.Point(3, 21);
            this.tbBasePointBottom.MaxLength = 3;
            this.tbBasePointBottom.Name = "tbBasePointBottom";
            this.tbBasePointBottom.Size = new System.Drawing.Size(40, 19);
            this.tbBasePointBottom.TabIndex = 2;
            this.tbBasePointBottom.Text = "100";
            this.tbBasePointBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbBasePointTop
            // 
            this.tbBasePointTop.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbBasePointTop.Location = new System.Drawing.Point(51, 21);
            this.tbBasePointTop.MaxLength = 3;
            this.tbBasePointTop.Name = "tbBasePointTop";
            this.tbBasePointTop.Size = new System.Drawing.Size(40, 19);
            this.tbBasePointTop.TabIndex = 3;
            this.tbBasePointTop.Text = "100";
            this.tbBasePointTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "下限";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(62, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "上限";
            // 
            // CellForMente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lblNameRight);
            this.Controls.Add(this.lblNameLeft);
            this.Controls.Add(this.panel1);
            this.Name = "CellForMente";
            this.Size = new System.Drawing.Size(138, 55);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblNameRight;
        private System.Windows.Forms.Label lblNameLeft;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tbBasePointBottom;
        private System.Windows.Forms.TextBox tbBasePointTop;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        #endregion

        #region プロパティ

        /// <summary>
        /// Returns the upper box text as typed, unparsed and possibly empty. Text set here does not
        /// pass through the key filter.
        /// </summary>
        public string BasePointTop
        {
            get { return this.tbBasePointTop.Text; }
            set { this.tbBasePointTop.Text = value; }
        }

        public string BasePointBottom
        {
            get { return this.tbBasePointBottom.Text; }
            set { this.tbBasePointBottom.Text = value; }
        }

        public string NameLeft
        {
            get { return this.lblNameLeft.Text; }
            set { this.lblNameLeft.Text = value; }
        }

        public string NameRight
        {
            get { return this.lblNameRight.Text; }
            set { this.lblNameRight.Text = value; }
        }
        #endregion

        #region コンストラクタ
        public CellForMente()
        {
            InitializeComponent();

            this.tbBasePointTop.KeyPress += new KeyPressEventHandler(tbBaseValue_KeyPress);
            this.tbBasePointBottom.KeyPress += new KeyPressEventHandler(tbBaseValue_KeyPress);

            // Runs after InitializeComponent, so both boxes start empty instead of showing "100".
            Clear();
        }
        #endregion

        /// <summary>
        /// Lets digits 0 to 9 and backspace (char 8) through, and marks every other key handled so
        /// the box ignores it. With MaxLength 3, typed input is at most three digits, 0 to 999.
        /// </summary>
        private void tbBaseValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ('0' <= e.KeyChar && e.KeyChar <= '9')
            {
            }
            else if (e.KeyChar == 8)
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        #region 機能追加
        /// <summary>
        /// Empties only the two base-point boxes. The name labels keep their text.
        /// </summary>
        public void Clear()
        {
            this.tbBasePointTop.Text = string.Empty;
            this.tbBasePointBottom.Text = string.Empty;
        }
        #endregion

    }
}
