using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SOLVARIO.KJTool.Model;

namespace SOLVARIO.KJTool.UIComponent
{
    public partial class Thermometer : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        private Label label4;
        private NumericUpDown inputThermometer;
        public NotSelectableButton btnFD300;
        public NotSelectableButton btnFD50;
        public NotSelectableButton btnFU50;
        public NotSelectableButton btnFU300;
        private DataGridView dgvSkillDamag;
        private NotSelectableCheckBox cbDamage2Bai;

        /// <summary>
        /// 倍率
        /// </summary>
        private int DamageRate { get; set; }

        /// <summary>
        /// ビュー復元用保存先
        /// </summary>
        private int? backThermometer = null;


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
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            this.label4 = new System.Windows.Forms.Label();
            this.inputThermometer = new System.Windows.Forms.NumericUpDown();
            this.btnFU300 = new NotSelectableButton();
            this.btnFU50 = new NotSelectableButton();
            this.btnFD50 = new NotSelectableButton();
            this.btnFD300 = new NotSelectableButton();
            this.dgvSkillDamag = new System.Windows.Forms.DataGridView();
            this.cbDamage2Bai = new NotSelectableCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.inputThermometer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkillDamag)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(136, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 16;
            this.label4.Text = "温度";
            // 
            // inputThermometer
            // 
            this.inputThermometer.Enabled = false;
            this.inputThermometer.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.inputThermometer.Location = new System.Drawing.Point(168, 29);
            this.inputThermometer.Maximum = new decimal(new int[] {
            9950,
            0,
            0,
            0});
            this.inputThermometer.Name = "inputThermometer";
            this.inputThermometer.ReadOnly = true;
            this.inputThermometer.Size = new System.Drawing.Size(50, 19);
            this.inputThermometer.TabIndex = 15;
            this.inputThermometer.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // btnFU300
            // 
            this.btnFU300.Location = new System.Drawing.Point(237, 25);
            this.btnFU300.Name = "btnFU300";
            this.btnFU300.Size = new System.Drawing.Size(85, 23);
            this.btnFU300.TabIndex = 20;
            this.btnFU300.Text = "300℃上(F12)";
            this.btnFU300.UseVisualStyleBackColor = true;
            // 
            // btnFU50
            // 
            this.btnFU50.Location = new System.Drawing.Point(237, 1);
            this.btnFU50.Name = "btnFU50";
            this.btnFU50.Size = new System.Drawing.Size(85, 23);
            this.btnFU50.TabIndex = 19;
            this.btnFU50.Text = "50℃上(F11)";
            this.btnFU50.UseVisualStyleBackColor = true;
            // 
            // btnFD50
            // 
            this.btnFD50.Location = new System.Drawing.Point(27, 3);
            this.btnFD50.Name = "btnFD50";
            this.btnFD50.Size = new System.Drawing.Size(85, 23);
            this.btnFD50.TabIndex = 18;
            this.btnFD50.Text = "50℃下(F9)";
            this.btnFD50.UseVisualStyleBackColor = true;
            // 
            // btnFD300
            // 
            this.btnFD300.Location = new System.Drawing.Point(27, 25);
            this.btnFD300.Name = "btnFD300";
            this.btnFD300.Size = new System.Drawing.Size(85, 23);
            this.btnFD300.TabIndex = 17;
            this.btnFD300.Text = "300℃下(F10)";
            this.btnFD300.UseVisualStyleBackColor = true;
            // 
            // dgvSkillDamag
            // 
            this.dgvSkillDamag.AllowUserToAddRows = false;
            this.dgvSkillDamag.AllowUserToDeleteRows = false;
            this.dgvSkillDamag.AllowUserToResizeColumns = false;
            this.dgvSkillDamag.AllowUserToResizeRows = false;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSkillDamag.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvSkillDamag.ColumnHeadersHeight = 14;
            this.dgvSkillDamag.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvSkillDamag.Enabled = false;
            this.dgvSkillDamag.Location = new System.Drawing.Point(0, 48);
            this.dgvSkillDamag.MultiSelect = false;
            this.dgvSkillDamag.Name = "dgvSkillDamag";
            this.dgvSkillDamag.ReadOnly = true;
            this.dgvSkillDamag.RowHeadersVisible = false;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvSkillDamag.RowsDefaultCellStyle = dataGridViewCellStyle23;
            this.dgvSkillDamag.RowTemplate.Height = 21;
            this.dgvSkillDamag.Size = new System.Drawing.Size(395, 177);
            this.dgvSkillDamag.TabIndex = 21;
            // 
            // cbDamage2Bai
            // 
            this.cbDamage2Bai.AutoSize = true;
            this.cbDamage2Bai.Location = new System.Drawing.Point(138, 7);
            this.cbDamage2Bai.Name = "cbDamage2Bai";
            this.cbDamage2Bai.Size = new System.Drawing.Size(79, 16);
            this.cbDamage2Bai.TabIndex = 22;
            this.cbDamage2Bai.Text = "ダメージ2倍";
            this.cbDamage2Bai.UseVisualStyleBackColor = true;
            this.cbDamage2Bai.Visible = false;
            this.cbDamage2Bai.CheckedChanged += new System.EventHandler(this.cbDamage2Bai_CheckedChanged);
            this.cbDamage2Bai.Enter += new System.EventHandler(this.cbDamage2Bai_Enter);
            // 
            // Thermometer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.cbDamage2Bai);
            this.Controls.Add(this.dgvSkillDamag);
            this.Controls.Add(this.btnFU300);
            this.Controls.Add(this.btnFU50);
            this.Controls.Add(this.btnFD50);
            this.Controls.Add(this.btnFD300);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.inputThermometer);
            this.Name = "Thermometer";
            this.Size = new System.Drawing.Size(395, 225);
            this.Load += new System.EventHandler(this.Thermometer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.inputThermometer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSkillDamag)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
