/*
 * Extension methods that give each TurnMode a display name, a damage multiplier and a
 * concentration-gain multiplier.
 */
namespace SOLVARIO.KJTool.Model
{
	static class TurnModeExt
	{
		/// <summary>
		/// Indexed by the enum's integer value, so the order must match the TurnMode declaration; a
		/// value outside 0..5 throws IndexOutOfRangeException.
		/// </summary>
		static string[] names = { "通常", "ダメージ倍", "ダメージ半減", "集中1.5倍 会心率UP", "集中半減", "威力倍 会心UP" };

		static public string Name(this TurnMode tm)
		{
			return names[(int)tm];
		}

		static public decimal DamageRate(this TurnMode tm)
		{
			decimal rate = 1m;
			if (tm == TurnMode.DamegeBai) rate = 2m;
			if (tm == TurnMode.DamegeHangen) rate = 0.5m;
			return rate;
		}

		static public decimal ConcentrationIncreaseRate(this TurnMode tm)
		{
			decimal rate = 1m;
			if (tm == TurnMode.SyuchuDown) rate = 0.5m;
			if (tm == TurnMode.SyuchuUpKaishinUp) rate = 1.5m;
			return rate;
		}
	}
}
