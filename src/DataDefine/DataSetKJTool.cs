/*
 * Defines a typed DataSet holding five tables (products, hammers, levels, environment settings,
 * saved scenes), each built on a generic base that adds columns and creates the matching typed
 * row. The constructor registers every table under the name its own constructor set, and the typed
 * properties fetch tables back by that same string, so the two must stay identical. Row classes
 * expose each column as a property that casts the boxed cell value. A column added without a
 * default holds DBNull in a new row, and a casting getter on such a column throws until the value
 * is assigned.
 */
using System;
using System.Data;

namespace SOLVARIO.KJTool.DataDefine
{
    /// <summary>
    /// 型付きデータセット。商品（Product.xml）、環境設定（SettingData.xml）、保存した場面
    /// （SimulateScenes.xml）の各ファイルは、このクラスの ReadXml / WriteXml の形式で読み書きする
    /// </summary>
    public class DataSetKJTool : DataSet
    {
        public DataSetKJTool()
        {
            // DataSetName becomes the root element name of the XML that WriteXml produces, so
            // renaming it changes the written file layout.
            this.DataSetName = "DataSetKJTool";
            // Each table constructor has already set TableName and added its columns, so the
            // tables arrive complete; adding two tables with the same name would throw
            // DuplicateNameException.
            this.Tables.Add(new ProductDataTable());
            this.Tables.Add(new HammerDataTable());
            this.Tables.Add(new LevelsDataTable());
            this.Tables.Add(new EnvironmentDataTable());
            this.Tables.Add(new SimulateScenesDataTable());
        }

        /// <summary>
        /// Looks the table up by name and casts it: a name that differs from the one set in the
        /// table's constructor makes the indexer return null, so the property would return null.
        /// </summary>
        public ProductDataTable Product { get { return (ProductDataTable)this.Tables["Product"]; } }
        public HammerDataTable Hammer { get { return (HammerDataTable)this.Tables["Hammer"]; } }
        public LevelsDataTable Levels { get { return (LevelsDataTable)this.Tables["Levels"]; } }
        public EnvironmentDataTable Environment { get { return (EnvironmentDataTable)this.Tables["Environment"]; } }
        public SimulateScenesDataTable SimulateScenes { get { return (SimulateScenesDataTable)this.Tables["SimulateScenes"]; } }

        /// <summary>
        /// 型付きテーブルの共通部分
        /// </summary>
        public abstract class KJDataTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
        {
            /// <summary>
            /// Factory kept per table so the shared NewRowFromBuilder can build the derived row
            /// type; each subclass passes a lambda that calls its row's internal constructor.
            /// </summary>
            private readonly Func<DataRowBuilder, TRow> createRow;

            /// <summary>
            /// Every subclass calls this before adding columns, and the name set here is the key
            /// the outer DataSet's properties use.
            /// </summary>
            protected KJDataTable(string tableName, Func<DataRowBuilder, TRow> createRow)
            {
                this.TableName = tableName;
                this.createRow = createRow;
            }

            /// <summary>
            /// Counts every row in the collection, including rows marked Deleted but not yet
            /// accepted.
            /// </summary>
            public int Count { get { return this.Rows.Count; } }

            /// <summary>
            /// Casts the row at a zero-based position; an index outside 0..Count-1 throws
            /// IndexOutOfRangeException from the row collection.
            /// </summary>
            public TRow this[int index] { get { return (TRow)this.Rows[index]; } }

            /// <summary>
            /// 列を追加する。既定値を指定した列は、値を設定せずに追加した行でもその値を持つ
            /// </summary>
            protected void AddColumn(string name, Type type, object defaultValue = null)
            {
                // Columns.Add throws DuplicateNameException if this table already has a column
                // with the same name.
                var col = this.Columns.Add(name, type);
                // A null default means no default, so new rows hold DBNull in that column, while
                // false and 0 are non-null boxed values and are applied; for example
                // AddColumn("IsFavorites", typeof(bool), false) makes a fresh row's IsFavorites
                // read false instead of throwing.
                if (defaultValue != null)
                {
                    col.DefaultValue = defaultValue;
                }
            }

            /// <summary>
            /// DataTable.NewRow goes through this override, which is why NewRow yields the typed
            /// row and the casts in NewProductRow and the indexer succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return this.createRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(TRow);
            }
        }

        #region Product

