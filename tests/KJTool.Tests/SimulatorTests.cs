using System.Linq;
using System.Windows.Forms;
using SOLVARIO.KJTool;
using SOLVARIO.KJTool.DataDefine;
using SOLVARIO.KJTool.Forms;
using SOLVARIO.KJTool.Model;
using SOLVARIO.KJTool.UIComponent;
using Xunit;

namespace KJTool.Tests
{
    public class SimulatorTests
    {
        private const string AllCells = "100,120@100,120@100,120@100,120@100,120@100,120@100,120@100,120";

        private static int Total(Product p)
        {
            return p.aryCells.Cast<Cell>().Sum(c => c.NowPoint);
        }

        [Fact]
        public void SkillsWorkTheCellsAndFinishingCountsTheWork()
        {
            Ui.Fresh();
            Ui.AddProduct("両手剣", Product.ProductKind.RyouteKen, Product.BaseMetalKind.Normal, AllCells);
            Ui.FromMenu("btnStartSim",
                Ui.On<SelectProductCondition>(f =>
                {
                    Assert.Equal("両手剣", Ui.Get<ComboBox>(f, "cmbProduct").Text);
                    Ui.Click(f, "btnStart");
                }),
                Ui.On<Main>(m =>
                {
                    var prd = m.TargetPrd;
                    Assert.Equal(105, Craftsman.MaxConcentration);
                    Assert.Equal(1000, EnvironmentParam.Thermometer);

                    // 叩く on C: select the skill, click the cell, click it again to strike
                    Ui.Click(m, "sbNormal");
                    Ui.Click(m, "cellUI0_1");
                    Ui.Click(m, "cellUI0_1");
                    Assert.Equal(100, Craftsman.RestConcentration);
                    Assert.Equal("100", Ui.Get<Label>(m, "lblRestConcentration").Text);
                    Assert.Equal(950, EnvironmentParam.Thermometer);
                    Assert.InRange(prd.aryCells[0, 1].NowPoint, 8, 56);
                    Assert.Equal(prd.aryCells[0, 1].NowPoint, Total(prd));

                    // Enter strikes the selected cell again
                    var before = prd.aryCells[0, 1].NowPoint;
                    Ui.Key(m, Keys.Enter);
                    Assert.Equal(95, Craftsman.RestConcentration);
                    Assert.InRange(prd.aryCells[0, 1].NowPoint - before, 8, 56);

                    // 乱れ打 hits four random cells at once
                    before = Total(prd);
                    Ui.Click(m, "sbMidareUchi");
                    Assert.Equal(88, Craftsman.RestConcentration);
                    Assert.True(Total(prd) > before);

                    // 仕上げ (F2) grades the work and starts a new one
                    Ui.Key(m, Keys.F2);
                    Assert.Equal(1, prd.SimTotalMakeCount);
                    Assert.Equal("  1", Ui.Get<Label>(m, "lblTotalMakeCount").Text);
                    Assert.Equal(0, Total(prd));
                    Assert.Equal(105, Craftsman.RestConcentration);

                    // リセット (F1) stops the work after asking
                    Ui.Click(m, "sbNormal");
                    Ui.Click(m, "cellUI1_1");
                    Ui.Click(m, "cellUI1_1");
                    Ui.Key(m, Keys.F1);
                    Assert.Equal("今回の職人仕事を止めますか？", Ui.Messages.Last());
                    Assert.Equal(0, Total(prd));
                    Assert.Equal(1000, EnvironmentParam.Thermometer);
                    Assert.Equal(TurnMode.Normal, EnvironmentParam.NowTurnMode);
                    Assert.Equal(105, Craftsman.RestConcentration);
                    Assert.Equal(1, prd.SimTotalMakeCount);
                    Ui.Close(m);
                }),
                Ui.On<SelectProductCondition>(f => f.Close()));

            var saved = new DataSetKJTool();
            saved.ReadXml(KJCommon.ProductDataFileName);
            Assert.Equal(1, saved.Product[0].SimTotalMakeCount);
        }

        private static void Sim(Product.BaseMetalKind metal, System.Action<Main> act)
        {
            Ui.Fresh();
            var p = Ui.AddProduct("剣", Product.ProductKind.RyouteKen, metal, AllCells.Replace("100,120", "300,320"));
            Craftsman.MaxConcentration = 200;
            Ui.WithMain(p, EnvironmentParam.ProgramMode.Simulater, act);
        }

