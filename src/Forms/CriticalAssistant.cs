/*
 * Keeps six damage-rate panels in step with a temperature typed into a numeric box. Setting
 * Product passes the product to every panel, and the constructor gathers the panels into lstAPDR
 * and hooks key presses on the box's inner edit control. Every temperature path runs
 * nudThermometer_ValueChanged: typing, the ±200 buttons, the value loaded on Shown, the checkbox
 * and Tab/Enter. It snaps the value to a multiple of 50, picks the turn mode and writes a critical
 * minimum and a normal maximum into each panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SOLVARIO.KJTool.Model;

namespace SOLVARIO.KJTool.Forms
{
    /// <summary>
    /// 会心アシストフォーム
    /// </summary>
    public partial class CriticalAssistant : Form
    {
        // ターンモード
        private TurnMode turnMode;
        // アシストパネルリスト
        private List<UIComponent.AssistantPanelPerDR> lstAPDR;

        // 表示対象商品
        private Product _product;
        /// <summary>
        /// 表示対象商品
        /// </summary>
        public Product Product
        {
            get
            {
                return this._product;
            }
            set
            {
                // Only a different instance is pushed, so assigning the same product again leaves
                // the panels untouched.
                if (_product != value)
                {
                    _product = value;
                    // アシストパネルに商品を伝える
                    foreach (var aPanel in this.lstAPDR)
                    {
                        aPanel.Product = this._product;
                    }
                }
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CriticalAssistant()
        {
            InitializeComponent();
            // Normal stays in effect until the first positive temperature selects a mode through
            // EnvironmentParam.GetTurnMode.
            this.turnMode = TurnMode.Normal;
            // 各スキル（倍率）アシストパネルをリスト化
            this.lstAPDR = new List<UIComponent.AssistantPanelPerDR>();
            this.lstAPDR.Add(this.ap0_8);
            this.lstAPDR.Add(this.ap1_0);
            this.lstAPDR.Add(this.ap1_2);
            this.lstAPDR.Add(this.ap2_0);
            this.lstAPDR.Add(this.ap2_5);
            this.lstAPDR.Add(this.ap3_0);
            // ヌミアップダウンにキーイベントを登録
            foreach (Control c in this.nudThermometer.Controls)
            {
                // The key event is raised on the NumericUpDown's child edit box, matched here by
                // its runtime type name, so Tab and Enter pressed while typing also reach
                // nudThermometer_PreviewKeyDown.
                if (c.GetType().Name.Equals("UpDownEdit"))
                {
                    c.PreviewKeyDown += (s, e) =>
                        {
                            this.nudThermometer_PreviewKeyDown(s, e);
                        };
                }
            }
        }

        /// <summary>
        /// 温度変更イベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void nudThermometer_ValueChanged(object sender, EventArgs e)
        {
            // ヌミアップダウン値を取得
            int intTherm = (int)this.nudThermometer.Value;
            // Snaps down to the 50 step, e.g. 1234 % 50 = 34 gives 1200; assigning Value raises
            // ValueChanged again with 1200 before this call carries on with the same value.
            if ((intTherm % 50) != 0)
            {
                intTherm = intTherm - (intTherm % 50);
                this.nudThermometer.Value = intTherm;
            }
            // At zero the method returns early, so the panels keep whatever damages they had
            // before.
            if (intTherm <= 0)
            {
                // 処理終了
                return;
            }
            // ターンモードを選択
            this.turnMode = EnvironmentParam.GetTurnMode(intTherm);
            // ダメージ倍率を取得
            decimal dmgRate = this.turnMode.DamageRate();
            // 追加処理（2倍会心時の倍率計算）
            if (this.turnMode == TurnMode.BaiCritical)
            {
                // The checkbox appears only in BaiCritical mode, and only there does checking it
                // replace the mode's rate with 2.0.
                this.cbDamage2Bai.Visible = true;
                if (this.cbDamage2Bai.Checked)
                {
                    dmgRate = 2.0m;
                }
            }
            else
            {
                this.cbDamage2Bai.Visible = false;
            }

            // アシストパネルへダメージを設定
            decimal dcWork;
            foreach (var aPanel in this.lstAPDR)
            {
                // 理想厚さの下限値
                dcWork = (int)KJCommon.CalcDamage(intTherm, aPanel.DamageRate, 12m);
                // The int cast drops the fraction before the rate and Math.Ceiling rounds the
                // product up, e.g. 100.7 → 100, × 1.25 = 125, so the critical minimum is 250.
                dcWork = Math.Ceiling(dcWork * dmgRate);
                aPanel.CriticalMinDamage = (int)dcWork * 2;
                // 理想厚さの上限値
                dcWork = (int)KJCommon.CalcDamage(intTherm, aPanel.DamageRate, 18m);
                dcWork = Math.Ceiling(dcWork * dmgRate);
                // Unlike the critical minimum, the normal maximum is not doubled.
                aPanel.NormalMaxDamage = (int)dcWork;
            }
        }

        /// <summary>
        /// ダメージ2倍CBイベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void cbDamage2Bai_CheckedChanged(object sender, EventArgs e)
        {
            // 温度変更が発生したことにする
            this.nudThermometer_ValueChanged(null, null);
        }

        /// <summary>
        /// フォーム表示イベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void CriticalAssistant_Shown(object sender, EventArgs e)
        {
            // NumericUpDown raises ValueChanged only when the value actually changes, so panels
            // are recomputed here only if the stored temperature differs; a value outside 0–9950
            // throws.
            this.nudThermometer.Value = EnvironmentParam.Thermometer;
            // 再描画
            foreach (var aPanel in this.lstAPDR)
            {
                aPanel.Refresh();
            }
        }

        /// <summary>
        /// ヌミアップダウンのプレビューキーダウン（タブキー、エンターキー）イベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void nudThermometer_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Lets Tab or Enter force a recompute even when the value itself did not change.
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Return)
            {
                // 温度更新
                this.nudThermometer_ValueChanged(sender, e);
            }
        }

        /// <summary>
        /// 閉じるクリックイベント
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 200℃下がるクリック
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void btnFD200_Click(object sender, EventArgs e)
        {
            // Clamping keeps Value inside the control's range, e.g. 100 − 200 stops at the minimum
            // of 0.
            this.nudThermometer.Value = Math.Max(this.nudThermometer.Minimum, this.nudThermometer.Value - 200);
        }

        /// <summary>
        /// 200℃上がるクリック
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        private void btnFU200_Click(object sender, EventArgs e)
        {
            // e.g. 9900 + 200 is clamped to the maximum of 9950.
            this.nudThermometer.Value = Math.Min(this.nudThermometer.Maximum, this.nudThermometer.Value + 200);
        }
    }
}
