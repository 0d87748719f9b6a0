using System.Linq;
using System.Windows.Forms;
using SOLVARIO.KJTool;
using SOLVARIO.KJTool.DataDefine;
using SOLVARIO.KJTool.Forms;
using SOLVARIO.KJTool.Model;
using Xunit;

namespace KJTool.Tests
{
    /// <summary>お気入り編集, 統計数リセット and 環境設定 from the start menu.</summary>
    public class MenteTests
    {
        private static DataSetKJTool ReadFile(string name)
        {
            var ds = new DataSetKJTool();
            ds.ReadXml(name);
            return ds;
        }

        [Fact]
        public void FavouritesAreSavedAndTheFavouritesListFollows()
        {
            Ui.Fresh();
            Ui.AddProduct("槍", Product.ProductKind.Yari, Product.BaseMetalKind.Normal, "10,20").IsFavorites = false;
            Ui.AddProduct("斧", Product.ProductKind.Ono, Product.BaseMetalKind.Normal, "10,20");
            KJCommon.SaveData();

            Ui.FromMenu("btnMenteFavorites", Ui.On<FavoritesMente>(f =>
            {
                var grid = Ui.Get<DataGridView>(f, "dgvFavorites");
                grid.Rows[0].Cells[1].Value = true;
                grid.Rows[1].Cells[1].Value = false;
                Ui.Click(f, "btnRegister");
                f.Close();
            }));

            Assert.Equal(new[] { "お気入りを登録しました。" }, Ui.Messages);
            Assert.Equal(new[] { true, false }, ReadFile(KJCommon.ProductDataFileName).Product.Select(r => r.IsFavorites));
            string[] listed = null;
            Ui.FromMenu("btnStartCal", Ui.On<SelectProductCondition>(f =>
            {
                listed = Ui.Get<ComboBox>(f, "cmbProduct").Items.Cast<Product>().Select(p => p.Name).ToArray();
                f.Close();
            }));
            Assert.Equal(new[] { "槍" }, listed);
        }

        [Fact]
        public void StatisticsResetClearsOneRowOrAllRowsAndSavesThem()
        {
            Ui.Fresh();
            foreach (var name in new[] { "爪", "ムチ" })
            {
                var p = Ui.AddProduct(name, Product.ProductKind.Tsume, Product.BaseMetalKind.Normal, "10,20");
                p.CalHosi3MakeCount = 2;
                p.CalTotalMakeCount = 3;
                p.SimHosi1MakeCount = 4;
                p.SimTotalMakeCount = 5;
                p.SimTotalGosa = 6;
            }
            KJCommon.SaveData();

            Ui.FromMenu("btnMenteMakeCount", Ui.On<MakeCountMente>(f =>
            {
                var grid = Ui.Get<DataGridView>(f, "dgvMakeCount");
                Ui.Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.Columns["CalCountResetBtn"].Index, 0));
                Ui.Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.Columns["SimCountResetBtn"].Index, 1));
                var rows = ReadFile(KJCommon.ProductDataFileName).Product;
                Assert.Equal(new[] { 0, 3 }, rows.Select(r => r.CalTotalMakeCount));
                Assert.Equal(new[] { 0, 2 }, rows.Select(r => r.CalHosi3MakeCount));
                Assert.Equal(new[] { 5, 0 }, rows.Select(r => r.SimTotalMakeCount));
                Assert.Equal(new[] { 6, 0 }, rows.Select(r => r.SimTotalGosa));

                Ui.Click(f, "btnAllAllReset");
                f.Close();
            }));

            Assert.Equal(new[] { "リセットしました" }, Ui.Messages);
            foreach (var rows in new[] { ReadFile(KJCommon.ProductDataFileName).Product, KJCommon.ProductList })
            {
                Assert.All(rows, r => Assert.Equal(0, r.CalHosi3MakeCount + r.CalTotalMakeCount + r.SimHosi1MakeCount + r.SimTotalMakeCount + r.SimTotalGosa));
            }
        }

        [Fact]
        public void SettingsAreSavedAndReadBack()
        {
            // started with no settings file: registering creates it
            Ui.Fresh();
            System.IO.File.Delete("SettingData.xml");
            typeof(EnvironmentParam).GetField("dsEnvironment", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
            Ui.FromMenu("btnEnvironmentMente", Ui.On<EnvironmentMente>(f =>
            {
                Assert.Equal(0.4m, Ui.Get<NumericUpDown>(f, "nudCriticalRateOnIncreaseConcentration").Value);
                Assert.True(Ui.Get<CheckBox>(f, "cbNowPointClearOnDelete").Checked);
                Assert.False(Ui.Get<CheckBox>(f, "cbOnEnterThermometerDown").Checked);

                Ui.Get<NumericUpDown>(f, "nudCriticalRateOnIncreaseConcentration").Value = 0.3m;
                Ui.Get<NumericUpDown>(f, "nudKnackCriticalPercentOnNormal").Value = 1.5m;
                Ui.Get<CheckBox>(f, "cbNowPointClearOnDelete").Checked = false;
                Ui.Get<CheckBox>(f, "cbOnEnterThermometerDown").Checked = true;
                Ui.Click(f, "btnRegister");
                Ui.Click(f, "btnClose");
            }));

            Assert.Equal(new[] { "登録しました" }, Ui.Messages);
            var saved = ReadFile("SettingData.xml").Environment[0];
            Assert.Equal(0.3m, saved.CriticalRateOnIncreaseConcentration);
            Assert.Equal(1.5m, saved.KnackCriticalPercentOnNormal);
            Assert.False(saved.NowPointClearOnDelete);
            Assert.True(saved.OnEnterThermometerDown);
            Assert.Equal(0.5m, saved.CriticalRateOnDoubleDamage);

            EnvironmentParam.ReloadDataFile();
            Ui.FromMenu("btnEnvironmentMente", Ui.On<EnvironmentMente>(f =>
            {
                Assert.Equal(0.3m, Ui.Get<NumericUpDown>(f, "nudCriticalRateOnIncreaseConcentration").Value);
                Assert.True(Ui.Get<CheckBox>(f, "cbOnEnterThermometerDown").Checked);
                f.Close();
            }));

            // the calculator follows them: Enter cools by 50, Delete keeps the points
            var p = Ui.AddProduct("ツボ", Product.ProductKind.Tsubo, Product.BaseMetalKind.Normal, "10,20");
            Ui.WithMain(p, EnvironmentParam.ProgramMode.Calculator, m =>
            {
                Ui.Click(m, "cellUI0_0");
                Ui.Key(m, Keys.D5);
                Ui.Key(m, Keys.Enter);
                Assert.Equal(950, EnvironmentParam.Thermometer);
                Ui.Key(m, Keys.Delete);
                Assert.Equal(5, p.aryCells[0, 0].NowPoint);
            });
        }
    }
}