        private static void Strike(Main m, string skill, string cell)
        {
            Ui.Click(m, skill);
            Ui.Click(m, cell);
            Ui.Click(m, cell);
        }

        [Fact]
        public void ResetStartsANormalTurnEvenWhenTheGaugeIsBackAt1000()
        {
            Sim(Product.BaseMetalKind.SyuchuChange, m =>
            {
                Ui.Click(m, "sbKaryokuUp");
                Ui.Click(m, "sbHiyashikomi");
                Assert.Equal(1000, EnvironmentParam.Thermometer);
                Assert.Equal(TurnMode.SyuchuUpKaishinUp, EnvironmentParam.NowTurnMode);
                Assert.Equal(8, KJCommon.SkillCatalouge[Skill.SKillKind.Normal].UserConcentration());

                Ui.Key(m, Keys.F1);
                Assert.Equal(TurnMode.Normal, EnvironmentParam.NowTurnMode);
                Strike(m, "sbNormal", "cellUI0_0");
                Assert.Equal(195, Craftsman.RestConcentration);
            });
        }

        [Fact]
        public void NextProductDoesNotInheritTheHalvedDamageTable()
        {
            Ui.Fresh();
            var baiHan = Ui.AddProduct("斧", Product.ProductKind.Ono, Product.BaseMetalKind.BaiHan, AllCells);
            var normal = Ui.AddProduct("槍", Product.ProductKind.Yari, Product.BaseMetalKind.Normal, AllCells);
            Ui.WithMain(baiHan, EnvironmentParam.ProgramMode.Calculator, m =>
            {
                Ui.Click(m, "btnFU300");
                Ui.Click(m, "btnFD300");
                Assert.Equal(6, Ui.Get<DataGridView>(m, "dgvSkillDamag")[4, 0].Value);
            });

            Ui.WithMain(normal, EnvironmentParam.ProgramMode.Calculator, m =>
            {
                Assert.Equal(12, Ui.Get<DataGridView>(m, "dgvSkillDamag")[4, 0].Value);
            });
        }

