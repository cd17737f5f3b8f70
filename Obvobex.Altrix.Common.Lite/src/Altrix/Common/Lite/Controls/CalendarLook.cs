/*
 * A calendar look that defaults to the yearly day-group view, set from both constructors.
 * CalendarInfo creates one as its default look.
 */
using System.ComponentModel;
using Infragistics.Win.UltraWinSchedule;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class CalendarLook : UltraCalendarLook
    {
        public CalendarLook()
        {
            SetDefaultStyle();
        }

        public CalendarLook(System.ComponentModel.IContainer container)
            : base(container)
        {            
            SetDefaultStyle();
        }

        protected virtual void SetDefaultStyle()
        {
            this.ViewStyle = ViewStyle.YearlyDayGroup;
        }
    }
}
