/*
 * Lets the user view and edit the shared settings held in EnvironmentParam. Loading copies each
 * value into its control, Register copies the controls back and saves them, and Close discards
 * unsaved edits.
 */
using System;
using System.Windows.Forms;
using SOLVARIO.KJTool.Model;

namespace SOLVARIO.KJTool.Forms
{
    /// <summary>
    /// 環境設定フォーム（会心率や動作モードを設定する）
    /// </summary>
    public partial class EnvironmentMente : Form
    {
        public EnvironmentMente()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 現在の設定値を表示する
        /// </summary>
        private void EnvironmentMente_Load(object sender, EventArgs e)
        {
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum,
            // which the designer leaves at 0 and 100, so a stored rate outside that range makes
            // this handler throw here.
            this.nudCriticalRateOnIncreaseConcentration.Value = EnvironmentParam.CriticalRateOnIncreaseConcentration;
            this.nudCriticalRateOnDoubleDamage.Value = EnvironmentParam.CriticalRateOnDoubleDamage;
            this.nudKnackCriticalPercentOnNerai.Value = EnvironmentParam.KnackCriticalPercentOnNerai;
            this.nudKnackCriticalPercentOnBounus.Value = EnvironmentParam.KnackCriticalPercentOnBounus;
            this.nudKnackCriticalPercentOnNormal.Value = EnvironmentParam.KnackCriticalPercentOnNormal;
            // The last selected level and hammer settings are not shown on this form and are left
            // untouched by it.
            this.cbEnableAnimeEffect.Checked = EnvironmentParam.EnableAnimeEffect;
            this.cbContinueSelectSkill.Checked = EnvironmentParam.ContinueSelectSkill;
            this.cbAutoCheckCriticalStatus.Checked = EnvironmentParam.AutoCheckCriticalStatus;
            this.cbOnEnterThermometerDown.Checked = EnvironmentParam.OnEnterThermometerDown;
            this.cbNowPointClearOnDelete.Checked = EnvironmentParam.NowPointClearOnDelete;
        }

        /// <summary>
        /// 登録（SettingData.xml に保存）
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Every value is assigned first and Save is called last, so the save sees the full set
            // of edits; the confirmation appears only after Save returns without throwing.
            EnvironmentParam.CriticalRateOnIncreaseConcentration = this.nudCriticalRateOnIncreaseConcentration.Value;
            EnvironmentParam.CriticalRateOnDoubleDamage = this.nudCriticalRateOnDoubleDamage.Value;
            EnvironmentParam.KnackCriticalPercentOnNerai = this.nudKnackCriticalPercentOnNerai.Value;
            EnvironmentParam.KnackCriticalPercentOnBounus = this.nudKnackCriticalPercentOnBounus.Value;
            EnvironmentParam.KnackCriticalPercentOnNormal = this.nudKnackCriticalPercentOnNormal.Value;
            EnvironmentParam.EnableAnimeEffect = this.cbEnableAnimeEffect.Checked;
            EnvironmentParam.ContinueSelectSkill = this.cbContinueSelectSkill.Checked;
            EnvironmentParam.AutoCheckCriticalStatus = this.cbAutoCheckCriticalStatus.Checked;
            EnvironmentParam.OnEnterThermometerDown = this.cbOnEnterThermometerDown.Checked;
            EnvironmentParam.NowPointClearOnDelete = this.cbNowPointClearOnDelete.Checked;
            EnvironmentParam.Save();
            MessageBox.Show("登録しました");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing writes nothing, so edits made since the last Register are lost.
            this.Close();
        }
    }
}
