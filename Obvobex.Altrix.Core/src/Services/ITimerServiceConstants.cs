/*
 * Parameter names for a timer's id and interval, kept as shared string constants.
 */
namespace Obvobex.Altrix.Core.Services
{
	public class ITimerServiceConstants
	{
		public const string TIMERID_PARAM = "timerid";
		public const string TIMERINTERVAL_PARAM = "timerInterval";
	}
}
