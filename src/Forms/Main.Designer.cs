namespace SOLVARIO.KJTool.Forms
{
    partial class Main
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rtbLog = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblConcentration = new System.Windows.Forms.Label();
            this.lblRestConcentration = new System.Windows.Forms.Label();
            this.lblMaxConcentration = new System.Windows.Forms.Label();
            this.lblConcentrationPer = new System.Windows.Forms.Label();
            this.lblProdName = new System.Windows.Forms.Label();
            this.lblNotifyHep = new System.Windows.Forms.Label();
            this.lblNotifyTurnMode = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnExit = new SOLVARIO.KJTool.UIComponent.NotSelectableButton();
            this.btnOpenMemo = new SOLVARIO.KJTool.UIComponent.NotSelectableButton();
            this.btnOpenSaveSimScene = new SOLVARIO.KJTool.UIComponent.NotSelectableButton();
            this.btnMissFinish = new SOLVARIO.KJTool.UIComponent.NotSelectableButton();
            this.btnHosi0Finish = new SOLVARIO.KJTool.UIComponent.NotSelectableButton();
            this.btnHosi1Finish = new SOLVARIO.KJTool.UIComponent.NotSelectableButton();
            this.btnHosi2Finish = new SOLVARIO.KJTool.UIComponent.NotSelectableButton();
            this.btnHosi3Finish = new SOLVARIO.KJTool.UIComponent.NotSelectableButton();
            this.btnRest = new SOLVARIO.KJTool.UIComponent.NotSelectableButton();
            this.makeCount = new SOLVARIO.KJTool.UIComponent.MakeCount();
            this.btnShiageru = new SOLVARIO.KJTool.UIComponent.NotSelectableButton();
            this.thermometer = new SOLVARIO.KJTool.UIComponent.Thermometer();
            this.commandPanel = new SOLVARIO.KJTool.UIComponent.CommandPanel();
            this.cellUIsPanel = new SOLVARIO.KJTool.UIComponent.CellUIsPanel();
            this.btnCriticalAssistant = new SOLVARIO.KJTool.UIComponent.NotSelectableButton();
            this.SuspendLayout();
            // 
            // rtbLog
            // 
            this.rtbLog.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.rtbLog.Location = new System.Drawing.Point(2, 403);
            this.rtbLog.Name = "rtbLog";
            this.rtbLog.ReadOnly = true;
            this.rtbLog.Size = new System.Drawing.Size(512, 144);
            this.rtbLog.TabIndex = 1;
            this.rtbLog.Text = "";
            this.rtbLog.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtbLog_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "商品名\u3000：";
            // 
            // lblConcentration
            // 
            this.lblConcentration.AutoSize = true;
            this.lblConcentration.Location = new System.Drawing.Point(2, 28);
            this.lblConcentration.Name = "lblConcentration";
            this.lblConcentration.Size = new System.Drawing.Size(41, 12);
            this.lblConcentration.TabIndex = 7;
            this.lblConcentration.Text = "集中力";
            // 
            // lblRestConcentration
            // 
            this.lblRestConcentration.AutoSize = true;
            this.lblRestConcentration.Location = new System.Drawing.Point(64, 28);
            this.lblRestConcentration.Name = "lblRestConcentration";
            this.lblRestConcentration.Size = new System.Drawing.Size(23, 12);
            this.lblRestConcentration.TabIndex = 8;
            this.lblRestConcentration.Text = "000";
            this.lblRestConcentration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMaxConcentration
            // 
            this.lblMaxConcentration.AutoSize = true;
            this.lblMaxConcentration.Location = new System.Drawing.Point(103, 28);
            this.lblMaxConcentration.Name = "lblMaxConcentration";
            this.lblMaxConcentration.Size = new System.Drawing.Size(23, 12);
            this.lblMaxConcentration.TabIndex = 9;
            this.lblMaxConcentration.Text = "123";
            this.lblMaxConcentration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblConcentrationPer
            // 
            this.lblConcentrationPer.AutoSize = true;
            this.lblConcentrationPer.Location = new System.Drawing.Point(91, 28);
            this.lblConcentrationPer.Name = "lblConcentrationPer";
            this.lblConcentrationPer.Size = new System.Drawing.Size(11, 12);
            this.lblConcentrationPer.TabIndex = 10;
            this.lblConcentrationPer.Text = "/";
            // 
            // lblProdName
            // 
            this.lblProdName.AutoSize = true;
            this.lblProdName.Location = new System.Drawing.Point(64, 12);
            this.lblProdName.Name = "lblProdName";
            this.lblProdName.Size = new System.Drawing.Size(26, 12);
            this.lblProdName.TabIndex = 12;
            this.lblProdName.Text = "YPP";
            // 
            // lblNotifyHep
            // 
            this.lblNotifyHep.BackColor = System.Drawing.Color.White;
            this.lblNotifyHep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNotifyHep.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNotifyHep.ForeColor = System.Drawing.Color.Red;
            this.lblNotifyHep.Location = new System.Drawing.Point(403, 259);
            this.lblNotifyHep.Name = "lblNotifyHep";
            this.lblNotifyHep.Size = new System.Drawing.Size(111, 37);
            this.lblNotifyHep.TabIndex = 14;
            this.lblNotifyHep.Text = "へパ中";
            this.lblNotifyHep.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNotifyHep.Visible = false;
            // 
            // lblNotifyTurnMode
            // 
            this.lblNotifyTurnMode.BackColor = System.Drawing.Color.White;
            this.lblNotifyTurnMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNotifyTurnMode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNotifyTurnMode.ForeColor = System.Drawing.Color.Red;
            this.lblNotifyTurnMode.Location = new System.Drawing.Point(403, 222);
            this.lblNotifyTurnMode.Name = "lblNotifyTurnMode";
            this.lblNotifyTurnMode.Size = new System.Drawing.Size(111, 37);
            this.lblNotifyTurnMode.TabIndex = 15;
            this.lblNotifyTurnMode.Text = "ダメージ半分";
            this.lblNotifyTurnMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNotifyTurnMode.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(911, 523);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 26);
            this.btnExit.TabIndex = 26;
            this.btnExit.Text = "閉じる";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOpenMemo
            // 
            this.btnOpenMemo.Location = new System.Drawing.Point(242, 24);
            this.btnOpenMemo.Name = "btnOpenMemo";
            this.btnOpenMemo.Size = new System.Drawing.Size(80, 23);
            this.btnOpenMemo.TabIndex = 25;
            this.btnOpenMemo.Text = "手順メモ（無）";
            this.btnOpenMemo.UseVisualStyleBackColor = true;
            this.btnOpenMemo.Click += new System.EventHandler(this.btnOpenMemo_Click);
            // 
            // btnOpenSaveSimScene
            // 
            this.btnOpenSaveSimScene.Location = new System.Drawing.Point(242, 1);
            this.btnOpenSaveSimScene.Name = "btnOpenSaveSimScene";
            this.btnOpenSaveSimScene.Size = new System.Drawing.Size(80, 23);
            this.btnOpenSaveSimScene.TabIndex = 24;
            this.btnOpenSaveSimScene.Text = "場面保存";
            this.btnOpenSaveSimScene.UseVisualStyleBackColor = true;
            this.btnOpenSaveSimScene.Click += new System.EventHandler(this.btnOpenSaveSimScene_Click);
            // 
            // btnMissFinish
            // 
            this.btnMissFinish.Location = new System.Drawing.Point(242, 47);
            this.btnMissFinish.Name = "btnMissFinish";
            this.btnMissFinish.Size = new System.Drawing.Size(80, 23);
            this.btnMissFinish.TabIndex = 23;
            this.btnMissFinish.Text = "失敗(F6)";
            this.btnMissFinish.UseVisualStyleBackColor = true;
            this.btnMissFinish.Click += new System.EventHandler(this.btnMissFinish_Click);
            // 
            // btnHosi0Finish
            // 
            this.btnHosi0Finish.Location = new System.Drawing.Point(242, 72);
            this.btnHosi0Finish.Name = "btnHosi0Finish";
            this.btnHosi0Finish.Size = new System.Drawing.Size(80, 23);
            this.btnHosi0Finish.TabIndex = 22;
            this.btnHosi0Finish.Text = "★0仕上(F5)";
            this.btnHosi0Finish.UseVisualStyleBackColor = true;
            this.btnHosi0Finish.Click += new System.EventHandler(this.btnHosi0Finish_Click);
            // 
            // btnHosi1Finish
            // 
            this.btnHosi1Finish.Location = new System.Drawing.Point(163, 72);
            this.btnHosi1Finish.Name = "btnHosi1Finish";
            this.btnHosi1Finish.Size = new System.Drawing.Size(80, 23);
            this.btnHosi1Finish.TabIndex = 21;
            this.btnHosi1Finish.Text = "★1仕上(F4)";
            this.btnHosi1Finish.UseVisualStyleBackColor = true;
            this.btnHosi1Finish.Click += new System.EventHandler(this.btnHosi1Finish_Click);
            // 
            // btnHosi2Finish
            // 
            this.btnHosi2Finish.Location = new System.Drawing.Point(84, 72);
            this.btnHosi2Finish.Name = "btnHosi2Finish";
            this.btnHosi2Finish.Size = new System.Drawing.Size(80, 23);
            this.btnHosi2Finish.TabIndex = 20;
            this.btnHosi2Finish.Text = "★2仕上(F3)";
            this.btnHosi2Finish.UseVisualStyleBackColor = true;
            this.btnHosi2Finish.Click += new System.EventHandler(this.btnHosi2Finish_Click);
            // 
            // btnHosi3Finish
            // 
            this.btnHosi3Finish.Location = new System.Drawing.Point(5, 72);
            this.btnHosi3Finish.Name = "btnHosi3Finish";
            this.btnHosi3Finish.Size = new System.Drawing.Size(80, 23);
            this.btnHosi3Finish.TabIndex = 19;
            this.btnHosi3Finish.Text = "★3仕上(F2)";
            this.btnHosi3Finish.UseVisualStyleBackColor = true;
            this.btnHosi3Finish.Click += new System.EventHandler(this.btnHosi3Finish_Click);
            // 
            // btnRest
            // 
            this.btnRest.Location = new System.Drawing.Point(5, 47);
            this.btnRest.Name = "btnRest";
            this.btnRest.Size = new System.Drawing.Size(80, 23);
            this.btnRest.TabIndex = 18;
            this.btnRest.Text = "リセット(F1)";
            this.btnRest.UseVisualStyleBackColor = true;
            this.btnRest.Click += new System.EventHandler(this.btnRest_Click);
            // 
            // makeCount
            // 
            this.makeCount.Location = new System.Drawing.Point(4, 116);
            this.makeCount.Name = "makeCount";
            this.makeCount.Prd = null;
            this.makeCount.Size = new System.Drawing.Size(279, 57);
            this.makeCount.TabIndex = 17;
            // 
            // btnShiageru
            // 
            this.btnShiageru.Location = new System.Drawing.Point(84, 47);
            this.btnShiageru.Name = "btnShiageru";
            this.btnShiageru.Size = new System.Drawing.Size(80, 23);
            this.btnShiageru.TabIndex = 16;
            this.btnShiageru.Text = "仕上げ(F2)";
            this.btnShiageru.UseVisualStyleBackColor = true;
            this.btnShiageru.Click += new System.EventHandler(this.btnShiageru_Click);
            // 
            // thermometer
            // 
            this.thermometer.Location = new System.Drawing.Point(2, 174);
            this.thermometer.Name = "thermometer";
            this.thermometer.Size = new System.Drawing.Size(395, 225);
            this.thermometer.TabIndex = 13;
            // 
            // commandPanel
            // 
            this.commandPanel.Location = new System.Drawing.Point(384, 3);
            this.commandPanel.Name = "commandPanel";
            this.commandPanel.Size = new System.Drawing.Size(131, 192);
            this.commandPanel.TabIndex = 5;
            this.commandPanel.DoneSkill += new System.EventHandler<SOLVARIO.KJTool.UIComponent.CommandPanel.SelectSkillEventArgs>(this.commandPanel_DoneSkill);
            // 
            // cellUIsPanel
            // 
            this.cellUIsPanel.Location = new System.Drawing.Point(521, 21);
            this.cellUIsPanel.Name = "cellUIsPanel";
            this.cellUIsPanel.SelectedSkillBtn = null;
            this.cellUIsPanel.Size = new System.Drawing.Size(466, 484);
            this.cellUIsPanel.SkillBaseCellUI = null;
            this.cellUIsPanel.TabIndex = 0;
            this.cellUIsPanel.TargetProduct = null;
            // 
            // btnCriticalAssistant
            // 
            this.btnCriticalAssistant.Location = new System.Drawing.Point(176, 1);
            this.btnCriticalAssistant.Name = "btnCriticalAssistant";
            this.btnCriticalAssistant.Size = new System.Drawing.Size(67, 23);
            this.btnCriticalAssistant.TabIndex = 27;
            this.btnCriticalAssistant.Text = "会心補助";
            this.btnCriticalAssistant.UseVisualStyleBackColor = true;
            this.btnCriticalAssistant.Click += new System.EventHandler(this.btnCriticalAssistant_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 550);
            this.Controls.Add(this.btnCriticalAssistant);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOpenMemo);
            this.Controls.Add(this.btnOpenSaveSimScene);
            this.Controls.Add(this.btnMissFinish);
            this.Controls.Add(this.btnHosi0Finish);
            this.Controls.Add(this.btnHosi1Finish);
            this.Controls.Add(this.btnHosi2Finish);
            this.Controls.Add(this.btnHosi3Finish);
            this.Controls.Add(this.btnRest);
            this.Controls.Add(this.makeCount);
            this.Controls.Add(this.btnShiageru);
            this.Controls.Add(this.lblNotifyTurnMode);
            this.Controls.Add(this.lblNotifyHep);
            this.Controls.Add(this.thermometer);
            this.Controls.Add(this.lblProdName);
            this.Controls.Add(this.lblConcentrationPer);
            this.Controls.Add(this.lblMaxConcentration);
            this.Controls.Add(this.lblRestConcentration);
            this.Controls.Add(this.lblConcentration);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.commandPanel);
            this.Controls.Add(this.rtbLog);
            this.Controls.Add(this.cellUIsPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Main";
            this.Text = "Main";
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SOLVARIO.KJTool.UIComponent.CellUIsPanel cellUIsPanel;
        private System.Windows.Forms.RichTextBox rtbLog;
        private SOLVARIO.KJTool.UIComponent.CommandPanel commandPanel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblConcentration;
        private System.Windows.Forms.Label lblRestConcentration;
        private System.Windows.Forms.Label lblMaxConcentration;
        private System.Windows.Forms.Label lblConcentrationPer;
        private System.Windows.Forms.Label lblProdName;
        private SOLVARIO.KJTool.UIComponent.Thermometer thermometer;
        private System.Windows.Forms.Label lblNotifyHep;
        private System.Windows.Forms.Label lblNotifyTurnMode;
        private SOLVARIO.KJTool.UIComponent.NotSelectableButton btnShiageru;
        private SOLVARIO.KJTool.UIComponent.MakeCount makeCount;
        private SOLVARIO.KJTool.UIComponent.NotSelectableButton btnRest;
        private SOLVARIO.KJTool.UIComponent.NotSelectableButton btnHosi3Finish;
        private SOLVARIO.KJTool.UIComponent.NotSelectableButton btnHosi2Finish;
        private SOLVARIO.KJTool.UIComponent.NotSelectableButton btnHosi1Finish;
        private SOLVARIO.KJTool.UIComponent.NotSelectableButton btnHosi0Finish;
        private SOLVARIO.KJTool.UIComponent.NotSelectableButton btnMissFinish;
        private SOLVARIO.KJTool.UIComponent.NotSelectableButton btnOpenSaveSimScene;
        private SOLVARIO.KJTool.UIComponent.NotSelectableButton btnOpenMemo;
        private System.Windows.Forms.ToolTip toolTip1;
        private SOLVARIO.KJTool.UIComponent.NotSelectableButton btnExit;
        private SOLVARIO.KJTool.UIComponent.NotSelectableButton btnCriticalAssistant;
    }
}
