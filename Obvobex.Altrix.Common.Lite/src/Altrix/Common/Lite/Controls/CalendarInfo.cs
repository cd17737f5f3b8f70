/*
 * Extends the Infragistics calendar info to show one Calendario. Each day is coloured by holiday
 * type, jornada or absence, and days can be edited from the date selection. Assigning Calendario
 * does three things in order: it builds keyed appearances ("F"+holiday type id, "J"+jornada id,
 * "A"+absence type id) when the look has none, maps each weekday to its default jornada
 * appearance, and calls UpdateCalendarData. That method reloads holidays and appointments from the
 * entity, then walks every date from MinDate to MaxDate to pick its look. The add and remove
 * selection methods change the entity's day records and then redraw through UpdateCalendarData, so
 * Calendario must be set first.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinSchedule;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;
using System.Drawing;
using Obvobex.Altrix.Core;
using System.ComponentModel;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class CalendarInfo : UltraCalendarInfo
    {
        private Calendario calendario;
        private bool useUsersAsOwners;
        private UltraCalendarLook calendarLook;
        /// <summary>
        /// Holiday type id written by AddCalendarDayFromSelection when marking holidays.
        /// </summary>
        private int tipoFestivoDefecto;
        /// <summary>
        /// Jornada id written by AddCalendarDayFromSelection when marking non-holiday days.
        /// </summary>
        private int tipoJornada;

        /// <summary>
        /// Keyed by (int)DayOfWeek, where 0 is Sunday. A value is null when the calendar has no
        /// jornada for that weekday or no matching appearance exists.
        /// </summary>
        private Dictionary<int, Infragistics.Win.Appearance> defaultDayAppearances;

        public CalendarInfo()
        {
            // A default look is created here so the appearance code has a look even if
            // CalendarLook is never assigned.
            calendarLook = new CalendarLook();

            SetDefaultStyle();
        }

        public CalendarInfo(System.ComponentModel.IContainer container)
            : base(container)
        {
            calendarLook = new CalendarLook();

            SetDefaultStyle();
        }

        protected virtual void SetDefaultStyle()
        {
            this.AllowAllDayEvents = true;
            this.AllowRecurringAppointments = true;
            // These member names must match the Empleados rows that LoadOwners binds.
            this.DataBindingsForOwners.EmailAddressMember = "EMail";
            this.DataBindingsForOwners.KeyMember = "IdEmpleado";
            this.DataBindingsForOwners.NameMember = "Nombre";
            this.DataBindingsForOwners.VisibleMember = "Visible";
        }

        public UltraCalendarLook CalendarLook
        {
            get
            {
                return calendarLook;
            }
            set
            {
                calendarLook = value;
            }
        }

        [DefaultValue(null)]
        public Calendario Calendario
        {
            get
            {
                return calendario;
            }
            set
            {
                InternalSetCalendario(value);
            }
        }

        private void InternalSetCalendario(Calendario calendario)
        {
            this.calendario = calendario;

            // Appearances are built only for an empty look, so reassigning Calendario reuses the
            // existing keyed set.
            if (calendarLook.Appearances.Count == 0)
                CreateAppearances();

            // Weekday defaults are rebuilt on every assignment because they come from the new
            // calendar's jornada ids.
            CreateDefaultDayAppearances();

            UpdateCalendarData();
        }

        public virtual void UpdateCalendarData()
        {
            if (calendario == null)
                return;

            LoadCalendarDays();

            // The priority for each date is: holiday, then a still-running earlier appointment,
            // then the day's own first appointment, then the weekday default.
            DateTime date = this.MinDate;

            DateTime maxDate = this.MaxDate;

            Appointment currentAbsence = null;

            while (date <= maxDate)
            {
                Day day = this.GetDay(date, true);
                DayLook dayLook = calendarLook.GetDayLook(date, true);
                
                if (day.Holidays.Count > 0)
                    dayLook.Appearance = day.Holidays[0].Appearance;
                else
                {
                    // This carries a multi-day appointment forward. If an absence runs from the
                    // 3rd to the 5th, it is picked on the 3rd, and the 4th and 5th keep its look
                    // while their dates are within its EndDateTime. A holiday in between does not
                    // end the carry-over.
                    if (currentAbsence != null && day.Date <= currentAbsence.EndDateTime)
                        dayLook.Appearance = currentAbsence.Appearance;
                    else 
                    {
                        if (day.Appointments.Count > 0)
                            dayLook.Appearance = day.Appointments[0].Appearance;
                        else
                            dayLook.Appearance = defaultDayAppearances[(int)date.DayOfWeek];
                        // A day with no appointment clears the carried appointment, which ends the
                        // carry-over.
                        currentAbsence = day.Appointments.Count > 0 ? day.Appointments[0] : null;
                    }
                }

                date = date.AddDays(1);
            }

            // The selected-day colour is reapplied on each refresh; CreateAppearances resets it.
            calendarLook.SelectedDayAppearance.BackColor = Color.Gold;
        }

        [DefaultValue(false)]
        public bool UserUsersAsOwners
        {
            get
            {
                return useUsersAsOwners;
            }
            set
            {
                // Outside design mode every assignment reloads the owners, whether the value is
                // true or false.
                useUsersAsOwners = value;

                if (!DesignMode)
                    LoadOwners();
            }
        }

        [DefaultValue(null)]
        public int TipoFestivoDefecto
        {
            get
            {
                return tipoFestivoDefecto;
            }
            set
            {
                tipoFestivoDefecto = value;
            }
        }

        [DefaultValue(null)]
        public int TipoJornada
        {
            get
            {
                return tipoJornada;
            }
            set
            {
                tipoJornada = value;
            }
        }

        protected virtual void LoadOwners()
        {
            EmpleadosService empleadosService = new EmpleadosService();
            TList<Empleados> owners = empleadosService.GetAll();
            
            this.DataBindingsForOwners.SetDataBinding(owners, null);
        }

        protected virtual void CreateAppearances()
        {
            // Existing appearances and day looks are cleared before the keyed set is rebuilt from
            // the services.
            calendarLook.Appearances.Clear();
            calendarLook.ResetDateLooks(LookObjects.Day);
            
            Infragistics.Win.Appearance appearance;

            TipoFestivoService tipoFestivoService = new TipoFestivoService();
            TList<TipoFestivo> tipoFestivos = tipoFestivoService.GetAll();

            foreach (TipoFestivo tipoFestivo in tipoFestivos)
            {
                appearance = calendarLook.Appearances.Add(String.Format("F{0}", tipoFestivo.IdTipoFestivo));
                // Colours are stored as OLE colour integers and converted with
                // ColorTranslator.FromOle.
                appearance.BackColor = ColorTranslator.FromOle(tipoFestivo.Color);
            }

            JornadaService jornadaService = new JornadaService();
            TList<Jornada> jornadas = jornadaService.GetAll();

            foreach (Jornada jornada in jornadas)
            {
                appearance = calendarLook.Appearances.Add(String.Format("J{0}", jornada.IdJornada));
                appearance.BackColor = ColorTranslator.FromOle(jornada.Color);
            }

            // Plain "A" is the key LoadCalendarDays builds for an absence with no type id.
            appearance = calendarLook.Appearances.Add("A");
            appearance.BackColor = ColorTranslator.FromOle(0xA5FF);

            TipoAusenciaService tipoAusenciaService = new TipoAusenciaService();
            TList<TipoAusencia> tipoAusencias = tipoAusenciaService.GetAll();

            foreach (TipoAusencia tipoAusencia in tipoAusencias)
            {
                appearance = calendarLook.Appearances.Add(String.Format("A{0}", tipoAusencia.IdTipoAusencia));
                // Every typed absence appearance gets the same fixed colour as plain "A".
                appearance.BackColor = ColorTranslator.FromOle(0xA5FF);
            }

            calendarLook.ResetSelectedDayAppearance();
        }

        private void CreateDefaultDayAppearances()
        {
            if (calendario == null || calendarLook == null)
                return;

            defaultDayAppearances = new Dictionary<int, Infragistics.Win.Appearance>();

            // The index follows DayOfWeek numbering. For example, i=1 reads the property
            // "IdJornada1Resolved", and a value of 4 selects appearance "J4".
            for (int i = 0; i < 7; ++i)
            {
                Infragistics.Win.Appearance defaultAppearance = null;

                int? idJornada = EntityUtil.GetPropertyValue<int?>(calendario, "IdJornada" + i.ToString() + "Resolved");

                if (idJornada.HasValue)
                {
                    string key = String.Format("J{0}", idJornada);

                    if (calendarLook.Appearances.Exists(key))
                        defaultAppearance = calendarLook.Appearances[key];
                }

                defaultDayAppearances.Add(i, defaultAppearance);
            }
        }

        public void AddCalendarDayFromSelection(bool holiday)
        {
            foreach (DateRange selectedRange in this.SelectedDateRanges)
            {
                foreach (Day day in selectedRange.Days)
                {
                    // AllDays can hold records owned by other calendars, which is why the owner is
                    // compared further down.
                    FechaCalendario overridableDay = calendario.AllDays.Find("Fecha", day.Date);

                    if (overridableDay == null) 
                    {
                        // With no existing record, a new owned record gets either the default
                        // holiday type or the current jornada, and the other value is null.
                        AddDay(day.Date, 
                            holiday ? (int?)null : tipoJornada,
                            holiday ? tipoFestivoDefecto : (int?)null, 
                            null);
                    }
                    else
                    {
                        // Marking a holiday keeps the day's jornada; marking a jornada clears the
                        // holiday type.
                        if (holiday)
                        {
                            overridableDay.IdTipoFestivo = tipoFestivoDefecto;
                        }
                        else
                        {
                            overridableDay.IdJornada = tipoJornada;
                            overridableDay.IdTipoFestivo = null;
                        }

                        // An inherited record's values have already been changed above. A new
                        // owned record with those values is created and passed with the inherited
                        // entry to EntityUtil.CopyEntityValues instead of being added to AllDays.
                        if (overridableDay.IdCalendario != calendario.IdCalendario)
                            AddDay(day.Date,
                                overridableDay.IdJornada,
                                overridableDay.IdTipoFestivo,
                                overridableDay);
                    }
                }
            }

            // The selection is cleared so the same days are not applied again.
            this.SelectedDateRanges.Clear();

            UpdateCalendarData();
        }

        public void RemoveCalendarDayFromSelection(bool holiday)
        {
            foreach (DateRange selectedRange in this.SelectedDateRanges)
            {
                foreach (Day day in selectedRange.Days)
                {
                    FechaCalendario calendarDay = calendario.AllDays.Find("Fecha", day.Date);

                    if (calendarDay != null)
                    {
                        // Only days owned by this calendar are edited or deleted; an inherited day
                        // is shadowed by a new entry keeping only the value not removed instead.
                        if (calendarDay.IdCalendario == calendario.IdCalendario)
                        {
                            if (holiday)
                                calendarDay.IdTipoFestivo = null;
                            else
                                calendarDay.IdJornada = null;

                            // A record is deleted through the service and removed from AllDays
                            // only when both values are empty. A day with jornada 2 and holiday
                            // type 5 that loses its holiday stays as jornada 2.
                            if (calendarDay.IdJornada == null && calendarDay.IdTipoFestivo == null)
                            {
                                FechaCalendarioService.Instance.Delete(calendarDay);
                                calendario.AllDays.Remove(calendarDay);
                            }
                        }
                        else
                        {
                            // For example, removing the holiday from an inherited day with jornada
                            // 3 and holiday type 1 adds an owned record with jornada 3 and no
                            // holiday type.
                            AddDay(day.Date,
                                holiday ? calendarDay.IdJornada : null,
                                holiday ? null : calendarDay.IdTipoFestivo,
                                calendarDay);
                        }
                    }
                }
            }

            UpdateCalendarData();
        }

        /// <summary>
        /// The new record always belongs to this calendar and is added to
        /// FechaCalendarioCollection. It goes into AllDays only when it does not override an
        /// existing entry.
        /// </summary>
        private FechaCalendario AddDay(DateTime date, int? idJornada, int? idTipoFestivo, FechaCalendario overridableDay)
        {
            FechaCalendario day = new FechaCalendario();

            day.IdCalendario = calendario.IdCalendario;
            
            day.Fecha = date;
            day.IdJornada = idJornada;
            day.IdTipoFestivo = idTipoFestivo;

            calendario.FechaCalendarioCollection.Add(day);

            if (overridableDay == null)
                calendario.AllDays.Add(day);
            else
                EntityUtil.CopyEntityValues(day, overridableDay);

            return day;
        }

        protected virtual void LoadCalendarDays()
        {
            // Holidays, appointments and day looks are cleared first so repeated refreshes do not
            // pile up duplicates.
            this.Holidays.Clear();
            this.Appointments.Clear();
            calendarLook.ResetDateLooks(LookObjects.Day);

            foreach (LineaAusenciaEmpleado absence in calendario.Absences)
            {
                Appointment absenceAppointment = this.Appointments.Add(
                    absence.FechaInicioAusencia,
                    (absence.FechaFinAusencia != null) ? absence.FechaFinAusencia.Value : absence.FechaInicioAusencia,
                    "Ausencia");

                // A null absence type gives the key "A", which CreateAppearances also creates.
                string key = String.Format("A{0}", absence.IdTipoAusencia ?? String.Empty);

                if (calendarLook.Appearances.Exists(key))
                    absenceAppointment.Appearance = calendarLook.Appearances[key];
            }

            foreach (FechaCalendario day in calendario.AllDays)
            {
                // A day with both a holiday type and a jornada is loaded only as a holiday.
                if (day.IdTipoFestivo != null)
                {
                    Holiday holiday = this.Holidays.Add(day.Fecha, "");

                    string key = String.Format("F{0}", day.IdTipoFestivo.Value);

                    if (calendarLook.Appearances.Exists(key))
                        holiday.Appearance = calendarLook.Appearances[key];
                }
                else if (day.IdJornada != null)
                {
                    Appointment jornada = this.Appointments.Add(day.Fecha, "");

                    string key = String.Format("J{0}", day.IdJornada.Value);

                    if (calendarLook.Appearances.Exists(key))
                        jornada.Appearance = calendarLook.Appearances[key];
                }
            }
        }
    }
}
