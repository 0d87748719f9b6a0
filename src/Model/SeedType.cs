namespace SOLVARIO.KJTool.Model
{
	/// <summary>
	/// UserInput is member zero, so it is the default value.
	/// </summary>
	public enum SeedType
	{
		UserInput,
		Auto
	}
}
