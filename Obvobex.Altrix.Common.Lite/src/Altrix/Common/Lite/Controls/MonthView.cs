/*
 * A multi-month calendar view that, when a CalendarInfo of this library's type is attached, copies
 * its look and moves to a first month it supplies. It adds a single-month switch and reports the
 * first and last dates its visible months cover.
 */
using System;
using System.Drawing;
using System.Linq;
using Infragistics.Win.UltraWinSchedule;
using System.ComponentModel;
using Obvobex.Altrix.Common.Lite.Controls;

namespace Obvobex.Altrix.Common.Lite.Controls {
    public class MonthView : UltraMonthViewMulti {
        public MonthView() {
            SetDefaultStyle();
        }
        protected virtual void SetDefaultStyle() {
        }
        protected override void OnCalendarInfoAttach(UltraCalendarInfo newInfo, UltraCalendarInfo oldInfo) {
            base.OnCalendarInfoAttach(newInfo, oldInfo);

			CalendarInfo cal = newInfo as CalendarInfo;
			if( cal != null ) {
				this.CalendarLook = cal.CalendarLook;
				this.FirstMonth = cal.GetMonth( YearMonthEnum.First, DateTime.Today.Year );
			}
        }

        private bool singleMonth;

        [DefaultValue( false )]
        public bool SingleMonth {
            get { return singleMonth; }
            // Only turning the switch on changes the layout; setting false leaves the current
            // month dimensions as they are.
            set { singleMonth = value; if( singleMonth ) this.MonthDimensions = new Size( 1, 1 ); }
        }

        [Browsable( false )]
        public DateTime MinDate {
            // The first day of the first displayed month.
            get { return new DateTime( FirstMonth.Year.YearNumber, FirstMonth.MonthNumber, 1 ); }
        }

        [Browsable( false )]
        public DateTime MaxDate {
            get {
                // The last entry of VisibleMonths gives the final displayed month, and its last
                // day is the upper bound, e.g. a 30-day month yields day 30.
                Month month = VisibleMonths[VisibleMonths.Count - 1].Month;
                return new DateTime( month.Year.YearNumber, month.MonthNumber, month.DaysInMonth );
            }
        }
    }
}
