namespace SOLVARIO.KJTool.Forms
{
    partial class CriticalAssistant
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.nudThermometer = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.ap3_0 = new SOLVARIO.KJTool.UIComponent.AssistantPanelPerDR();
            this.ap2_0 = new SOLVARIO.KJTool.UIComponent.AssistantPanelPerDR();
            this.ap2_5 = new SOLVARIO.KJTool.UIComponent.AssistantPanelPerDR();
            this.ap1_2 = new SOLVARIO.KJTool.UIComponent.AssistantPanelPerDR();
            this.ap0_8 = new SOLVARIO.KJTool.UIComponent.AssistantPanelPerDR();
            this.cbDamage2Bai = new SOLVARIO.KJTool.UIComponent.NotSelectableCheckBox();
            this.ap1_0 = new SOLVARIO.KJTool.UIComponent.AssistantPanelPerDR();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnFU200 = new SOLVARIO.KJTool.UIComponent.NotSelectableButton();
            this.btnFD200 = new SOLVARIO.KJTool.UIComponent.NotSelectableButton();
            ((System.ComponentModel.ISupportInitialize)(this.nudThermometer)).BeginInit();
            this.SuspendLayout();
            // 
            // nudThermometer
            // 
            this.nudThermometer.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudThermometer.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudThermometer.Location = new System.Drawing.Point(133, 3);
            this.nudThermometer.Maximum = new decimal(new int[] {
            9950,
            0,
            0,
            0});
            this.nudThermometer.Name = "nudThermometer";
            this.nudThermometer.Size = new System.Drawing.Size(48, 19);
            this.nudThermometer.TabIndex = 1;
            this.nudThermometer.ValueChanged += new System.EventHandler(this.nudThermometer_ValueChanged);
            this.nudThermometer.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.nudThermometer_PreviewKeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(98, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 23;
            this.label4.Text = "温度";
            // 
            // ap3_0
            // 
            this.ap3_0.BackColor = System.Drawing.Color.MediumVioletRed;
            this.ap3_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ap3_0.CriticalMinDamage = 0;
            this.ap3_0.DamageRate = SOLVARIO.KJTool.Model.SkillDamage.Skill3_0;
            this.ap3_0.Location = new System.Drawing.Point(171, 296);
            this.ap3_0.Name = "ap3_0";
            this.ap3_0.NormalMaxDamage = 0;
            this.ap3_0.Product = null;
            this.ap3_0.Size = new System.Drawing.Size(166, 129);
            this.ap3_0.TabIndex = 29;
            // 
            // ap2_0
            // 
            this.ap2_0.BackColor = System.Drawing.Color.Chocolate;
            this.ap2_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ap2_0.CriticalMinDamage = 0;
            this.ap2_0.DamageRate = SOLVARIO.KJTool.Model.SkillDamage.Skill2_0;
            this.ap2_0.Location = new System.Drawing.Point(171, 24);
            this.ap2_0.Name = "ap2_0";
            this.ap2_0.NormalMaxDamage = 0;
            this.ap2_0.Product = null;
            this.ap2_0.Size = new System.Drawing.Size(166, 129);
            this.ap2_0.TabIndex = 28;
            // 
            // ap2_5
            // 
            this.ap2_5.BackColor = System.Drawing.Color.RoyalBlue;
            this.ap2_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ap2_5.CriticalMinDamage = 0;
            this.ap2_5.DamageRate = SOLVARIO.KJTool.Model.SkillDamage.Skill2_5;
            this.ap2_5.Location = new System.Drawing.Point(171, 160);
            this.ap2_5.Name = "ap2_5";
            this.ap2_5.NormalMaxDamage = 0;
            this.ap2_5.Product = null;
            this.ap2_5.Size = new System.Drawing.Size(166, 129);
            this.ap2_5.TabIndex = 27;
            // 
            // ap1_2
            // 
            this.ap1_2.BackColor = System.Drawing.Color.LimeGreen;
            this.ap1_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ap1_2.CriticalMinDamage = 0;
            this.ap1_2.DamageRate = SOLVARIO.KJTool.Model.SkillDamage.Skill1_2;
            this.ap1_2.Location = new System.Drawing.Point(3, 296);
            this.ap1_2.Name = "ap1_2";
            this.ap1_2.NormalMaxDamage = 0;
            this.ap1_2.Product = null;
            this.ap1_2.Size = new System.Drawing.Size(166, 129);
            this.ap1_2.TabIndex = 26;
            // 
            // ap0_8
            // 
            this.ap0_8.BackColor = System.Drawing.Color.White;
            this.ap0_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ap0_8.CriticalMinDamage = 0;
            this.ap0_8.DamageRate = SOLVARIO.KJTool.Model.SkillDamage.Skill0_8;
            this.ap0_8.Location = new System.Drawing.Point(3, 24);
            this.ap0_8.Name = "ap0_8";
            this.ap0_8.NormalMaxDamage = 0;
            this.ap0_8.Product = null;
            this.ap0_8.Size = new System.Drawing.Size(166, 129);
            this.ap0_8.TabIndex = 25;
            // 
            // cbDamage2Bai
            // 
            this.cbDamage2Bai.AutoSize = true;
            this.cbDamage2Bai.Location = new System.Drawing.Point(252, 5);
            this.cbDamage2Bai.Name = "cbDamage2Bai";
            this.cbDamage2Bai.Size = new System.Drawing.Size(79, 16);
            this.cbDamage2Bai.TabIndex = 24;
            this.cbDamage2Bai.Text = "ダメージ2倍";
            this.cbDamage2Bai.UseVisualStyleBackColor = true;
            this.cbDamage2Bai.Visible = false;
            this.cbDamage2Bai.CheckedChanged += new System.EventHandler(this.cbDamage2Bai_CheckedChanged);
            // 
            // ap1_0
            // 
            this.ap1_0.BackColor = System.Drawing.Color.Orange;
            this.ap1_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ap1_0.CriticalMinDamage = 0;
            this.ap1_0.DamageRate = SOLVARIO.KJTool.Model.SkillDamage.Skill1_0;
            this.ap1_0.Location = new System.Drawing.Point(3, 160);
            this.ap1_0.Name = "ap1_0";
            this.ap1_0.NormalMaxDamage = 0;
            this.ap1_0.Product = null;
            this.ap1_0.Size = new System.Drawing.Size(166, 129);
            this.ap1_0.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(262, 431);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 36);
            this.btnClose.TabIndex = 30;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnFU200
            // 
            this.btnFU200.Location = new System.Drawing.Point(186, 1);
            this.btnFU200.Name = "btnFU200";
            this.btnFU200.Size = new System.Drawing.Size(60, 23);
            this.btnFU200.TabIndex = 31;
            this.btnFU200.Text = "200℃上";
            this.btnFU200.UseVisualStyleBackColor = true;
            this.btnFU200.Click += new System.EventHandler(this.btnFU200_Click);
            // 
            // btnFD200
            // 
            this.btnFD200.Location = new System.Drawing.Point(32, 1);
            this.btnFD200.Name = "btnFD200";
            this.btnFD200.Size = new System.Drawing.Size(60, 23);
            this.btnFD200.TabIndex = 32;
            this.btnFD200.Text = "200℃下";
            this.btnFD200.UseVisualStyleBackColor = true;
            this.btnFD200.Click += new System.EventHandler(this.btnFD200_Click);
            // 
            // CriticalAssistant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 469);
            this.Controls.Add(this.btnFD200);
            this.Controls.Add(this.btnFU200);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.ap3_0);
            this.Controls.Add(this.ap2_0);
            this.Controls.Add(this.ap2_5);
            this.Controls.Add(this.ap1_2);
            this.Controls.Add(this.ap0_8);
            this.Controls.Add(this.cbDamage2Bai);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nudThermometer);
            this.Controls.Add(this.ap1_0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CriticalAssistant";
            this.Text = "会心アシスタント";
            this.Shown += new System.EventHandler(this.CriticalAssistant_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.nudThermometer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SOLVARIO.KJTool.UIComponent.AssistantPanelPerDR ap1_0;
        private System.Windows.Forms.NumericUpDown nudThermometer;
        private SOLVARIO.KJTool.UIComponent.NotSelectableCheckBox cbDamage2Bai;
        private System.Windows.Forms.Label label4;
        private SOLVARIO.KJTool.UIComponent.AssistantPanelPerDR ap0_8;
        private SOLVARIO.KJTool.UIComponent.AssistantPanelPerDR ap1_2;
        private SOLVARIO.KJTool.UIComponent.AssistantPanelPerDR ap3_0;
        private SOLVARIO.KJTool.UIComponent.AssistantPanelPerDR ap2_0;
        private SOLVARIO.KJTool.UIComponent.AssistantPanelPerDR ap2_5;
        private System.Windows.Forms.Button btnClose;
        public SOLVARIO.KJTool.UIComponent.NotSelectableButton btnFU200;
        public SOLVARIO.KJTool.UIComponent.NotSelectableButton btnFD200;
    }
}
