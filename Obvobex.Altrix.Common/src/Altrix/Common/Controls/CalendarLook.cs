/*
 * A calendar look that gets the OutlookTransparent view style from both constructors, so
 * designer-created and code-created instances start the same.
 */
using Infragistics.Win.UltraWinSchedule;
using System.ComponentModel;

namespace Obvobex.Altrix.Common.Controls
{
	public class CalendarLook : UltraCalendarLook
	{
		public CalendarLook()
			: base()
		{
			SetDefaultStyle();
		}
		public CalendarLook(IContainer container) : base(container)
		{
			SetDefaultStyle();
		}

		protected virtual void SetDefaultStyle()
		{
			this.ViewStyle = ViewStyle.OutlookTransparent;
		}
	}
}
