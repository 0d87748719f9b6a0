namespace SOLVARIO.KJTool.Forms
{
    partial class EnvironmentMente
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCriticalRateOnIncreaseConcentration = new System.Windows.Forms.Label();
            this.nudCriticalRateOnIncreaseConcentration = new System.Windows.Forms.NumericUpDown();
            this.lblCriticalRateOnDoubleDamage = new System.Windows.Forms.Label();
            this.nudCriticalRateOnDoubleDamage = new System.Windows.Forms.NumericUpDown();
            this.lblKnackCriticalPercentOnNerai = new System.Windows.Forms.Label();
            this.nudKnackCriticalPercentOnNerai = new System.Windows.Forms.NumericUpDown();
            this.lblKnackCriticalPercentOnBounus = new System.Windows.Forms.Label();
            this.nudKnackCriticalPercentOnBounus = new System.Windows.Forms.NumericUpDown();
            this.lblKnackCriticalPercentOnNormal = new System.Windows.Forms.Label();
            this.nudKnackCriticalPercentOnNormal = new System.Windows.Forms.NumericUpDown();
            this.cbEnableAnimeEffect = new System.Windows.Forms.CheckBox();
            this.cbContinueSelectSkill = new System.Windows.Forms.CheckBox();
            this.cbAutoCheckCriticalStatus = new System.Windows.Forms.CheckBox();
            this.cbOnEnterThermometerDown = new System.Windows.Forms.CheckBox();
            this.cbNowPointClearOnDelete = new System.Windows.Forms.CheckBox();
            this.btnRegister = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudCriticalRateOnIncreaseConcentration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCriticalRateOnDoubleDamage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKnackCriticalPercentOnNerai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKnackCriticalPercentOnBounus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKnackCriticalPercentOnNormal)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCriticalRateOnIncreaseConcentration
            // 
            this.lblCriticalRateOnIncreaseConcentration.AutoSize = true;
            this.lblCriticalRateOnIncreaseConcentration.Location = new System.Drawing.Point(12, 17);
            this.lblCriticalRateOnIncreaseConcentration.Name = "lblCriticalRateOnIncreaseConcentration";
            this.lblCriticalRateOnIncreaseConcentration.TabIndex = 0;
            this.lblCriticalRateOnIncreaseConcentration.Text = "集中会心増ターンの会心ボーナス";
            // 
            // nudCriticalRateOnIncreaseConcentration
            // 
            this.nudCriticalRateOnIncreaseConcentration.DecimalPlaces = 2;
            this.nudCriticalRateOnIncreaseConcentration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudCriticalRateOnIncreaseConcentration.Location = new System.Drawing.Point(240, 14);
            this.nudCriticalRateOnIncreaseConcentration.Name = "nudCriticalRateOnIncreaseConcentration";
            this.nudCriticalRateOnIncreaseConcentration.Size = new System.Drawing.Size(75, 19);
            this.nudCriticalRateOnIncreaseConcentration.TabIndex = 1;
            // 
            // lblCriticalRateOnDoubleDamage
            // 
            this.lblCriticalRateOnDoubleDamage.AutoSize = true;
            this.lblCriticalRateOnDoubleDamage.Location = new System.Drawing.Point(12, 44);
            this.lblCriticalRateOnDoubleDamage.Name = "lblCriticalRateOnDoubleDamage";
            this.lblCriticalRateOnDoubleDamage.TabIndex = 2;
            this.lblCriticalRateOnDoubleDamage.Text = "２倍会心セルの会心ボーナス";
            // 
            // nudCriticalRateOnDoubleDamage
            // 
            this.nudCriticalRateOnDoubleDamage.DecimalPlaces = 2;
            this.nudCriticalRateOnDoubleDamage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudCriticalRateOnDoubleDamage.Location = new System.Drawing.Point(240, 41);
            this.nudCriticalRateOnDoubleDamage.Name = "nudCriticalRateOnDoubleDamage";
            this.nudCriticalRateOnDoubleDamage.Size = new System.Drawing.Size(75, 19);
            this.nudCriticalRateOnDoubleDamage.TabIndex = 3;
            // 
            // lblKnackCriticalPercentOnNerai
            // 
            this.lblKnackCriticalPercentOnNerai.AutoSize = true;
            this.lblKnackCriticalPercentOnNerai.Location = new System.Drawing.Point(12, 71);
            this.lblKnackCriticalPercentOnNerai.Name = "lblKnackCriticalPercentOnNerai";
            this.lblKnackCriticalPercentOnNerai.TabIndex = 4;
            this.lblKnackCriticalPercentOnNerai.Text = "熟練製作会心率（狙い打）";
            // 
            // nudKnackCriticalPercentOnNerai
            // 
            this.nudKnackCriticalPercentOnNerai.DecimalPlaces = 2;
            this.nudKnackCriticalPercentOnNerai.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudKnackCriticalPercentOnNerai.Location = new System.Drawing.Point(240, 68);
            this.nudKnackCriticalPercentOnNerai.Name = "nudKnackCriticalPercentOnNerai";
            this.nudKnackCriticalPercentOnNerai.Size = new System.Drawing.Size(75, 19);
            this.nudKnackCriticalPercentOnNerai.TabIndex = 5;
            // 
            // lblKnackCriticalPercentOnBounus
            // 
            this.lblKnackCriticalPercentOnBounus.AutoSize = true;
            this.lblKnackCriticalPercentOnBounus.Location = new System.Drawing.Point(12, 98);
            this.lblKnackCriticalPercentOnBounus.Name = "lblKnackCriticalPercentOnBounus";
            this.lblKnackCriticalPercentOnBounus.TabIndex = 6;
            this.lblKnackCriticalPercentOnBounus.Text = "ボーナスセル会心率";
            // 
            // nudKnackCriticalPercentOnBounus
            // 
            this.nudKnackCriticalPercentOnBounus.DecimalPlaces = 2;
            this.nudKnackCriticalPercentOnBounus.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudKnackCriticalPercentOnBounus.Location = new System.Drawing.Point(240, 95);
            this.nudKnackCriticalPercentOnBounus.Name = "nudKnackCriticalPercentOnBounus";
            this.nudKnackCriticalPercentOnBounus.Size = new System.Drawing.Size(75, 19);
            this.nudKnackCriticalPercentOnBounus.TabIndex = 7;
            // 
            // lblKnackCriticalPercentOnNormal
            // 
            this.lblKnackCriticalPercentOnNormal.AutoSize = true;
            this.lblKnackCriticalPercentOnNormal.Location = new System.Drawing.Point(12, 125);
            this.lblKnackCriticalPercentOnNormal.Name = "lblKnackCriticalPercentOnNormal";
            this.lblKnackCriticalPercentOnNormal.TabIndex = 8;
            this.lblKnackCriticalPercentOnNormal.Text = "通常修練会心率";
            // 
            // nudKnackCriticalPercentOnNormal
            // 
            this.nudKnackCriticalPercentOnNormal.DecimalPlaces = 2;
            this.nudKnackCriticalPercentOnNormal.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudKnackCriticalPercentOnNormal.Location = new System.Drawing.Point(240, 122);
            this.nudKnackCriticalPercentOnNormal.Name = "nudKnackCriticalPercentOnNormal";
            this.nudKnackCriticalPercentOnNormal.Size = new System.Drawing.Size(75, 19);
            this.nudKnackCriticalPercentOnNormal.TabIndex = 9;
            // 
            // cbEnableAnimeEffect
            // 
            this.cbEnableAnimeEffect.AutoSize = true;
            this.cbEnableAnimeEffect.Location = new System.Drawing.Point(14, 154);
            this.cbEnableAnimeEffect.Name = "cbEnableAnimeEffect";
            this.cbEnableAnimeEffect.TabIndex = 10;
            this.cbEnableAnimeEffect.Text = "製作アニメーションを表示する";
            this.cbEnableAnimeEffect.UseVisualStyleBackColor = true;
            // 
            // cbContinueSelectSkill
            // 
            this.cbContinueSelectSkill.AutoSize = true;
            this.cbContinueSelectSkill.Location = new System.Drawing.Point(14, 178);
            this.cbContinueSelectSkill.Name = "cbContinueSelectSkill";
            this.cbContinueSelectSkill.TabIndex = 11;
            this.cbContinueSelectSkill.Text = "使ったスキルを選択したままにする";
            this.cbContinueSelectSkill.UseVisualStyleBackColor = true;
            // 
            // cbAutoCheckCriticalStatus
            // 
            this.cbAutoCheckCriticalStatus.AutoSize = true;
            this.cbAutoCheckCriticalStatus.Location = new System.Drawing.Point(14, 202);
            this.cbAutoCheckCriticalStatus.Name = "cbAutoCheckCriticalStatus";
            this.cbAutoCheckCriticalStatus.TabIndex = 12;
            this.cbAutoCheckCriticalStatus.Text = "会心状態を自動で判定する";
            this.cbAutoCheckCriticalStatus.UseVisualStyleBackColor = true;
            // 
            // cbOnEnterThermometerDown
            // 
            this.cbOnEnterThermometerDown.AutoSize = true;
            this.cbOnEnterThermometerDown.Location = new System.Drawing.Point(14, 226);
            this.cbOnEnterThermometerDown.Name = "cbOnEnterThermometerDown";
            this.cbOnEnterThermometerDown.TabIndex = 13;
            this.cbOnEnterThermometerDown.Text = "Enterで温度を50下げる（計算機）";
            this.cbOnEnterThermometerDown.UseVisualStyleBackColor = true;
            // 
            // cbNowPointClearOnDelete
            // 
            this.cbNowPointClearOnDelete.AutoSize = true;
            this.cbNowPointClearOnDelete.Location = new System.Drawing.Point(14, 250);
            this.cbNowPointClearOnDelete.Name = "cbNowPointClearOnDelete";
            this.cbNowPointClearOnDelete.TabIndex = 14;
            this.cbNowPointClearOnDelete.Text = "Deleteで現在値もクリアする（計算機）";
            this.cbNowPointClearOnDelete.UseVisualStyleBackColor = true;
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(12, 282);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(75, 33);
            this.btnRegister.TabIndex = 15;
            this.btnRegister.Text = "登録";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(240, 282);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 33);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // EnvironmentMente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(327, 327);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.cbNowPointClearOnDelete);
            this.Controls.Add(this.cbOnEnterThermometerDown);
            this.Controls.Add(this.cbAutoCheckCriticalStatus);
            this.Controls.Add(this.cbContinueSelectSkill);
            this.Controls.Add(this.cbEnableAnimeEffect);
            this.Controls.Add(this.nudKnackCriticalPercentOnNormal);
            this.Controls.Add(this.lblKnackCriticalPercentOnNormal);
            this.Controls.Add(this.nudKnackCriticalPercentOnBounus);
            this.Controls.Add(this.lblKnackCriticalPercentOnBounus);
            this.Controls.Add(this.nudKnackCriticalPercentOnNerai);
            this.Controls.Add(this.lblKnackCriticalPercentOnNerai);
            this.Controls.Add(this.nudCriticalRateOnDoubleDamage);
            this.Controls.Add(this.lblCriticalRateOnDoubleDamage);
            this.Controls.Add(this.nudCriticalRateOnIncreaseConcentration);
            this.Controls.Add(this.lblCriticalRateOnIncreaseConcentration);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnvironmentMente";
            this.Text = "環境設定";
            this.Load += new System.EventHandler(this.EnvironmentMente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudCriticalRateOnIncreaseConcentration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCriticalRateOnDoubleDamage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKnackCriticalPercentOnNerai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKnackCriticalPercentOnBounus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKnackCriticalPercentOnNormal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCriticalRateOnIncreaseConcentration;
        private System.Windows.Forms.NumericUpDown nudCriticalRateOnIncreaseConcentration;
        private System.Windows.Forms.Label lblCriticalRateOnDoubleDamage;
        private System.Windows.Forms.NumericUpDown nudCriticalRateOnDoubleDamage;
        private System.Windows.Forms.Label lblKnackCriticalPercentOnNerai;
        private System.Windows.Forms.NumericUpDown nudKnackCriticalPercentOnNerai;
        private System.Windows.Forms.Label lblKnackCriticalPercentOnBounus;
        private System.Windows.Forms.NumericUpDown nudKnackCriticalPercentOnBounus;
        private System.Windows.Forms.Label lblKnackCriticalPercentOnNormal;
        private System.Windows.Forms.NumericUpDown nudKnackCriticalPercentOnNormal;
        private System.Windows.Forms.CheckBox cbEnableAnimeEffect;
        private System.Windows.Forms.CheckBox cbContinueSelectSkill;
        private System.Windows.Forms.CheckBox cbAutoCheckCriticalStatus;
        private System.Windows.Forms.CheckBox cbOnEnterThermometerDown;
        private System.Windows.Forms.CheckBox cbNowPointClearOnDelete;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Button btnClose;
    }
}
