/*
 * View kinds Day, WorkWeek, Week and Month, numbered 0 to 3.
 */
namespace Obvobex.Zennolin.Common.Lite.Controls
{
	public enum ViewType
	{
		Day,
		WorkWeek,
		Week,
		Month
	}
}
