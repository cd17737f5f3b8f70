/*
 * Carries an appointment, an optional point and a change action to handlers of appointment events.
 * The constructors chain so each one stores the appointment first, and Action is the only member a
 * handler can change afterward.
 */
using System;
using Infragistics.Win.UltraWinSchedule;
using System.Drawing;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class AppointmentEventArgs : EventArgs
    {
        private Appointment appointment;
        private Point location;
        /// <summary>
        /// Move is the default, so the two constructors that take no action report a move.
        /// </summary>
        private AppointmenChangeAction action = AppointmenChangeAction.Move;

        public AppointmenChangeAction Action
        {
            get { return action; }
            set { action = value; }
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
        public AppointmentEventArgs(Appointment appointment, Point location, AppointmenChangeAction action)
            : this(appointment, action)
        {
            this.location = location;
        }

        public Appointment Appointment
        {
            get { return appointment; }
        }

        /// <summary>
        /// Stays at the default (0,0) when built by a constructor that takes no point.
        /// </summary>
        public Point Location
        {
            get { return location; }
        }


    }
}
