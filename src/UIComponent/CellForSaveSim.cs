using System;
using System.Windows.Forms;

using SOLVARIO.KJTool.Model;

namespace SOLVARIO.KJTool.UIComponent
{
    public partial class CellForSaveSim : UserControl
    {
        /// <summary>
        /// 現在値
        /// </summary>
        public int NowPoint
        {
            // Blank, whitespace-only or pasted text that is no number reads as 0. Typing is limited
            // to digits and backspace, at most three characters, so typed values run from 0 to
            // 999. For example, "042" reads as 42.
            get { int point; return int.TryParse(this.tbNowPoint.Text, out point) ? point : 0; }
            // MaxLength limits only typing, so a value set here is written in full, including a
            // negative one.
            set { this.tbNowPoint.Text = value.ToString(); }
        }

        /// <summary>
        /// 左のラベル
        /// </summary>
        public string NameLeft
        {
            get { return this.lblNameLeft.Text; }
            set { this.lblNameLeft.Text = value; }
        }


        /// <summary>
        /// 右のラベル
        /// </summary>
        public string NameRight
        {
            get { return this.lblNameRight.Text; }
            set { this.lblNameRight.Text = value; }
        }

        /// <summary>
        /// 会心状態
        /// </summary>
        public CriticalStatus CriticalStatus
        {
            // With no button checked, the result is NotCritical.
            get
            {
                // 本会心にチェックが入っている場合は本会心
                if (this.rbRealCritical.Checked)
                { return CriticalStatus.RealCritical; }
                // 会心にチェックが入っている場合は会心
                else if (this.rbCritical.Checked)
                { return CriticalStatus.Critical; }
                //  コレ以外は会心なし
                else
                { return CriticalStatus.NotCritical; }
            }
            set 
            {
                // Any value other than the two critical states checks rbNotCritical. The three
                // buttons share panel1, so checking one clears the others.
                switch (value)
                {
                    // 本会心
                    case CriticalStatus.RealCritical:
                        this.rbRealCritical.Checked = true;
                        break;
                    // 会心
                    case CriticalStatus.Critical:
                        this.rbCritical.Checked = true;
                        break;
                    // 会心無し
                    default:
                        this.rbNotCritical.Checked = true;
                        break;
                }
            }
        }


        public CellForSaveSim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 現在値のキープレス（数値以外入力不可）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbNowPoint_KeyPress(object sender, KeyPressEventArgs e)
        {
            //押されたキーが 0～9でない場合、 BackSpaceキーで**ない**場合にイベントをキャンセルする
            if ((e.KeyChar < '0' || '9' < e.KeyChar) && e.KeyChar != '\b')
            { e.Handled = true; }
        }

    }
}
