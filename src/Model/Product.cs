/*
 * Wraps one typed ProductRow, whose scalar properties read and write that row directly, together
 * with a grid of Cell objects that hold each cell's base range and current points. The constructor
 * fills the cell ranges from the row's packed Cells string, and ChangeCellBasePoint writes them
 * back in the same format. Rest and SetBonusCell draw from the shared KJCommon.rdm. GetDekibae
 * turns the summed Gosa of all cells into a rank from 3 to 0 through the static DekibaeTable, and
 * companion extension classes map each enum to a Japanese name by position.
 */
using SOLVARIO.KJTool.DataDefine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SOLVARIO.KJTool.Model
{
    public class Product
    {
        /// <summary>
        /// Declaration order matters because the static constructor groups kinds into contiguous
        /// numeric ranges per CraftmanKind, and PuroductKindExt indexes its names by the numeric
        /// value; inserting or reordering members shifts both.
        /// </summary>
        public enum ProductKind
        {
            Tanken,
            KatateKen,
            Tsume,
            Yari,
            Bumeran,
            Ono,
            Hammer,
            Whip,
            RyouteKen,
            Arm,
            Sheild,
            Head,
            Leg,
            BodyTop,
            BodyUnder,
            SaihouHari,
            MokkouTou,
            Lammp,
            KajiHammer,
            Tsubo,
            FryingPan,
            NijiOrb
        }

        /// <summary>
        /// The numeric values index CraftmanKindExt's names, and each member keys one list in
        /// ProductKindPerCraftman.
        /// </summary>
        public enum CraftmanKind
        {
            Weapon,
            Deffend,
            Item
        }

        /// <summary>
        /// Stored in the row as an int through BaseMetal, and named by position in
        /// BaseMetalKindExt.
        /// </summary>
        public enum BaseMetalKind
        {
            Normal,
            BaiHan,
            Recover,
            SyuchuChange,
            BaiCritical
        }

        /// <summary>
        /// For each kind, maps ranks 3, 2, 1 and 0 to the highest total Gosa that rank allows; in
        /// every entry the thresholds grow as the rank falls, and GetDekibae relies on this when it
        /// scans from 3 downward.
        /// </summary>
        public static Dictionary<ProductKind, Dictionary<int, int>> DekibaeTable;

        /// <summary>
        /// Lists the product kinds that each craftsman kind can make, built once in the static
        /// constructor.
        /// </summary>
        public static Dictionary<CraftmanKind, List<ProductKind>> ProductKindPerCraftman;
        static Product()
        {
            ProductKindPerCraftman = new Dictionary<CraftmanKind, List<ProductKind>>();
            List<ProductKind> lst = new List<ProductKind>();
            // Weapon gets Tanken through RyouteKen (0 to 8), Deffend gets Arm through BodyUnder (9
            // to 14) and Item gets SaihouHari through NijiOrb (15 to 21).
            for (int i = 0; i <= (int)ProductKind.RyouteKen; i++)
            {
                lst.Add((ProductKind)i);
            }
            ProductKindPerCraftman.Add(CraftmanKind.Weapon, lst);
            lst = new List<ProductKind>();
            for (int i = (int)ProductKind.Arm; i <= (int)ProductKind.BodyUnder; i++)
            {
                lst.Add((ProductKind)i);
            }
            ProductKindPerCraftman.Add(CraftmanKind.Deffend, lst);
            lst = new List<ProductKind>();
            for (int i = (int)ProductKind.SaihouHari; i <= (int)ProductKind.NijiOrb; i++)
            {
                lst.Add((ProductKind)i);
            }

            ProductKindPerCraftman.Add(CraftmanKind.Item, lst);

            // Every ProductKind gets an entry; GetDekibae indexes this dictionary by Kind with no
            // fallback, so a kind added to the enum without an entry here throws
            // KeyNotFoundException.
            DekibaeTable = new Dictionary<ProductKind, Dictionary<int, int>>();

            Dictionary<int, int> lstVal;
            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 0);
            lstVal.Add(2, 4);
            lstVal.Add(1, 8);
            lstVal.Add(0, 12);
            DekibaeTable.Add(ProductKind.Tanken, lstVal);
            
            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 2);
            lstVal.Add(2, 8);
            lstVal.Add(1, 13);
            lstVal.Add(0, 23);
            DekibaeTable.Add(ProductKind.KatateKen, lstVal);
            
            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 3);
            lstVal.Add(2, 9);
            lstVal.Add(1, 17);
            lstVal.Add(0, 29);
            DekibaeTable.Add(ProductKind.Tsume, lstVal);
            
            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 4);
            lstVal.Add(2, 10);
            lstVal.Add(1, 17);
            lstVal.Add(0, 29);
            DekibaeTable.Add(ProductKind.Yari, lstVal);
            
            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 6);
            lstVal.Add(2, 13);
            lstVal.Add(1, 23);
            lstVal.Add(0, 36);
            DekibaeTable.Add(ProductKind.Bumeran, lstVal);
            
            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 7);
            lstVal.Add(2, 14);
            lstVal.Add(1, 25);
            lstVal.Add(0, 39);
            DekibaeTable.Add(ProductKind.Ono, lstVal);
            
            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 7);
            lstVal.Add(2, 14);
            lstVal.Add(1, 25);
            lstVal.Add(0, 39);
            DekibaeTable.Add(ProductKind.Hammer, lstVal);
            
            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 9);
            lstVal.Add(2, 16);
            lstVal.Add(1, 29);
            lstVal.Add(0, 44);
            DekibaeTable.Add(ProductKind.Whip, lstVal);
            
            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 10);
            lstVal.Add(2, 18);
            lstVal.Add(1, 33);
            lstVal.Add(0, 49);
            DekibaeTable.Add(ProductKind.RyouteKen, lstVal);

            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 2);
            lstVal.Add(2, 8);
            lstVal.Add(1, 13);
            lstVal.Add(0, 23);
            DekibaeTable.Add(ProductKind.Arm, lstVal);

            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 3);
            lstVal.Add(2, 9);
            lstVal.Add(1, 17);
            lstVal.Add(0, 29);
            DekibaeTable.Add(ProductKind.Sheild, lstVal);

            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 3);
            lstVal.Add(2, 9);
            lstVal.Add(1, 17);
            lstVal.Add(0, 29);
            DekibaeTable.Add(ProductKind.Head, lstVal);

            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 4);
            lstVal.Add(2, 10);
            lstVal.Add(1, 17);
            lstVal.Add(0, 29);
            DekibaeTable.Add(ProductKind.Leg, lstVal);

            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 7);
            lstVal.Add(2, 14);
            lstVal.Add(1, 25);
            lstVal.Add(0, 39);
            DekibaeTable.Add(ProductKind.BodyTop, lstVal);

            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 10);
            lstVal.Add(2, 18);
            lstVal.Add(1, 33);
            lstVal.Add(0, 49);
            DekibaeTable.Add(ProductKind.BodyUnder, lstVal);
            
            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 0);
            lstVal.Add(2, 4);
            lstVal.Add(1, 9);
            lstVal.Add(0, 17);
            DekibaeTable.Add(ProductKind.SaihouHari, lstVal);
            
            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 2);
            lstVal.Add(2, 8);
            lstVal.Add(1, 13);
            lstVal.Add(0, 23);
            DekibaeTable.Add(ProductKind.MokkouTou, lstVal);

            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 3);
            lstVal.Add(2, 9);
            lstVal.Add(1, 17);
            lstVal.Add(0, 29);
            DekibaeTable.Add(ProductKind.Lammp, lstVal);
            
            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 5);
            lstVal.Add(2, 13);
            lstVal.Add(1, 21);
            lstVal.Add(0, 33);
            DekibaeTable.Add(ProductKind.KajiHammer, lstVal);
            
            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 7);
            lstVal.Add(2, 14);
            lstVal.Add(1, 25);
            lstVal.Add(0, 39);
            DekibaeTable.Add(ProductKind.Tsubo, lstVal);

            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 9);
            lstVal.Add(2, 16);
            lstVal.Add(1, 29);
            lstVal.Add(0, 44);
            DekibaeTable.Add(ProductKind.FryingPan, lstVal);
            
            lstVal = new Dictionary<int, int>();
            lstVal.Add(3, 7);
            lstVal.Add(2, 14);
            lstVal.Add(1, 24);
            lstVal.Add(0, 37);
            DekibaeTable.Add(ProductKind.NijiOrb, lstVal);
        }

        /// <summary>
        /// The backing row for every persisted property below; the public constructor always sets
        /// it, but the public setter can replace it.
        /// </summary>
        public DataSetKJTool.ProductRow argRow { get; set; }

        public string Name
        {
            get { return argRow.Name; }
            set { argRow.Name = value; }
        }

        public ProductKind Kind
        {
            // The row stores the kind as an int, and it is cast back with no range check.
            get { return (ProductKind)argRow.Kind; }
            set { argRow.Kind = (int)value; }
        }

        public bool IsFavorites
        {
            get { return argRow.IsFavorites; }
            set { argRow.IsFavorites = value; }
        }

        public int CalHosi0MakeCount
        {
            get { return argRow.CalHosi0MakeCount; }
            set { argRow.CalHosi0MakeCount = value; }
        }

        public int CalHosi1MakeCount
        {
            get { return argRow.CalHosi1MakeCount; }
            set { argRow.CalHosi1MakeCount = value; }
        }

        public int CalHosi2MakeCount
        {
            get { return argRow.CalHosi2MakeCount; }
            set { argRow.CalHosi2MakeCount = value; }
        }

        public int CalHosi3MakeCount
        {
            get { return argRow.CalHosi3MakeCount; }
            set 
            { 
                argRow.CalHosi3MakeCount = value;
                // Unlike the hosi 0 to 2 setters, this one raises TotalMakeCountChanged after the
                // row is written, on every set even when the value is unchanged, with null event
                // args.
                if (this.TotalMakeCountChanged != null)
                {
                    this.TotalMakeCountChanged(this, null);
                }
            }
        }

        /// <summary>
        /// Handlers of TotalMakeCountChanged run after the row holds the new value.
        /// </summary>
        public int CalTotalMakeCount
        {
            get { return argRow.CalTotalMakeCount; }
            set 
            { 
                argRow.CalTotalMakeCount = value;
                if (this.TotalMakeCountChanged != null)
                {
                    this.TotalMakeCountChanged(this, null);
                }
            }
        }

        public int SimHosi0MakeCount
        {
            get { return argRow.SimHosi0MakeCount; }
            set { argRow.SimHosi0MakeCount = value; }
        }

        public int SimHosi1MakeCount
        {
            get { return argRow.SimHosi1MakeCount; }
            set { argRow.SimHosi1MakeCount = value; }
        }

        public int SimHosi2MakeCount
        {
            get { return argRow.SimHosi2MakeCount; }
            set { argRow.SimHosi2MakeCount = value; }
        }

        public int SimHosi3MakeCount
        {
            get { return argRow.SimHosi3MakeCount; }
            set { argRow.SimHosi3MakeCount = value; }
        }

        public int SimTotalMakeCount
        {
            get { return argRow.SimTotalMakeCount; }
            set
            {
                argRow.SimTotalMakeCount = value;
                if (this.TotalMakeCountChanged != null)
                {
                    this.TotalMakeCountChanged(this, null);
                }
            }
        }

        public int SimTotalGosa
        {
            get { return argRow.SimTotalGosa; }
            set { argRow.SimTotalGosa = value; }
        }

        /// <summary>合計製作数変更イベント</summary>
        public event EventHandler TotalMakeCountChanged;

        /// <summary>
        /// Indexed [column, row] and sized by KJCommon.MAX_CELL_COL and MAX_CELL_ROW in the private
        /// constructor.
        /// </summary>
        public Cell[,] aryCells;

        public BaseMetalKind BaseMetal
        {
            get { return (BaseMetalKind)argRow.BaseMetal; }
            set { argRow.BaseMetal = (int)value; }
        }
        private Cell _bonusCell;
        public Cell BonusCell
        {
            get { return this._bonusCell; }
            private set
            {
                // BonusCellChanged fires only when the reference actually changes, so clearing a
                // bonus cell that is already null raises nothing.
                if (this._bonusCell != value)
                {
                    this._bonusCell = value;
                    if (this.BonusCellChanged != null)
                    {
                        this.BonusCellChanged(this, null);
                    }
                }
            }
        }
        public event EventHandler BonusCellChanged;           
        

        /// <summary>
        /// Creates each cell with its own RowIndex and ColIndex, then names the first two columns
        /// of the first four rows in row order: A and B sit in row 0, C and D in row 1, and so on.
        /// This needs at least two columns and four rows.
        /// </summary>
        private Product()
        {
            this.aryCells = new Cell[KJCommon.MAX_CELL_COL, KJCommon.MAX_CELL_ROW];
            for (int r = 0; r < KJCommon.MAX_CELL_ROW; r++)
            {
                for (int c = 0; c < KJCommon.MAX_CELL_COL; c++)
                {
                    this.aryCells[c, r] = new Cell();
                    this.aryCells[c, r].RowIndex = r;
                    this.aryCells[c, r].ColIndex = c;
                }
            }
            this.aryCells[0, 0].Name = "A";
            this.aryCells[1, 0].Name = "B";
            this.aryCells[0, 1].Name = "C";
            this.aryCells[1, 1].Name = "D";
            this.aryCells[0, 2].Name = "E";
            this.aryCells[1, 2].Name = "F";
            this.aryCells[0, 3].Name = "G";
            this.aryCells[1, 3].Name = "H";
        }

        /// <summary>
        /// A null row is replaced by a new row from KJCommon.ProductList, and the cells keep their
        /// default ranges; otherwise the ranges are parsed from the row's Cells string.
        /// </summary>
        public Product(DataSetKJTool.ProductRow row) : this()
        {
            this.argRow = row;
            if (row == null)
            {
                this.argRow = KJCommon.ProductList.NewProductRow();
            }
            else
            {
                
                if (!string.IsNullOrEmpty(this.argRow.Cells))
                {
                    // Cells holds "bottom,top" pairs joined by '@'; entry i goes to row i / 2,
                    // column i % 2. For "10,20@5,15", cell [0,0] gets bottom 10 and top 20, and
                    // cell [1,0] gets bottom 5 and top 15; cells past the last entry keep their
                    // defaults.
                    string[] cells = this.argRow.Cells.Split(new char[] { '@' });
                    for (int i = 0; i < cells.Length; i++)
                    {
                        string[] val = cells[i].Split(new char[] { ',' });
                        int r = i / 2;
                        int c = i % 2;
                        this.aryCells[c, r].BasePointBottom = int.Parse(val[0]);
                        this.aryCells[c, r].BasePointTop = int.Parse(val[1]);
                    }
                }
            }
        }

        /// <summary>
        /// Clears points and critical state only for enabled cells and the bonus cell, then redraws
        /// the hidden real base points.
        /// </summary>
        public void Rest()
        {
            foreach (Cell c in this.aryCells)
            {
                if(c.Enabled)
                { 
                    c.NowPoint = 0;
                    c.CriticalStatus = CriticalStatus.NotCritical;
                }
            }
            // Clearing the bonus cell raises BonusCellChanged if one was set; the new real base
            // points are drawn last, after the points are cleared.
            this.ResetBonusCell();
            this.SetBasePointReal();
        }
        /// <summary>シミュレート用場面情報から商品設定</summary>
        /// <param name="ss">シミュレート場面</param>
        public void Rest(SimulateScene ss)
        {
            // The bonus cell is cleared and the real base points are redrawn first because the
            // loop below then overrides BasePointReal for critical cells; redrawing after the loop
            // would discard those restored values.
            this.ResetBonusCell();
            this.SetBasePointReal();
            for (int r = 0; r < KJCommon.MAX_CELL_ROW; r++)
            {
                for (int c = 0; c < KJCommon.MAX_CELL_COL; c++)
                {
                    Cell cell = this.aryCells[c, r];

                    // Points and critical status are copied for every cell, enabled or not, from
                    // the scene's [column, row] arrays.
                    cell.NowPoint = ss.CellsPointAry[c, r];
                    cell.CriticalStatus = ss.CriticalStatusAry[c, r];
                    if (cell.CriticalStatus == Model.CriticalStatus.Critical)
                    {
                        // Random.Next excludes its upper bound, hence the + 1: with NowPoint 12
                        // and BasePointTop 15 the draw is 12 to 15 inclusive. A NowPoint above
                        // BasePointTop + 1 makes Next throw.
                        cell.BasePointReal = KJCommon.rdm.Next(cell.NowPoint, cell.BasePointTop + 1);
                    }
                    else if (cell.CriticalStatus == Model.CriticalStatus.RealCritical)
                    {
                        // A real critical pins the real value to the current points; NotCritical
                        // cells keep the value drawn above.
                        cell.BasePointReal = cell.NowPoint;
                    }
                }
            }
        }

        /// <summary>
        /// Only enabled cells are redrawn; disabled cells keep whatever BasePointReal they already
        /// had.
        /// </summary>
        public void SetBasePointReal()
        {
            foreach (Cell c in this.aryCells)
            {
                if (c.Enabled)
                {
                    c.SetBasePointReal();
                }
            }
        }

        public int GetTotalGosa()
        {
            int ret = 0;
            // Disabled cells are included too, so any Gosa they report counts toward the total and
            // therefore toward GetDekibae.
            foreach (Cell c in this.aryCells)
            {
                ret += c.Gosa;
            }
            return ret;
        }

        /// <summary>
        /// Among enabled cells whose NowPoint is positive and outside [BasePointBottom,
        /// BasePointTop], returns the one with the largest integer percentage NowPoint * 100 /
        /// BasePointBottom, or null if no cell qualifies. Example: NowPoint 12 over a bottom of 10
        /// gives 120, which beats NowPoint 5 over a bottom of 10 at 50.
        /// </summary>
        public Cell GetRecoverCell()
        {
            Cell ret = null;
            foreach (Cell c in this.aryCells)
            {
                if (c.Enabled)
                {
                    if (c.NowPoint < c.BasePointBottom || c.NowPoint > c.BasePointTop)
                    {
                        if (c.NowPoint > 0)
                        {
                            // The strict > keeps the earlier cell on a tie; foreach over the
                            // [column, row] array visits all of column 0, top to bottom, before
                            // column 1.
                            if (ret == null || c.NowPoint * 100 / c.BasePointBottom > ret.NowPoint * 100 / ret.BasePointBottom)
                            {
                                ret = c;
                            }
                        }
                    }
                }
            }
            return ret;

        }
        /// <summary>
        /// The candidates are enabled cells still below BasePointBottom; one is picked uniformly
        /// with the shared KJCommon.rdm, or the bonus cell is cleared when none remain. The pick
        /// goes through the BonusCell setter, so BonusCellChanged fires only if the choice differs
        /// from the previous one.
        /// </summary>
        public Cell SetBonusCell()
        {
            List<Cell> lst = new List<Cell>();
            foreach (Cell c in this.aryCells)
            {
                if (c.Enabled)
                {
                    if (c.NowPoint < c.BasePointBottom)
                    {
                        lst.Add(c);
                    }
                }
            }
            if (lst.Count == 0)
            {
                this.BonusCell = null;
            }
            else
            {
                int rndIndx = KJCommon.rdm.Next(lst.Count);
                this.BonusCell = lst[rndIndx];
            }

            return this.BonusCell;
        }

        public void ResetBonusCell()
        {
            this.BonusCell = null;
        }

        /// <summary>
        /// Reverses the constructor's parsing: it writes each cell's "bottom,top" row by row,
        /// columns within a row, joined by '@', and skips the separator for cell [0,0] so the
        /// string has no leading '@'. The result replaces the row's Cells.
        /// </summary>
        public void ChangeCellBasePoint()
        {
            if (this.argRow == null)
            {
                return;
            }
            StringBuilder cell = new StringBuilder();
            
            for (int r = 0; r < KJCommon.MAX_CELL_ROW; r++)
            {
                for (int c = 0; c < KJCommon.MAX_CELL_COL; c++)
                {
                    if (c != 0 || r != 0)
                    {
                        cell.Append("@");
                    }
                    cell.AppendFormat("{0},{1}", this.aryCells[c, r].BasePointBottom, this.aryCells[c, r].BasePointTop);
                }
            }
            this.argRow.Cells = cell.ToString();
        }

        /// <summary>
        /// The product name is the display text, so list controls that hold Product objects show
        /// it.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }

        /// <summary>
        /// Returns the highest rank, from 3 down to 0, whose DekibaeTable threshold for this Kind
        /// is at least the total Gosa, or -1 when the total is above even the rank-0 threshold.
        /// Example for Tanken (thresholds 0, 4, 8, 12): a total of 5 fails 0 and 4 and passes 8,
        /// giving 1; a total of 13 gives -1.
        /// </summary>
        public int GetDekibae()
        {
            int ret = -1;
            int gosaWrk = this.GetTotalGosa();
            Dictionary<int, int> dic = DekibaeTable[this.Kind];

            for (int idx = 3; idx >= 0; idx--)
            {
                if (gosaWrk <= dic[idx])
                {
                    ret = idx;
                    break;
                }
            }
            return ret;
        }
    }

    /// <summary>
    /// Looks up a name by the enum's numeric value, so the array keeps exactly one entry per
    /// ProductKind in declaration order; a value outside that range throws
    /// IndexOutOfRangeException.
    /// </summary>
    static class PuroductKindExt
    {
        private static string[] names = new string[]{"短剣",//0
                                                     "片手剣",//1
                                                     "爪",//2
                                                     "槍",//3
                                                     "ブーメラン",//4
                                                     "斧",//5
                                                     "ハンマー",//6
                                                     "ムチ",//7
                                                     "両手剣",//8
                                                     "ウデ",//9
                                                     "盾",//10
                                                     "頭",//11
                                                     "足",//12
                                                     "体上",//13
                                                     "体下",//14
                                                     "裁縫はり",//15
                                                     "木工刀",//16
                                                     "ランプ",//17
                                                     "鍛冶ハンマー",//18
                                                     "ツボ",//19
                                                     "フライパン",//20
                                                     "虹オーブ"};//21

        public static string KindName(this Product.ProductKind pk)
        {
            return names[(int)pk];
        }
    }

    /// <summary>
    /// Five names for the five BaseMetalKind values, matched by position.
    /// </summary>
    static class BaseMetalKindExt
    {
        private static string[] names = new string[]{"通常", //0
                                                     "２倍半減", //1
                                                     "再生",//2
                                                     "集中変化", //3
                                                     "虹色"//4
                                                    };
        public static string KindName(this Product.BaseMetalKind bmk)
        {
            return names[(int)bmk];
        }
    }

    /// <summary>
    /// Three names, one for each CraftmanKind, matched by position.
    /// </summary>
    static class CraftmanKindExt
    {
        private static string[] names = new string[]{"武器鍛冶", //0
                                                     "防具鍛冶", //1
                                                     "道具鍛冶" //2
                                                    };
        public static string KindName(this Product.CraftmanKind crft)
        {
            return names[(int)crft];
        }
    }

}