        public class ProductDataTable : KJDataTable<ProductRow>
        {
            /// <summary>
            /// Columns are added in the order written below, and that order sets their positions in
            /// the table.
            /// </summary>
            public ProductDataTable() : base("Product", b => new ProductRow(b))
            {
                AddColumn("Name", typeof(string));
                AddColumn("Kind", typeof(int));
                AddColumn("IsFavorites", typeof(bool), false);
                // The loops generate ten count columns: for Cal, CalHosi0MakeCount through
                // CalHosi3MakeCount and then CalTotalMakeCount, then the same five for Sim. These
                // generated names must match the literal strings in ProductRow's properties.
                foreach (var mode in new[] { "Cal", "Sim" })
                {
                    // 作成数はすべて 0 から数える
                    for (int i = 0; i <= 3; i++)
                    {
                        AddColumn(mode + "Hosi" + i + "MakeCount", typeof(int), 0);
                    }
                    AddColumn(mode + "TotalMakeCount", typeof(int), 0);
                }
                // SimTotalGosa defaults to 0 like the counts, whereas Name, Kind, BaseMetal and
                // Cells have no default and start as DBNull.
                AddColumn("SimTotalGosa", typeof(int), 0);
                AddColumn("BaseMetal", typeof(int));
                AddColumn("Cells", typeof(string));
            }

            /// <summary>
            /// The returned row is detached: it already carries the column defaults but is not in
            /// the table until AddProductRow is called.
            /// </summary>
            public ProductRow NewProductRow() { return (ProductRow)this.NewRow(); }
            /// <summary>
            /// Adding a row that already belongs to this table throws ArgumentException.
            /// </summary>
            public void AddProductRow(ProductRow row) { this.Rows.Add(row); }
            /// <summary>
            /// Removes the row from the collection outright rather than marking it Deleted, so it
            /// no longer appears in Count, the indexer or later WriteXml output.
            /// </summary>
            public void RemoveProductRow(ProductRow row) { this.Rows.Remove(row); }
        }

        /// <summary>
        /// The constructor is internal, so code in other assemblies obtains rows through
        /// NewProductRow rather than constructing them.
        /// </summary>
        public class ProductRow : DataRow
        {
            internal ProductRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Name, Kind and BaseMetal have no default, so reading them from a new row before
            /// assigning throws InvalidCastException on the DBNull value.
            /// </summary>
            public string Name { get { return (string)this["Name"]; } set { this["Name"] = value; } }
            public int Kind { get { return (int)this["Kind"]; } set { this["Kind"] = value; } }
            public bool IsFavorites { get { return (bool)this["IsFavorites"]; } set { this["IsFavorites"] = value; } }
            public int CalHosi0MakeCount { get { return (int)this["CalHosi0MakeCount"]; } set { this["CalHosi0MakeCount"] = value; } }
            public int CalHosi1MakeCount { get { return (int)this["CalHosi1MakeCount"]; } set { this["CalHosi1MakeCount"] = value; } }
            public int CalHosi2MakeCount { get { return (int)this["CalHosi2MakeCount"]; } set { this["CalHosi2MakeCount"] = value; } }
            public int CalHosi3MakeCount { get { return (int)this["CalHosi3MakeCount"]; } set { this["CalHosi3MakeCount"] = value; } }
            public int CalTotalMakeCount { get { return (int)this["CalTotalMakeCount"]; } set { this["CalTotalMakeCount"] = value; } }
            public int SimHosi0MakeCount { get { return (int)this["SimHosi0MakeCount"]; } set { this["SimHosi0MakeCount"] = value; } }
            public int SimHosi1MakeCount { get { return (int)this["SimHosi1MakeCount"]; } set { this["SimHosi1MakeCount"] = value; } }
            public int SimHosi2MakeCount { get { return (int)this["SimHosi2MakeCount"]; } set { this["SimHosi2MakeCount"] = value; } }
            public int SimHosi3MakeCount { get { return (int)this["SimHosi3MakeCount"]; } set { this["SimHosi3MakeCount"] = value; } }
            public int SimTotalMakeCount { get { return (int)this["SimTotalMakeCount"]; } set { this["SimTotalMakeCount"] = value; } }
            public int SimTotalGosa { get { return (int)this["SimTotalGosa"]; } set { this["SimTotalGosa"] = value; } }
            public int BaseMetal { get { return (int)this["BaseMetal"]; } set { this["BaseMetal"] = value; } }
            /// <summary>
            /// Unlike Name, Cells reads through as string, so an unset cell returns null instead of
            /// throwing.
            /// </summary>
            public string Cells { get { return this["Cells"] as string; } set { this["Cells"] = value; } }
        }

