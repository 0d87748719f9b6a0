/*
 * Runs the main work screen in one of two modes chosen by EnvironmentParam.Mode: a simulator that
 * applies skills to the product's cells with random hits, criticals and concentration cost, and a
 * calculator where the user records each finished piece by its star rating. Load seeds the shared
 * random generator and sets up a folder watcher for the memo button label. Shown lays out the
 * controls for the mode, subscribes to static model events with one matching FormClosing
 * unsubscription each, and then starts the first piece of work. In simulator mode a skill runs
 * through commandPanel_DoneSkill, which changes cell points, concentration and the thermometer; a
 * thermometer drop to 0 ends the work through btnShiageru_Click, which records statistics, saves
 * and restarts. TargetPrd must be set before the form loads, because Load and Shown both read it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using SOLVARIO.KJTool.Model;

namespace SOLVARIO.KJTool.Forms
{
    public partial class Main : Form
    {
        #region 初期化系処理

        /// <summary>
        /// Product being worked on. It is read in Load, Shown and every work handler without a null
        /// check, so it must be assigned before the form is shown.
        /// </summary>
        private Product _targetPrd;
        public Product TargetPrd
        {
            get { return _targetPrd; }
            set { _targetPrd = value; }
        }
        /// <summary>
        /// When non-null, StartSimulation restores the product, environment and craftsman from this
        /// saved scene instead of starting fresh. The save-scene dialog can also replace it before
        /// a switch to simulator mode.
        /// </summary>
        public SimulateScene SimulateScene { get; set; }
        /// <summary>
        /// Optional seed for KJCommon.rdm. With a fixed value, every random hit position, critical
        /// roll and Hephaestus roll repeats in the same order on each run.
        /// </summary>
        public int? RandomSeed { get; set; }

        /// <summary>
        /// Modeless memo window. It is null whenever no memo window is open, so the button handler
        /// knows whether to create a new one or bring the existing one forward.
        /// </summary>
        private RoutinMemo frmRM = null;
        /// <summary>
        /// Modeless critical-assistant window, kept under the same null-when-closed rule as frmRM.
        /// </summary>
        private CriticalAssistant frmCA = null;

        public Main()
        {
            InitializeComponent();

            // Double buffering and painting only in WM_PAINT keep the form from flickering while
            // cell panels and notify tips redraw often during a simulation.
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// Runs before Shown. It seeds the random source first so that any random draw made later,
        /// during the start of work in Shown, already uses the chosen seed.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            //乱数の初期化
            if (RandomSeed == null)
            {
                // Without a seed, the tick count gives a different sequence on each launch.
                KJCommon.rdm = new Random(Environment.TickCount);
            }
            else
            {
                KJCommon.rdm = new Random(RandomSeed.Value);
            }

            //HelpTips設定
            toolTip1.SetToolTip(btnOpenMemo, "登録されている手順メモを確認、また手順メモを登録・編集します");
            toolTip1.SetToolTip(btnOpenSaveSimScene, "現在の状態を初期値に、シミュレート場面を保存します");
            toolTip1.SetToolTip(btnHosi0Finish, "★0の出来栄えとして職人仕事を終えます");
            toolTip1.SetToolTip(btnHosi1Finish, "★1の出来栄えとして職人仕事を終えます");
            toolTip1.SetToolTip(btnHosi2Finish, "★2の出来栄えとして職人仕事を終えます");
            toolTip1.SetToolTip(btnHosi3Finish, "★3の出来栄えとして職人仕事を終えます");
            toolTip1.SetToolTip(btnRest, "現在の職人仕事を終えます。作成数の統計には反映されません");
            toolTip1.SetToolTip(btnShiageru, "職人仕事を仕上げます。出来場は作成数の統計情報に反映されます");

            // This is called once at load to set the memo button label, then by the watcher below.
            // With null arguments, it relies on the handler never reading sender or e.
            fsWatcher_Event(null, null);

            // 手順メモの登録・削除に追従する（イベントはこの画面のスレッドで受ける）。
            // The watcher takes the full path, which resolves the folder's backslashes.
            Directory.CreateDirectory(KJCommon.RoutinMemoFolder);
            var fsWatcher = new FileSystemWatcher(Path.GetFullPath(KJCommon.RoutinMemoFolder)) { SynchronizingObject = this };
            fsWatcher.Created += fsWatcher_Event;
            fsWatcher.Deleted += fsWatcher_Event;
            fsWatcher.EnableRaisingEvents = true;
            // Adding the watcher to components ties its lifetime to the form, because the
            // designer's Dispose disposes components, which stops the watcher's events.
            this.components.Add(fsWatcher);
        }

        /// <summary>
        /// Lays out the screen for the current mode, wires events, fills in product information and
        /// then starts work. The order matters: the logger and cellUIsPanel.TargetProduct are set
        /// before StartSimulation or StartCalculator runs, so messages and the cell panel reset
        /// during the start already have their target.
        /// </summary>
        private void Main_Shown(object sender, EventArgs e)
        {
            // Simulator layout shows the concentration readout and command panel, and hides the
            // five manual finish buttons, because the result is computed from the cells instead.
            if (EnvironmentParam.Mode == EnvironmentParam.ProgramMode.Simulater)
            {
                this.Text = "シミュレーターモード";
                //シミュレーション向けの画面構成
                commandPanel.Visible = true;
                lblConcentration.Visible = true;
                lblConcentrationPer.Visible = true;
                lblMaxConcentration.Visible = true;
                lblRestConcentration.Visible = true;
                lblMaxConcentration.Text = Craftsman.MaxConcentration.ToString();
                lblRestConcentration.Text = Craftsman.RestConcentration.ToString();
                btnHosi0Finish.Visible = false;
                btnHosi1Finish.Visible = false;
                btnHosi2Finish.Visible = false;
                btnHosi3Finish.Visible = false;
                btnMissFinish.Visible = false;

                //イベント接続
                Craftsman.RestConcentrationCanged += Craftsman_RestConcentrationCanged;
                // Each subscription to a static event is paired with an unsubscription on
                // FormClosing. Without it, the static event would keep the closed form alive and
                // call its handlers on disposed controls.
                this.FormClosing += delegate(object hogeSen, FormClosingEventArgs hogeE)
                {
                    Craftsman.RestConcentrationCanged -= Craftsman_RestConcentrationCanged;
                };

                Craftsman.SpecailPowerStatusChanged += Craftsman_SpecailPowerStatusChanged;
                this.FormClosing += delegate(object hogeSen, FormClosingEventArgs hogeE)
                {
                    Craftsman.SpecailPowerStatusChanged -= Craftsman_SpecailPowerStatusChanged;
                };

                EnvironmentParam.NeedRecovered += EnvironmentParam_NeedRecovered;
                this.FormClosing += delegate(object hogeSen, FormClosingEventArgs hogeE)
                {
                    EnvironmentParam.NeedRecovered -= EnvironmentParam_NeedRecovered;
                };

                EnvironmentParam.NeedBonusCell += EnvironmentParam_NeedBonusCell;
                this.FormClosing += delegate(object hogeSen, FormClosingEventArgs hogeE)
                {
                    EnvironmentParam.NeedBonusCell -= EnvironmentParam_NeedBonusCell;
                };

                EnvironmentParam.ThermometerChanged += EnvironmentParam_ThermometerChanged;
                this.FormClosing += delegate(object hogeSen, FormClosingEventArgs hogeE)
                {
                    EnvironmentParam.ThermometerChanged -= EnvironmentParam_ThermometerChanged;
                };

                EnvironmentParam.NowTurnModeChanged += EnvironmentParam_NowTurnModeChanged;
                this.FormClosing += delegate(object hogeSen, FormClosingEventArgs hogeE)
                {
                    EnvironmentParam.NowTurnModeChanged -= EnvironmentParam_NowTurnModeChanged;
                };

                // The command panel forwards skill selection and execution to the cell panel as
                // well, so the panel can show the skill's target pattern and react after the skill
                // runs.
                commandPanel.SelectSkill += cellUIsPanel.SelectSkill;
                commandPanel.DoneSkill += cellUIsPanel.DoneSkill;
                // Only one of the two shortcut handlers is attached, so the same key (F2, for
                // example) maps to different buttons in each mode.
                this.KeyDown += Main_KeyDownForSimulater;
            }
            else
            {
                this.Text = "計算機モード";
                //計算機モード向けの画面構成
                commandPanel.Visible = false;
                lblConcentration.Visible = false;
                lblConcentrationPer.Visible = false;
                lblMaxConcentration.Visible = false;
                lblRestConcentration.Visible = false;
                btnShiageru.Visible = false;

                // In calculator mode the turn-mode label is wired only for products with the
                // BaiHan base metal. For other metals the label keeps its designer state, which is
                // hidden.
                if (TargetPrd.BaseMetal == Product.BaseMetalKind.BaiHan)
                {
                    EnvironmentParam.NowTurnModeChanged += EnvironmentParam_NowTurnModeChanged;
                    this.FormClosing += delegate(object hogeSen, FormClosingEventArgs hogeE)
                    {
                        EnvironmentParam.NowTurnModeChanged -= EnvironmentParam_NowTurnModeChanged;
                    };
                }
                this.KeyDown += Main_KeyDownForCalculator;
            }

            //製品情報セットアップ
            lblProdName.Text = TargetPrd.Name;
            cellUIsPanel.TargetProduct = TargetPrd;
            makeCount.Prd = TargetPrd;

            //ロガー初期化
            Logger.outputLog += Logger_outputLog;
            this.FormClosing += delegate(object hogeSen, FormClosingEventArgs hogeE)
            {
                Logger.outputLog -= Logger_outputLog;
            };

            if (EnvironmentParam.Mode == EnvironmentParam.ProgramMode.Simulater)
            {
                StartSimulation();
            }
            else
            {
                StartCalculator();
            }
        }

        /// <summary>
        /// F10キーをKeyDownイベントへ渡す
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F10 is caught here and fed to OnKeyDown directly. Returning true stops the default
            // command-key handling, so the form's KeyDown handlers are the only ones that see it.
            if (keyData == Keys.F10)
            {
                this.OnKeyDown(new KeyEventArgs(Keys.F10));
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region ショートカットキー

        /// <summary>
        /// Shortcuts for simulator mode. Because KeyPreview is on, the form receives these keys
        /// even when a child control has focus.
        /// </summary>
        void Main_KeyDownForSimulater(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    btnRest.ForcePerformClick();
                    break;
                case Keys.F2:
                    btnShiageru.ForcePerformClick();
                    break;
            }
        }
        /// <summary>
        /// Shortcuts for calculator mode. F2 through F5 map to star ratings 3 down to 0, and F6
        /// maps to a failed piece, matching the labels on the buttons.
        /// </summary>
        void Main_KeyDownForCalculator(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:
                    btnRest.ForcePerformClick();
                    break;
                case Keys.F2:
                    btnHosi3Finish.ForcePerformClick();
                    break;
                case Keys.F3:
                    btnHosi2Finish.ForcePerformClick();
                    break;
                case Keys.F4:
                    btnHosi1Finish.ForcePerformClick();
                    break;
                case Keys.F5:
                    btnHosi0Finish.ForcePerformClick();
                    break;
                case Keys.F6:
                    btnMissFinish.ForcePerformClick();
                    break;
            }
        }

        #endregion

        #region シミュレーターモードの処理

        #region 環境変数側のイベント処理

        /// <summary>
        /// 起死回生の直し処理追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void EnvironmentParam_NeedBonusCell(object sender, EventArgs e)
        {
            //起死回生で追加されたのかを取得
            var bonusCell = TargetPrd.SetBonusCell();

            // SetBonusCell returns null when no cell was chosen, so nothing is logged in that
            // case.
            if (bonusCell != null)
            {
                Logger.WriteLineLog(string.Format("セル={0}が２倍、会心率UP!", bonusCell.Name), Logger.LogLevel.Normal);
            }
        }

        /// <summary>
        /// 元気回復の直し処理追加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void EnvironmentParam_NeedRecovered(object sender, EventArgs e)
        {
            //元気回復で回復されたのかを取得する
            //直し済みセル（今白抜きの回復マス）が正式な対象
            var recoverCell = TargetPrd.GetRecoverCell();

            // Recovery applies only when the product reports a recover cell. Otherwise the event
            // is ignored.
            if (recoverCell != null)
            {
                //回復数の取得
                var r = KJCommon.GetRecoverPoint();
                //残り必要ポイントを超えて回復はしないので、回復できる量を上限とする。
                r = Math.Min(r, recoverCell.NowPoint);

                // The logged amount is the amount after the cap. For example, a roll of 10 against
                // a cell whose NowPoint is 6 is logged as 6 and leaves NowPoint at 0, so it never
                // goes negative.
                Logger.WriteLineLog(string.Format("セル={0}が{1}回復した", recoverCell.Name, r), Logger.LogLevel.Normal);

                //回復ポイントを減算する
                recoverCell.NowPoint -= r;

                //演出追加
                var tips = new UIComponent.NotifyTips()
                {
                    Text = r.ToString(),
                    Cell = recoverCell,
                    Kind = UIComponent.NotifyTips.NotifyKind.Recover
                };
                // The tip is queued on the cell UI at the same column and row as the cell, so the
                // panel shows the recovery animation over the right square.
                cellUIsPanel.aryCellUI[recoverCell.ColIndex, recoverCell.RowIndex].NotifyQueue.Enqueue(tips);
            }
        }

        /// <summary>
        /// 温度計が変更されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void EnvironmentParam_ThermometerChanged(object sender, EventArgs e)
        {
            // Work ends automatically only on a real change to 0 in simulator mode. Changes made
            // while the thermometer preview is on do not finish the work.
            if (EnvironmentParam.Thermometer == 0 && EnvironmentParam.Mode == EnvironmentParam.ProgramMode.Simulater && EnvironmentParam.ThermometerPreview == false)
            {
                Logger.WriteLineLog("温度が０℃になりました。鍛冶仕事を終えます", Logger.LogLevel.High);
                // This goes through the same finish path as the button, so the piece is scored,
                // saved and a new simulation starts.
                btnShiageru.ForcePerformClick();
            }
        }

        /// <summary>
        /// 見物中に反応する内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void EnvironmentParam_NowTurnModeChanged(object sender, EventArgs e)
        {
            // Each turn mode that changes damage, concentration or critical chance shows its own
            // label text. Any other mode hides the label.
            switch (EnvironmentParam.NowTurnMode)
            {
                case TurnMode.DamegeBai:
                    lblNotifyTurnMode.Text = "ダメージ２倍";
                    lblNotifyTurnMode.Visible = true;
                    break;
                case TurnMode.DamegeHangen:
                    lblNotifyTurnMode.Text = "ダメージ半分";
                    lblNotifyTurnMode.Visible = true;
                    break;
                case TurnMode.SyuchuDown:
                    lblNotifyTurnMode.Text = "集中力半減";
                    lblNotifyTurnMode.Visible = true;
                    break;
                case TurnMode.SyuchuUpKaishinUp:
                    lblNotifyTurnMode.Text = "集中会心増";
                    lblNotifyTurnMode.Visible = true;
                    break;
                case TurnMode.BaiCritical:
                    lblNotifyTurnMode.Text = "２倍会心";
                    lblNotifyTurnMode.Visible = true;
                    break;
                default:
                    lblNotifyTurnMode.Visible = false;
                    break;
            }
        }

        #endregion

        #region 職人側のイベント処理

        void Craftsman_SpecailPowerStatusChanged(object sender, EventArgs e)
        {
            // The Hephaestus label is visible only while the status is Now. Ready, Still and Done
            // all hide it.
            lblNotifyHep.Visible = (Craftsman.SpecailPowerStatus == Craftsman.HephaestusStatus.Now);
        }
        void Craftsman_RestConcentrationCanged(object sender, EventArgs e)
        {
            lblRestConcentration.Text = Craftsman.RestConcentration.ToString();
        }
        #endregion
        #region ロガー管理

        /// <summary>
        /// Shows log messages in rtbLog. Messages at the None and Debug levels never reach the
        /// screen. The focus handling around AppendText moves the caret to the end of the log
        /// without leaving the log box holding the focus.
        /// </summary>
        void Logger_outputLog(string logMessage, Logger.LogLevel level)
        {
            if (level == Logger.LogLevel.None || level == Logger.LogLevel.Debug)
            {
                return;
            }

            //「rtbLog.Focus()」をすると、その前にフォーカスしてた人がフォーカスを失う。
            //二重に「Focus()」すると、モードレスフォームの表示順が変更される。
            //変更を厳禁するため、「rtbLog.Focus()」を実行する前にフォーカスを取った人がいるかを確認し、
            //いた場合は役目後に再びフォーカスを取り返す
            var focusCrl = this.ActiveControl;
            rtbLog.Focus();
            // SelectionColor is set just before AppendText, so only the appended text is red and
            // the lines after it take the box's own colour again.
            rtbLog.SelectionColor = (level == Logger.LogLevel.High) ? Color.Red : rtbLog.ForeColor;

            rtbLog.AppendText(logMessage);

            // Hands focus back to whichever control held it before the log took it.
            if (focusCrl != null && focusCrl != rtbLog)
            {
                focusCrl.Focus();
            }
            //どこもフォーカスがなかったものに関しては、フォーカスの取り合いにならないため
            //編集フォームにフォーカスを戻すことをしない
            if (focusCrl == rtbLog)
            {
                // If the log box itself already had focus, the form takes the focus so the log box
                // does not keep it.
                this.Focus();
            }
        }
        #endregion
        #region 作業系処理

        /// <summary>
        /// 技を実行する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void commandPanel_DoneSkill(object sender, UIComponent.CommandPanel.SelectSkillEventArgs e)
        {
            // Runs one simulator skill in this order: validate the skill, pay its concentration,
            // collect the hit cells, apply damage to each hit with a critical roll, update the
            // Hephaestus state, clear the bonus cell, and finally change the temperature. The
            // temperature comes last because reaching 0 finishes and resets the work through
            // ThermometerChanged.
            var skill = e.skillButton.Skill;
            //叩けない技を実行した
            if (skill.hitPts.Count > 0 && cellUIsPanel.SkillBaseCellUI == null)
            {
                Logger.WriteLineLog("叩くセルを選択してください。", Logger.LogLevel.High);
                return;
            }

            //集中力を消費する
            var usrSyu = skill.UserConcentration();
            // Concentration is checked before it is subtracted, so RestConcentration never goes
            // below 0 here, and a refused skill costs nothing.
            if (usrSyu > Craftsman.RestConcentration)
            {
                Logger.WriteLineLog("集中不足!", Logger.LogLevel.High);
                return;
            }
            Craftsman.RestConcentration -= usrSyu;

            Logger.WriteLineLog(string.Format("{0}を使用した。", skill.Name), Logger.LogLevel.Normal);

            //叩く場所を決定する
            var hitPts = GetRamdamHitPt(skill);
            // Pattern offsets are added to the selected base cell. Offsets that fall outside the
            // grid, or on a cell whose UI is disabled, are dropped. Random hits come first in the
            // list, and the same cell can appear more than once; each entry is a separate hit.
            foreach (var pt in skill.hitPts)
            {
                var selectedCellPt = cellUIsPanel.BaseCellPoint;
                var tgtColIdx = selectedCellPt.X + pt.X;
                var tgtRowIdx = cellUIsPanel.BaseCellPoint.Y + pt.Y;
                //画面内である
                if (tgtColIdx >= 0 && tgtColIdx < KJCommon.MAX_CELL_COL
                    && tgtRowIdx >= 0 && tgtRowIdx < KJCommon.MAX_CELL_ROW)
                {
                    //叩けるマスである
                    if (cellUIsPanel.aryCellUI[tgtColIdx, tgtRowIdx].Enabled)
                    {
                        hitPts.Add(new Point(tgtColIdx, tgtRowIdx));
                    }
                }
            }

            //同じセルだったら、左上の方から叩く
            foreach (var pt in hitPts.OrderBy(a => a.Y).ThenBy(a => a.X))
            {
                //ダメージ量を計算
                var damage = (decimal)(int)KJCommon.CalcDamage(EnvironmentParam.Thermometer, skill.SkillDamage, 0);
                var damTgtCell = TargetPrd.aryCells[pt.X, pt.Y];

                //見物ターン適用
                var damTgtCellTurnRate = EnvironmentParam.NowTurnMode.DamageRate();
                // A bonus cell overrides the turn rate with a flat ×2, and its hit alone takes the
                // double-damage critical bonus in place of the turn's bonus.
                var crtcalRateBonus = EnvironmentParam.CriticalRateBonusNow;
                if (damTgtCell == TargetPrd.BonusCell)
                {
                    damTgtCellTurnRate = 2.0m;
                    crtcalRateBonus = EnvironmentParam.CriticalRateOnDoubleDamage;
                }
                damage *= damTgtCellTurnRate;
                damage = Math.Ceiling(damage);

                //会心補正計算
                decimal crtcalRate = Craftsman.CriticalRate;
                if (Craftsman.HaveKnack)
                {
                    // The two aiming skills get their own knack bonus. Every other skill gets the
                    // normal knack bonus.
                    if (skill == KJCommon.SkillCatalouge[Skill.SKillKind.NeraiUchi]
                        || skill == KJCommon.SkillCatalouge[Skill.SKillKind.JyougeNerai])
                    {
                        crtcalRate += EnvironmentParam.KnackCriticalPercentOnNerai;
                    }
                    else
                    {
                        crtcalRate += EnvironmentParam.KnackCriticalPercentOnNormal;
                    }
                }
                crtcalRate += crtcalRate * skill.CriticalRate;
                if (crtcalRateBonus > 0)
                {
                    crtcalRate += crtcalRateBonus * (Craftsman.CriticalRate + EnvironmentParam.KnackCriticalPercentOnBounus);
                }
                // The rate is scaled by 10 and compared with Next(1000), which returns 0–999. A
                // rate of 5 becomes 50, so the test passes on 50 of the 1000 outcomes, and a rate
                // of 0 never passes.
                crtcalRate *= 10;

                //HP：会心チェック
                bool isCritical = false;
                // While Hephaestus is in the Now state, every hit of the skill is critical and the
                // roll is skipped.
                if (Craftsman.SpecailPowerStatus == Craftsman.HephaestusStatus.Now
                    || crtcalRate > KJCommon.rdm.Next(1000))
                {
                    isCritical = true;
                    Logger.WriteLineLog(string.Format("セル={0}に会心の一撃!", damTgtCell.Name), Logger.LogLevel.High);
                    //会心でダメージ二倍
                    damage = 2 * damage;
                    //回復ダメージを超えた分は仕様キャップされる
                    var nowPt = damTgtCell.NowPoint;
                    var needPt = damTgtCell.BasePointReal;
                    // A critical hit is doubled and then capped so the cell ends exactly at
                    // BasePointReal, never past it. For example, NowPoint 40, BasePointReal 45 and
                    // a damage of 8: doubled to 16, then capped to 5. If the cell is already past
                    // BasePointReal, the damage becomes 0.
                    if (nowPt + damage > needPt)
                    {
                        damage = needPt - nowPt;
                        if (damage < 0) damage = 0;
                    }
                }

                //叩く処理を追加
                var tips = new UIComponent.NotifyTips()
                {
                    Text = damage.ToString(),
                    Cell = damTgtCell,
                    Kind = isCritical ? UIComponent.NotifyTips.NotifyKind.Critical : UIComponent.NotifyTips.NotifyKind.Normal
                };
                // The tip shows the final damage after doubling and capping, which is the same
                // value added to NowPoint below.
                cellUIsPanel.aryCellUI[pt.X, pt.Y].NotifyQueue.Enqueue(tips);

                //ツール処理へ
                damTgtCell.NowPoint += (int)damage;

                //完成判定処理
                if (EnvironmentParam.AutoCheckCriticalStatus)
                {
                    // A cell counts as critical only when this hit was critical and left NowPoint
                    // within BasePointBottom to BasePointTop. Any other hit resets it to
                    // NotCritical, even if it was marked before.
                    if (isCritical && damTgtCell.BasePointBottom <= damTgtCell.NowPoint && damTgtCell.NowPoint <= damTgtCell.BasePointTop)
                    {
                        // damageMini is the rate-adjusted damage of the first standard damage
                        // column for this skill, so twice it is the smallest doubled critical that
                        // could come from a normal strike.
                        decimal damageMini = KJCommon.DamageTable[skill.SkillDamage][KJCommon.StdDamageList[0]];
                        damageMini *= damTgtCellTurnRate;
                        damageMini = Math.Ceiling(damageMini);

                        //最後に叩いたのが半鍛かどうを見る
                        //元の鍛え力が倍化ならば、半鍛はないので、あり得ない値
                        if (damage % 2 == 1
                            || damage < damageMini * 2
                            //違ってたら今のダメ―ジが会心とかぶってしまうのだが
                            || damTgtCell.NowPoint == damTgtCell.BasePointTop)
                        {
                            //もう叩けない確定
                            damTgtCell.CriticalStatus = CriticalStatus.RealCritical;
                        }
                        //フルで決まっただけなら基に戻し可能
                        else if (damTgtCell.BasePointBottom <= damTgtCell.NowPoint)
                        {
                            damTgtCell.CriticalStatus = CriticalStatus.Critical;
                        }
                    }
                    else
                    {
                        damTgtCell.CriticalStatus = CriticalStatus.NotCritical;
                    }
                }

                Logger.WriteLineLog(string.Format("セル={0}に{1}のダメージ", damTgtCell.Name, damage), Logger.LogLevel.Normal);

            }

            //職人の特殊能力を反映する
            switch (Craftsman.SpecailPowerStatus)
            {
                // Hephaestus lasts for one skill: Now turns into Done after the skill that used
                // it.
                case Craftsman.HephaestusStatus.Now:
                    Craftsman.SpecailPowerStatus = Craftsman.HephaestusStatus.Done;
                    break;
                case Craftsman.HephaestusStatus.Still:
                    // Next(1000) returns 0–999, so this passes on HephaestusOccurRate + 1 of the
                    // 1000 outcomes. A rate of 5 passes on 6 of them, and then the status moves to
                    // Ready.
                    if (skill.HephaestusOccurRate >= KJCommon.rdm.Next(1000))
                    {
                        Craftsman.SpecailPowerStatus = Craftsman.HephaestusStatus.Ready;
                    }
                    break;
            }

            //場合によって、ボーナスセルを消す
            TargetPrd.ResetBonusCell();

            //温度変化処理
            EnvironmentParam.Thermometer += skill.ResultThermometerChange;

        }

        /// <summary>
        /// 攻撃先セルを決定する。
        /// </summary>
        /// <returns></returns>
        private List<Point> GetRamdamHitPt(Skill sklBase)
        {
            // Draws random grid cells until RandomHitNum enabled product cells are found. The same
            // cell may be drawn more than once, and each draw counts as one hit. When RandomHitNum
            // is 0 or less, the list comes back empty.
            List<Point> retPts = new List<Point>();
            //ランダムヒットが指定されていない場合は、ここに来ない
            while (retPts.Count < sklBase.RandomHitNum)
            {
                int colIdx = KJCommon.rdm.Next(KJCommon.MAX_CELL_COL);
                int rowIdx = KJCommon.rdm.Next(KJCommon.MAX_CELL_ROW);
                //バリア等による無効化
                if (TargetPrd.aryCells[colIdx, rowIdx].Enabled)
                {
                    retPts.Add(new Point(colIdx, rowIdx));
                }

            }
            return retPts;
        }
        #endregion

        #region 初期化処理

        /// <summary>
        /// Resets the cell panel and then starts the product, environment and craftsman, either
        /// from the saved scene or from the defaults. It runs on the first show, after each finish,
        /// and after a confirmed reset.
        /// </summary>
        private void StartSimulation()
        {
            cellUIsPanel.Rest();
            if (SimulateScene != null)
            {
                TargetPrd.Rest(SimulateScene);
                EnvironmentParam.StartWork(SimulateScene);
                Craftsman.StartWork(SimulateScene);
            }
            else
            {
                TargetPrd.Rest();
                EnvironmentParam.StartWork();
                Craftsman.StartWork();
            }
        }
        #endregion

        #endregion

        #region 計算機モードの処理

        /// <summary>
        /// The calculator start resets only the product, environment and cell panel. The craftsman
        /// and concentration are not used in this mode.
        /// </summary>
        private void StartCalculator()
        {
            TargetPrd.Rest();
            EnvironmentParam.StartWork();
            cellUIsPanel.Rest();
        }
        #endregion

        #region シミュレーターモード共通処理

        /// <summary>
        /// Scores the current piece and starts the next one. A dekibae of 3 is logged as a great
        /// success, 0 to 2 as a success with that star count, and a negative value as a failure.
        /// Only 0 to 3 raise a star counter, but the total error and the total count always
        /// increase, so failures appear only in the total.
        /// </summary>
        private void btnShiageru_Click(object sender, EventArgs e)
        {
            rtbLog.Clear();
            //合計誤差の計算
            var gosa = TargetPrd.GetTotalGosa();
            var dekibae = TargetPrd.GetDekibae();
            Logger.WriteLineLog(string.Format("合計誤差={0}", gosa), Logger.LogLevel.High);
            if (dekibae == 3)
            {
                Logger.WriteLineLog("大成功！！", Logger.LogLevel.High);
            }
            else if (dekibae >= 0)
            {
                Logger.WriteLineLog(string.Format("成功。★{0}", dekibae), Logger.LogLevel.Normal);
            }
            else
            {
                Logger.WriteLineLog("大失敗", Logger.LogLevel.Normal);
            }
            switch (dekibae)
            {
                case 3:
                    TargetPrd.SimHosi3MakeCount += 1;
                    break;
                case 2:
                    TargetPrd.SimHosi2MakeCount += 1;
                    break;
                case 1:
                    TargetPrd.SimHosi1MakeCount += 1;
                    break;
                case 0:
                    TargetPrd.SimHosi0MakeCount += 1;
                    break;
            }
            TargetPrd.SimTotalGosa += gosa;
            TargetPrd.SimTotalMakeCount += 1;
            // The statistics are saved before the restart, so the counts are already on disk when
            // the next piece begins.
            KJCommon.SaveData();

            StartSimulation();
        }

        private void btnRest_Click(object sender, EventArgs e)
        {
            // Ends the current piece without touching any statistics, but only after the user
            // confirms with OK.
            if (MessageBox.Show("今回の職人仕事を止めますか？", "確認", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                rtbLog.Clear();
                if (EnvironmentParam.Mode == EnvironmentParam.ProgramMode.Simulater)
                {
                    StartSimulation();
                }
                else
                {
                    StartCalculator();
                }
            }
        }
        #endregion

        #region 計算機モード共通処理
        /// <summary>
        /// Each calculator finish raises its star counter and the total count, saves, and restarts.
        /// The number of failed pieces is therefore the total count minus the four star counters.
        /// </summary>
        private void btnHosi3Finish_Click(object sender, EventArgs e)
        {
            rtbLog.Clear();
            TargetPrd.CalHosi3MakeCount += 1;
            TargetPrd.CalTotalMakeCount += 1;
            KJCommon.SaveData();

            StartCalculator();
        }

        private void btnHosi2Finish_Click(object sender, EventArgs e)
        {
            rtbLog.Clear();
            TargetPrd.CalHosi2MakeCount += 1;
            TargetPrd.CalTotalMakeCount += 1;
            KJCommon.SaveData();

            StartCalculator();
        }

        private void btnHosi1Finish_Click(object sender, EventArgs e)
        {
            rtbLog.Clear();
            TargetPrd.CalHosi1MakeCount += 1;
            TargetPrd.CalTotalMakeCount += 1;
            KJCommon.SaveData();

            StartCalculator();
        }

        private void btnHosi0Finish_Click(object sender, EventArgs e)
        {
            rtbLog.Clear();
            TargetPrd.CalHosi0MakeCount += 1;
            TargetPrd.CalTotalMakeCount += 1;
            KJCommon.SaveData();

            StartCalculator();
        }

        /// <summary>
        /// A failed piece raises only the total count, so it shows up in no star counter.
        /// </summary>
        private void btnMissFinish_Click(object sender, EventArgs e)
        {
            rtbLog.Clear();
            TargetPrd.CalTotalMakeCount += 1;
            KJCommon.SaveData();

            StartCalculator();
        }

        #endregion

        #region 共通メニュー

        /// <summary>
        /// Opens the scene dialog on the current product and scene. In calculator mode, an OK and a
        /// Yes switch the mode to simulator, keep the new scene in SimulateScene, and close this
        /// form with DialogResult.Retry so the scene can be read from it.
        /// </summary>
        private void btnOpenSaveSimScene_Click(object sender, EventArgs e)
        {
            using (var frmSvSimSc = new SaveSimulateScene())
            {
                frmSvSimSc.TargetProduct = _targetPrd;
                frmSvSimSc.SimulateScene = SimulateScene;
                var result = frmSvSimSc.ShowDialog(this);
                //計算機モードで作成して終了なら、シミュレートモードで作成する？と聞いて
                //シミュレートモードに切り替える
                if (result == DialogResult.OK && EnvironmentParam.Mode == EnvironmentParam.ProgramMode.Calculator)
                {
                    if (MessageBox.Show("保存した場面でシミュレートモードに切り替えますか？", "モード切替", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        EnvironmentParam.Mode = EnvironmentParam.ProgramMode.Simulater;
                        this.SimulateScene = frmSvSimSc.SimulateScene;
                        this.DialogResult = DialogResult.Retry;
                        this.Close();
                    }
                };
            }
        }
        /// <summary>
        /// Opens the memo window, or brings it forward if it is already open. The main form moves
        /// to x = 5, and the memo opens against its right edge at the same height. Clearing frmRM
        /// on FormClosed lets the next click create a new window, and closing the main form also
        /// closes the memo.
        /// </summary>
        private void btnOpenMemo_Click(object sender, EventArgs e)
        {
            if (frmRM == null)
            {
                this.DesktopLocation = new Point(5, this.DesktopLocation.Y);
                frmRM = new RoutinMemo();
                frmRM.TargetProduct = _targetPrd;
                frmRM.StartPosition = FormStartPosition.Manual;
                frmRM.Location = new Point(this.Location.X + this.Width, this.Location.Y);
                frmRM.Size = new Size(frmRM.Size.Width, this.Height);
                frmRM.FormClosed += delegate(object a, FormClosedEventArgs b)
                {
                    frmRM = null;
                };
                this.FormClosed += delegate(object a, FormClosedEventArgs b)
                {
                    if (frmRM != null)
                    {
                        frmRM.Close();
                    }
                };
                frmRM.Show();
            }
            else
            {
                frmRM.Activate();
            }
        }
        /// <summary>
        /// Sets the memo button to show whether the file &lt;RoutinMemoFolder&gt;/&lt;product
        /// name&gt;.txt exists. For a product named Sword, that file is Sword.txt.
        /// </summary>
        void fsWatcher_Event(object sender, FileSystemEventArgs e)
        {
            var fileName = Path.Combine(KJCommon.RoutinMemoFolder, TargetPrd.Name + ".txt");
            btnOpenMemo.Text = (File.Exists(fileName)) ? "手順メモ（有）" : "手順メモ（無）";
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void rtbLog_KeyDown(object sender, KeyEventArgs e)
        {
            // Key presses in the log box are marked handled only while the thermometer preview is
            // on. At other times the log box scrolls as usual.
            if (EnvironmentParam.ThermometerPreview)
            {
                //温度計プレビュー時、往来ログスクロールUP/downが500℃へのワープに変わってしまう・・・
                //それを回避する
                e.Handled = true;
            }

        }
        #endregion

        /// <summary>
        /// Opens the critical assistant, or brings it forward if it is already open, following the
        /// same single-window pattern as btnOpenMemo_Click. The assistant keeps its own size and
        /// sits to the right of the main form.
        /// </summary>
        private void btnCriticalAssistant_Click(object sender, EventArgs e)
        {
            if (frmCA == null)
            {
                this.DesktopLocation = new Point(5, this.DesktopLocation.Y);
                frmCA = new CriticalAssistant();
                frmCA.Product = _targetPrd;
                frmCA.StartPosition = FormStartPosition.Manual;
                frmCA.Location = new Point(this.Location.X + this.Width, this.Location.Y);
                frmCA.Size = new Size(frmCA.Size.Width, frmCA.Size.Height);
                frmCA.FormClosed += delegate(object a, FormClosedEventArgs b)
                {
                    frmCA = null;
                };
                this.FormClosed += delegate(object a, FormClosedEventArgs b)
                {
                    if (frmCA != null)
                    {
                        frmCA.Close();
                    }
                };
                frmCA.Show();
            }
            else
            {
                frmCA.Activate();
            }
        }
    }
}
