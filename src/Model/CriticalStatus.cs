/*
 * Defines three ordered levels; NotCritical is zero, so unset fields default to it.
 */
namespace SOLVARIO.KJTool.Model
{
	public enum CriticalStatus
	{
		NotCritical,
		Critical,
		RealCritical
	}
}
