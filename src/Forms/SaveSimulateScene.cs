/*
 * Dialog for saving a snapshot of a simulation scene. Setting TargetProduct copies the product's
 * name and each cell's point and critical status into a 2 x 4 grid of cell controls; the
 * constructor fills that grid first. When the dialog is shown, the remaining concentration,
 * temperature and HephaestusStatus are read from the static Model.Craftsman and
 * Model.EnvironmentParam, and the memo from SimulateScene if one was given. Register checks the
 * input, builds a new Model.SimulateScene from the controls, saves it, and hands it back through
 * SimulateScene with DialogResult.OK.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;

namespace SOLVARIO.KJTool.Forms
{
    public partial class SaveSimulateScene : Form
    {
        Model.Product _targetProduct;
        public Model.Product TargetProduct
        {
            get { return _targetProduct; }
            set
            {
                _targetProduct = value;

                // A null product leaves the label and cells showing what they showed before, which
                // at first are the designer defaults.
                if (_targetProduct != null)
                {
                    lblProductName.Text = _targetProduct.Name;

                    for (int c = 0; c < KJCommon.MAX_CELL_COL; c++)
                    {
                        for (int r = 0; r < KJCommon.MAX_CELL_ROW; r++)
                        {
                            // Both the model and the dialog index cells as [column, row] in a 2 x
                            // 4 grid.
                            Model.Cell cell = _targetProduct.aryCells[c, r];
                            UIComponent.CellForSaveSim cfs = aryCFS[c, r];
                            cfs.NowPoint = cell.NowPoint;
                            cfs.CriticalStatus = cell.CriticalStatus;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Supplies the memo shown when the dialog opens, and is replaced by the newly saved scene
        /// on register.
        /// </summary>
        public Model.SimulateScene SimulateScene { get; set; }

        /// <summary>
        /// 一応配列にして持っておく。
        /// </summary>
        UIComponent.CellForSaveSim[,] aryCFS = new UIComponent.CellForSaveSim[KJCommon.MAX_CELL_COL, KJCommon.MAX_CELL_ROW];


        public SaveSimulateScene()
        {
            InitializeComponent();

            // Each control cfsC_R goes to aryCFS[C, R], so the loading and saving loops reach the
            // matching cell.
            aryCFS[0, 0] = cfs0_0;
            aryCFS[1, 0] = cfs1_0;
            aryCFS[0, 1] = cfs0_1;
            aryCFS[1, 1] = cfs1_1;

            aryCFS[0, 2] = cfs0_2;
            aryCFS[1, 2] = cfs1_2;
            aryCFS[0, 3] = cfs0_3;
            aryCFS[1, 3] = cfs1_3;
        }

        private void SaveSimulateScene_Shown(object sender, EventArgs e)
        {
            tbRestConcentration.Text = Model.Craftsman.RestConcentration.ToString();
            // NumericUpDown throws ArgumentOutOfRangeException for values outside its 50-9950
            // range. A value inside the range is then rounded down to a multiple of 50 by
            // nudThermometer_ValueChanged.
            nudThermometer.Value = Model.EnvironmentParam.Thermometer;
            if(SimulateScene != null) tbMemo.Text = SimulateScene.Memo;
            // Any status other than Still, Ready or Now selects the Done button.
            switch (Model.Craftsman.SpecailPowerStatus) 
            {
                case Model.Craftsman.HephaestusStatus.Still: rbHSStill.Checked = true; break;
                case Model.Craftsman.HephaestusStatus.Ready: rbHSSReady.Checked = true; break;
                case Model.Craftsman.HephaestusStatus.Now: rbHSNow.Checked = true; break;
                default: rbHSDone.Checked = true; break;                
            }
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // An empty field, or pasted text that is no number, is rejected; the KeyPress filter
            // and MaxLength 3 keep typed input within 0-999.
            if (!inputCheck()) return;

            Model.SimulateScene ss = new Model.SimulateScene(null);
            ss.Product                  = TargetProduct;
            ss.RestConcentration        = int.Parse(tbRestConcentration.Text);
            ss.Thermometer              = (int)nudThermometer.Value;
            ss.Memo                     = tbMemo.Text;

            // The four radio buttons share one group and rbHSStill starts checked, so exactly one
            // is checked. The final else therefore stands for rbHSDone.
            if (rbHSStill.Checked) ss.HephaestusStatus              = Model.Craftsman.HephaestusStatus.Still;
            else if (rbHSSReady.Checked) ss.HephaestusStatus        = Model.Craftsman.HephaestusStatus.Ready;
            else if (rbHSNow.Checked) ss.HephaestusStatus           = Model.Craftsman.HephaestusStatus.Now;
            else ss.HephaestusStatus                                = Model.Craftsman.HephaestusStatus.Done;
            
            for (int i = 0; i < KJCommon.MAX_CELL_COL; i++)
            {
                for (int j = 0; j < KJCommon.MAX_CELL_ROW; j++)
                {
                    UIComponent.CellForSaveSim cfs = aryCFS[i, j];
                    ss.CellsPointAry[i, j] = cfs.NowPoint;
                    ss.CriticalStatusAry[i, j] = cfs.CriticalStatus;
                }
            }

            // The message, DialogResult and SimulateScene are set only after Save returns. A
            // caller that sees DialogResult.OK can then read the saved scene from SimulateScene.
            ss.Save();
            MessageBox.Show("保存しました");
            this.DialogResult = DialogResult.OK;
            this.SimulateScene = ss;
            Close();
        }

        private void tbRestConcentration_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only the digits 0-9 and backspace (char 8) through. Pasted text is not
            // filtered; inputCheck refuses what is no number.
            if ('0' > e.KeyChar || '9' < e.KeyChar)
            {
                if (e.KeyChar != 8) e.Handled = true;
            }
        }

        private void nudThermometer_ValueChanged(object sender, EventArgs e)
        {
            // Rounds down to a multiple of 50. For example, 1234 gives 1234 % 50 = 34, so the
            // value becomes 1200. The event raised by that change finds a remainder of 0 and
            // changes nothing.
            nudThermometer.Value -= (nudThermometer.Value % 50);
        }

        /// <summary>
        /// 入力のチェックを行う。
        /// </summary>
        private bool inputCheck()
        {
            // 残り集中力
            if (String.IsNullOrEmpty(tbRestConcentration.Text))
            {
                MessageBox.Show("残り集中力が未入力です", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbRestConcentration.Focus();
                return false;
            }
            int restConcentration;
            // Once this check passes, the int.Parse of the same text in btnRegister_Click cannot
            // throw.
            if (!int.TryParse(tbRestConcentration.Text, out restConcentration))
            {
                MessageBox.Show("残り集中力は数字で入力してください", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbRestConcentration.Focus();
                return false;
            }

            return true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog without setting DialogResult makes ShowDialog return Cancel,
            // and SimulateScene keeps its earlier value.
            Close();
        }

    }
}
