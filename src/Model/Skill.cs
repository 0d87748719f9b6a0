/*
 * Plain data holder for one skill: its damage multiplier, critical rate, hit positions,
 * temperature change after use, concentration cost and related flags, plus an optional delegate
 * that turns a temperature into damage. Only UserConcentration has logic, scaling the stored cost
 * by the shared concentration increase rate.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace SOLVARIO.KJTool.Model
{
    /// <summary>
    /// スキル
    /// </summary>
    public class Skill
    {
        /// <summary>
        /// ダメージ計算関数
        /// </summary>
        public delegate int calcDamte(int thermometer);

        /// <summary>
        /// スキルの種類
        /// </summary>
        public enum SKillKind
        {
            /// <summary>
            /// Numeric values are fixed explicitly from 0 to 15, so casts to and from int stay
            /// stable even if members are reordered.
            /// </summary>
            Normal = 0,
            TekagenUchi = 1,
            NibaiUchi = 2,
            SanbaiUchi = 3,
            JyougeUchi = 4,
            SuiheiUchi = 5,
            NanameUchi = 6,
            NeraiUchi = 7,
            FourRenUchi = 8,
            ChoFourRenUchi = 9,
            MidareUchi = 10,
            NepuuOroshi = 11,
            KaryokuUp = 12,
            HiyashiKomi = 13,
            JyougeNerai = 14,
            Hephaestus = 15
        }

        /// <summary>
        /// Holds null until assigned elsewhere, and invoking it while null throws.
        /// </summary>
        public calcDamte cal;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// スキル威力
        /// </summary>
        public SkillDamage SkillDamage { get; set; }

        /// <summary>
        /// 会心率
        /// </summary>
        public decimal CriticalRate { get; set; }

        /// <summary>
        /// 命中位置
        /// </summary>
        public List<Point> hitPts { get; set; }

        /// <summary>
        /// 使用後の温度変化
        /// </summary>
        public int ResultThermometerChange { get; set; }

        /// <summary>
        /// 消費集中力
        /// </summary>
        public int ConcentrationCost { get; set; }

        /// <summary>
        /// ダメージを与えるスキルか
        /// </summary>
        public bool IsDamegeSkill { get; set; }

        /// <summary>
        /// ランダム命中数
        /// </summary>
        public int RandomHitNum { get; set; }

        /// <summary>
        /// 発生率
        /// </summary>
        public int HephaestusOccurRate { get; set; }

        /// <summary>
        /// 実際に消費する集中力（増加率を反映し切り上げ）
        /// </summary>
        public int UserConcentration()
        {
            // Rounds up, so any fraction costs a whole point: a cost of 10 at a rate of 1.25 gives
            // 12.5 and returns 13.
            return (int)Math.Ceiling(ConcentrationCost * EnvironmentParam.ConcentrationIncreaseRate);
        }
    }
}
