namespace SOLVARIO.KJTool.Forms
{
    partial class SaveSimulateScene
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbRestConcentration;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbMemo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton rbHSStill;
        private System.Windows.Forms.RadioButton rbHSSReady;
        private System.Windows.Forms.RadioButton rbHSNow;
        private System.Windows.Forms.RadioButton rbHSDone;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nudThermometer;
        private UIComponent.CellForSaveSim cfs0_0;
        private UIComponent.CellForSaveSim cfs1_0;
        private UIComponent.CellForSaveSim cfs1_1;
        private UIComponent.CellForSaveSim cfs0_1;
        private UIComponent.CellForSaveSim cfs1_3;
        private UIComponent.CellForSaveSim cfs0_3;
        private UIComponent.CellForSaveSim cfs1_2;
        private UIComponent.CellForSaveSim cfs0_2;
        private System.Windows.Forms.Button btnClose;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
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
            this.btnRegister = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblProductName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbRestConcentration = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbMemo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.rbHSStill = new System.Windows.Forms.RadioButton();
            this.rbHSSReady = new System.Windows.Forms.RadioButton();
            this.rbHSNow = new System.Windows.Forms.RadioButton();
            this.rbHSDone = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.nudThermometer = new System.Windows.Forms.NumericUpDown();
            this.cfs0_0 = new SOLVARIO.KJTool.UIComponent.CellForSaveSim();
            this.cfs1_0 = new SOLVARIO.KJTool.UIComponent.CellForSaveSim();
            this.cfs1_1 = new SOLVARIO.KJTool.UIComponent.CellForSaveSim();
            this.cfs0_1 = new SOLVARIO.KJTool.UIComponent.CellForSaveSim();
            this.cfs1_3 = new SOLVARIO.KJTool.UIComponent.CellForSaveSim();
            this.cfs0_3 = new SOLVARIO.KJTool.UIComponent.CellForSaveSim();
            this.cfs1_2 = new SOLVARIO.KJTool.UIComponent.CellForSaveSim();
            this.cfs0_2 = new SOLVARIO.KJTool.UIComponent.CellForSaveSim();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudThermometer)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(12, 431);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(75, 36);
            this.btnRegister.TabIndex = 0;
            this.btnRegister.Text = "登録";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "商品名";
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Location = new System.Drawing.Point(73, 13);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(85, 12);
            this.lblProductName.TabIndex = 2;
            this.lblProductName.Text = "lblProductName";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "残集中";
            // 
            // tbRestConcentration
            // 
            this.tbRestConcentration.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tbRestConcentration.Location = new System.Drawing.Point(75, 40);
            this.tbRestConcentration.MaxLength = 3;
            this.tbRestConcentration.Name = "tbRestConcentration";
            this.tbRestConcentration.Size = new System.Drawing.Size(34, 19);
            this.tbRestConcentration.TabIndex = 4;
            this.tbRestConcentration.Text = "123";
            this.tbRestConcentration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRestConcentration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbRestConcentration_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "温度";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(56, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(56, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(56, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 95);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "メモ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(56, 95);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 11;
            this.label8.Text = "：";
            // 
            // tbMemo
            // 
            this.tbMemo.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.tbMemo.Location = new System.Drawing.Point(75, 92);
            this.tbMemo.Name = "tbMemo";
            this.tbMemo.Size = new System.Drawing.Size(290, 19);
            this.tbMemo.TabIndex = 12;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 123);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 13;
            this.label9.Text = "必殺技";
            // 
            // rbHSStill
            // 
            this.rbHSStill.AutoSize = true;
            this.rbHSStill.Checked = true;
            this.rbHSStill.Location = new System.Drawing.Point(75, 121);
            this.rbHSStill.Name = "rbHSStill";
            this.rbHSStill.Size = new System.Drawing.Size(83, 16);
            this.rbHSStill.TabIndex = 14;
            this.rbHSStill.TabStop = true;
            this.rbHSStill.Text = "権利未獲得";
            this.rbHSStill.UseVisualStyleBackColor = true;
            // 
            // rbHSSReady
            // 
            this.rbHSSReady.AutoSize = true;
            this.rbHSSReady.Location = new System.Drawing.Point(164, 121);
            this.rbHSSReady.Name = "rbHSSReady";
            this.rbHSSReady.Size = new System.Drawing.Size(119, 16);
            this.rbHSSReady.TabIndex = 15;
            this.rbHSSReady.TabStop = true;
            this.rbHSSReady.Text = "権利獲得（未使用）";
            this.rbHSSReady.UseVisualStyleBackColor = true;
            // 
            // rbHSNow
            // 
            this.rbHSNow.AutoSize = true;
            this.rbHSNow.Location = new System.Drawing.Point(75, 143);
            this.rbHSNow.Name = "rbHSNow";
            this.rbHSNow.Size = new System.Drawing.Size(59, 16);
            this.rbHSNow.TabIndex = 16;
            this.rbHSNow.TabStop = true;
            this.rbHSNow.Text = "使用中";
            this.rbHSNow.UseVisualStyleBackColor = true;
            // 
            // rbHSDone
            // 
            this.rbHSDone.AutoSize = true;
            this.rbHSDone.Location = new System.Drawing.Point(164, 143);
            this.rbHSDone.Name = "rbHSDone";
            this.rbHSDone.Size = new System.Drawing.Size(59, 16);
            this.rbHSDone.TabIndex = 17;
            this.rbHSDone.TabStop = true;
            this.rbHSDone.Text = "使用済";
            this.rbHSDone.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(56, 123);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 12);
            this.label10.TabIndex = 18;
            this.label10.Text = "：";
            // 
            // nudThermometer
            // 
            this.nudThermometer.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.nudThermometer.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudThermometer.Location = new System.Drawing.Point(75, 66);
            this.nudThermometer.Maximum = new decimal(new int[] {
            9950,
            0,
            0,
            0});
            this.nudThermometer.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudThermometer.Name = "nudThermometer";
            this.nudThermometer.Size = new System.Drawing.Size(48, 19);
            this.nudThermometer.TabIndex = 19;
            this.nudThermometer.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudThermometer.ValueChanged += new System.EventHandler(this.nudThermometer_ValueChanged);
            // 
            // cfs0_0
            // 
            this.cfs0_0.CriticalStatus = SOLVARIO.KJTool.Model.CriticalStatus.NotCritical;
            this.cfs0_0.Location = new System.Drawing.Point(14, 165);
            this.cfs0_0.Name = "cfs0_0";
            this.cfs0_0.NameLeft = "A";
            this.cfs0_0.NameRight = "";
            this.cfs0_0.NowPoint = 123;
            this.cfs0_0.Size = new System.Drawing.Size(240, 61);
            this.cfs0_0.TabIndex = 20;
            // 
            // cfs1_0
            // 
            this.cfs1_0.CriticalStatus = SOLVARIO.KJTool.Model.CriticalStatus.NotCritical;
            this.cfs1_0.Location = new System.Drawing.Point(254, 165);
            this.cfs1_0.Name = "cfs1_0";
            this.cfs1_0.NameLeft = "";
            this.cfs1_0.NameRight = "B";
            this.cfs1_0.NowPoint = 123;
            this.cfs1_0.Size = new System.Drawing.Size(240, 61);
            this.cfs1_0.TabIndex = 21;
            // 
            // cfs1_1
            // 
            this.cfs1_1.CriticalStatus = SOLVARIO.KJTool.Model.CriticalStatus.NotCritical;
            this.cfs1_1.Location = new System.Drawing.Point(254, 232);
            this.cfs1_1.Name = "cfs1_1";
            this.cfs1_1.NameLeft = "";
            this.cfs1_1.NameRight = "D";
            this.cfs1_1.NowPoint = 123;
            this.cfs1_1.Size = new System.Drawing.Size(240, 61);
            this.cfs1_1.TabIndex = 23;
            // 
            // cfs0_1
            // 
            this.cfs0_1.CriticalStatus = SOLVARIO.KJTool.Model.CriticalStatus.NotCritical;
            this.cfs0_1.Location = new System.Drawing.Point(14, 232);
            this.cfs0_1.Name = "cfs0_1";
            this.cfs0_1.NameLeft = "C";
            this.cfs0_1.NameRight = "";
            this.cfs0_1.NowPoint = 123;
            this.cfs0_1.Size = new System.Drawing.Size(240, 61);
            this.cfs0_1.TabIndex = 22;
            // 
            // cfs1_3
            // 
            this.cfs1_3.CriticalStatus = SOLVARIO.KJTool.Model.CriticalStatus.NotCritical;
            this.cfs1_3.Location = new System.Drawing.Point(254, 364);
            this.cfs1_3.Name = "cfs1_3";
            this.cfs1_3.NameLeft = "";
            this.cfs1_3.NameRight = "H";
            this.cfs1_3.NowPoint = 123;
            this.cfs1_3.Size = new System.Drawing.Size(240, 61);
            this.cfs1_3.TabIndex = 27;
            // 
            // cfs0_3
            // 
            this.cfs0_3.CriticalStatus = SOLVARIO.KJTool.Model.CriticalStatus.NotCritical;
            this.cfs0_3.Location = new System.Drawing.Point(14, 364);
            this.cfs0_3.Name = "cfs0_3";
            this.cfs0_3.NameLeft = "G";
            this.cfs0_3.NameRight = "";
            this.cfs0_3.NowPoint = 123;
            this.cfs0_3.Size = new System.Drawing.Size(240, 61);
            this.cfs0_3.TabIndex = 26;
            // 
            // cfs1_2
            // 
            this.cfs1_2.CriticalStatus = SOLVARIO.KJTool.Model.CriticalStatus.NotCritical;
            this.cfs1_2.Location = new System.Drawing.Point(254, 297);
            this.cfs1_2.Name = "cfs1_2";
            this.cfs1_2.NameLeft = "";
            this.cfs1_2.NameRight = "F";
            this.cfs1_2.NowPoint = 123;
            this.cfs1_2.Size = new System.Drawing.Size(240, 61);
            this.cfs1_2.TabIndex = 25;
            // 
            // cfs0_2
            // 
            this.cfs0_2.CriticalStatus = SOLVARIO.KJTool.Model.CriticalStatus.NotCritical;
            this.cfs0_2.Location = new System.Drawing.Point(14, 297);
            this.cfs0_2.Name = "cfs0_2";
            this.cfs0_2.NameLeft = "E";
            this.cfs0_2.NameRight = "";
            this.cfs0_2.NowPoint = 123;
            this.cfs0_2.Size = new System.Drawing.Size(240, 61);
            this.cfs0_2.TabIndex = 24;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(419, 431);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 36);
            this.btnClose.TabIndex = 28;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // SaveSimulateScene
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 479);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cfs1_3);
            this.Controls.Add(this.cfs0_3);
            this.Controls.Add(this.cfs1_2);
            this.Controls.Add(this.cfs0_2);
            this.Controls.Add(this.cfs1_1);
            this.Controls.Add(this.cfs0_1);
            this.Controls.Add(this.cfs1_0);
            this.Controls.Add(this.cfs0_0);
            this.Controls.Add(this.nudThermometer);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.rbHSDone);
            this.Controls.Add(this.rbHSNow);
            this.Controls.Add(this.rbHSSReady);
            this.Controls.Add(this.rbHSStill);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbMemo);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbRestConcentration);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRegister);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SaveSimulateScene";
            this.Text = "シミュレート場面保存";
            this.Shown += new System.EventHandler(this.SaveSimulateScene_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.nudThermometer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
