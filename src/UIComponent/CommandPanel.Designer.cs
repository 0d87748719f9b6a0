using SOLVARIO.KJTool.Properties;

namespace SOLVARIO.KJTool.UIComponent
{
    partial class CommandPanel
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sbHephaestus = new SOLVARIO.KJTool.UIComponent.SkillButton(this.components);
            this.sbChoFourRenUchi = new SOLVARIO.KJTool.UIComponent.SkillButton(this.components);
            this.sbFourRenUchi = new SOLVARIO.KJTool.UIComponent.SkillButton(this.components);
            this.sbNanameUchi = new SOLVARIO.KJTool.UIComponent.SkillButton(this.components);
            this.sbMidareUchi = new SOLVARIO.KJTool.UIComponent.SkillButton(this.components);
            this.sbNeppuOroshi = new SOLVARIO.KJTool.UIComponent.SkillButton(this.components);
            this.sbTekagenUchi = new SOLVARIO.KJTool.UIComponent.SkillButton(this.components);
            this.sb3BaiUchi = new SOLVARIO.KJTool.UIComponent.SkillButton(this.components);
            this.sb2BaiUchi = new SOLVARIO.KJTool.UIComponent.SkillButton(this.components);
            this.sbHiyashikomi = new SOLVARIO.KJTool.UIComponent.SkillButton(this.components);
            this.sbKaryokuUp = new SOLVARIO.KJTool.UIComponent.SkillButton(this.components);
            this.sbNerai = new SOLVARIO.KJTool.UIComponent.SkillButton(this.components);
            this.sbJouge = new SOLVARIO.KJTool.UIComponent.SkillButton(this.components);
            this.sbNormal = new SOLVARIO.KJTool.UIComponent.SkillButton(this.components);
            this.sbJyougeNerai = new SOLVARIO.KJTool.UIComponent.SkillButton(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // sbHephaestus
            // 
            this.sbHephaestus.Appearance = System.Windows.Forms.Appearance.Button;
            this.sbHephaestus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbHephaestus.Location = new System.Drawing.Point(66, 169);
            this.sbHephaestus.Name = "sbHephaestus";
            this.sbHephaestus.Ready = false;
            this.sbHephaestus.Size = new System.Drawing.Size(65, 23);
            this.sbHephaestus.Skill = null;
            this.sbHephaestus.TabIndex = 14;
            this.sbHephaestus.Text = "ヘパイトス";
            this.sbHephaestus.UseVisualStyleBackColor = true;
            // 
            // sbChoFourRenUchi
            // 
            this.sbChoFourRenUchi.Appearance = System.Windows.Forms.Appearance.Button;
            this.sbChoFourRenUchi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbChoFourRenUchi.Location = new System.Drawing.Point(0, 121);
            this.sbChoFourRenUchi.Name = "sbChoFourRenUchi";
            this.sbChoFourRenUchi.Ready = false;
            this.sbChoFourRenUchi.Size = new System.Drawing.Size(65, 23);
            this.sbChoFourRenUchi.Skill = null;
            this.sbChoFourRenUchi.TabIndex = 13;
            this.sbChoFourRenUchi.Text = "超四連打";
            this.sbChoFourRenUchi.UseVisualStyleBackColor = true;
            // 
            // sbFourRenUchi
            // 
            this.sbFourRenUchi.Appearance = System.Windows.Forms.Appearance.Button;
            this.sbFourRenUchi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbFourRenUchi.Location = new System.Drawing.Point(0, 96);
            this.sbFourRenUchi.Name = "sbFourRenUchi";
            this.sbFourRenUchi.Ready = false;
            this.sbFourRenUchi.Size = new System.Drawing.Size(65, 23);
            this.sbFourRenUchi.Skill = null;
            this.sbFourRenUchi.TabIndex = 12;
            this.sbFourRenUchi.Text = "四連打";
            this.sbFourRenUchi.UseVisualStyleBackColor = true;
            // 
            // sbNanameUchi
            // 
            this.sbNanameUchi.Appearance = System.Windows.Forms.Appearance.Button;
            this.sbNanameUchi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbNanameUchi.Location = new System.Drawing.Point(0, 24);
            this.sbNanameUchi.Name = "sbNanameUchi";
            this.sbNanameUchi.Ready = false;
            this.sbNanameUchi.Size = new System.Drawing.Size(65, 23);
            this.sbNanameUchi.Skill = null;
            this.sbNanameUchi.TabIndex = 11;
            this.sbNanameUchi.Text = "ななめ";
            this.sbNanameUchi.UseVisualStyleBackColor = true;
            // 
            // sbMidareUchi
            // 
            this.sbMidareUchi.Appearance = System.Windows.Forms.Appearance.Button;
            this.sbMidareUchi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbMidareUchi.Location = new System.Drawing.Point(0, 72);
            this.sbMidareUchi.Name = "sbMidareUchi";
            this.sbMidareUchi.Ready = false;
            this.sbMidareUchi.Size = new System.Drawing.Size(65, 23);
            this.sbMidareUchi.Skill = null;
            this.sbMidareUchi.TabIndex = 9;
            this.sbMidareUchi.Text = "乱れ打";
            this.sbMidareUchi.UseVisualStyleBackColor = true;
            // 
            // sbNeppuOroshi
            // 
            this.sbNeppuOroshi.Appearance = System.Windows.Forms.Appearance.Button;
            this.sbNeppuOroshi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbNeppuOroshi.Location = new System.Drawing.Point(66, 72);
            this.sbNeppuOroshi.Name = "sbNeppuOroshi";
            this.sbNeppuOroshi.Ready = false;
            this.sbNeppuOroshi.Size = new System.Drawing.Size(65, 23);
            this.sbNeppuOroshi.Skill = null;
            this.sbNeppuOroshi.TabIndex = 8;
            this.sbNeppuOroshi.Text = "熱風下し";
            this.sbNeppuOroshi.UseVisualStyleBackColor = true;
            // 
            // sbTekagenUchi
            // 
            this.sbTekagenUchi.Appearance = System.Windows.Forms.Appearance.Button;
            this.sbTekagenUchi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbTekagenUchi.Location = new System.Drawing.Point(66, 24);
            this.sbTekagenUchi.Name = "sbTekagenUchi";
            this.sbTekagenUchi.Ready = false;
            this.sbTekagenUchi.Size = new System.Drawing.Size(65, 23);
            this.sbTekagenUchi.Skill = null;
            this.sbTekagenUchi.TabIndex = 7;
            this.sbTekagenUchi.Text = "手加減打";
            this.sbTekagenUchi.UseVisualStyleBackColor = true;
            // 
            // sb3BaiUchi
            // 
            this.sb3BaiUchi.Appearance = System.Windows.Forms.Appearance.Button;
            this.sb3BaiUchi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sb3BaiUchi.Location = new System.Drawing.Point(66, 48);
            this.sb3BaiUchi.Name = "sb3BaiUchi";
            this.sb3BaiUchi.Ready = false;
            this.sb3BaiUchi.Size = new System.Drawing.Size(65, 23);
            this.sb3BaiUchi.Skill = null;
            this.sb3BaiUchi.TabIndex = 6;
            this.sb3BaiUchi.Text = "３倍打";
            this.sb3BaiUchi.UseVisualStyleBackColor = true;
            // 
            // sb2BaiUchi
            // 
            this.sb2BaiUchi.Appearance = System.Windows.Forms.Appearance.Button;
            this.sb2BaiUchi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sb2BaiUchi.Location = new System.Drawing.Point(0, 48);
            this.sb2BaiUchi.Name = "sb2BaiUchi";
            this.sb2BaiUchi.Ready = false;
            this.sb2BaiUchi.Size = new System.Drawing.Size(65, 23);
            this.sb2BaiUchi.Skill = null;
            this.sb2BaiUchi.TabIndex = 5;
            this.sb2BaiUchi.Text = "２倍打";
            this.sb2BaiUchi.UseVisualStyleBackColor = true;
            // 
            // sbHiyashikomi
            // 
            this.sbHiyashikomi.Appearance = System.Windows.Forms.Appearance.Button;
            this.sbHiyashikomi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbHiyashikomi.Location = new System.Drawing.Point(66, 145);
            this.sbHiyashikomi.Name = "sbHiyashikomi";
            this.sbHiyashikomi.Ready = false;
            this.sbHiyashikomi.Size = new System.Drawing.Size(65, 23);
            this.sbHiyashikomi.Skill = null;
            this.sbHiyashikomi.TabIndex = 4;
            this.sbHiyashikomi.Text = "冷し込み";
            this.sbHiyashikomi.UseVisualStyleBackColor = true;
            // 
            // sbKaryokuUp
            // 
            this.sbKaryokuUp.Appearance = System.Windows.Forms.Appearance.Button;
            this.sbKaryokuUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbKaryokuUp.Location = new System.Drawing.Point(0, 145);
            this.sbKaryokuUp.Name = "sbKaryokuUp";
            this.sbKaryokuUp.Ready = false;
            this.sbKaryokuUp.Size = new System.Drawing.Size(65, 23);
            this.sbKaryokuUp.Skill = null;
            this.sbKaryokuUp.TabIndex = 3;
            this.sbKaryokuUp.Text = "火力上げ";
            this.sbKaryokuUp.UseVisualStyleBackColor = true;
            // 
            // sbNerai
            // 
            this.sbNerai.Appearance = System.Windows.Forms.Appearance.Button;
            this.sbNerai.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbNerai.Location = new System.Drawing.Point(66, 96);
            this.sbNerai.Name = "sbNerai";
            this.sbNerai.Ready = false;
            this.sbNerai.Size = new System.Drawing.Size(65, 23);
            this.sbNerai.Skill = null;
            this.sbNerai.TabIndex = 2;
            this.sbNerai.Text = "狙い";
            this.sbNerai.UseVisualStyleBackColor = true;
            // 
            // sbJouge
            // 
            this.sbJouge.Appearance = System.Windows.Forms.Appearance.Button;
            this.sbJouge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbJouge.Location = new System.Drawing.Point(66, 0);
            this.sbJouge.Name = "sbJouge";
            this.sbJouge.Ready = false;
            this.sbJouge.Size = new System.Drawing.Size(65, 23);
            this.sbJouge.Skill = null;
            this.sbJouge.TabIndex = 1;
            this.sbJouge.Text = "上下打";
            this.sbJouge.UseVisualStyleBackColor = true;
            // 
            // sbNormal
            // 
            this.sbNormal.Appearance = System.Windows.Forms.Appearance.Button;
            this.sbNormal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbNormal.Location = new System.Drawing.Point(0, 0);
            this.sbNormal.Name = "sbNormal";
            this.sbNormal.Ready = false;
            this.sbNormal.Size = new System.Drawing.Size(65, 23);
            this.sbNormal.Skill = null;
            this.sbNormal.TabIndex = 0;
            this.sbNormal.Text = "叩く";
            this.sbNormal.UseVisualStyleBackColor = true;
            // 
            // sbJyougeNerai
            // 
            this.sbJyougeNerai.Appearance = System.Windows.Forms.Appearance.Button;
            this.sbJyougeNerai.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sbJyougeNerai.Location = new System.Drawing.Point(66, 121);
            this.sbJyougeNerai.Name = "sbJyougeNerai";
            this.sbJyougeNerai.Ready = false;
            this.sbJyougeNerai.Size = new System.Drawing.Size(65, 23);
            this.sbJyougeNerai.Skill = null;
            this.sbJyougeNerai.TabIndex = 15;
            this.sbJyougeNerai.Text = "上下狙い";
            this.sbJyougeNerai.UseVisualStyleBackColor = true;
            // 
            // CommandPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.sbJyougeNerai);
            this.Controls.Add(this.sbHephaestus);
            this.Controls.Add(this.sbChoFourRenUchi);
            this.Controls.Add(this.sbFourRenUchi);
            this.Controls.Add(this.sbNanameUchi);
            this.Controls.Add(this.sbMidareUchi);
            this.Controls.Add(this.sbNeppuOroshi);
            this.Controls.Add(this.sbTekagenUchi);
            this.Controls.Add(this.sb3BaiUchi);
            this.Controls.Add(this.sb2BaiUchi);
            this.Controls.Add(this.sbHiyashikomi);
            this.Controls.Add(this.sbKaryokuUp);
            this.Controls.Add(this.sbNerai);
            this.Controls.Add(this.sbJouge);
            this.Controls.Add(this.sbNormal);
            this.Name = "CommandPanel";
            this.Size = new System.Drawing.Size(131, 192);
            this.ResumeLayout(false);

        }

        #endregion

        private SkillButton sbNormal;
        private SkillButton sbJouge;
        private SkillButton sbNerai;
        private SkillButton sbKaryokuUp;
        private SkillButton sbHiyashikomi;
        private SkillButton sb2BaiUchi;
        private SkillButton sb3BaiUchi;
        private SkillButton sbTekagenUchi;
        private SkillButton sbNeppuOroshi;
        private SkillButton sbMidareUchi;
        private SkillButton sbNanameUchi;
        private SkillButton sbFourRenUchi;
        private SkillButton sbChoFourRenUchi;
        private SkillButton sbHephaestus;
        private System.Windows.Forms.ToolTip toolTip1;
        private SkillButton sbJyougeNerai;

    }
}
