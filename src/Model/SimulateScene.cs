/*
 * Wraps one row of a static scene data set that is shared by all instances and stored in an XML
 * file, and exposes the row's fields as typed properties. The constructor does one of two things.
 * Given null, it creates a new row that is not yet in the table. Given a row, it unpacks the row's
 * comma-separated cell points and critical statuses into two 2D arrays and looks up the product by
 * name. Save packs the arrays back into strings in the same order, adds the row to a freshly
 * reloaded table when needed, and writes the whole data set to the file.
 */
using SOLVARIO.KJTool.DataDefine;
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace SOLVARIO.KJTool.Model
{
    public class SimulateScene
    {
        public const string DataFileName = "SimulateScenes.xml";
        /// <summary>
        /// Shared by every instance, so each Save writes every scene in the data set to the one
        /// file.
        /// </summary>
        private static DataSetKJTool dsSimulateScenes;
        /// <summary>
        /// Backing row for all the row-based properties; Save may replace it with a new row that is
        /// attached to the table.
        /// </summary>
        public DataSetKJTool.SimulateScenesRow argRow { get; set; }
        /// <summary>
        /// Set by the constructor from a matching entry in KJCommon.ProductList, or through the
        /// Product setter.
        /// </summary>
        private Product _product;

        /// <summary>
        /// The scene file is read at first use from the working directory, and again before a new
        /// scene is saved; a missing file leaves an empty data set.
        /// </summary>
        static SimulateScene()
        {
            if (dsSimulateScenes == null)
            {
                dsSimulateScenes = new DataSetKJTool();
                if (File.Exists(DataFileName))
                {
                    dsSimulateScenes.ReadXml(DataFileName);
                }
            }
        }

        public Product Product
        {
            get
            {
                return _product;
            }
            set
            {
                _product = value;
                if (value != null)
                {
                    // Keeps ProductName in the row in step with the property; null stores an empty
                    // string, which the constructor's name lookup then matches only against a
                    // product whose name is empty.
                    argRow.ProductName = value.Name;
                }
                else
                {
                    argRow.ProductName = string.Empty;
                }
            }
        }

        public DateTime SaveDate
        {
            get { return this.argRow.SaveDate; }
        }

        public Int32 RestConcentration
        {
            get { return this.argRow.RestConcentration; }
            set { this.argRow.RestConcentration = value; }
        }

        public Int32 Thermometer
        {
            get { return this.argRow.Thermometer; }
            set { this.argRow.Thermometer = value; }
        }

        public Craftsman.HephaestusStatus HephaestusStatus
        {
            // The row stores the enum as its integer value, so it is cast in both directions.
            get { return (Craftsman.HephaestusStatus)this.argRow.HephaestusStatus; }
            set { this.argRow.HephaestusStatus = (int)value; }
        }

        public string Memo
        {
            get { return this.argRow.Memo; }
            set { this.argRow.Memo = value; }
        }
        
        // [0..1, 0..3] = [A..B, 1..4]
        public Int32[,] CellsPointAry = new Int32[KJCommon.MAX_CELL_COL, KJCommon.MAX_CELL_ROW];
        /// <summary>
        /// Same shape and indexing as CellsPointAry; each element pairs with the cell point at the
        /// same position.
        /// </summary>
        public CriticalStatus[,] CriticalStatusAry = new CriticalStatus[KJCommon.MAX_CELL_COL, KJCommon.MAX_CELL_ROW];

        public SimulateScene(DataSetKJTool.SimulateScenesRow row)
        {
            argRow = row;
            if (row == null)
            {
                // The new row is created from the table but not added to it; Save adds it the
                // first time the scene is written.
                argRow = dsSimulateScenes.SimulateScenes.NewSimulateScenesRow();
                argRow.SaveDate = DateTime.Now;
            }
            else
            {
                var productList = KJCommon.ProductList;
                // Matches by exact name; if nothing matches, Product stays null while the row
                // keeps its stored ProductName.
                var product = productList.Where(p => p.Name == argRow.ProductName).FirstOrDefault();
                if (product != null)
                {
                    this._product = new Product(product);
                }

                // Both strings must use the packing written by Save, and the status string must
                // have at least as many entries as the points string, or the loop fails on parsing
                // or indexing.
                string[] cells = row.CellsPoint.Split(',');
                string[] criticalStatuses = row.CriticalStatus.Split(',');
                for(var i = 0 ; i < cells.Length ; i++)
                {
                    // The unpacking uses two columns: index i goes to column i % 2 and row i / 2,
                    // so i = 5 fills column 1 of row 2.
                    int pos = i / 2;
                    int cellOfst = i % 2;
                    CellsPointAry[cellOfst, pos] = int.Parse(cells[i]);
                    CriticalStatusAry[cellOfst, pos] = (CriticalStatus)int.Parse(criticalStatuses[i]);
                }
            }
        }

        public void Save()
        {
            var cells = new StringBuilder();
            var criticalStatuses = new StringBuilder();

            // The write order matches the read order in the constructor: row by row, the column
            // changing fastest.
            for (var i = 0; i < KJCommon.MAX_CELL_ROW; i++)
            {
                for (int j = 0; j < KJCommon.MAX_CELL_COL; j++)
                {
                    // Puts a comma before every value except the first, so the two strings read
                    // like "v0,v1,v2,...".
                    if (j != 0 || i != 0)
                    {
                        cells.Append(",");
                        criticalStatuses.Append(",");
                    }
                    cells.Append(CellsPointAry[j, i]);
                    criticalStatuses.Append((int)CriticalStatusAry[j, i]);
                }
            }
            this.argRow.CellsPoint = cells.ToString();
            this.argRow.CriticalStatus = criticalStatuses.ToString();

            // A row read from the file, or one already saved once, is in the table; in that case
            // this block is skipped and only the file is rewritten.
            if (!dsSimulateScenes.SimulateScenes.Contains(this.argRow))
            {
                // The file is read again first, so a scene deleted in SelectSimulateScene since
                // this data set was loaded is not written back. Clearing the table also drops the
                // values of a row not yet added, so they are carried over to a new row.
                var values = this.argRow.ItemArray;
                dsSimulateScenes.SimulateScenes.Clear();
                if (File.Exists(DataFileName))
                {
                    dsSimulateScenes.ReadXml(DataFileName);
                }
                this.argRow = dsSimulateScenes.SimulateScenes.NewSimulateScenesRow();
                // Copies every column value of the unattached row onto the new row, so nothing set
                // before Save is lost.
                this.argRow.ItemArray = values;
                dsSimulateScenes.SimulateScenes.AddSimulateScenesRow(this.argRow);
            }
            // Writes the entire data set, so all other scenes are rewritten along with this one.
            dsSimulateScenes.WriteXml(DataFileName);
        }
    }
}
