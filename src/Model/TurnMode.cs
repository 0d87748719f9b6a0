/*
 * Defines six turn modes; Normal is zero and is the default for unset fields.
 */
namespace SOLVARIO.KJTool.Model
{
	public enum TurnMode
	{
		Normal,
		DamegeBai,
		DamegeHangen,
		SyuchuUpKaishinUp,
		SyuchuDown,
		BaiCritical
	}
}
