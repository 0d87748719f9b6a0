namespace SOLVARIO.KJTool.Forms
{
    partial class ProductMente
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnDelete = new System.Windows.Forms.Button();
            this.cmbPuroductKind = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbItemName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnRegister = new System.Windows.Forms.Button();
            this.cmbProduct = new System.Windows.Forms.ComboBox();
            this.cfm0_0 = new SOLVARIO.KJTool.UIComponent.CellForMente();
            this.cfm1_0 = new SOLVARIO.KJTool.UIComponent.CellForMente();
            this.cfm0_1 = new SOLVARIO.KJTool.UIComponent.CellForMente();
            this.cfm1_1 = new SOLVARIO.KJTool.UIComponent.CellForMente();
            this.cfm1_3 = new SOLVARIO.KJTool.UIComponent.CellForMente();
            this.cfm0_3 = new SOLVARIO.KJTool.UIComponent.CellForMente();
            this.cfm1_2 = new SOLVARIO.KJTool.UIComponent.CellForMente();
            this.cfm0_2 = new SOLVARIO.KJTool.UIComponent.CellForMente();
            this.gbCraftman = new System.Windows.Forms.GroupBox();
            this.rbCraftmanItem = new System.Windows.Forms.RadioButton();
            this.rbCraftmanDeffend = new System.Windows.Forms.RadioButton();
            this.rbCraftmanWeapon = new System.Windows.Forms.RadioButton();
            this.gbBaseMetal = new System.Windows.Forms.GroupBox();
            this.rbBMBaiCritical = new System.Windows.Forms.RadioButton();
            this.rbBMBaiSyucyu = new System.Windows.Forms.RadioButton();
            this.rbBMRecover = new System.Windows.Forms.RadioButton();
            this.rbBMBaiHan = new System.Windows.Forms.RadioButton();
            this.rbBMNormal = new System.Windows.Forms.RadioButton();
            this.btnClose = new System.Windows.Forms.Button();
            this.gbCraftman.SuspendLayout();
            this.gbBaseMetal.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(241, 10);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(50, 23);
            this.btnDelete.TabIndex = 26;
            this.btnDelete.Text = "削除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // cmbPuroductKind
            // 
            this.cmbPuroductKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPuroductKind.FormattingEnabled = true;
            this.cmbPuroductKind.Location = new System.Drawing.Point(47, 146);
            this.cmbPuroductKind.Name = "cmbPuroductKind";
            this.cmbPuroductKind.Size = new System.Drawing.Size(214, 20);
            this.cmbPuroductKind.TabIndex = 24;
            this.cmbPuroductKind.SelectedIndexChanged += new System.EventHandler(this.cmbPuroductKind_SelectedIndexChanged);
            this.cmbPuroductKind.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.cmbPuroductKind_Format);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "種別";
            // 
            // tbItemName
            // 
            this.tbItemName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.tbItemName.Location = new System.Drawing.Point(47, 50);
            this.tbItemName.Name = "tbItemName";
            this.tbItemName.Size = new System.Drawing.Size(214, 19);
            this.tbItemName.TabIndex = 22;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 21;
            this.label2.Text = "名前";
            // 
            // btnRegister
            // 
            this.btnRegister.Location = new System.Drawing.Point(14, 486);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(99, 31);
            this.btnRegister.TabIndex = 20;
            this.btnRegister.Text = "登録";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // cmbProduct
            // 
            this.cmbProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProduct.FormattingEnabled = true;
            this.cmbProduct.Location = new System.Drawing.Point(14, 12);
            this.cmbProduct.Name = "cmbProduct";
            this.cmbProduct.Size = new System.Drawing.Size(208, 20);
            this.cmbProduct.TabIndex = 19;
            this.cmbProduct.SelectedIndexChanged += new System.EventHandler(this.cmbProduct_SelectedIndexChanged);
            // 
            // cfm0_0
            // 
            this.cfm0_0.BasePointBottom = "";
            this.cfm0_0.BasePointTop = "";
            this.cfm0_0.Location = new System.Drawing.Point(46, 227);
            this.cfm0_0.Name = "cfm0_0";
            this.cfm0_0.NameLeft = "A";
            this.cfm0_0.NameRight = "";
            this.cfm0_0.Size = new System.Drawing.Size(136, 67);
            this.cfm0_0.TabIndex = 27;
            // 
            // cfm1_0
            // 
            this.cfm1_0.BasePointBottom = "";
            this.cfm1_0.BasePointTop = "";
            this.cfm1_0.Location = new System.Drawing.Point(188, 227);
            this.cfm1_0.Name = "cfm1_0";
            this.cfm1_0.NameLeft = "";
            this.cfm1_0.NameRight = "B";
            this.cfm1_0.Size = new System.Drawing.Size(136, 67);
            this.cfm1_0.TabIndex = 28;
            // 
            // cfm0_1
            // 
            this.cfm0_1.BasePointBottom = "";
            this.cfm0_1.BasePointTop = "";
            this.cfm0_1.Location = new System.Drawing.Point(46, 289);
            this.cfm0_1.Name = "cfm0_1";
            this.cfm0_1.NameLeft = "C";
            this.cfm0_1.NameRight = "";
            this.cfm0_1.Size = new System.Drawing.Size(136, 67);
            this.cfm0_1.TabIndex = 29;
            // 
            // cfm1_1
            // 
            this.cfm1_1.BasePointBottom = "";
            this.cfm1_1.BasePointTop = "";
            this.cfm1_1.Location = new System.Drawing.Point(188, 289);
            this.cfm1_1.Name = "cfm1_1";
            this.cfm1_1.NameLeft = "";
            this.cfm1_1.NameRight = "D";
            this.cfm1_1.Size = new System.Drawing.Size(136, 67);
            this.cfm1_1.TabIndex = 30;
            // 
            // cfm1_3
            // 
            this.cfm1_3.BasePointBottom = "";
            this.cfm1_3.BasePointTop = "";
            this.cfm1_3.Location = new System.Drawing.Point(188, 413);
            this.cfm1_3.Name = "cfm1_3";
            this.cfm1_3.NameLeft = "";
            this.cfm1_3.NameRight = "H";
            this.cfm1_3.Size = new System.Drawing.Size(136, 67);
            this.cfm1_3.TabIndex = 34;
            // 
            // cfm0_3
            // 
            this.cfm0_3.BasePointBottom = "";
            this.cfm0_3.BasePointTop = "";
            this.cfm0_3.Location = new System.Drawing.Point(46, 413);
            this.cfm0_3.Name = "cfm0_3";
            this.cfm0_3.NameLeft = "G";
            this.cfm0_3.NameRight = "";
            this.cfm0_3.Size = new System.Drawing.Size(136, 67);
            this.cfm0_3.TabIndex = 33;
            // 
            // cfm1_2
            // 
            this.cfm1_2.BasePointBottom = "";
            this.cfm1_2.BasePointTop = "";
            this.cfm1_2.Location = new System.Drawing.Point(188, 351);
            this.cfm1_2.Name = "cfm1_2";
            this.cfm1_2.NameLeft = "";
            this.cfm1_2.NameRight = "F";
            this.cfm1_2.Size = new System.Drawing.Size(136, 67);
            this.cfm1_2.TabIndex = 32;
            // 
            // cfm0_2
            // 
            this.cfm0_2.BasePointBottom = "";
            this.cfm0_2.BasePointTop = "";
            this.cfm0_2.Location = new System.Drawing.Point(46, 351);
            this.cfm0_2.Name = "cfm0_2";
            this.cfm0_2.NameLeft = "E";
            this.cfm0_2.NameRight = "";
            this.cfm0_2.Size = new System.Drawing.Size(136, 67);
            this.cfm0_2.TabIndex = 31;
            // 
            // gbCraftman
            // 
            this.gbCraftman.Controls.Add(this.rbCraftmanItem);
            this.gbCraftman.Controls.Add(this.rbCraftmanDeffend);
            this.gbCraftman.Controls.Add(this.rbCraftmanWeapon);
            this.gbCraftman.Location = new System.Drawing.Point(12, 94);
            this.gbCraftman.Name = "gbCraftman";
            this.gbCraftman.Size = new System.Drawing.Size(232, 46);
            this.gbCraftman.TabIndex = 35;
            this.gbCraftman.TabStop = false;
            this.gbCraftman.Text = "職人";
            // 
            // rbCraftmanItem
            // 
            this.rbCraftmanItem.AutoSize = true;
            this.rbCraftmanItem.Location = new System.Drawing.Point(145, 18);
            this.rbCraftmanItem.Name = "rbCraftmanItem";
            this.rbCraftmanItem.Size = new System.Drawing.Size(47, 16);
            this.rbCraftmanItem.TabIndex = 4;
            this.rbCraftmanItem.TabStop = true;
            this.rbCraftmanItem.Text = "道具";
            this.rbCraftmanItem.UseVisualStyleBackColor = true;
            this.rbCraftmanItem.CheckedChanged += new System.EventHandler(this.rbCraftmanItem_CheckedChanged);
            // 
            // rbCraftmanDeffend
            // 
            this.rbCraftmanDeffend.AutoSize = true;
            this.rbCraftmanDeffend.Location = new System.Drawing.Point(82, 18);
            this.rbCraftmanDeffend.Name = "rbCraftmanDeffend";
            this.rbCraftmanDeffend.Size = new System.Drawing.Size(47, 16);
            this.rbCraftmanDeffend.TabIndex = 3;
            this.rbCraftmanDeffend.TabStop = true;
            this.rbCraftmanDeffend.Text = "防具";
            this.rbCraftmanDeffend.UseVisualStyleBackColor = true;
            this.rbCraftmanDeffend.CheckedChanged += new System.EventHandler(this.rbCraftmanDeffend_CheckedChanged);
            // 
            // rbCraftmanWeapon
            // 
            this.rbCraftmanWeapon.AutoSize = true;
            this.rbCraftmanWeapon.Checked = true;
            this.rbCraftmanWeapon.Location = new System.Drawing.Point(15, 18);
            this.rbCraftmanWeapon.Name = "rbCraftmanWeapon";
            this.rbCraftmanWeapon.Size = new System.Drawing.Size(47, 16);
            this.rbCraftmanWeapon.TabIndex = 2;
            this.rbCraftmanWeapon.TabStop = true;
            this.rbCraftmanWeapon.Text = "武器";
            this.rbCraftmanWeapon.UseVisualStyleBackColor = true;
            this.rbCraftmanWeapon.CheckedChanged += new System.EventHandler(this.rbCraftmanWeapon_CheckedChanged);
            // 
            // gbBaseMetal
            // 
            this.gbBaseMetal.Controls.Add(this.rbBMBaiCritical);
            this.gbBaseMetal.Controls.Add(this.rbBMBaiSyucyu);
            this.gbBaseMetal.Controls.Add(this.rbBMRecover);
            this.gbBaseMetal.Controls.Add(this.rbBMBaiHan);
            this.gbBaseMetal.Controls.Add(this.rbBMNormal);
            this.gbBaseMetal.Location = new System.Drawing.Point(12, 180);
            this.gbBaseMetal.Name = "gbBaseMetal";
            this.gbBaseMetal.Size = new System.Drawing.Size(358, 41);
            this.gbBaseMetal.TabIndex = 36;
            this.gbBaseMetal.TabStop = false;
            this.gbBaseMetal.Text = "地金";
            // 
            // rbBMBaiCritical
            // 
            this.rbBMBaiCritical.AutoSize = true;
            this.rbBMBaiCritical.Location = new System.Drawing.Point(287, 18);
            this.rbBMBaiCritical.Name = "rbBMBaiCritical";
            this.rbBMBaiCritical.Size = new System.Drawing.Size(65, 16);
            this.rbBMBaiCritical.TabIndex = 4;
            this.rbBMBaiCritical.Text = "2倍会心";
            this.rbBMBaiCritical.UseVisualStyleBackColor = true;
            // 
            // rbBMBaiSyucyu
            // 
            this.rbBMBaiSyucyu.AutoSize = true;
            this.rbBMBaiSyucyu.Location = new System.Drawing.Point(211, 18);
            this.rbBMBaiSyucyu.Name = "rbBMBaiSyucyu";
            this.rbBMBaiSyucyu.Size = new System.Drawing.Size(71, 16);
            this.rbBMBaiSyucyu.TabIndex = 3;
            this.rbBMBaiSyucyu.Text = "集中変化";
            this.rbBMBaiSyucyu.UseVisualStyleBackColor = true;
            // 
            // rbBMRecover
            // 
            this.rbBMRecover.AutoSize = true;
            this.rbBMRecover.Location = new System.Drawing.Point(153, 18);
            this.rbBMRecover.Name = "rbBMRecover";
            this.rbBMRecover.Size = new System.Drawing.Size(43, 16);
            this.rbBMRecover.TabIndex = 2;
            this.rbBMRecover.Text = "戻り";
            this.rbBMRecover.UseVisualStyleBackColor = true;
            // 
            // rbBMBaiHan
            // 
            this.rbBMBaiHan.AutoSize = true;
            this.rbBMBaiHan.Location = new System.Drawing.Point(71, 18);
            this.rbBMBaiHan.Name = "rbBMBaiHan";
            this.rbBMBaiHan.Size = new System.Drawing.Size(65, 16);
            this.rbBMBaiHan.TabIndex = 1;
            this.rbBMBaiHan.Text = "2倍半減";
            this.rbBMBaiHan.UseVisualStyleBackColor = true;
            // 
            // rbBMNormal
            // 
            this.rbBMNormal.AutoSize = true;
            this.rbBMNormal.Checked = true;
            this.rbBMNormal.Location = new System.Drawing.Point(18, 18);
            this.rbBMNormal.Name = "rbBMNormal";
            this.rbBMNormal.Size = new System.Drawing.Size(47, 16);
            this.rbBMNormal.TabIndex = 0;
            this.rbBMNormal.TabStop = true;
            this.rbBMNormal.Text = "通常";
            this.rbBMNormal.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(270, 486);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(99, 31);
            this.btnClose.TabIndex = 37;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ProductMente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 529);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbBaseMetal);
            this.Controls.Add(this.gbCraftman);
            this.Controls.Add(this.cfm1_3);
            this.Controls.Add(this.cfm0_3);
            this.Controls.Add(this.cfm1_2);
            this.Controls.Add(this.cfm0_2);
            this.Controls.Add(this.cfm1_1);
            this.Controls.Add(this.cfm0_1);
            this.Controls.Add(this.cfm1_0);
            this.Controls.Add(this.cfm0_0);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.cmbPuroductKind);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbItemName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.cmbProduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductMente";
            this.Text = "商品編集";
            this.Load += new System.EventHandler(this.ProductMente_Load);
            this.gbCraftman.ResumeLayout(false);
            this.gbCraftman.PerformLayout();
            this.gbBaseMetal.ResumeLayout(false);
            this.gbBaseMetal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ComboBox cmbPuroductKind;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbItemName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.ComboBox cmbProduct;
        private UIComponent.CellForMente cfm0_0;
        private UIComponent.CellForMente cfm1_0;
        private UIComponent.CellForMente cfm0_1;
        private UIComponent.CellForMente cfm1_1;
        private UIComponent.CellForMente cfm1_3;
        private UIComponent.CellForMente cfm0_3;
        private UIComponent.CellForMente cfm1_2;
        private UIComponent.CellForMente cfm0_2;
        private System.Windows.Forms.GroupBox gbCraftman;
        private System.Windows.Forms.RadioButton rbCraftmanItem;
        private System.Windows.Forms.RadioButton rbCraftmanDeffend;
        private System.Windows.Forms.RadioButton rbCraftmanWeapon;
        private System.Windows.Forms.GroupBox gbBaseMetal;
        private System.Windows.Forms.RadioButton rbBMBaiCritical;
        private System.Windows.Forms.RadioButton rbBMBaiSyucyu;
        private System.Windows.Forms.RadioButton rbBMRecover;
        private System.Windows.Forms.RadioButton rbBMBaiHan;
        private System.Windows.Forms.RadioButton rbBMNormal;
        private System.Windows.Forms.Button btnClose;
    }
}
