/*
 * Carries a schedule appointment to event handlers, with an optional point and an optional change
 * action. The constructors chain so each one stores the appointment first and then the extra
 * values. A location or action that is not passed keeps its default: Point.Empty, or Move as the
 * first enum member.
 */
using System;
using Infragistics.Win.UltraWinSchedule;
using System.Drawing;

namespace Obvobex.Altrix.Common.Controls
{
    public class AppointmentEventArgs : EventArgs
    {
        private Appointment appointment;
        private Point location;
        private AppointmenChangeAction action;

        /// <summary>
        /// Action is the only property with a setter, so a handler can change it after the
        /// arguments are built.
        /// </summary>
        public AppointmenChangeAction Action
        {
            get
            {
                return action;
            }
            set
            {
                action = value;
            }
        }
		
        public AppointmentEventArgs(Appointment appointment)
        {
            this.appointment = appointment;
        }

        public AppointmentEventArgs(Appointment appointment, Point location)
            : this(appointment)
        {
            this.location = location;
        }

        public AppointmentEventArgs(Appointment appointment, AppointmenChangeAction action)
            : this(appointment)
        {
            this.action = action;
        }

        /// <summary>
        /// Chains through the appointment-and-action constructor and then sets location, so all
        /// three values end up stored.
        /// </summary>
        public AppointmentEventArgs(Appointment appointment, Point location, AppointmenChangeAction action)
            : this(appointment, action)
        {
            this.location = location;
        }

        public Appointment Appointment
        {
            get
            {
                return appointment;
            }
        }

        public Point Location
        {
            get
            {
                return location;
            }
        }
    }

    public enum AppointmenChangeAction
    {
        Move,
        Resize,
        // Tested for by ParteOTMMapper, which saves only a completed change.
        completed
    }

}