        [Fact]
        public void OnlyHighLevelLinesOfTheLogAreRed()
        {
            Sim(Product.BaseMetalKind.Normal, m =>
            {
                var log = Ui.Get<RichTextBox>(m, "rtbLog");
                Logger.WriteLineLog("high", Logger.LogLevel.High);
                Logger.WriteLineLog("normal", Logger.LogLevel.Normal);
                Logger.WriteLineLog("hidden", Logger.LogLevel.None);

                log.Select(log.Text.IndexOf("high"), 4);
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), log.SelectionColor.ToArgb());
                log.Select(log.Text.IndexOf("normal"), 6);
                Assert.Equal(log.ForeColor.ToArgb(), log.SelectionColor.ToArgb());
                Assert.DoesNotContain("hidden", log.Text);
            });
        }

        [Fact]
        public void BonusCellEndsWithItsWork()
        {
            Sim(Product.BaseMetalKind.BaiCritical, m =>
            {
                Strike(m, "sbNormal", "cellUI0_0");
                Ui.Key(m, Keys.Enter);
                Ui.Key(m, Keys.Enter);
                Ui.Key(m, Keys.Enter);
                Assert.Equal(800, EnvironmentParam.Thermometer);
                Assert.NotNull(m.TargetPrd.BonusCell);

                Ui.Key(m, Keys.F1);
                Assert.Null(m.TargetPrd.BonusCell);
            });
        }

        [Fact]
        public void ConcentrationShortOrNoCellSelectedStrikesNothing()
        {
            Sim(Product.BaseMetalKind.Normal, m =>
            {
                Ui.Click(m, "sbNormal");
                Ui.Key(m, Keys.Enter);
                Ui.Click(m, "cellUI0_0");
                Craftsman.RestConcentration = 4;
                Ui.Click(m, "cellUI0_0");
                Assert.Equal(4, Craftsman.RestConcentration);
                Assert.Equal(0, Total(m.TargetPrd));
                Assert.Equal(1000, EnvironmentParam.Thermometer);
                Assert.Contains("集中不足!", Ui.Get<RichTextBox>(m, "rtbLog").Text);
            });
        }

        [Fact]
        public void SceneResumedWithHephaestusReadyEnablesItsButtonAndTheNextHitIsCritical()
        {
            Ui.Fresh();
            var p = Ui.AddProduct("剣", Product.ProductKind.RyouteKen, Product.BaseMetalKind.Normal, AllCells);
            var scene = new SimulateScene(null) { Product = p, RestConcentration = 50, Thermometer = 1000, HephaestusStatus = Craftsman.HephaestusStatus.Ready };
            Craftsman.SpecailPowerStatus = Craftsman.HephaestusStatus.Ready;
            Ui.WithMain(p, EnvironmentParam.ProgramMode.Simulater, m =>
            {
                Assert.Equal(50, Craftsman.RestConcentration);
                Assert.True(Ui.Get<SkillButton>(m, "sbHephaestus").Enabled);

                Ui.Click(m, "sbHephaestus");
                Assert.Equal(Craftsman.HephaestusStatus.Now, Craftsman.SpecailPowerStatus);
                Assert.True(Ui.Get<Label>(m, "lblNotifyHep").Visible);
                Strike(m, "sbNormal", "cellUI0_0");
                Assert.Contains("セル=Aに会心の一撃!", Ui.Get<RichTextBox>(m, "rtbLog").Text);
                Assert.Equal(Craftsman.HephaestusStatus.Done, Craftsman.SpecailPowerStatus);
                Assert.False(Ui.Get<SkillButton>(m, "sbHephaestus").Enabled);
            }, scene);
        }

        [Theory]
        [InlineData(Product.BaseMetalKind.BaiHan, TurnMode.DamegeBai, "ダメージ２倍", "ダメージ２倍ターン")]
        [InlineData(Product.BaseMetalKind.SyuchuChange, TurnMode.SyuchuDown, "集中力半減", "消費集中力が半減")]
        [InlineData(Product.BaseMetalKind.BaiCritical, TurnMode.BaiCritical, "２倍会心", "が２倍、会心率UP!")]
        [InlineData(Product.BaseMetalKind.Recover, TurnMode.Normal, null, "回復した")]
        public void EachBaseMetalHasItsTurnAt800(Product.BaseMetalKind metal, TurnMode turn, string notice, string log)
        {
            Sim(metal, m =>
            {
                Strike(m, "sbNormal", "cellUI0_0");
                Ui.Key(m, Keys.Enter);
                Ui.Key(m, Keys.Enter);
                var before = m.TargetPrd.aryCells[0, 0].NowPoint;
                Ui.Key(m, Keys.Enter);
                Assert.Equal(800, EnvironmentParam.Thermometer);
                Assert.Equal(turn, EnvironmentParam.NowTurnMode);
                var label = Ui.Get<Label>(m, "lblNotifyTurnMode");
                Assert.Equal(notice != null, label.Visible);
                if (notice != null) Assert.Equal(notice, label.Text);
                Assert.Contains(log, Ui.Get<RichTextBox>(m, "rtbLog").Text);
                if (metal == Product.BaseMetalKind.SyuchuChange)
                {
                    Ui.Key(m, Keys.Enter);
                    Assert.Equal(200 - 4 * 5 - 3, Craftsman.RestConcentration);
                }
            });
        }

        [Fact]
        public void TemperatureZeroFinishesTheWorkByItself()
        {
            Sim(Product.BaseMetalKind.Normal, m =>
            {
                for (int i = 0; i < 4; i++) Ui.Click(m, "sbHiyashikomi");
                Assert.Equal(1, m.TargetPrd.SimTotalMakeCount);
                Assert.Equal(1000, EnvironmentParam.Thermometer);
                Assert.Equal(200, Craftsman.RestConcentration);
            });
        }

        [Theory]
        [InlineData(KajiHammer.HammerType.Lightning, Craftsman.HephaestusStatus.Ready, 100)]
        [InlineData(KajiHammer.HammerType.Miracle, Craftsman.HephaestusStatus.Still, 130)]
        [InlineData(KajiHammer.HammerType.Special, Craftsman.HephaestusStatus.Still, 100)]
        public void LightAndMiracleHammersGiveTheirStartBonus(KajiHammer.HammerType type, Craftsman.HephaestusStatus status, int concentration)
        {
            Ui.Fresh();
            var hammer = (DataSetKJTool.HammerRow)new DataSetKJTool().Hammer.NewRow();
            hammer.Type = (int)type;
            hammer.OnStartSpecialPowerRaiseRate = 10;
            Craftsman.Hammer = hammer;
            Craftsman.MaxConcentration = 100;
            EnvironmentParam.Mode = EnvironmentParam.ProgramMode.Simulater;
            Craftsman.StartWork();
            Assert.Equal(status, Craftsman.SpecailPowerStatus);
            Assert.Equal(concentration, Craftsman.RestConcentration);
            Craftsman.Hammer = null;
        }
    }
}
