/*
 * A calendar info that shows one Calendario entity. Each day is coloured as a holiday type, a
 * workday type (jornada) or an absence, using named appearances built from service lists. Setting
 * Calendario builds those appearances if none exist yet, then the per-weekday defaults, and then
 * calls UpdateCalendarData to reload holidays and appointments and paint every day.
 * AddCalendarDayFromSelection and RemoveCalendarDayFromSelection edit FechaCalendario rows for the
 * selected days using TipoFestivoDefecto and TipoJornada, then repaint. Rows that belong to
 * another calendar are shadowed by rows of this calendar.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using Obvobex.Altrix.Model;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Common.Controls
{
	public class CalendarInfo : UltraCalendarInfo
	{
		/// <summary>
		/// While this is null, UpdateCalendarData does nothing.
		/// </summary>
		private Calendario calendario;
		private bool useUsersAsOwners;
		private UltraCalendarLook calendarLook;
		private int tipoFestivoDefecto;
		private int tipoJornada;
		private Dictionary<int, Infragistics.Win.Appearance> defaultDayAppearances;

		public CalendarInfo() 
			: base()
		{
			// Each instance gets its own look. The CalendarLook property can replace it before a
			// calendar is assigned.
			calendarLook = new CalendarLook();
			SetDefaultStyle();
		}
		public CalendarInfo(IContainer container) : base(container)
		{
			calendarLook = new CalendarLook();
			SetDefaultStyle();
		}

		protected virtual void SetDefaultStyle()
		{
			this.AllowAllDayEvents = true;
			this.AllowRecurringAppointments = true;

			// These member names are matched against the Empleados list that LoadOwners binds.
			this.DataBindingsForOwners.EmailAddressMember	= "EMail";
			this.DataBindingsForOwners.KeyMember			= "IdEmpleado";
			this.DataBindingsForOwners.NameMember			= "Nombre";
			this.DataBindingsForOwners.VisibleMember		= "Visible";
		}

		public UltraCalendarLook CalendarLook
		{
			get { return calendarLook; }
			set { calendarLook = value; }
		}

		[DefaultValue(null)]
		public Calendario Calendario
		{
			get { return calendario; }
			set { InternalSetCalendario(value); }
		}

		private void InternalSetCalendario(Calendario calendario)
		{
			this.calendario = calendario;

			// Appearances are built only when the look has none, so later calendar assignments
			// reuse them.
			if (calendarLook.Appearances.Count == 0)
				CreateAppearances();

			// The weekday defaults are rebuilt for every calendar because each calendar has its
			// own per-weekday jornada.
			CreateDefaultDayAppearances();

			UpdateCalendarData();
		}

		public virtual void UpdateCalendarData()
		{
			if (calendario == null)
				return;

			LoadCalendarDays();

			DateTime date = this.MinDate;

			Appointment lastAppointment = null;

			// Visits every date from MinDate to MaxDate inclusive.
			while (date <= this.MaxDate)
			{
				Day day = this.GetDay(date, true);

				DayLook dayLook = calendarLook.GetDayLook(date, true);

				// The order is: holiday, then the rest of a multi-day appointment, then the day's
				// first appointment, and otherwise the weekday default. For example, an absence
				// from the 3rd to the 5th colours the 3rd and sets lastAppointment, so the 4th and
				// 5th (on or before EndDateTime) reuse it. A holiday inside that span keeps its
				// own colour and leaves lastAppointment unchanged.
				if (day.Holidays.Count > 0)
				{
					dayLook.Appearance = day.Holidays[0].Appearance;
				}
				else if (lastAppointment != null && day.Date <= lastAppointment.EndDateTime)
				{
					dayLook.Appearance = lastAppointment.Appearance;
				}
				else if (day.Appointments.Count > 0)
				{
					dayLook.Appearance = day.Appointments[0].Appearance;
					lastAppointment = day.Appointments[0];
				}
				else
				{
					// The key is DayOfWeek, where Sunday is 0. The entry is null when the calendar
					// has no jornada for that weekday.
					dayLook.Appearance = defaultDayAppearances[(int)date.DayOfWeek];
					lastAppointment = null;
				}

				date = date.AddDays(1);
			}

			calendarLook.SelectedDayAppearance.BackColor = Color.Gold;
		}

		[DefaultValue(false)]
		public bool UserUsersAsOwners
		{
			get { return useUsersAsOwners; }
			// Outside design mode, every assignment reloads the owner list, whatever the value.
			set 
			{ 
				useUsersAsOwners = value;
				if (!DesignMode)
					this.LoadOwners();
			}
		}

		[DefaultValue(null)]
		public int TipoFestivoDefecto
		{
			get { return tipoFestivoDefecto; }
			set 
			{ 
				tipoFestivoDefecto = value;
			}
		}
		[DefaultValue(null)]
		public int TipoJornada
		{
			get { return tipoJornada; }
			set 
			{ 
				tipoJornada = value;
			}
		}

		protected virtual void LoadOwners()
		{
			EmpleadosService empService = new EmpleadosService();

			TList<Empleados> list = empService.GetAll();

			this.DataBindingsForOwners.SetDataBinding(list, null);
		}

		protected virtual void CreateAppearances()
		{
			// Keys are "F" plus the holiday type id, "J" plus the jornada id, and "A" or "A" plus
			// the absence type id. LoadCalendarDays builds the same keys to find them.
			calendarLook.Appearances.Clear();

			calendarLook.ResetDateLooks(LookObjects.Holidays | LookObjects.Default);

			Appearance appearance;

			// Festivos:

			TipoFestivoService festivosService = new TipoFestivoService();

			TList<TipoFestivo> lstTipoFestivo = festivosService.GetAll();

			foreach (TipoFestivo festivo in lstTipoFestivo)
			{
				appearance = calendarLook.Appearances.Add("F" + festivo.IdTipoFestivo.ToString());

				// The stored colour is an OLE colour value.
				appearance.BackColor = ColorTranslator.FromOle(festivo.Color);
			}

			// Jornadas:

			JornadaService jornadasService = new JornadaService();

			TList<Jornada> lstJornadas = jornadasService.GetAll();

			foreach (Jornada jornada in lstJornadas)
			{
				appearance = calendarLook.Appearances.Add("J" + jornada.IdJornada.ToString());

				appearance.BackColor = ColorTranslator.FromOle(jornada.Color);
			}

			// Ausencias:

			appearance = calendarLook.Appearances.Add("A");

			// Every absence appearance, including the bare "A" used for absences with no type,
			// gets the same fixed colour.
			appearance.BackColor = ColorTranslator.FromOle(42495);

			TipoAusenciaService ausenciasService = new TipoAusenciaService();

			TList<TipoAusencia> lstAusencias = ausenciasService.GetAll();

			foreach (TipoAusencia ausencia in lstAusencias)
			{
				appearance = calendarLook.Appearances.Add("A" + ausencia.IdTipoAusencia.ToString());

				appearance.BackColor = ColorTranslator.FromOle(42495);
			}

			calendarLook.ResetSelectedDayAppearance();
		}

		private void CreateDefaultDayAppearances()
		{
			if (calendario == null || calendarLook == null) return;

			defaultDayAppearances = new Dictionary<int, Appearance>();

			for (int idDayOfWeek = 0; idDayOfWeek < 7; idDayOfWeek++)
			{
				Appearance appearance = null;

				// Reads IdJornada0Resolved through IdJornada6Resolved, matching DayOfWeek
				// numbering. For example, 1 reads IdJornada1Resolved, and a value of 7 gives the
				// key "J7".
				int? jornadaPorDefecto = EntityUtil.GetPropertyValue<int?>(calendario, "IdJornada"+idDayOfWeek.ToString()+"Resolved");

				if (jornadaPorDefecto.HasValue)
				{
					string appName = "J" + jornadaPorDefecto;

					if (calendarLook.Appearances.Exists(appName))
						appearance = calendarLook.Appearances[appName];
				}

				// All seven weekdays get an entry, null if missing, so the lookup in
				// UpdateCalendarData finds every weekday.
				defaultDayAppearances.Add(idDayOfWeek, appearance);
			}
		}

		public void AddCalendarDayFromSelection(bool holiday)
		{
			foreach (DateRange dateRange in this.SelectedDateRanges)
			{
				foreach (Day day in dateRange.Days)
				{
					// AllDays can hold rows that belong to another calendar. Those are checked by
					// IdCalendario below.
					FechaCalendario fecha = calendario.AllDays.Find("Fecha", day.Date);

					if (fecha == null)
					{
						// A new holiday row gets only the default holiday type. A new workday row
						// gets only the jornada.
						if (holiday)
							AddDay(day.Date, null, tipoFestivoDefecto, null);
						else
							AddDay(day.Date, tipoJornada, null, null);
					}
					else
					{
						// Marking a holiday keeps the jornada. Marking a workday clears the
						// holiday type, because a holiday type would otherwise take priority in
						// LoadCalendarDays.
						if (holiday)
							fecha.IdTipoFestivo = tipoFestivoDefecto;
						else
						{
							fecha.IdJornada = tipoJornada;
							fecha.IdTipoFestivo = null;
						}

						// The matched row belongs to another calendar, so AddDay gets it as
						// overridableDay instead of adding a second AllDays entry for the date.
						if (fecha.IdCalendario != calendario.IdCalendario)
							AddDay(day.Date, fecha.IdJornada, fecha.IdTipoFestivo, fecha);
					}
				}
			}

			// Clearing the selection stops a later call from applying to the same days again.
			this.SelectedDateRanges.Clear();

			UpdateCalendarData();
		}

		public void RemoveCalendarDayFromSelection(bool holiday)
		{
			foreach (DateRange dateRange in this.SelectedDateRanges)
			{
				foreach (Day day in dateRange.Days)
				{
					FechaCalendario fecha = calendario.AllDays.Find("Fecha", day.Date);

					if (fecha != null)
					{
						if (fecha.IdCalendario == calendario.IdCalendario)
						{
							if (holiday)
								fecha.IdTipoFestivo = null;
							else
								fecha.IdJornada = null;

							// A row left with neither value is deleted through the service and
							// dropped from AllDays.
							if (fecha.IdJornada == null && fecha.IdTipoFestivo == null)
							{
								FechaCalendarioService.Instance.Delete(fecha);
								calendario.AllDays.Remove(fecha);
							}
						}
						else
							// An inherited day is shadowed by an own row keeping the value not
							// removed.
							AddDay(day.Date, holiday ? fecha.IdJornada : null, holiday ? null : fecha.IdTipoFestivo, fecha);
					}
				}
			}

			UpdateCalendarData();
		}

		/// <summary>
		/// The new row always goes into this calendar's FechaCalendarioCollection. It joins AllDays
		/// only when it does not replace a row from another calendar. In that case
		/// EntityUtil.CopyEntityValues is applied between the two rows instead.
		/// </summary>
		private FechaCalendario AddDay(DateTime date, int? idJornada, int? idTipoFestivo, FechaCalendario overridableDay)
		{
			FechaCalendario fecha = new FechaCalendario();
			fecha.IdCalendario = calendario.IdCalendario;
			fecha.Fecha = date;
			fecha.IdJornada = idJornada;
			fecha.IdTipoFestivo = idTipoFestivo;
			calendario.FechaCalendarioCollection.Add(fecha);

			if (overridableDay == null)
				calendario.AllDays.Add(fecha);
			else
				EntityUtil.CopyEntityValues(fecha, overridableDay);

			return fecha;
		}

		protected virtual void LoadCalendarDays()
		{
			// Clearing first means repeated calls do not duplicate holidays or appointments.
			this.Holidays.Clear();
			this.Appointments.Clear();
			calendarLook.ResetDateLooks(LookObjects.Holidays | LookObjects.Default);

			// Ausencias:

			foreach (LineaAusenciaEmpleado ausencia in calendario.Absences)
			{
				// An absence with no end date lasts only its start day.
				Appointment appointment = this.Appointments.Add(ausencia.FechaInicioAusencia , ausencia.FechaFinAusencia.GetValueOrDefault(ausencia.FechaInicioAusencia), "Ausencia");
				// A missing absence type gives the key "A", the generic absence appearance.
				string appearanceKey = "A" + (ausencia.IdTipoAusencia ?? string.Empty).ToString();
				if (calendarLook.Appearances.Exists(appearanceKey))
					appointment.Appearance = calendarLook.Appearances[appearanceKey];
			}

			// Festivos:

			foreach (FechaCalendario fechaCalendario in calendario.AllDays)
			{
				// A day with a holiday type is shown only as a holiday, even if it also has a
				// jornada.
				if (fechaCalendario.IdTipoFestivo != null)
				{
					Holiday holiday = this.Holidays.Add(fechaCalendario.Fecha, "");
					string appearanceKey = "F" + fechaCalendario.IdTipoFestivo.Value;

					if (calendarLook.Appearances.Exists(appearanceKey))
						holiday.Appearance = calendarLook.Appearances[appearanceKey];
				}
				else if (fechaCalendario.IdJornada != null)
				{
					Appointment appointment = this.Appointments.Add(fechaCalendario.Fecha, "");
					string appearanceKey = "J" + fechaCalendario.IdJornada.Value;
					
					if (calendarLook.Appearances.Exists(appearanceKey))
						appointment.Appearance = calendarLook.Appearances[appearanceKey];
				}
			}
		}
	}
}
