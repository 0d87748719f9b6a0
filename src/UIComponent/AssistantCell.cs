/*
 * User control that shows one cell's two critical-range thresholds and how far the cell's current
 * point is from each. A Model.Cell is assigned first. Setting NormalMaxDamage or CriticalMinDamage
 * then derives the top or bottom threshold by subtracting that damage from the cell's
 * BasePointTop, and refreshes the remaining-distance labels. After that, the cell's NowPointCanged
 * event drives the same refresh whenever its current point moves. Damage values set before Cell is
 * assigned are stored but produce no thresholds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLVARIO.KJTool.UIComponent
{
    /// <summary>
    /// 加工の型の１セルを描画する単純クラス
    /// </summary>
    public partial class AssistantCell
        : UserControl
    {
        public AssistantCell()
        {
            InitializeComponent();

            // With Selectable turned off, the cell never takes focus and acts as a pure display.
            this.SetStyle(ControlStyles.Selectable, false);
        }

        //基準点の位置
        private Model.Cell _cell = null;
        public Model.Cell Cell
        {
            get
            {
                return _cell;
            }
            set
            {
                // Assigning the same cell again is ignored, so the handler is not subscribed a
                // second time.
                if (_cell != value)
                {
                    _cell = value;
                    // All six labels share the cell's Enabled flag, so a disabled cell shows a
                    // blank control.
                    this.lblCellName.Visible = _cell.Enabled;
                    this.lblCellName.Text = _cell.Name;
                    this.lblBottom.Visible = _cell.Enabled;
                    this.lblDASH.Visible = _cell.Enabled;
                    this.lblTop.Visible = _cell.Enabled;
                    this.lblBottomRest.Visible = _cell.Enabled;
                    this.lblTopRest.Visible = _cell.Enabled;

                    //現在値が変更されたときのイベントハンドラを登録する
                    _cell.NowPointCanged += new EventHandler(Cell_NowPointCanged);
                    //メモリリークが発生しないように、
                    //このユーザーコンポーネントが破棄したタイミングで、イベントハンドラをはずすようにする。
                    EventHandler hogeL = delegate(object sender, EventArgs e)
                    {
                        // The delegate captures value, so on disposal the handler is removed from
                        // the cell assigned in this call.
                        value.NowPointCanged -= new EventHandler(Cell_NowPointCanged);
                    };
                    this.Disposed += hogeL;

                }
            }
        }

        //クリティカルレンジの開始点Top
        private int _criticalRangeTop = -1;
        public int CriticalRangeTop
        {
            get
            {
                return _criticalRangeTop;
            }
            set
            {
                if (_criticalRangeTop != value)
                {
                    _criticalRangeTop = value;
                    this.lblTop.Text = _criticalRangeTop.ToString();
                }
            }
        }

        //クリティカルレンジの開始点Bottom
        private int _criticalRangeBottom = -1;
        public int CriticalRangeBottom
        {
            get
            {
                return _criticalRangeBottom;
            }
            set
            {
                if (_criticalRangeBottom != value)
                {
                    _criticalRangeBottom = value;
                    this.lblBottom.Text = _criticalRangeBottom.ToString();
                }
            }
        }

        private int _normalMaxDamage;
        public int NormalMaxDamage
        {
            get
            {
                return _normalMaxDamage;
            }
            set
            {
                _normalMaxDamage = value;

                if (this.Cell != null)
                {
                    // Example: BasePointTop 100 and NormalMaxDamage 30 give CriticalRangeTop 70.
                    this.CriticalRangeTop = this.Cell.BasePointTop - _normalMaxDamage;
                    //再描画
                    this.Refresh();
                }
            }
        }

        private int _criticalMinDamage;
        public int CriticalMinDamage
        {
            get
            {
                return _criticalMinDamage;
            }
            set
            {
                _criticalMinDamage = value;

                if (this.Cell != null)
                {
                    this.CriticalRangeBottom = this.Cell.BasePointTop - _criticalMinDamage;
                    //再描画
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Hides Control.Refresh with new, so only calls made through an AssistantCell reference
        /// run this; it recomputes the remaining-distance labels rather than repainting.
        /// </summary>
        public new void Refresh()
        {
            Cell_NowPointCanged(null, null);
        }

        /// <summary>
        /// 水増し値が変更されたときに
        /// 各現在値を再描画する
        /// </summary>
        private void Cell_NowPointCanged(object sender, EventArgs e)
        {
            // Remaining distance is threshold minus current point, shown as "@n": with
            // CriticalRangeBottom 80 and NowPoint 72 the label reads @8 in black.
            int rest = (this.CriticalRangeBottom - this.Cell.NowPoint);
            // Zero or less means the current point has reached or passed the threshold, so the
            // text turns red.
            if (rest <= 0)
            {
                lblBottomRest.ForeColor = Color.Red;
            }
            else
            {
                //基本色(黒)でよい
                lblBottomRest.ForeColor = Color.Black;
            }
            lblBottomRest.Text = string.Format("@{0}", rest);

            // The top threshold is handled the same way: with CriticalRangeTop 70 and NowPoint 72
            // the label shows @-2 in red.
            rest = (this.CriticalRangeTop - this.Cell.NowPoint);
            if (rest <= 0)
            {
                lblTopRest.ForeColor = Color.Red;
            }
            else
            {
                lblTopRest.ForeColor = Color.Black;
            }
            lblTopRest.Text = string.Format("@{0}", rest);
        }
    }
}
