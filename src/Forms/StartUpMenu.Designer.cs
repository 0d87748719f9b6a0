namespace SOLVARIO.KJTool.Forms
{
    partial class StartUpMenu
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnProductMente = new System.Windows.Forms.Button();
            this.btnStartSim = new System.Windows.Forms.Button();
            this.btnStartCal = new System.Windows.Forms.Button();
            this.btnEnvironmentMente = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnMenteMakeCount = new System.Windows.Forms.Button();
            this.btnMenteFavorites = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnProductMente
            // 
            this.btnProductMente.Location = new System.Drawing.Point(46, 109);
            this.btnProductMente.Name = "btnProductMente";
            this.btnProductMente.Size = new System.Drawing.Size(159, 47);
            this.btnProductMente.TabIndex = 2;
            this.btnProductMente.Text = "商品編集";
            this.btnProductMente.UseVisualStyleBackColor = true;
            this.btnProductMente.Click += new System.EventHandler(this.btnProductMente_Click);
            // 
            // btnStartSim
            // 
            this.btnStartSim.Location = new System.Drawing.Point(46, 25);
            this.btnStartSim.Name = "btnStartSim";
            this.btnStartSim.Size = new System.Drawing.Size(159, 47);
            this.btnStartSim.TabIndex = 3;
            this.btnStartSim.Text = "シミュ開始";
            this.btnStartSim.UseVisualStyleBackColor = true;
            this.btnStartSim.Click += new System.EventHandler(this.btnStartSim_Click);
            // 
            // btnStartCal
            // 
            this.btnStartCal.Location = new System.Drawing.Point(223, 25);
            this.btnStartCal.Name = "btnStartCal";
            this.btnStartCal.Size = new System.Drawing.Size(159, 47);
            this.btnStartCal.TabIndex = 4;
            this.btnStartCal.Text = "計算機モード";
            this.btnStartCal.UseVisualStyleBackColor = true;
            this.btnStartCal.Click += new System.EventHandler(this.btnStartCal_Click);
            // 
            // btnEnvironmentMente
            // 
            this.btnEnvironmentMente.Location = new System.Drawing.Point(223, 172);
            this.btnEnvironmentMente.Name = "btnEnvironmentMente";
            this.btnEnvironmentMente.Size = new System.Drawing.Size(159, 47);
            this.btnEnvironmentMente.TabIndex = 5;
            this.btnEnvironmentMente.Text = "環境設定";
            this.btnEnvironmentMente.UseVisualStyleBackColor = true;
            this.btnEnvironmentMente.Click += new System.EventHandler(this.btnEnvironmentMente_Click);
            // 
            // btnMenteMakeCount
            // 
            this.btnMenteMakeCount.Location = new System.Drawing.Point(46, 172);
            this.btnMenteMakeCount.Name = "btnMenteMakeCount";
            this.btnMenteMakeCount.Size = new System.Drawing.Size(159, 47);
            this.btnMenteMakeCount.TabIndex = 6;
            this.btnMenteMakeCount.Text = "統計数リセット";
            this.btnMenteMakeCount.UseVisualStyleBackColor = true;
            this.btnMenteMakeCount.Click += new System.EventHandler(this.btnMenteMakeCount_Click);
            // 
            // btnMenteFavorites
            // 
            this.btnMenteFavorites.Location = new System.Drawing.Point(223, 109);
            this.btnMenteFavorites.Name = "btnMenteFavorites";
            this.btnMenteFavorites.Size = new System.Drawing.Size(159, 47);
            this.btnMenteFavorites.TabIndex = 7;
            this.btnMenteFavorites.Text = "お気入り編集";
            this.btnMenteFavorites.UseVisualStyleBackColor = true;
            this.btnMenteFavorites.Click += new System.EventHandler(this.btnMenteFavorites_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(127, 233);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(159, 47);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "終了";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // StartUpMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 292);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnMenteFavorites);
            this.Controls.Add(this.btnMenteMakeCount);
            this.Controls.Add(this.btnEnvironmentMente);
            this.Controls.Add(this.btnStartCal);
            this.Controls.Add(this.btnStartSim);
            this.Controls.Add(this.btnProductMente);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StartUpMenu";
            this.Text = "鍛冶ツール";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnProductMente;
        private System.Windows.Forms.Button btnStartSim;
        private System.Windows.Forms.Button btnStartCal;
        private System.Windows.Forms.Button btnEnvironmentMente;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnMenteMakeCount;
        private System.Windows.Forms.Button btnMenteFavorites;
        private System.Windows.Forms.Button btnExit;
    }
}
