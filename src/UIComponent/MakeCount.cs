/*
 * User control that shows make-count statistics for one Model.Product: the total count, the share
 * and count of each Hosi3 to Hosi0 result, and, in simulator mode, the average error. Assigning
 * Prd subscribes to the product's TotalMakeCountChanged event and draws at once; each later event
 * redraws. Whether the Sim or the Cal counters are read depends on the static
 * Model.EnvironmentParam.Mode at the moment of drawing. That mode must therefore be set before the
 * control loads.
 */
using System;
using System.Windows.Forms;

namespace SOLVARIO.KJTool.UIComponent
{
    /// <summary>
    /// 製作情報の情報を表示するユーザ
    /// </summary>
    public partial class MakeCount : UserControl
    {
        public MakeCount()
        {
            InitializeComponent();

            // Not selectable, so the statistics panel never takes focus.
            this.SetStyle(ControlStyles.Selectable, false);
        }

        private Model.Product _prd = null;
        public Model.Product Prd
        {
            get
            {
                return _prd;
            }
            set
            {
                // The earlier product is unsubscribed. Assigning null keeps the old labels.
                if (null != _prd)
                    _prd.TotalMakeCountChanged -= new EventHandler(_prd_TotalMakeCountChanged);
                _prd = value;
                if (null != value)
                {
                    _prd.TotalMakeCountChanged += new EventHandler(_prd_TotalMakeCountChanged);
                    //メモリリークが発生しないように、
                    //このユーザーコンポーネントが破棄したタイミングで、イベントハンドラをはずすようにする。
                    EventHandler hogeL = delegate(object hogeSen, EventArgs hogeE)
                    {
                        value.TotalMakeCountChanged -= new EventHandler(_prd_TotalMakeCountChanged);

                    };
                    this.Disposed += hogeL;
                    // Draws the current figures right away rather than waiting for the next change
                    // event.
                    _prd_TotalMakeCountChanged(value, null);
                }
            }
        }

        private void MakeCount_Load(object sender, EventArgs e)
        {
            // Only simulator mode keeps the average-error labels; every other mode hides them at
            // load.
            if (Model.EnvironmentParam.Mode == Model.EnvironmentParam.ProgramMode.Simulater)
            {
                return;
            }

            //平均誤差については実装後の動作チェック
            this.lblGosaAverage.Visible = false;
            this.lblGosaAverageLb.Visible = false;
        }

        /// <summary>
        /// 作成数情報が変更されたときに表示情報を更新する
        /// </summary>
        private void _prd_TotalMakeCountChanged(object sender, EventArgs e)
        {
            int tc;
            int h3;
            int h2;
            int h1;
            int h0;

            // Any mode other than Simulater, including ProductMente, reads the Cal counters.
            if (Model.EnvironmentParam.Mode == Model.EnvironmentParam.ProgramMode.Simulater)
            {
                tc = Prd.SimTotalMakeCount;
                h3 = Prd.SimHosi3MakeCount;
                h2 = Prd.SimHosi2MakeCount;
                h1 = Prd.SimHosi1MakeCount;
                h0 = Prd.SimHosi0MakeCount;
                int sumGosa = Prd.SimTotalGosa;

                //0除算チェック
                if (tc != 0)
                {
                    // Example: SimTotalGosa 43 over 2 makes gives 21.5, shown as 21.5; 7 over 2
                    // gives 3.5, shown as 03.5 because of the 00.0 pattern.
                    lblGosaAverage.Text = string.Format("{0:00.0}", (decimal)sumGosa / tc);
                }
                else
                {
                    lblGosaAverage.Text = string.Empty;
                }
            }
            else
            {
                tc = Prd.CalTotalMakeCount;
                h3 = Prd.CalHosi3MakeCount;
                h2 = Prd.CalHosi2MakeCount;
                h1 = Prd.CalHosi1MakeCount;
                h0 = Prd.CalHosi0MakeCount;
            }

            // The total is right-aligned to width three, so 7 is shown after two spaces.
            lblTotalMakeCount.Text = string.Format("{0,3}", tc);
            if (tc != 0)
            {
                decimal temp;
                // Percentages are truncated by the int cast, not rounded: h3 of 1 with tc of 3
                // gives 33.33, shown as "33% (  1)".
                temp = 100 * (decimal)h3 / tc;
                lblHosi3MakeCount.Text = string.Format("{0,2}% ({1,3})", (int)temp, h3);
                temp = 100 * (decimal)h2 / tc;
                lblHosi2MakeCount.Text = string.Format("{0,2}% ({1,3})", (int)temp, h2);
                temp = 100 * (decimal)h1 / tc;
                lblHosi1MakeCount.Text = string.Format("{0,2}% ({1,3})", (int)temp, h1);
                temp = 100 * (decimal)h0 / tc;
                lblHosi0MakeCount.Text = string.Format("{0,2}% ({1,3})", (int)temp, h0);
            }
            else
            {
                // With no makes yet, the rate labels are blanked instead of dividing by zero.
                lblHosi3MakeCount.Text = string.Empty;
                lblHosi2MakeCount.Text = string.Empty;
                lblHosi1MakeCount.Text = string.Empty;
                lblHosi0MakeCount.Text = string.Empty;
            }
        }
    }
}