        #endregion

        #region Hammer

        /// <summary>
        /// No Hammer column has a default, so every HammerRow getter throws until its value is set;
        /// this table defines no typed New or Add helpers.
        /// </summary>
        public class HammerDataTable : KJDataTable<HammerRow>
        {
            public HammerDataTable() : base("Hammer", b => new HammerRow(b))
            {
                AddColumn("Type", typeof(int));
                AddColumn("Grade", typeof(int));
                AddColumn("AddConcentration", typeof(int));
                // The three rate columns are decimal, so their getters unbox to decimal and keep
                // exact decimal fractions.
                AddColumn("CriticalRate", typeof(decimal));
                AddColumn("OnStartSpecialPowerRaiseRate", typeof(decimal));
                AddColumn("NreraiUchiBounus", typeof(decimal));
            }
        }

        public class HammerRow : DataRow
        {
            internal HammerRow(DataRowBuilder rb) : base(rb) { }

            public int Type { get { return (int)this["Type"]; } set { this["Type"] = value; } }
            public int Grade { get { return (int)this["Grade"]; } set { this["Grade"] = value; } }
            public int AddConcentration { get { return (int)this["AddConcentration"]; } set { this["AddConcentration"] = value; } }
            public decimal CriticalRate { get { return (decimal)this["CriticalRate"]; } set { this["CriticalRate"] = value; } }
            public decimal OnStartSpecialPowerRaiseRate { get { return (decimal)this["OnStartSpecialPowerRaiseRate"]; } set { this["OnStartSpecialPowerRaiseRate"] = value; } }
            public decimal NreraiUchiBounus { get { return (decimal)this["NreraiUchiBounus"]; } set { this["NreraiUchiBounus"] = value; } }
        }

        #endregion

        #region Levels

        /// <summary>
        /// No constraint makes Level unique, so two rows may share the same level value; no column
        /// has a default.
        /// </summary>
        public class LevelsDataTable : KJDataTable<LevelsRow>
        {
            public LevelsDataTable() : base("Levels", b => new LevelsRow(b))
            {
                AddColumn("Level", typeof(int));
                AddColumn("Concentration", typeof(int));
                AddColumn("CriticalRate", typeof(decimal));
            }
        }

        public class LevelsRow : DataRow
        {
            internal LevelsRow(DataRowBuilder rb) : base(rb) { }

            public int Level { get { return (int)this["Level"]; } set { this["Level"] = value; } }
            public int Concentration { get { return (int)this["Concentration"]; } set { this["Concentration"] = value; } }
            public decimal CriticalRate { get { return (decimal)this["CriticalRate"]; } set { this["CriticalRate"] = value; } }
        }

        #endregion

        #region Environment

        /// <summary>
        /// Holds the values edited on the environment form plus the last selected level, hammer
        /// type and hammer grade; with no defaults, each value must be assigned before its getter
        /// is read.
        /// </summary>
        public class EnvironmentDataTable : KJDataTable<EnvironmentRow>
        {
            public EnvironmentDataTable() : base("Environment", b => new EnvironmentRow(b))
            {
                AddColumn("CriticalRateOnIncreaseConcentration", typeof(decimal));
                AddColumn("CriticalRateOnDoubleDamage", typeof(decimal));
                AddColumn("EnableAnimeEffect", typeof(bool));
                AddColumn("ContinueSelectSkill", typeof(bool));
                AddColumn("LastSelectedLevel", typeof(int));
                AddColumn("AutoCheckCriticalStatus", typeof(bool));
                AddColumn("OnEnterThermometerDown", typeof(bool));
                AddColumn("KnackCriticalPercentOnNerai", typeof(decimal));
                AddColumn("KnackCriticalPercentOnBounus", typeof(decimal));
                AddColumn("KnackCriticalPercentOnNormal", typeof(decimal));
                AddColumn("NowPointClearOnDelete", typeof(bool));
                AddColumn("LastSelectedHammerType", typeof(int));
                AddColumn("LastSelectedHammerGrade", typeof(int));
            }
        }

        public class EnvironmentRow : DataRow
        {
            internal EnvironmentRow(DataRowBuilder rb) : base(rb) { }

