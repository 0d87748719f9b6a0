/*
 * Holds the tool's shared static state and rules: a catalogue of skills, the product data set read
 * from and written to an XML file, and the damage formulas. The static constructor runs first. It
 * fills SkillCatalouge and loads the product file if it exists; otherwise ProductList creates the
 * data set lazily, and SaveData writes it back. CalcDamage turns a base damage, a skill damage
 * kind and a thermometer value into a damage. DamageTable applies that over every SkillDamage
 * value and each standard base damage, caching the result until the thermometer or the turn mode's
 * damage rate changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using System.IO;

using SOLVARIO.KJTool.Model;
using SOLVARIO.KJTool.DataDefine;

namespace SOLVARIO.KJTool
{
    /// <summary>
    /// All members are static, so the skill catalogue, data set, random source and damage cache are
    /// shared by every caller in the process.
    /// </summary>
    public static class KJCommon
    {
        /// <summary>
        /// Size of the cell grid: 2 columns by 4 rows, as Product.aryCells. Column indexes run 0 to
        /// MAX_CELL_COL - 1 and row indexes 0 to MAX_CELL_ROW - 1.
        /// </summary>
        public const int MAX_CELL_COL = 2;
        public const int MAX_CELL_ROW = 4;
        /// <summary>
        /// Base damages 12 through 18 that form the inner keys of DamageTable; they are passed to
        /// CalcDamage explicitly, so the table never takes the random base-damage path.
        /// </summary>
        public static readonly ReadOnlyCollection<int> StdDamageList = Array.AsReadOnly(new int[] { 12, 13, 14, 15, 16, 17, 18 });
        /// <summary>
        /// Relative path, so it resolves against the process's current directory, not the
        /// executable's folder.
        /// </summary>
        public const string RoutinMemoFolder = @".\Memo\";
        /// <summary>
        /// Bounds of GetRecoverPoint, both inclusive; the upper one gets +1 there because
        /// Random.Next excludes its maximum.
        /// </summary>
        private const int RecoverPointMin = 12;
        private const int RecoverPontMax = 16;
        /// <summary>
        /// Filled only in the static constructor, one entry per kind; Dictionary.Add throws if a
        /// kind is added twice.
        /// </summary>
        public static Dictionary<Skill.SKillKind, Skill> SkillCatalouge = new Dictionary<Skill.SKillKind, Skill>();
        /// <summary>
        /// Read by the static constructor and ProductList and written by SaveData, relative to the
        /// current directory.
        /// </summary>
        public static string ProductDataFileName = @"Product.xml";
        /// <summary>
        /// Stays null when the static constructor finds no file, until the ProductList getter
        /// creates it.
        /// </summary>
        public static DataSetKJTool ProductDS;

        /// <summary>
        /// One instance shared by GetRecoverPoint and CalcDamage, seeded from the tick count so
        /// each run draws a different sequence.
        /// </summary>
        public static Random rdm = new Random(Environment.TickCount);

        #region プロパティ
        public static DataSetKJTool.ProductDataTable ProductList
        {
            get
            {
                // Loads on first access only when the static constructor found no file; if the file
                // is still missing, the list starts empty and SaveData creates the file.
                if (ProductDS == null)
                {
                    ProductDS = new DataSetKJTool();
                    if (File.Exists(ProductDataFileName))
                        ProductDS.ReadXml(ProductDataFileName);
                }

                return ProductDS.Product;
            }
            
        } 
        #endregion

        #region スタティック メソッド
        public static int GetRecoverPoint()
        {
            // Returns 12 to 16 inclusive; Random.Next's upper bound is exclusive, hence the +1.
            return rdm.Next(RecoverPointMin, RecoverPontMax + 1);
        }


        /// <summary>
        /// Runs once before any member of KJCommon is used, so SkillCatalouge is complete, and
        /// ProductDS is loaded when the file exists, before callers read them.
        /// </summary>
        static KJCommon()
        {
            // Damaging skills carry a SkillDamage kind and a list of Point entries in hitPts;
            // every fixed-hit skill here starts with (0, 0).
            SkillCatalouge.Add(Skill.SKillKind.Normal, new Skill()
            {
                Name = "叩く"
                , CriticalRate = 0.0m
                , SkillDamage = SkillDamage.Skill1_0
                , ResultThermometerChange = -50
                , ConcentrationCost = 5
                , IsDamegeSkill = true
                , hitPts = new List<Point>()
                    { 
                        new Point(0,  0)
                    }
                , RandomHitNum = 0
                , HephaestusOccurRate = 5
            });
            SkillCatalouge.Add(Skill.SKillKind.JyougeUchi, new Skill()
            {
                Name = "上下打"
                , CriticalRate = 0.0m
                , SkillDamage = SkillDamage.Skill1_2
                , ResultThermometerChange = -50
                , ConcentrationCost = 8
                , IsDamegeSkill = true
                , hitPts = new List<Point>()
                    { 
                        new Point(0,  0),
                        new Point(0, -1)
                    }
                , RandomHitNum = 0
                , HephaestusOccurRate = 8
            });
            SkillCatalouge.Add(Skill.SKillKind.NanameUchi, new Skill()
            {
                Name = "ななめ打"
                , CriticalRate = 0.0m
                , SkillDamage = SkillDamage.Skill1_2
                , ResultThermometerChange = -50
                , ConcentrationCost = 7
                , IsDamegeSkill = true
                , hitPts = new List<Point>()
                    { 
                        new Point(0,  0),
                        new Point(1, -1)
                    }
                , RandomHitNum = 0
                , HephaestusOccurRate = 8
            });
            // FourRenUchi and ChoFourRenUchi share the same four points (0,0), (0,-1), (1,0),
            // (1,-1); they differ only in SkillDamage, ConcentrationCost and HephaestusOccurRate.
            SkillCatalouge.Add(Skill.SKillKind.FourRenUchi, new Skill()//"4rendaki"
            {
                Name = "四連打"
                , CriticalRate = 0.0m
                , SkillDamage = SkillDamage.Skill1_2
                , ResultThermometerChange = -50
                , ConcentrationCost = 12
                , IsDamegeSkill = true
                , hitPts = new List<Point>()
                    { 
                        new Point(0,  0),
                        new Point(0, -1),
                        new Point(1,  0),
                        new Point(1, -1)
                    }
                , RandomHitNum = 0
                , HephaestusOccurRate = 14
            });
            SkillCatalouge.Add(Skill.SKillKind.ChoFourRenUchi, new Skill()//"4rendaki"
            {
                Name = "超四連"
                , CriticalRate = 0.0m
                , SkillDamage = SkillDamage.Skill2_0
                , ResultThermometerChange = -50
                , ConcentrationCost = 18
                , IsDamegeSkill = true
                , hitPts = new List<Point>()
                    { 
                        new Point(0,  0),
                        new Point(0, -1),
                        new Point(1,  0),
                        new Point(1, -1)
                    }
                , RandomHitNum = 0
                , HephaestusOccurRate = 17
            });

            // NeraiUchi and JyougeNerai are the only entries with a nonzero CriticalRate, 6.0.
            SkillCatalouge.Add(Skill.SKillKind.NeraiUchi, new Skill()//"Tataku"
            {
                Name = "狙い打"
                , CriticalRate = 6.0m
                , SkillDamage = SkillDamage.Skill1_0
                , ResultThermometerChange = -50
                , ConcentrationCost = 16
                , IsDamegeSkill = true
                , hitPts = new List<Point>()
                    { 
                        new Point(0,  0)
                    }
                , RandomHitNum = 0
                , HephaestusOccurRate = 5
            });
            SkillCatalouge.Add(Skill.SKillKind.TekagenUchi, new Skill()//"Tataku"
            {
                Name = "手加減打"
                , CriticalRate = 0.0m
                , SkillDamage = SkillDamage.Skill0_5
                , ResultThermometerChange = -50
                , ConcentrationCost = 10
                , IsDamegeSkill = true
                , hitPts = new List<Point>()
                    { 
                        new Point(0,  0)
                    }
                , RandomHitNum = 0
                , HephaestusOccurRate = 3
            });

            SkillCatalouge.Add(Skill.SKillKind.NibaiUchi, new Skill()//"Tataku"
            {
                Name = "2倍打"
                , CriticalRate = 0.0m
                , SkillDamage = SkillDamage.Skill2_0
                , ResultThermometerChange = -50
                , ConcentrationCost = 8
                , IsDamegeSkill = true
                , hitPts = new List<Point>()
                    { 
                        new Point(0,  0)
                    }
                , RandomHitNum = 0
                , HephaestusOccurRate = 8
            });

            SkillCatalouge.Add(Skill.SKillKind.SanbaiUchi, new Skill()//"Tataku"
            {
                Name = "3倍打"
                , CriticalRate = 0.0m
                , SkillDamage = SkillDamage.Skill3_0
                , ResultThermometerChange = -50
                , ConcentrationCost = 11
                , IsDamegeSkill = true
                , hitPts = new List<Point>()
                    { 
                        new Point(0,  0)
                    }
                , RandomHitNum = 0
                , HephaestusOccurRate = 13
            });
            // MidareUchi has an empty hitPts and RandomHitNum 4, the only entry whose RandomHitNum
            // is not zero.
            SkillCatalouge.Add(Skill.SKillKind.MidareUchi, new Skill()//"4rendaki"
            {
                Name = "乱れ打"
                , CriticalRate = 0.0m
                , SkillDamage = SkillDamage.Skill0_8
                , ResultThermometerChange = -50
                , ConcentrationCost = 7

                , IsDamegeSkill = true
                , hitPts = new List<Point>()
                , RandomHitNum = 4
                , HephaestusOccurRate = 8
            });

            // NepuuOroshi lowers ResultThermometerChange by 150, while every other damaging skill
            // uses -50.
            SkillCatalouge.Add(Skill.SKillKind.NepuuOroshi, new Skill()
            {
                Name = "熱風下し"
                ,CriticalRate = 0.0m
                ,SkillDamage = SkillDamage.Skill2_5
                ,ResultThermometerChange = -150
                ,ConcentrationCost = 6
                ,IsDamegeSkill = true
                ,hitPts = new List<Point>()
                    { 
                        new Point(0,  0)
                    }
                ,RandomHitNum = 0
                ,HephaestusOccurRate = 7
            });
            // KaryokuUp, HiyashiKomi and Hephaestus are the non-damage entries: SkillDamage is
            // left at its default, hitPts is empty and HephaestusOccurRate is -1.
            SkillCatalouge.Add(Skill.SKillKind.KaryokuUp, new Skill()
            {
                Name = "火力上げ"
                ,CriticalRate = decimal.Zero
                ,ResultThermometerChange = 300
                ,ConcentrationCost = 10
                ,IsDamegeSkill = false
                ,hitPts = new List<Point>()
                ,RandomHitNum = 0
                ,HephaestusOccurRate = -1
            });
            SkillCatalouge.Add(Skill.SKillKind.HiyashiKomi, new Skill()
            {
                Name = "冷し込み"
                ,CriticalRate = decimal.Zero
                ,ResultThermometerChange = -300
                ,ConcentrationCost = 12
                ,IsDamegeSkill = false
                ,hitPts = new List<Point>()
                ,RandomHitNum = 0
                ,HephaestusOccurRate = -1
            });

            SkillCatalouge.Add(Skill.SKillKind.JyougeNerai, new Skill()
            {
                Name = "上下狙い"
                ,CriticalRate = 6.0m
                ,SkillDamage = SkillDamage.Skill1_2
                ,ResultThermometerChange = -50
                ,ConcentrationCost = 25
                ,IsDamegeSkill = true
                ,hitPts = new List<Point>()
                    { 
                        new Point(0,  0),
                        new Point(0, -1)
                    }
                ,RandomHitNum = 0
                ,HephaestusOccurRate = 8
            });

            // Hephaestus costs no concentration and shares the -50 thermometer change of most
            // skills.
            SkillCatalouge.Add(Skill.SKillKind.Hephaestus, new Skill()
            {
                Name = "ヘパイトス"
                ,CriticalRate = 0.0m
                ,ResultThermometerChange = -50
                ,ConcentrationCost = 0
                ,IsDamegeSkill = false
                ,hitPts = new List<Point>()
                ,RandomHitNum = 0
                ,HephaestusOccurRate = -1
            });

            // Loads existing data eagerly; when the file is absent, ProductDS stays null and the
            // ProductList getter creates an empty set.
            if (File.Exists(ProductDataFileName))
            {
                ProductDS = new DataSetKJTool();
                ProductDS.ReadXml(ProductDataFileName);
            }
        
        }

        public static void SaveData()
        {
            // Writes the whole data set over the file; ProductDS must already exist, which holds
            // once the file was present at startup or ProductList was read.
            ProductDS.WriteXml(ProductDataFileName);
        }

        

        #endregion

        #region 各種ダメージ計算

        /// <summary>
        /// [熱] X [(素材×加工種別)ベースダメージ] へ温度ダメージ補正をかけ
        /// 合計ダメージを計算する（切り上げ）
        /// </summary>
        /// <param name="baseDamage">素材ダメージ＊ランダム</param>
        public static decimal CalcDamage(decimal thermometer, SkillDamage sd, decimal baseDamage = 0)
        {
            // A base damage of zero means none was given, and a random value from 8 to 28
            // inclusive is drawn instead, so calls without baseDamage are not repeatable.
            if (baseDamage == 0)
            {
                baseDamage = rdm.Next(8, 28 + 1);
            }

            decimal dmgBeforeTempRate = 0;
            // Ceiling and Floor(x + 1) agree when the product has a fraction and differ when it is
            // whole. For example, 12 × 1.5 = 18 gives 18 by Ceiling but 19 by Floor(18 + 1), while
            // 17.4 gives 18 either way.
            switch(sd.IsCeiiling())
            {
                case true:
                    dmgBeforeTempRate = Math.Ceiling(baseDamage * sd.DamageRate());
                    break;
                case false:
                    dmgBeforeTempRate = Math.Floor((baseDamage * sd.DamageRate()) + 1);
                    break;
            }

            // The temperature factor is 1.0 at thermometer 1000 and moves 0.0005 per unit. It is
            // capped above at 2000 (factor 1.5), with no lower cap, and is 0.5 at 0. Example: 18
            // at thermometer 800 gives 1 - 0.0005 × 200 = 0.9, then 16.2, rounded up to 17.
            decimal tempRate =  (1.0m) - (0.0005m) * (1000 - Math.Min(thermometer, 2000));
            return Math.Ceiling(dmgBeforeTempRate * tempRate);
        }


        /// <summary>
        /// The outer key is each SkillDamage value, the inner key each StdDamageList base, and the
        /// value the final damage. The table is rebuilt only when the thermometer or the turn
        /// mode's damage rate differs from the last build, or no table exists yet; otherwise the
        /// cached dictionary is returned as is.
        /// </summary>
        public static Dictionary<SkillDamage, Dictionary<int, int>> DamageTable
        {
            get
            {
                if(beforeThermometer != EnvironmentParam.Thermometer
                    || beforeDamageRate != EnvironmentParam.NowTurnMode.DamageRate()
                    || _damageTable == null)
                {
                    caldDamageTable();
                    // The snapshot is taken after the rebuild, so it matches the values
                    // caldDamageTable just read.
                    beforeThermometer = EnvironmentParam.Thermometer;
                    beforeDamageRate = EnvironmentParam.NowTurnMode.DamageRate();
                }

                return _damageTable;
            }
        }
        
        /// <summary>
        /// Replaces the table with a new one. For each pair, CalcDamage gives the
        /// thermometer-adjusted damage, which is then multiplied by the turn mode's DamageRate and
        /// rounded up again before the cast to int. It reads EnvironmentParam directly, so
        /// DamageTable's snapshot must come from the same values.
        /// </summary>
        private static void caldDamageTable()
        {
            _damageTable = new Dictionary<SkillDamage, Dictionary<int, int>>();
            Dictionary<int, int> damages;
            decimal dmg;
            foreach (SkillDamage sd in Enum.GetValues(typeof(SkillDamage)))
            {
                damages = new Dictionary<int, int>();
                foreach (int bd in StdDamageList)
                {
                    dmg = CalcDamage(EnvironmentParam.Thermometer, sd, bd);
                    dmg = Math.Ceiling(dmg * EnvironmentParam.NowTurnMode.DamageRate());

                    damages.Add(bd, (int)dmg);
                }
                _damageTable.Add(sd, damages);
            }
        }

        /// <summary>
        /// Cache state for DamageTable; a null table forces the first read to build it, whatever
        /// the initial snapshot values are.
        /// </summary>
        private static Dictionary<SkillDamage, Dictionary<int, int>> _damageTable;
        private static int beforeThermometer = 0;
        private static decimal beforeDamageRate = 0m;

        #endregion

    }
}
