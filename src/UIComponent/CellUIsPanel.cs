/*
 * Manages a grid of CellUI controls and their letter labels, indexed [column, row], and keeps them
 * in step with the cells of an assigned Product. Assigning TargetProduct shows the enabled cells,
 * scales their meters, and wires label clicks and cell and product events, which are unhooked
 * again when the panel is disposed. Clicks and keys on the parent form choose the skill base cell.
 * SetInputTargetCell then marks the cells the selected skill's hit points reach. In calculator
 * mode, typed digits build an input string that RegisterDamage adds to the base cell's NowPoint
 * when the user moves, clicks or presses Enter. SelectSkill and DoneSkill are public handlers for
 * a command panel's skill selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using SOLVARIO.KJTool.Model;

namespace SOLVARIO.KJTool.UIComponent
{
    public partial class CellUIsPanel : UserControl
    {
        /// <summary>
        /// Indexed [ColIndex, RowIndex]; the constructor fills columns 0–1 and rows 0–3, and
        /// cellMove uses the same bounds.
        /// </summary>
        public CellUI[,] aryCellUI;
        /// <summary>
        /// Letter labels beside each cell, indexed the same way as aryCellUI so a Cell's
        /// ColIndex/RowIndex find both its CellUI and its label.
        /// </summary>
        Label[,] aryLab;
        Product _targetProduct;
        /// <summary>
        /// The cell the current skill is aimed from; null means no base, and then key input and
        /// cell moves are ignored.
        /// </summary>
        CellUI _skillBaseCellUI;
        
        /// <summary>
        /// Maximum length of a cell's InputPoint, counting a leading "-", so "999" and "-99" are
        /// the longest entries.
        /// </summary>
        const int MAX_CELL_STR_LENGTH = 3;
        
        public Product TargetProduct
        {
            get
            {
                return _targetProduct;
            }
            set
            {
                _targetProduct = value;

                if (value != null)
                {
                    // Becomes true as soon as any enabled cell lies in a column above 0.
                    bool existYMinus = false;

                    foreach (Cell cell in _targetProduct.aryCells)
                    {
                        if (cell.Enabled && cell.ColIndex > 0)
                        {
                            existYMinus = true;
                            break;
                        }
                    }

                    // Y座標がマイナス方向に存在しない場合、右詰で表示
                    if (!existYMinus)
                    {
                        // With only column 0 in use, every CellUI, including the column-0 ones the
                        // constructor sets to false, is switched to right-aligned display.
                        foreach (CellUI cuiX in aryCellUI)
                        {
                            cuiX.IsRightPos = true;
                        }
                    }

                    // Largest BasePointTop over all cells, so each meter's width is a fraction of
                    // the biggest cell; e.g. 300 and 600 give 0.5 and 1.
                    decimal noMaxMeter = 0;

                    foreach (var cell in _targetProduct.aryCells)
                    {
                        noMaxMeter = Math.Max(noMaxMeter, cell.BasePointTop);
                    }


                    EventHandler disposeFunc = null;

                    foreach (var cell in _targetProduct.aryCells)
                    {
                        CellUI TargetCellUI = aryCellUI[cell.ColIndex, cell.RowIndex];

                        TargetCellUI.MeterWidthPer = cell.BasePointTop / noMaxMeter;
                        TargetCellUI.Enabled = cell.Enabled;
                        TargetCellUI.Visible = cell.Enabled;
                        TargetCellUI.TargetCell = cell;
                        aryLab[cell.ColIndex, cell.RowIndex].Visible = cell.Enabled;

                        // Recolours this cell's label and tooltip whenever its critical status
                        // changes; the matching removal runs from the panel's Disposed event.
                        cell.CriticalStatusChanged += new EventHandler(cell_CriticalStatusChanged);

                        if (disposeFunc == null)
                        {
                            // The handler captures value, so on dispose it unhooks
                            // cell_CriticalStatusChanged from the product that was assigned here,
                            // even if TargetProduct has changed since.
                            disposeFunc = (hogeSen, hogeE) =>
                            {
                                foreach (var c in value.aryCells)
                                    c.CriticalStatusChanged -= new EventHandler(cell_CriticalStatusChanged);
                            };
                        }

                        this.Disposed += disposeFunc;
                    }

                    // クリティカル状態切り替えイベントを付加していく
                    for (int c = 0; c < KJCommon.MAX_CELL_COL; c++)
                    {
                        for (int r = 0; r < KJCommon.MAX_CELL_ROW; r++)
                        {
                            var lab = aryLab[c, r];
                            Cell cell = TargetProduct.aryCells[c, r];

                            // Each click advances NotCritical → Critical → RealCritical →
                            // NotCritical; lab and cell are declared inside the loop, so each
                            // closure keeps its own pair.
                            lab.Click += (a, b) =>
                            {
                                switch (cell.CriticalStatus)
                                {
                                    case CriticalStatus.NotCritical:
                                        cell.CriticalStatus = CriticalStatus.Critical;
                                        break;
                                    case CriticalStatus.Critical:
                                        cell.CriticalStatus = CriticalStatus.RealCritical;
                                        break;
                                    case CriticalStatus.RealCritical:
                                        cell.CriticalStatus = CriticalStatus.NotCritical;
                                        break;
                                    default:
                                        break;
                                }
                            };
                            // Double-click jumps straight to RealCritical, or back to NotCritical
                            // if already there.
                            lab.DoubleClick += (a, b) =>
                            {
                                if (cell.CriticalStatus != CriticalStatus.RealCritical)
                                {
                                    cell.CriticalStatus = CriticalStatus.RealCritical;
                                }
                                else
                                {
                                    cell.CriticalStatus = CriticalStatus.NotCritical;
                                }
                            };
                        }
                    }

                    // Keeps the IsBonus highlight following the product's BonusCell; unhooked
                    // again from the Disposed event below.
                    value.BonusCellChanged += new EventHandler(prduct_BonusCellChanged);

                    EventHandler disposeBonusFunc = null;

                    if (disposeBonusFunc == null)
                    {
                        disposeBonusFunc = (hogeSen, hogeE) =>
                        {
                            value.BonusCellChanged -= new EventHandler(prduct_BonusCellChanged);
                        };
                    }

                    this.Disposed += disposeBonusFunc;
                }
            }
        }

        public CellUI SkillBaseCellUI
        {
            get
            {
                return _skillBaseCellUI;
            }
            set
            {
                // Plain assignment; nothing else reacts to a change of base cell here, so callers
                // must run SetInputTargetCell themselves.
                if (_skillBaseCellUI != value)
                {
                    _skillBaseCellUI = value;
                }
            }
        }

        /// <summary>
        /// Column and row of the base cell as X and Y, so skill hit points (X = column offset, Y =
        /// row offset) can be added to it; SkillBaseCellUI must be non-null before reading this.
        /// </summary>
        public Point BaseCellPoint
        {
            get
            {
                return new Point(_skillBaseCellUI.TargetCell.ColIndex,
                    _skillBaseCellUI.TargetCell.RowIndex);
            }
        }

        /// <summary>
        /// Skill button chosen on the command panel; Enter or a click on an input-target cell calls
        /// its OnAction.
        /// </summary>
        public SkillButton SelectedSkillBtn { get; set; }

        public CellUIsPanel()
        {
            // Arrays must exist before the fields are copied into them below, and their sizes come
            // from KJCommon.
            aryCellUI = new CellUI[KJCommon.MAX_CELL_COL, KJCommon.MAX_CELL_ROW];
            aryLab = new Label[KJCommon.MAX_CELL_COL, KJCommon.MAX_CELL_ROW];
            
            InitializeComponent();

            // コマンドボタンがクリックされた場合にフォーカスを渡さないようする
            this.SetStyle(ControlStyles.Selectable, false);

            // c.f. http://www.atmarkit.co.jp/fdotnet/csharptips/009dblebuffering/dblebuffering.html
            this.DoubleBuffered = true;

            #region CellUIを配列に突っ込んでいく

            // Naming is cellUI{column}_{row}: column 0 is the left column, column 1 the right,
            // rows run top to bottom.
            aryCellUI[0, 0] = cellUI0_0;
            aryCellUI[1, 0] = cellUI1_0;
            aryCellUI[0, 1] = cellUI0_1;
            aryCellUI[1, 1] = cellUI1_1;
            aryCellUI[0, 2] = cellUI0_2;
            aryCellUI[1, 2] = cellUI1_2;
            aryCellUI[0, 3] = cellUI0_3;
            aryCellUI[1, 3] = cellUI1_3;

            // 右詰め表示の設定
            cellUI0_0.IsRightPos = false;
            cellUI1_0.IsRightPos = true;
            cellUI0_1.IsRightPos = false;
            cellUI1_1.IsRightPos = true;
            cellUI0_2.IsRightPos = false;
            cellUI1_2.IsRightPos = true;
            cellUI0_3.IsRightPos = false;
            cellUI1_3.IsRightPos = true;

            // Every cell starts hidden; the TargetProduct setter shows only the enabled ones.
            foreach (CellUI cellUI in aryCellUI)
            {
                cellUI.Click += new EventHandler(cellUI_Click);
                cellUI.Visible = false;
            }
            #endregion

            #region ラベルを配列に突っ込んでいく

            // Letters run left to right, then top to bottom: A and B label row 0, G and H label
            // row 3.
            aryLab[0, 0] = labelA;
            aryLab[1, 0] = labelB;
            aryLab[0, 1] = labelC;
            aryLab[1, 1] = labelD;
            aryLab[0, 2] = labelE;
            aryLab[1, 2] = labelF;
            aryLab[0, 3] = labelG;
            aryLab[1, 3] = labelH;
            #endregion

            // Because the panel is not selectable, focus arriving here is passed to the parent
            // form so the KeyDown handlers attached in CellUIsPanel_Load keep receiving keys.
            EventHandler focus1 = (a, b) =>
            {
                this.FindForm().Focus();
            };

            this.GotFocus += focus1;
        } // CellUIsPanel()

        private void cellUI_Click(object sender, EventArgs e)
        {
            // クリックされたCellUIが、クリック以前から入力対象だったかどうかを判定
            CellUI clickedCUI = sender as CellUI;
            // Clicking a cell that is already highlighted fires the selected skill instead of
            // moving the base cell.
            if (clickedCUI != null && clickedCUI.IsInputTarget)
            {
                if (SelectedSkillBtn != null)
                {
                    SelectedSkillBtn.OnAction();
                    return;
                }
            }

            // Commits any pending input on the old base cell before the base moves to the clicked
            // cell.
            if (EnvironmentParam.Mode == EnvironmentParam.ProgramMode.Calculator)
            {
                RegisterDamage();
            }
            
            SelectBaseCell(sender as CellUI);
        } // cellUI_Click(object, EventArgs)
        
        /// <summary>
        /// コマンドボタンパネルの選択完了スキルが変更された場合
        /// </summary>
        public void SelectSkill(Object sender, CommandPanel.SelectSkillEventArgs e)
        {
            // A null skillButton or a skill with no hit points clears the base and every input
            // target; otherwise the existing base is reselected so the new skill's hit pattern and
            // edge shifts apply.
            SelectedSkillBtn = e.skillButton;
            Skill selectedSkill = null;

            if (e.skillButton != null)
            {
                selectedSkill = e.skillButton.Skill;
            }

            if (selectedSkill == null || selectedSkill.hitPts.Count == 0)
            {
                SkillBaseCellUI = null;
                SetInputTargetCell();
            }
            else
            {
                if (SkillBaseCellUI != null)
                {
                    SelectBaseCell(SkillBaseCellUI);
                }
            }
        }

        /// <summary>
        /// コマンドボタンが選択解除された場合のアクション
        /// </summary>
        public void DoneSkill(Object sender, CommandPanel.SelectSkillEventArgs e)
        {
            // Clears the highlight but leaves SkillBaseCellUI set, so arrow keys still move from
            // the last base.
            foreach (CellUI cell in aryCellUI)
            {
                cell.IsInputTarget = false;
            }

            // With ContinueSelectSkill on, the skill stays selected and can be fired again without
            // reselecting it.
            if (!EnvironmentParam.ContinueSelectSkill)
            {
                SelectedSkillBtn = null;
            }
        }

        /// <summary>
        /// Resets every cell's IsBonus, then sets it only on the product's BonusCell, so at most
        /// one cell is marked.
        /// </summary>
        private void prduct_BonusCellChanged(object sender, EventArgs e)
        {
            // 一度すべてのプロパティを初期化
            foreach (CellUI cell in aryCellUI)
            {
                if (cell.IsBonus)
                {
                    cell.IsBonus = false;
                }
            }
            // 付け直し
            Product product = sender as Product;
            if (product.BonusCell != null)
            {
                aryCellUI[product.BonusCell.ColIndex,
                    product.BonusCell.RowIndex].IsBonus = true;
            }
        }

        /// <summary>
        /// The form's KeyDown is hooked here, after the panel has a parent form; which handler is
        /// attached depends on EnvironmentParam.Mode.
        /// </summary>
        private void CellUIsPanel_Load(object sender, EventArgs e)
        {
            if (EnvironmentParam.Mode == EnvironmentParam.ProgramMode.Simulater)
            {
                this.FindForm().KeyDown += new KeyEventHandler(KeyDownForSimulater);
            }
            else
            {
                this.FindForm().KeyDown += new KeyEventHandler(KeyDownForCalculator);
            }
        }

        /// <summary>
        /// シミュレーターモード時のキーダウンメソッド。
        /// 矢印キーとEnterキーのみ有効。
        /// </summary>
        private void KeyDownForSimulater(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    // While ThermometerPreview is on, arrow keys do not move the base cell.
                    if (!EnvironmentParam.ThermometerPreview)
                    {
                        cellMove(e.KeyCode);
                    }
                    break;
                case Keys.Enter:
                    if (SelectedSkillBtn != null)
                    {
                        SelectedSkillBtn.OnAction();
                    }
                    break;
                default:
                    // do nothing.
                    break;
            }
            
        }

        /// <summary>
        /// ダメージ計算モード時のキーダウンメソッド。
        /// テンキーを含む数字キー、矢印キー、マイナス、Enter、Delete、Backspaceキーに対応。
        /// </summary>
        private void KeyDownForCalculator(object sender, KeyEventArgs e)
        {
            // Every key is ignored until a base cell exists, since all branches read or write
            // SkillBaseCellUI.
            if (SkillBaseCellUI == null)
            {
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    if (!EnvironmentParam.ThermometerPreview)
                    {
                        // Pending input is committed to the current cell before moving, so it is
                        // never carried to the next cell.
                        RegisterDamage();
                        cellMove(e.KeyCode);
                    }
                    break;
                case Keys.Enter:
                    RegisterDamage();

                    // Enter commits the input and, when that option is on, also lowers Thermometer
                    // by 50.
                    if (EnvironmentParam.OnEnterThermometerDown)
                    {
                        EnvironmentParam.Thermometer -= 50;
                    }
                    break;
                case Keys.OemMinus:
                case Keys.Subtract:
                    // A minus sign is accepted only as the first character, making the value
                    // negative.
                    if (string.IsNullOrEmpty(SkillBaseCellUI.InputPoint))
                    {
                        SkillBaseCellUI.InputPoint = "-";
                    }
                    break;
                case Keys.D0:
                case Keys.D1:
                case Keys.D2:
                case Keys.D3:
                case Keys.D4:
                case Keys.D5:
                case Keys.D6:
                case Keys.D7:
                case Keys.D8:
                case Keys.D9:
                    if (SkillBaseCellUI.InputPoint.Length < MAX_CELL_STR_LENGTH)
                    {
                        // For D0–D9 the KeyValue equals the character code of the digit, e.g. D7
                        // gives '7'.
                        SkillBaseCellUI.InputPoint += ((char)e.KeyValue).ToString();
                    }
                    break;
                case Keys.NumPad0:
                case Keys.NumPad1:
                case Keys.NumPad2:
                case Keys.NumPad3:
                case Keys.NumPad4:
                case Keys.NumPad5:
                case Keys.NumPad6:
                case Keys.NumPad7:
                case Keys.NumPad8:
                case Keys.NumPad9:
                    if (SkillBaseCellUI.InputPoint.Length < MAX_CELL_STR_LENGTH)
                    {
                        // Turns the numpad key code into a digit character: NumPad7 minus NumPad0
                        // is 7, plus '0' gives '7'.
                        SkillBaseCellUI.InputPoint += ((char)(e.KeyValue - (int)Keys.NumPad0  + '0')).ToString();
                    }
                    break;
                case Keys.Back:
                    if (SkillBaseCellUI.InputPoint.Length > 0)
                    {
                        SkillBaseCellUI.InputPoint = SkillBaseCellUI.InputPoint.Substring(0, SkillBaseCellUI.InputPoint.Length - 1);
                    }
                    break;
                // Delete discards the typed text and, with NowPointClearOnDelete, also sets the
                // cell's NowPoint to 0.
                case Keys.Delete:
                    SkillBaseCellUI.InputPoint = string.Empty;
                    if (EnvironmentParam.NowPointClearOnDelete)
                    {
                        SkillBaseCellUI.TargetCell.NowPoint = 0;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Also called from Rest with the CellUI's TargetCell, and a null sender is skipped.
        /// </summary>
        private void cell_CriticalStatusChanged(object sender, EventArgs e)
        {
            var theCell = sender as Cell;

            if (theCell != null)
            {
                var lab = aryLab[theCell.ColIndex, theCell.RowIndex];
                switch (theCell.CriticalStatus)
                {
                    case CriticalStatus.NotCritical:
                        lab.BackColor = SystemColors.Control;
                        break;
                    case CriticalStatus.Critical:
                        lab.BackColor = Color.SkyBlue;
                        break;
                    case CriticalStatus.RealCritical:
                        lab.BackColor = Color.LightPink;
                        break;
                }

                // The tooltip shows the name returned by the status's Name() extension, replacing
                // any previous text.
                toolTip1.SetToolTip(lab, theCell.CriticalStatus.Name());
            }
        }

        /// <summary>
        /// スキルベースセルを設定
        /// </summary>
        private void SelectBaseCell(CellUI initSelect)
        {
            // 選択されたスキルが何も無い場合や、座標無し(ヘルプ等)の場合は入力対象を単独に
            if (SelectedSkillBtn == null ||
                SelectedSkillBtn.Skill.hitPts.Count == 0)
            {
                // With no skill, or a skill without hit points, the clicked cell becomes the base
                // and the sole input target.
                SkillBaseCellUI = initSelect;
                initSelect.IsInputTarget = true;
                foreach (CellUI cell in aryCellUI)
                {
                    if (cell != initSelect)
                    {
                        cell.IsInputTarget = false;
                    }
                }
            }
            else
            {
                // Column and row of the clicked cell's Cell, which may be shifted below before
                // becoming the base.
                int rowIndex = initSelect.TargetCell.RowIndex;
                int colIndex = initSelect.TargetCell.ColIndex;

                // Shifts the base so the hit pattern stays on the grid: a base at (1,0) with hit
                // points (0,-1) and (1,0) becomes (0,1). Only offsets of exactly -1 in Y and +1 in
                // X are checked.
                if (SelectedSkillBtn != null)
                {
                    // 基点を画面外に出すと敵UIに表示されなくなるので補正
                    if (rowIndex == 0 &&
                        SelectedSkillBtn.Skill.hitPts.Any(pt => pt.Y == -1))
                    {
                        rowIndex = 1;
                    }

                    if (colIndex == 1 &&
                        SelectedSkillBtn.Skill.hitPts.Any(pt => pt.X == 1))
                    {
                        colIndex = 0;
                    }
                }

                // The shifted cell becomes the base without checking whether it is enabled.
                SkillBaseCellUI = aryCellUI[colIndex, rowIndex];

                SetInputTargetCell();
            }
        }

        /// <summary>
        /// スキルベースセルに影響を受けるセルを設定する
        /// </summary>
        private void SetInputTargetCell()
        {
            // With no base, every input-target highlight is cleared.
            if (SkillBaseCellUI == null)
            {
                foreach (CellUI cell in aryCellUI)
                {
                    if (cell.IsInputTarget)
                    {
                        cell.IsInputTarget = false;
                    }
                }

                return;
            }

            List<Point> ptsObj;

            // ヘルプ等でない場合はスキルから情報を取得するように
            if (SelectedSkillBtn != null && SelectedSkillBtn.Skill.hitPts.Count > 0)
            {
                // A copy of the skill's hit points, each an offset from the base cell.
                ptsObj = new List<Point>(SelectedSkillBtn.Skill.hitPts);
            }
            else
            {
                // Without a skill with hit points, only the base cell itself, offset (0,0), is a
                // target.
                ptsObj = new List<Point>();
                ptsObj.Add(new Point(0, 0));
            }

            var hitPts = new List<CellUI>();

            foreach (Point pt in ptsObj)
            {
                // Offsets are added to the base: base (0,2) with hit points (0,0), (1,0), (0,1)
                // gives (0,2), (1,2), (0,3).
                int x = BaseCellPoint.X + pt.X;
                int y = BaseCellPoint.Y + pt.Y;

                // Offsets that land outside the array or on a disabled cell are dropped, so a
                // pattern near an edge can mark fewer cells.
                if (x >= 0 && x < aryCellUI.GetLength(0) && y >= 0 && y < aryCellUI.GetLength(1) && aryCellUI[x, y].Enabled)
                {
                    hitPts.Add(aryCellUI[x, y]);
                }
            }

            // Sets every cell's IsInputTarget in one pass, so cells outside the new pattern lose
            // their highlight.
            foreach (CellUI cell in aryCellUI)
            {
                cell.IsInputTarget = hitPts.Contains(cell);
            }
        }

        /// <summary>
        /// セルを移動する
        /// </summary>
        /// <param name="direct">移動方向</param>
        private void cellMove(Keys direct)
        {
            // スキルベースセルを未選択だった場合は、セルの移動を行わない
            if (SkillBaseCellUI == null)
            {
                return;
            }

            int colIndex = SkillBaseCellUI.TargetCell.ColIndex;
            int rowIndex = SkillBaseCellUI.TargetCell.RowIndex;

            // Moves one step and stops at the edges: rows 0–3, columns 0–1; at an edge the same
            // cell is kept.
            switch (direct) {
                case Keys.Up:
                    if (rowIndex > 0)
                    {
                        rowIndex--;
                    }
                    break;
                case Keys.Down:
                    if (rowIndex < 3)
                    {
                        rowIndex++;
                    }
                    break;
                case Keys.Left:
                    if (colIndex != 0)
                    {
                        colIndex--;
                    }
                    break;
                case Keys.Right:
                    if(colIndex < 1)
                    {
                        colIndex++;
                    }
                    break;
            }

            // A disabled destination leaves the base where it is; no search past it is made. An
            // enabled one reselects, applying the skill's edge shifts.
            if (aryCellUI[colIndex, rowIndex].Enabled)
            {
                SelectBaseCell(aryCellUI[colIndex, rowIndex]);
            }
        } // cellMove

        /// <summary>
        /// 入力されているダメージをターゲットセルの現在HPに足し込む
        /// </summary>
        private void RegisterDamage()
        {
            int damage = 0;
            // Does nothing without a base, with empty input, or with text that does not parse,
            // such as a lone "-"; that text stays in place.
            if (SkillBaseCellUI == null ||
                string.IsNullOrEmpty(SkillBaseCellUI.InputPoint) ||
                !int.TryParse(SkillBaseCellUI.InputPoint, out damage))
            {
                return;
            }

            // Adds the parsed value to NowPoint, e.g. "120" on 300 gives 420 and "-15" subtracts
            // 15, then clears the input.
            SkillBaseCellUI.TargetCell.NowPoint += damage;
            SkillBaseCellUI.InputPoint = string.Empty;
        }

        /// <summary>
        /// 全UIの情報を未設定状態に戻す
        /// </summary>
        public void Rest()
        {
            // SelectedSkillBtn and the label click handlers are left as they are.
            SkillBaseCellUI = null;

            foreach (CellUI cell in aryCellUI)
            {
                cell.Rest();
                // Reapplies the label colour and tooltip for each cell's status after the cell is
                // reset.
                cell_CriticalStatusChanged(cell.TargetCell, null);
            }
        }
    }
}