            public decimal CriticalRateOnIncreaseConcentration { get { return (decimal)this["CriticalRateOnIncreaseConcentration"]; } set { this["CriticalRateOnIncreaseConcentration"] = value; } }
            public decimal CriticalRateOnDoubleDamage { get { return (decimal)this["CriticalRateOnDoubleDamage"]; } set { this["CriticalRateOnDoubleDamage"] = value; } }
            public bool EnableAnimeEffect { get { return (bool)this["EnableAnimeEffect"]; } set { this["EnableAnimeEffect"] = value; } }
            public bool ContinueSelectSkill { get { return (bool)this["ContinueSelectSkill"]; } set { this["ContinueSelectSkill"] = value; } }
            public int LastSelectedLevel { get { return (int)this["LastSelectedLevel"]; } set { this["LastSelectedLevel"] = value; } }
            public bool AutoCheckCriticalStatus { get { return (bool)this["AutoCheckCriticalStatus"]; } set { this["AutoCheckCriticalStatus"] = value; } }
            public bool OnEnterThermometerDown { get { return (bool)this["OnEnterThermometerDown"]; } set { this["OnEnterThermometerDown"] = value; } }
            public decimal KnackCriticalPercentOnNerai { get { return (decimal)this["KnackCriticalPercentOnNerai"]; } set { this["KnackCriticalPercentOnNerai"] = value; } }
            public decimal KnackCriticalPercentOnBounus { get { return (decimal)this["KnackCriticalPercentOnBounus"]; } set { this["KnackCriticalPercentOnBounus"] = value; } }
            public decimal KnackCriticalPercentOnNormal { get { return (decimal)this["KnackCriticalPercentOnNormal"]; } set { this["KnackCriticalPercentOnNormal"] = value; } }
            public bool NowPointClearOnDelete { get { return (bool)this["NowPointClearOnDelete"]; } set { this["NowPointClearOnDelete"] = value; } }
            public int LastSelectedHammerType { get { return (int)this["LastSelectedHammerType"]; } set { this["LastSelectedHammerType"] = value; } }
            public int LastSelectedHammerGrade { get { return (int)this["LastSelectedHammerGrade"]; } set { this["LastSelectedHammerGrade"] = value; } }
        }

        #endregion

        #region SimulateScenes

        /// <summary>
        /// A scene refers to its product only by the ProductName string, with no relation to the
        /// Product table, so renaming a product leaves older scenes holding the old name.
        /// </summary>
        public class SimulateScenesDataTable : KJDataTable<SimulateScenesRow>
        {
            public SimulateScenesDataTable() : base("SimulateScenes", b => new SimulateScenesRow(b))
            {
                AddColumn("ProductName", typeof(string));
                AddColumn("SaveDate", typeof(DateTime));
                AddColumn("RestConcentration", typeof(int));
                AddColumn("Thermometer", typeof(int));
                AddColumn("HephaestusStatus", typeof(int));
                AddColumn("Memo", typeof(string));
                AddColumn("CellsPoint", typeof(string));
                AddColumn("CriticalStatus", typeof(string));
            }

            /// <summary>
            /// Returns a detached row like NewProductRow; because no column here has a default,
            /// every getter except Memo throws until its value is assigned.
            /// </summary>
            public SimulateScenesRow NewSimulateScenesRow() { return (SimulateScenesRow)this.NewRow(); }
            public void AddSimulateScenesRow(SimulateScenesRow row) { this.Rows.Add(row); }
        }

        public class SimulateScenesRow : DataRow
        {
            internal SimulateScenesRow(DataRowBuilder rb) : base(rb) { }

            public string ProductName { get { return (string)this["ProductName"]; } set { this["ProductName"] = value; } }
            public DateTime SaveDate { get { return (DateTime)this["SaveDate"]; } set { this["SaveDate"] = value; } }
            public int RestConcentration { get { return (int)this["RestConcentration"]; } set { this["RestConcentration"] = value; } }
            public int Thermometer { get { return (int)this["Thermometer"]; } set { this["Thermometer"] = value; } }
            public int HephaestusStatus { get { return (int)this["HephaestusStatus"]; } set { this["HephaestusStatus"] = value; } }
            /// <summary>
            /// Memo uses as string and returns null for an unset memo, while the other string
            /// getters throw on DBNull.
            /// </summary>
            public string Memo { get { return this["Memo"] as string; } set { this["Memo"] = value; } }
            public string CellsPoint { get { return (string)this["CellsPoint"]; } set { this["CellsPoint"] = value; } }
            public string CriticalStatus { get { return (string)this["CriticalStatus"]; } set { this["CriticalStatus"] = value; } }
        }

        #endregion
    }
}
