/*
 * Concrete GPAlarm entity; its fields and behavior all come from GPAlarmBase.
 */
#region

using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion
namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class GPAlarm : GPAlarmBase
	{
		public GPAlarm()
		{
		}
	}
}
