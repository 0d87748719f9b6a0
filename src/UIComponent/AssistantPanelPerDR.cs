/*
 * A WinForms user control that shows eight AssistantCell controls, in two columns of four, under a
 * title for one damage rate. Assigning a Product binds each of its model cells to the grid slot at
 * that cell's column and row, and hides slots whose cell is disabled. The damage thresholds and
 * the background colour are pushed down to every cell. The constructor must fill aryAssCell after
 * InitializeComponent, since every loop here walks that array.
 */
using SOLVARIO.KJTool.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SOLVARIO.KJTool.UIComponent
{
    public class AssistantPanelPerDR : UserControl
    {
        private IContainer components;
        private Label lblTitle;
        private AssistantCell assistantCell0_0;
        private AssistantCell assistantCell1_0;
        private AssistantCell assistantCell1_1;
        private AssistantCell assistantCell0_1;
        private AssistantCell assistantCell1_2;
        private AssistantCell assistantCell0_2;
        private AssistantCell assistantCell1_3;
        private AssistantCell assistantCell0_3;
        /// <summary>
        /// Indexed as [column, row], matching the ColIndex and RowIndex that the Product setter
        /// reads from each model cell.
        /// </summary>
        public AssistantCell[,] aryAssCell = new AssistantCell[KJCommon.MAX_CELL_COL, KJCommon.MAX_CELL_ROW];
        private Product _product;
        private SOLVARIO.KJTool.Model.SkillDamage _damageRate;
        private int _normalMaxDamage;
        private int _criticalMinDamage;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.assistantCell0_0 = new SOLVARIO.KJTool.UIComponent.AssistantCell();
            this.assistantCell1_0 = new SOLVARIO.KJTool.UIComponent.AssistantCell();
            this.assistantCell1_1 = new SOLVARIO.KJTool.UIComponent.AssistantCell();
            this.assistantCell0_1 = new SOLVARIO.KJTool.UIComponent.AssistantCell();
            this.assistantCell1_2 = new SOLVARIO.KJTool.UIComponent.AssistantCell();
            this.assistantCell0_2 = new SOLVARIO.KJTool.UIComponent.AssistantCell();
            this.assistantCell1_3 = new SOLVARIO.KJTool.UIComponent.AssistantCell();
            this.assistantCell0_3 = new SOLVARIO.KJTool.UIComponent.AssistantCell();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(65, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(31, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "1.0倍";
            // 
            // assistantCell0_0
            // 
            this.assistantCell0_0.BackColor = System.Drawing.SystemColors.Control;
            this.assistantCell0_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.assistantCell0_0.Cell = null;
            this.assistantCell0_0.CriticalMinDamage = 0;
            this.assistantCell0_0.Location = new System.Drawing.Point(1, 19);
            this.assistantCell0_0.Name = "assistantCell0_0";
            this.assistantCell0_0.NormalMaxDamage = 0;
            this.assistantCell0_0.Size = new System.Drawing.Size(80, 24);
            this.assistantCell0_0.TabIndex = 1;
            // 
            // assistantCell1_0
            // 
            this.assistantCell1_0.BackColor = System.Drawing.SystemColors.Control;
            this.assistantCell1_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.assistantCell1_0.Cell = null;
            this.assistantCell1_0.CriticalMinDamage = 0;
            this.assistantCell1_0.Location = new System.Drawing.Point(84, 19);
            this.assistantCell1_0.Name = "assistantCell1_0";
            this.assistantCell1_0.NormalMaxDamage = 0;
            this.assistantCell1_0.Size = new System.Drawing.Size(80, 24);
            this.assistantCell1_0.TabIndex = 2;
            // 
            // assistantCell1_1
            // 
            this.assistantCell1_1.BackColor = System.Drawing.SystemColors.Control;
            this.assistantCell1_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.assistantCell1_1.Cell = null;
            this.assistantCell1_1.CriticalMinDamage = 0;
            this.assistantCell1_1.Location = new System.Drawing.Point(84, 46);
            this.assistantCell1_1.Name = "assistantCell1_1";
            this.assistantCell1_1.NormalMaxDamage = 0;
            this.assistantCell1_1.Size = new System.Drawing.Size(80, 24);
            this.assistantCell1_1.TabIndex = 4;
            // 
            // assistantCell0_1
            // 
            this.assistantCell0_1.BackColor = System.Drawing.SystemColors.Control;
            this.assistantCell0_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.assistantCell0_1.Cell = null;
            this.assistantCell0_1.CriticalMinDamage = 0;
            this.assistantCell0_1.Location = new System.Drawing.Point(1, 46);
            this.assistantCell0_1.Name = "assistantCell0_1";
            this.assistantCell0_1.NormalMaxDamage = 0;
            this.assistantCell0_1.Size = new System.Drawing.Size(80, 24);
            this.assistantCell0_1.TabIndex = 3;
            // 
            // assistantCell1_2
            // 
            this.assistantCell1_2.BackColor = System.Drawing.SystemColors.Control;
            this.assistantCell1_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.assistantCell1_2.Cell = null;
            this.assistantCell1_2.CriticalMinDamage = 0;
            this.assistantCell1_2.Location = new System.Drawing.Point(84, 74);
            this.assistantCell1_2.Name = "assistantCell1_2";
            this.assistantCell1_2.NormalMaxDamage = 0;
            this.assistantCell1_2.Size = new System.Drawing.Size(80, 24);
            this.assistantCell1_2.TabIndex = 6;
            // 
            // assistantCell0_2
            // 
            this.assistantCell0_2.BackColor = System.Drawing.SystemColors.Control;
            this.assistantCell0_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.assistantCell0_2.Cell = null;
            this.assistantCell0_2.CriticalMinDamage = 0;
            this.assistantCell0_2.Location = new System.Drawing.Point(1, 74);
            this.assistantCell0_2.Name = "assistantCell0_2";
            this.assistantCell0_2.NormalMaxDamage = 0;
            this.assistantCell0_2.Size = new System.Drawing.Size(80, 24);
            this.assistantCell0_2.TabIndex = 5;
            // 
            // assistantCell1_3
            // 
            this.assistantCell1_3.BackColor = System.Drawing.SystemColors.Control;
            this.assistantCell1_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.assistantCell1_3.Cell = null;
            this.assistantCell1_3.CriticalMinDamage = 0;
            this.assistantCell1_3.Location = new System.Drawing.Point(84, 102);
            this.assistantCell1_3.Name = "assistantCell1_3";
            this.assistantCell1_3.NormalMaxDamage = 0;
            this.assistantCell1_3.Size = new System.Drawing.Size(80, 24);
            this.assistantCell1_3.TabIndex = 8;
            // 
            // assistantCell0_3
            // 
            this.assistantCell0_3.BackColor = System.Drawing.SystemColors.Control;
            this.assistantCell0_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.assistantCell0_3.Cell = null;
            this.assistantCell0_3.CriticalMinDamage = 0;
            this.assistantCell0_3.Location = new System.Drawing.Point(1, 102);
            this.assistantCell0_3.Name = "assistantCell0_3";
            this.assistantCell0_3.NormalMaxDamage = 0;
            this.assistantCell0_3.Size = new System.Drawing.Size(80, 24);
            this.assistantCell0_3.TabIndex = 7;
            // 
            // AssistantPanelPerDR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.assistantCell1_3);
            this.Controls.Add(this.assistantCell0_3);
            this.Controls.Add(this.assistantCell1_2);
            this.Controls.Add(this.assistantCell0_2);
            this.Controls.Add(this.assistantCell1_1);
            this.Controls.Add(this.assistantCell0_1);
            this.Controls.Add(this.assistantCell1_0);
            this.Controls.Add(this.assistantCell0_0);
            this.Controls.Add(this.lblTitle);
            this.Name = "AssistantPanelPerDR";
            this.Size = new System.Drawing.Size(166, 129);
            this.BackColorChanged += new System.EventHandler(this.AssistantPanelPerDR_BackColorChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public Product Product
        {
            get
            {
                return _product;
            }
            set
            {
                // Reassigning the same product skips the rebind entirely.
                if (_product != value)
                {
                    _product = value;

                    foreach (var cell in _product.aryCells)
                    {
                        aryAssCell[cell.ColIndex, cell.RowIndex].Cell = cell;
                        // A disabled cell stays bound but is hidden.
                        aryAssCell[cell.ColIndex, cell.RowIndex].Visible = cell.Enabled;
                    }
                }
            }
        }
        public SkillDamage DamageRate
        {
            get
            {
                return _damageRate;
            }
            set
            {
                _damageRate = value;
                // Changing BackColor to a different colour raises BackColorChanged, so the handler
                // below recolours every cell as well.
                lblTitle.Text = _damageRate.Name();
                BackColor = _damageRate.ThemeColor();
            }
        }
        public int NormalMaxDamage
        {
            get
            {
                return _normalMaxDamage;
            }
            set
            {
                // The equality guard avoids walking all cells when the threshold is unchanged.
                if (_normalMaxDamage != value)
                {
                    _normalMaxDamage = value;
                    foreach (var assistantCell in aryAssCell)
                    {
                        assistantCell.NormalMaxDamage = _normalMaxDamage;
                    }
                }
            }
        }
        public int CriticalMinDamage
        {
            get
            {
                return _criticalMinDamage;
            }
            set
            {
                if (_criticalMinDamage != value)
                {
                    _criticalMinDamage = value;
                    // Every cell shares the panel's threshold, so a cell-level value is
                    // overwritten on each change here.
                    foreach (var assistantCell in aryAssCell)
                    {
                        assistantCell.CriticalMinDamage = _criticalMinDamage;
                    }
                }
            }
        }
        public AssistantPanelPerDR()
        {
            InitializeComponent();
            // Keeps the panel itself out of focus and tab selection.
            this.SetStyle(ControlStyles.Selectable, false);

            // Maps designer cells by name, where the first digit is the column and the second the
            // row, e.g. assistantCell1_2 goes to column 1, row 2 at location (84, 74).
            aryAssCell[0, 0] = assistantCell0_0;
            aryAssCell[1, 0] = assistantCell1_0;
            aryAssCell[0, 1] = assistantCell0_1;
            aryAssCell[1, 1] = assistantCell1_1;
            aryAssCell[0, 2] = assistantCell0_2;
            aryAssCell[1, 2] = assistantCell1_2;
            aryAssCell[0, 3] = assistantCell0_3;
            aryAssCell[1, 3] = assistantCell1_3;
        }

        /// <summary>
        /// Hides Control.Refresh, so it runs only through an AssistantPanelPerDR reference, and it
        /// repaints the cells rather than the panel.
        /// </summary>
        new public void Refresh()
        {
            foreach (var assistantCell in aryAssCell)
            {
                assistantCell.Refresh();
            }
        }

        private void AssistantPanelPerDR_BackColorChanged(object sender, EventArgs e)
        {
            foreach (var assistantCell in aryAssCell)
            {
                assistantCell.BackColor = this.BackColor;
            }
        }
    }
}
