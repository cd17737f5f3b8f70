using System;
using Infragistics.Win.UltraWinSchedule;

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// Este define e inicializa la vista del calendario.
    /// </summary>
    public class MonthView : UltraMonthViewMulti
    {

        /// <summary>
        /// Gets or sets a value that indicates if the user should
        /// see multiple months or a single month.
        /// </summary>
        bool singleMonth;

        public MonthView()
            : base()
        {
            SetDefaultStyle();
        }

        protected virtual void SetDefaultStyle()
        {
        }

        protected override void OnCalendarInfoAttach(Infragistics.Win.UltraWinSchedule.UltraCalendarInfo newInfo, Infragistics.Win.UltraWinSchedule.UltraCalendarInfo oldInfo)
        {
            base.OnCalendarInfoAttach(newInfo, oldInfo);
            CalendarInfo calendar = newInfo as CalendarInfo;
            if (calendar != null)
            {
                this.CalendarLook = calendar.CalendarLook;

                // Always starts at January of the current year, whatever FirstMonth was before.
                this.FirstMonth = calendar.GetMonth(Infragistics.Win.UltraWinSchedule.YearMonthEnum.January, System.DateTime.Today.Year);
            }


        }


        /// <summary>
        /// Gets or sets a value that indicates if the user should
        /// see multiple months or a single month.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool SingleMonth
        {
            get { return singleMonth; }
            set
            {
                this.singleMonth = value;

                if (this.singleMonth)
                {
                    // Only switching on changes the layout; setting false leaves the current
                    // MonthDimensions as they are.
                    this.MonthDimensions = new System.Drawing.Size(1, 1);
                }
            }
        }

        /// <summary>
        /// Gets the minimum logical date that the user should see based on 
        /// the visible months available.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public DateTime MinDate
        {
            get
            {
                // The first day of the first visible month, for example March 2024 gives 1 March
                // 2024.
                return new System.DateTime(
                    this.FirstMonth.Year.YearNumber,
                    this.FirstMonth.MonthNumber, 1);
            }
        }

        /// <summary>
        /// Gets the maximum logical date that the user should see based on 
        /// the visible months available.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public DateTime MaxDate
        {
            get
            {

                // The last visible month gives the upper bound, on its last day, so February 2024
                // gives 29 February 2024. If no month is visible the index is -1 and this throws.
                Month last = this.VisibleMonths[this.VisibleMonths.Count - 1].Month;
                return new System.DateTime(
                    last.Year.YearNumber,
                    last.MonthNumber,
                    last.DaysInMonth);
            }

        }

    }
}
