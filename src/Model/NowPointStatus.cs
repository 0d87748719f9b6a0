/*
 * Defines three states; Under is zero, so an unset field reads as Under.
 */
namespace SOLVARIO.KJTool.Model
{
	public enum NowPointStatus
	{
		Under,
		IsSuccess,
		Over
	}
}
