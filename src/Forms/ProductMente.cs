/*
 * Edits the saved product list. A combo box lists every product after a placeholder entry for a
 * new one, and picking a product fills the name, craftsman, kind, base-metal and eight cell boxes.
 * The craftsman buttons decide which kinds the kind combo offers, and each kind switches off the
 * cells it does not use and empties them. Register checks the input, writes it into the chosen
 * Product or a new one, adds a new one to KJCommon.ProductList and the combo, and saves; Delete
 * removes the chosen product and saves. The cell grid aryCFM, filled in the constructor, is the
 * state every handler shares.
 */
namespace SOLVARIO.KJTool.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using SOLVARIO.KJTool.Model;
    using SOLVARIO.KJTool.UIComponent;
    using SOLVARIO.KJTool.DataDefine;

    /// <summary>
    /// 商品編集フォーム
    /// </summary>
    public partial class ProductMente : Form
    {
        /// <summary>
        /// 各セルのボタン配置
        /// </summary>
        private CellForMente[,] aryCFM = new CellForMente[KJCommon.MAX_CELL_COL, KJCommon.MAX_CELL_ROW];

        /// <summary>
        /// 商品編集フォームクラスのコンストラクタです。
        /// </summary>
        public ProductMente()
        {
            InitializeComponent();

            // Maps the designer cells into the grid by [column, row]. Column 0 holds the left-hand
            // cells labelled A, C, E, G and column 1 the right-hand B, D, F, H. The loops
            // elsewhere touch every element, so each position the array bounds allow must be
            // filled here.
            aryCFM[0, 0] = this.cfm0_0;
            aryCFM[1, 0] = this.cfm1_0;
            aryCFM[0, 1] = this.cfm0_1;
            aryCFM[1, 1] = this.cfm1_1;
            aryCFM[0, 2] = this.cfm0_2;
            aryCFM[1, 2] = this.cfm1_2;
            aryCFM[0, 3] = this.cfm0_3;
            aryCFM[1, 3] = this.cfm1_3;
        }
        /// <summary>
        /// The list is rebuilt from KJCommon.ProductList on every load, and each row is wrapped in
        /// a new Product. Index 0 is a plain string, so SelectedItem as Product returns null for
        /// it, and the register and selection handlers use that null to mean a new product.
        /// </summary>
        private void ProductMente_Load(object sender, EventArgs e)
        {
            this.cmbProduct.Items.Clear();
            this.cmbProduct.Items.Add("（新規商品登録）");
            for (int i = 0; i < KJCommon.ProductList.Count; i++)
            {
                this.cmbProduct.Items.Add(new Product(KJCommon.ProductList[i]));
            }
            // Choosing index 0 raises cmbProduct_SelectedIndexChanged when the index actually
            // changes, and that handler also disables Delete.
            this.cmbProduct.SelectedIndex = 0;
            this.initInputArea();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            if (!this.InputCheck())
            {
                return;
            }

            // 新規？
            Product rg = this.cmbProduct.SelectedItem as Product;
            bool isNew = false;
            // The placeholder entry, or no selection at all, yields null here, so a new Product is
            // built over no row and marked as a favourite.
            if (rg == null)
            {
                rg = new Product(null);
                rg.IsFavorites = true;
                isNew = true;
            }
            // 商品名
            rg.Name = this.tbItemName.Text;
            // 各セルの基準値
            for (int y = 0; y < KJCommon.MAX_CELL_ROW; y++)
            {
                for (int x = 0; x < KJCommon.MAX_CELL_COL; x++)
                {
                    // An empty box is stored as 0. InputCheck has already required both boxes of a
                    // cell to be empty or both filled with bottom below top, so each cell gets
                    // either 0/0 or a valid range. The column and row are written back too,
                    // because the selection handler uses them to find each cell's box.
                    rg.aryCells[x, y].BasePointBottom = string.IsNullOrEmpty(this.aryCFM[x, y].BasePointBottom) ? 0 : int.Parse(this.aryCFM[x, y].BasePointBottom);
                    rg.aryCells[x, y].BasePointTop = string.IsNullOrEmpty(this.aryCFM[x, y].BasePointTop) ? 0 : int.Parse(this.aryCFM[x, y].BasePointTop);
                    rg.aryCells[x, y].ColIndex = x;
                    rg.aryCells[x, y].RowIndex = y;
                }
            }
            // セルの基準値変更を反映
            rg.ChangeCellBasePoint();

            // 種別
            rg.Kind = (Product.ProductKind)this.cmbPuroductKind.SelectedItem;

            // 地金
            if (this.rbBMNormal.Checked)
            {
                rg.BaseMetal = Product.BaseMetalKind.Normal;
            }
            else if (this.rbBMBaiHan.Checked)
            {
                rg.BaseMetal = Product.BaseMetalKind.BaiHan;
            }
            else if (this.rbBMRecover.Checked)
            {
                rg.BaseMetal = Product.BaseMetalKind.Recover;
            }
            else if (this.rbBMBaiSyucyu.Checked)
            {
                rg.BaseMetal = Product.BaseMetalKind.SyuchuChange;
            }
            else
            {
                // Base metal falls through to BaiCritical when none of the other four buttons is
                // checked.
                rg.BaseMetal = Product.BaseMetalKind.BaiCritical;
            }

            // Only a new product is added to the list and the combo; for an existing one the
            // fields above were set on the object the combo already holds.
            if (isNew)
            {
                KJCommon.ProductList.AddProductRow(rg.argRow);
                this.cmbProduct.Items.Add(rg);
            }
            // Saving happens for new and edited products alike. Afterwards the form is reset and
            // the placeholder is selected, so the next entry starts from the new-product state.
            KJCommon.SaveData();
            MessageBox.Show("登録しました");
            this.initInputArea();
            this.cmbProduct.SelectedIndex = 0;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("本当に消すの？", "まじ？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                Product rg = this.cmbProduct.SelectedItem as Product;
                if (rg != null)
                {
                    // The product leaves the combo before its row is removed from the list and the
                    // data is saved. initInputArea then resets the cells, craftsman, kind and base
                    // metal, but not the name box.
                    this.cmbProduct.Items.Remove(rg);
                    KJCommon.ProductList.RemoveProductRow(rg.argRow);

                    KJCommon.SaveData();

                    this.initInputArea();
                }

            }
        }

        private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null result means the placeholder is selected. Otherwise every control is filled
            // from the chosen product, and Delete is enabled only in that case.
            var o = this.cmbProduct.SelectedItem as Product;
            if (o == null)
            {
                this.initInputArea();
                this.btnDelete.Enabled = false;
            }
            else
            {
                this.btnDelete.Enabled = true;

                // 商品名
                this.tbItemName.Text = o.Name;
                // 職人
                var kind = o.Kind;
                // The craftsman button is picked by which per-craftsman list holds the kind; a
                // kind in neither the weapon nor the defence list falls to the item button.
                // Checking a button raises CheckedChanged, which reloads the kind list for that
                // craftsman before the kind itself is selected below.
                if (Product.ProductKindPerCraftman[Product.CraftmanKind.Weapon].Contains(kind))
                {
                    this.rbCraftmanWeapon.Checked = true;
                }
                else if (Product.ProductKindPerCraftman[Product.CraftmanKind.Deffend].Contains(kind))
                {
                    this.rbCraftmanDeffend.Checked = true;
                }
                else
                {
                    this.rbCraftmanItem.Checked = true;
                }
                // 種別
                this.cmbPuroductKind.SelectedItem = kind;

                // 地金
                switch (o.BaseMetal)
                {
                    // A value outside these five cases leaves whichever base-metal button was
                    // checked before.
                    case Product.BaseMetalKind.Normal:
                        this.rbBMNormal.Checked = true;
                        break;
                    case Product.BaseMetalKind.BaiHan:
                        this.rbBMBaiHan.Checked = true;
                        break;
                    case Product.BaseMetalKind.Recover:
                        this.rbBMRecover.Checked = true;
                        break;
                    case Product.BaseMetalKind.SyuchuChange:
                        this.rbBMBaiSyucyu.Checked = true;
                        break;
                    case Product.BaseMetalKind.BaiCritical:
                        this.rbBMBaiCritical.Checked = true;
                        break;
                    default: break;
                }

                // 各セルの基準値
                foreach (var cell in o.aryCells)
                {
                    // Only enabled cells are copied into the boxes. Disabled cells are emptied, so
                    // no value of the product shown before is left in them.
                    if (cell.Enabled)
                    {
                        // These values are written after the kind was set above. By then the
                        // kind's pass that disables and clears unused cells has already run, so it
                        // cannot wipe them.
                        this.aryCFM[cell.ColIndex, cell.RowIndex].BasePointBottom = cell.BasePointBottom.ToString();
                        this.aryCFM[cell.ColIndex, cell.RowIndex].BasePointTop = cell.BasePointTop.ToString();
                    }
                    else
                    {
                        this.aryCFM[cell.ColIndex, cell.RowIndex].Clear();
                    }
                }

            }
        }
        /// <summary>
        /// Lets through only the digits 0 to 9 and backspace (character 8). Any other key is marked
        /// handled, so it never reaches the box.
        /// </summary>
        private void tbBaseValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)8)
            {
                return;
            }

            // イベントをハンドラへ渡さないようにする
            // このコントロールには入力されない
            e.Handled = true;
        }

        /// <summary>
        /// Resets the input to a new-entry state: every cell is cleared, the weapon craftsman is
        /// checked, the kind list is reloaded for that craftsman and the base metal is set to
        /// normal. The name box is left as it is.
        /// </summary>
        private void initInputArea()
        {
            foreach (var cfm in this.aryCFM)
            {
                cfm.Clear();
            }
            this.rbCraftmanWeapon.Checked = true;
            this.cmbPuroductKindInit();
            this.rbBMNormal.Checked = true;
        }

        /// <summary>
        /// All three craftsman buttons react the same way: the kind list is rebuilt from whichever
        /// button is checked.
        /// </summary>
        private void rbCraftmanDeffend_CheckedChanged(object sender, EventArgs e)
        {
            this.cmbPuroductKindInit();
        }

        private void rbCraftmanWeapon_CheckedChanged(object sender, EventArgs e)
        {
            this.cmbPuroductKindInit();
        }

        private void rbCraftmanItem_CheckedChanged(object sender, EventArgs e)
        {
            this.cmbPuroductKindInit();
        }

        private void cmbPuroductKindInit()
        {
            List<Product.ProductKind> productKinds;
            // Each craftsman maps to its own list in Product.ProductKindPerCraftman, and item is
            // the fallback when neither weapon nor defence is checked.
            if (this.rbCraftmanWeapon.Checked)
            {
                productKinds = Product.ProductKindPerCraftman[Product.CraftmanKind.Weapon];
            }
            else if (this.rbCraftmanDeffend.Checked)
            {
                productKinds = Product.ProductKindPerCraftman[Product.CraftmanKind.Deffend];
            }
            else
            {
                productKinds = Product.ProductKindPerCraftman[Product.CraftmanKind.Item];
            }
            // Binding a new list replaces the kind choices and normally selects its first entry.
            // That raises cmbPuroductKind_SelectedIndexChanged, which resets which cells can be
            // used.
            this.cmbPuroductKind.DataSource = productKinds;

        }

        private void cmbPuroductKind_Format(object sender, ListControlConvertEventArgs e)
        {
            // Shows each kind by its KindName() text instead of its enum name. SelectedItem stays
            // the enum value, and the register and kind handlers cast it back.
            var kind = (Product.ProductKind)e.ListItem;
            e.Value = kind.KindName();
        }

        /// <summary>
        /// 種別が変更された時のイベント
        /// 使用しない場所は、未配置にしておく。
        /// </summary>
        private void cmbPuroductKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 全部有効に戻す
            foreach (var cfm in this.aryCFM)
            {
                // Every cell is enabled first, so cells switched off by the previous kind do not
                // stay off.
                cfm.Enabled = true;
            }

            // Each case switches off the cells this kind does not use. For example, Tanken keeps
            // only A and C (column 0, rows 0 and 1), Whip keeps all but H, and Leg keeps B, D, E
            // and F. RyouteKen, BodyUnder and any kind not listed keep all eight.
            switch ((Product.ProductKind)this.cmbPuroductKind.SelectedItem)
            {
                case Product.ProductKind.Tanken:
                    this.cfm1_0.Enabled = false;
                    this.cfm1_1.Enabled = false;
                    this.cfm0_2.Enabled = false;
                    this.cfm1_2.Enabled = false;
                    this.cfm0_3.Enabled = false;
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.KatateKen:
                    this.cfm1_0.Enabled = false;
                    this.cfm1_1.Enabled = false;
                    this.cfm1_2.Enabled = false;
                    this.cfm0_3.Enabled = false;
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.Tsume:
                    this.cfm0_2.Enabled = false;
                    this.cfm1_2.Enabled = false;
                    this.cfm0_3.Enabled = false;
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.Yari:
                    this.cfm1_0.Enabled = false;
                    this.cfm1_1.Enabled = false;
                    this.cfm1_2.Enabled = false;
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.Bumeran:
                    this.cfm0_1.Enabled = false;
                    this.cfm0_3.Enabled = false;
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.Ono:
                    this.cfm1_2.Enabled = false;
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.Hammer:
                    this.cfm0_3.Enabled = false;
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.Whip:
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.Arm:
                    this.cfm1_0.Enabled = false;
                    this.cfm1_1.Enabled = false;
                    this.cfm1_2.Enabled = false;
                    this.cfm0_3.Enabled = false;
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.Sheild:
                    this.cfm0_2.Enabled = false;
                    this.cfm1_2.Enabled = false;
                    this.cfm0_3.Enabled = false;
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.Head:
                    this.cfm0_2.Enabled = false;
                    this.cfm1_2.Enabled = false;
                    this.cfm0_3.Enabled = false;
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.Leg:
                    this.cfm0_0.Enabled = false;
                    this.cfm0_1.Enabled = false;
                    this.cfm0_3.Enabled = false;
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.BodyTop:
                    this.cfm0_3.Enabled = false;
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.SaihouHari:
                    this.cfm1_0.Enabled = false;
                    this.cfm1_1.Enabled = false;
                    this.cfm0_2.Enabled = false;
                    this.cfm1_2.Enabled = false;
                    this.cfm0_3.Enabled = false;
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.MokkouTou:
                    this.cfm1_0.Enabled = false;
                    this.cfm1_1.Enabled = false;
                    this.cfm1_2.Enabled = false;
                    this.cfm0_3.Enabled = false;
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.Lammp:
                    this.cfm0_2.Enabled = false;
                    this.cfm1_2.Enabled = false;
                    this.cfm0_3.Enabled = false;
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.KajiHammer:
                    this.cfm1_2.Enabled = false;
                    this.cfm0_3.Enabled = false;
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.Tsubo:
                    this.cfm0_3.Enabled = false;
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.FryingPan:
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.NijiOrb:
                    this.cfm0_3.Enabled = false;
                    this.cfm1_3.Enabled = false;
                    break;

                case Product.ProductKind.RyouteKen:
                case Product.ProductKind.BodyUnder:
                    break;

                default:
                    break;
            }

            // 使用しない場所は空にしておく（登録時に前の種別の値が残らないように）
            foreach (var cfm in this.aryCFM)
            {
                if (!cfm.Enabled)
                {
                    cfm.Clear();
                }
            }
        }

        #region 入力チェック
        /// <summary>
        /// Returns false at the first problem, after showing a message and putting focus on the box
        /// at fault. The name is checked first, then each cell in the array's own order: column 0
        /// rows 0 to 3, then column 1, which is A, C, E, G, B, D, F, H.
        /// </summary>
        public bool InputCheck()
        {

            #region 未入力チェック（商品名）
            if (string.IsNullOrEmpty(this.tbItemName.Text))
            {
                MessageBox.Show("商品名を入力してください", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.tbItemName.Focus();
                return false;
            }
            #endregion

            #region 基準値上下限チェック
            foreach (var cfm in this.aryCFM)
            {
                // Both boxes of a cell must be empty or both filled. A disabled cell passes
                // because it was cleared when its kind was chosen.
                if (string.IsNullOrEmpty(cfm.BasePointBottom) != string.IsNullOrEmpty(cfm.BasePointTop))
                {
                    MessageBox.Show("基準値の入力が正しくありません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cfm.Focus();
                    return false;
                }

                if (!string.IsNullOrEmpty(cfm.BasePointBottom))
                {
                    int bottom = int.Parse(cfm.BasePointBottom);
                    int top = int.Parse(cfm.BasePointTop);

                    // The lower value must be strictly below the upper one: bottom 10 with top 10
                    // fails, while bottom 10 with top 15 passes.
                    if (bottom >= top)
                    {
                        MessageBox.Show("基準値の上限、下限の入力が正しくありません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cfm.Focus();
                        return false;
                    }
                }
            }
            #endregion

            return true;

        }
        #endregion

        /// <summary>
        /// Closes the form; data is written only by Register and Delete.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
