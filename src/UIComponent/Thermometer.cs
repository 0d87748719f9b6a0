/*
 * User control that shows the shared temperature held in EnvironmentParam and a read-only grid of
 * damage numbers, two columns per skill multiplier (normal, and twice that for critical) and one
 * row per entry of the standard damage list. Load builds the grid, wires the temperature step
 * buttons in calculator mode, hooks key events on the parent form and subscribes to
 * EnvironmentParam's temperature and turn-mode events, unsubscribing when the control is disposed.
 * Each temperature change refills the grid multiplied by DamageRate, which becomes 2 only in the
 * BaiCritical turn mode with the checkbox ticked. Holding Ctrl enters a preview in which the arrow
 * keys step the temperature.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SOLVARIO.KJTool.Model;

namespace SOLVARIO.KJTool.UIComponent
{
    public partial class Thermometer : UserControl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Thermometer()
        {
            InitializeComponent();

            // タブで選択されないようにする
            this.SetStyle(ControlStyles.Selectable, false);
        }

        #region イベントハンドラ
        
 
        /// <summary>
        /// ロードイベント
        /// </summary>
        private void Thermometer_Load(object sender, EventArgs e)
        {
            // リアルタイムプレビューの終了
            EnvironmentParam.ThermometerPreview = false;

            // Starting at 1 means the first fill below shows unmultiplied values until the turn
            // mode or the checkbox changes the rate.
            DamageRate = 1;

            // 初期ビュー生成
            initgvSkillDamge();

            // 温度表示欄を変更できないように
            inputThermometer.ReadOnly = true;

            // Only these two modes touch the buttons; in any other mode their visibility stays as
            // the designer left it and no click handlers are attached.
            if (EnvironmentParam.Mode == EnvironmentParam.ProgramMode.Simulater)
            {
                // シミュレーターの場合
                // 温度操作ボタンを消す
                btnFD300.Visible = false;
                btnFD50.Visible = false;
                btnFU50.Visible = false;
                btnFU300.Visible = false;
            }
            else if (EnvironmentParam.Mode == EnvironmentParam.ProgramMode.Calculator)
            {
                // 目標・倍率の場合
                // 温度操作ボタンを表示する
                btnFD300.Visible = true;
                btnFD50.Visible = true;
                btnFU50.Visible = true;
                btnFU300.Visible = true;

                // クリック時の動作の登録
                btnFD300.Click += (a, b) => EnvironmentParam.Thermometer -= 300;
                btnFD50.Click += (a, b) => EnvironmentParam.Thermometer -= 50;
                btnFU50.Click += (a, b) => EnvironmentParam.Thermometer += 50;
                btnFU300.Click += (a, b) => EnvironmentParam.Thermometer += 300;
            }

            // キー入力の切り替え
            this.FindForm().KeyDown += Thermometer_KeyDown;
            // The handlers go on the containing form, so the control must already sit on a form
            // when Load runs, since FindForm's result is used without a null check.
            this.FindForm().KeyUp += Thermometer_KeyUp;


            // ターン性質変更での倍率評価リスナーの登録
            EnvironmentParam.NowTurnModeChanged += EP_NowTurnModeChanged;
            // コントロールの廃棄時、リスナ解除
            this.Disposed += (a, b) => EnvironmentParam.NowTurnModeChanged -= EP_NowTurnModeChanged;


            // 温度更新時のリスナーの登録
            EnvironmentParam.ThermometerChanged += EnvironmentParam_ThermometerCanged;
            // コントロールの廃棄時、リスナ解除
            this.Disposed += (a, b) => EnvironmentParam.ThermometerChanged -= EnvironmentParam_ThermometerCanged;

            // Calling the handler directly fills the temperature box and grid once at load, after
            // initgvSkillDamge has created the columns and rows it writes into.
            EnvironmentParam_ThermometerCanged(this, null);

        }

        /// <summary>
        /// ターン類型評価
        /// </summary>
        private void EP_NowTurnModeChanged(object sender, EventArgs e)
        {
            // The rate is recomputed from scratch on each turn-mode change, but the grid is not
            // refilled here, so a new rate shows only once the temperature or the checkbox next
            // changes.
            DamageRate = 1;

            if (EnvironmentParam.NowTurnMode == TurnMode.BaiCritical)
            {
                cbDamage2Bai.Visible = true;

                if (cbDamage2Bai.Checked)
                {
                    DamageRate = 2;
                }
            }
            else
            {
                cbDamage2Bai.Visible = false;
            }
        }

        /// <summary>
        /// キーが上がった際の動き（特にCtrl）
        /// </summary>
        void Thermometer_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.ControlKey:
                    // Restoring the saved temperature happens only in Simulater mode; in
                    // Calculator mode arrow-key changes made during the preview are kept.
                    // backThermometer is not cleared, and the next Ctrl press overwrites it.
                    if (EnvironmentParam.Mode == EnvironmentParam.ProgramMode.Simulater
                        && backThermometer.HasValue)
                    {
                        // メモリを使ったビュー
                        EnvironmentParam.Thermometer = (int)backThermometer;
                    }

                    EnvironmentParam.ThermometerPreview = false;
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// キーイベント
        /// </summary>
        void Thermometer_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.ControlKey:
                    // Holding Ctrl repeats KeyDown, so this check keeps the temperature saved on
                    // the first press rather than one already changed by arrow keys during the
                    // preview.
                    if (EnvironmentParam.ThermometerPreview == false)
                    {
                        EnvironmentParam.ThermometerPreview = true;
                        // 温度の保存
                        backThermometer = EnvironmentParam.Thermometer;
                    }
                    break;
                // F9 to F12 click the step buttons; in Simulater mode Load attaches no step
                // handlers to them.
                case Keys.F9:
                    btnFD50.ForcePerformClick();
                    break;
                case Keys.F10:
                    btnFD300.ForcePerformClick();
                    break;
                case Keys.F11:
                    btnFU50.ForcePerformClick();
                    break;
                case Keys.F12:
                    btnFU300.ForcePerformClick();
                    break;

                // Arrow keys act only during the Ctrl preview: Up and Down step by 50, Left and
                // Right by 300, the same steps as the four buttons.
                case Keys.Up:
                    if (EnvironmentParam.ThermometerPreview == true)
                    {
                        EnvironmentParam.Thermometer += 50;
                    }
                    break;
                case Keys.Down:
                    if (EnvironmentParam.ThermometerPreview == true)
                    {
                        EnvironmentParam.Thermometer -= 50;
                    }
                    break;
                case Keys.Left:
                    if (EnvironmentParam.ThermometerPreview == true)
                    {
                        EnvironmentParam.Thermometer -= 300;
                    }
                    break;
                case Keys.Right:
                    if (EnvironmentParam.ThermometerPreview == true)
                    {
                        EnvironmentParam.Thermometer += 300;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 温度が変化した際のイベント
        /// </summary>
        private void EnvironmentParam_ThermometerCanged(object sender, EventArgs e)
        {
            // 温度表示の更新
            inputThermometer.Value = EnvironmentParam.Thermometer;

            // The assignment above throws ArgumentOutOfRangeException if the temperature falls
            // outside the box's range of 0 to 9950.
            Logger.WriteLineLog("新温度 = " + inputThermometer.Value.ToString(), Logger.LogLevel.Debug);

            // ダメージ表示更新
            foreach (var sd in (SkillDamage[])Enum.GetValues(typeof(SkillDamage)))
            {
                int index;
                // Row i shows the damage for the i-th entry of StdDamageList, matching the row
                // count added in initgvSkillDamge.
                for (int i = 0; i < KJCommon.StdDamageList.Count; i++)
                {
                    // Each multiplier owns the column pair starting at twice its value, the left
                    // cell holding the table value times DamageRate and the right twice that. For
                    // example Skill1_2 is 3, so columns 6 and 7; a table value of 100 with
                    // DamageRate 2 shows 200 and 400.
                    index = (int)sd * 2;
                    dgvSkillDamag[index, i].Value =
                        KJCommon.DamageTable[sd][KJCommon.StdDamageList[i]] * DamageRate;
                    dgvSkillDamag[index + 1, i].Value =
                        KJCommon.DamageTable[sd][KJCommon.StdDamageList[i]] * DamageRate * 2;
                }
            }

        }

        #endregion

        /// <summary>
        /// スキルダメージ表の初期化
        /// </summary>
        private void initgvSkillDamge()
        {
            // 列の設定

            // Normalダメージ計算看板
            string NORMALNAME = "通";
            // Criticalダメージ計算看板
            string CRITICALNAME = "会";

            // Fourteen columns in pairs, normal then critical, in the enum's order; the (int)sd *
            // 2 indexing in the temperature handler and the i / 2 casts below and in the header
            // painter depend on this order.
            dgvSkillDamag.Columns.Add("skill0_5_Normal", NORMALNAME);
            dgvSkillDamag.Columns.Add("skill0_5_Critical", CRITICALNAME);
            dgvSkillDamag.Columns.Add("skill0_8_Normal", NORMALNAME);
            dgvSkillDamag.Columns.Add("skill0_8_Critical", CRITICALNAME);
            dgvSkillDamag.Columns.Add("skill1_0_Normal", NORMALNAME);
            dgvSkillDamag.Columns.Add("skill1_0_Critical", CRITICALNAME);
            dgvSkillDamag.Columns.Add("skill1_2_Normal", NORMALNAME);
            dgvSkillDamag.Columns.Add("skill1_2_Critical", CRITICALNAME);
            dgvSkillDamag.Columns.Add("skill2_0_Normal", NORMALNAME);
            dgvSkillDamag.Columns.Add("skill2_0_Critical", CRITICALNAME);
            dgvSkillDamag.Columns.Add("skill2_5_Normal", NORMALNAME);
            dgvSkillDamag.Columns.Add("skill2_5_Critical", CRITICALNAME);
            dgvSkillDamag.Columns.Add("skill3_0_Normal", NORMALNAME);
            dgvSkillDamag.Columns.Add("skill3_0_Critical", CRITICALNAME);

            // Integer division maps each column pair to its multiplier, e.g. columns 4 and 5 give
            // 2, Skill1_0, coloured Orange.
            for (int i = 0; i < dgvSkillDamag.ColumnCount; i++)
            {
                // 列幅
                dgvSkillDamag.Columns[i].Width = 28;
                // 背景色
                // 7以上は危険！例外をはかされるだろう
                dgvSkillDamag.Columns[i].DefaultCellStyle.BackColor = ((SkillDamage)(i / 2)).ThemeColor(); // スキル威力テーマカラー
            }

            // 列ヘッダーの幅を２倍に
            dgvSkillDamag.ColumnHeadersHeight = dgvSkillDamag.ColumnHeadersHeight * 2;
            // 1行あたり２つの項目表記のため、ヘッダを下に寄せる
            dgvSkillDamag.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;


            // ヘッダの描画関数はDataGridViewから変更できないためここで上書きする
            // 表示ダメージ数値の描画を行う
            dgvSkillDamag.CellPainting +=
                new DataGridViewCellPaintingEventHandler(dgvSkillDamag_CellPainting);
            // ヘッダの描画を後から行う
            dgvSkillDamag.Paint += new PaintEventHandler(dgvSkillDamag_Paint);

            // 行の用意 
            dgvSkillDamag.Rows.Add(KJCommon.StdDamageList.Count);

            // ビュー初期化
            dgvSkillDamag.ClearSelection();

            // パレット初期化
            if (backBrs == null)
            {
                // These are static, so the first instance creates them from its own header style
                // and every later instance reuses them.
                backBrs = new SolidBrush(dgvSkillDamag.ColumnHeadersDefaultCellStyle.BackColor);
                foreBrs = new SolidBrush(dgvSkillDamag.ColumnHeadersDefaultCellStyle.ForeColor);
                strFmt = new StringFormat();
                strFmt.Alignment = StringAlignment.Center;
                strFmt.LineAlignment = StringAlignment.Center;
            }
        }

        // パレット保存
        static Brush backBrs;
        static Brush foreBrs;
        static StringFormat strFmt;


        /// <summary>
        /// ヘッダ描画
        /// </summary>
        private void dgvSkillDamag_Paint(object sender, PaintEventArgs e)
        {
            // Runs after the grid paints and overdraws the top half of each pair's headers with
            // one label spanning both columns. With a 28 by 28 header cell the rectangle is inset
            // 1 pixel and becomes 54 wide and 12 high.
            for (int i = 0; i < dgvSkillDamag.ColumnCount; i += 2)
            {
                // 1列分の矩形生成
                Rectangle rect = dgvSkillDamag.GetCellDisplayRectangle(i, -1, true);
                rect.X += 1;
                rect.Y += 1;
                rect.Width = rect.Width * 2 - 2;
                rect.Height = rect.Height / 2 - 2;

                // 背景を矩形で塗りつぶす
                e.Graphics.FillRectangle(backBrs, rect);

                // ヘッダの文字列を描画する
                e.Graphics.DrawString(
                    ((SkillDamage)(i / 2)).Name(), // 見出し
                    dgvSkillDamag.ColumnHeadersDefaultCellStyle.Font, // 文字の書体
                    foreBrs, // 文字の色
                    rect, // 文字の描画範囲
                    strFmt  // 描画の設定
                    );
            }
        }

        /// <summary>
        /// ダメージ描画
        /// </summary>
        private void dgvSkillDamag_CellPainting(
            object sender, DataGridViewCellPaintingEventArgs e)
        {
            // ヘッダから呼び出されている場合
            if (e.RowIndex == -1 && e.ColumnIndex > -1)
            {
                // 背景のみ先に描画する（まずセル内を描画）
                e.PaintBackground(e.CellBounds, false);

                // 後で文字を描画する
                Rectangle rectText = e.CellBounds;
                // Header text goes in the lower half only, leaving the upper half for the label
                // drawn in dgvSkillDamag_Paint: a 28-pixel-high cell gives a text band starting 14
                // pixels down and 14 high.
                rectText.Y = rectText.Y + e.CellBounds.Height / 2;
                rectText.Height = e.CellBounds.Height / 2;
                e.PaintContent(rectText);

                // Marking the event handled stops the grid's default painting from drawing the
                // header text over the full cell again.
                e.Handled = true;
            }
        }
        #region ダメージ2倍


        /// <summary>
        /// ダメージ2倍をチェックしたとき
        /// </summary>
        private void cbDamage2Bai_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the turn-mode handler, this one refills the grid at once by calling the
            // temperature handler with null arguments, which it does not read.
            DamageRate = 1;

            if (EnvironmentParam.NowTurnMode == TurnMode.BaiCritical && cbDamage2Bai.Checked)
            {
                DamageRate = 2;
            }

            EnvironmentParam_ThermometerCanged(null, null);
        }
        
        /// <summary>
        /// フォーカスが当たったとき（タブでの順次選択・クリック）
        /// </summary>
        private void cbDamage2Bai_Enter(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
