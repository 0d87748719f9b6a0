namespace SOLVARIO.KJTool.Model
{
	/// <summary>
	/// Underlying values are ordinals 0 to 6, not the multipliers themselves.
	/// </summary>
	public enum SkillDamage
	{
		Skill0_5,
		Skill0_8,
		Skill1_0,
		Skill1_2,
		Skill2_0,
		Skill2_5,
		Skill3_0
	}
}
