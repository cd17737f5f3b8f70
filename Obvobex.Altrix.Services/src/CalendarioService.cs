/*
 * Manages work calendars: it saves and deletes them inside transactions, keeps each calendar's
 * depth and path in step with its base calendar, caches the company calendar and per-employee
 * calendars, and computes dates and durations by walking day by day over workdays. GetDate and
 * GetLastTime first call ResolveCalendar, which copies inherited weekday workday ids from
 * ascendant calendars and loads marked days and absences onto the calendar object. They then ask
 * GetJourney for each day's workday, which comes from a marked day or else from the weekday slot.
 * Workday records sit in a static dictionary shared by every instance. GetJourney fills it on a
 * miss, SetJourneyCache overwrites entries and ResetCalendarioService replaces it.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;


using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class contains all custom methods related to <see cref="CalendarioService"/> class.
	/// </summary>
	[CLSCompliant(true)]
	public class CalendarioService : CalendarioServiceBase
	{
        /// <summary>
        /// Maps a workday id to its Jornada for all CalendarioService objects. An entry loaded by
        /// GetJourney is reused until SetJourneyCache replaces it or ResetCalendarioService drops
        /// the whole map.
        /// </summary>
        private static Dictionary<int, Jornada> journeyCache = new Dictionary<int, Jornada>();

        /// <summary>
        /// Indica que se debe cargar la caché en la próxima ejecución
        /// </summary>
        public void ResetCalendarioService()
        {
            // Swapping in a new dictionary discards every cached workday, so later GetJourney
            // calls reload each id from JornadaService on first use.
            CalendarioService.journeyCache = new Dictionary<int, Jornada>();
        }

        /// <summary>
        /// Makes GetJourney return this copy of the workday from now on, in place of any copy
        /// loaded earlier under the same id.
        /// </summary>
        public void SetJourneyCache(Jornada journey)
        {
            // Dictionary.Add throws on an existing key, so any old entry is removed first.
            if (CalendarioService.journeyCache.ContainsKey(journey.IdJornada))
            {
                CalendarioService.journeyCache.Remove(journey.IdJornada);
            }
            CalendarioService.journeyCache.Add(journey.IdJornada, journey);
        }

        /// <summary>
        /// Removes the calendar's marked dates and then the calendar row in one transaction.
        /// </summary>
        public override bool Delete(Calendario entity)
        {
            using (AxTransaction tx = new AxTransaction(entity))
            {
                FechaCalendarioService.Instance.DeleteFromCalendar(entity);

                bool result = base.Delete(entity);

                // Reached only when both deletes have returned; an exception leaves the using
                // block without completing.
                tx.Complete();

                return result;
            }
        }

		/// <summary>
		/// Recomputes the tree position when needed, saves the calendar without its FechaCalendario
		/// list, and refreshes the cached company calendar when this is that calendar.
		/// </summary>
		public override Calendario Save(Calendario entity)
		{
            using (AxTransaction tx = new AxTransaction(entity))
            {
                // The position is rebuilt for a new calendar, a missing depth or path, or a
                // changed base calendar; otherwise the stored values are kept.
                if (entity.IsNew || entity.NodeDepth == null || String.IsNullOrEmpty(entity.NodePath) || entity.IsPropertyChanged(CalendarioColumn.IdCalendarioBase))
                {
                    if (entity.IdCalendarioBase != null)
                    {
                        Calendario calendarioPadre = base.GetByIdCalendario(entity.IdCalendarioBase.Value);
                        // Example: a base calendar with NodeDepth 1 and NodePath "\3\7\" and this
                        // calendar's id 12 give NodeDepth 2 and NodePath "\3\7\12\". A null depth
                        // on the base leaves this depth null too.
                        entity.NodeDepth = calendarioPadre.NodeDepth == null ? (int?)null : calendarioPadre.NodeDepth + 1;
                        entity.NodePath = String.Format("{0}{1}\\", calendarioPadre.NodePath, entity.IdCalendario);
                    }
                    else
                    {
                        // A calendar with no base is a root. For id 12 this gives depth 0 and path
                        // "\12\".
                        entity.NodeDepth = 0;
                        entity.NodePath = String.Format("\\{0}\\", entity.IdCalendario);
                    }
                }

                // Marked dates are not written here because FechaCalendario lists are excluded
                // from the deep save.
                DeepSave(entity, DeepSaveType.ExcludeChildren, new Type[] { typeof(TList<FechaCalendario>) });

                // Recarga la cache.
                if (entity.IdCalendario == AltrixContext.Current.Config.IdCalendario.GetValueOrDefault(-1))
                {
                    // The saved entity replaces the cached company calendar. A missing setting
                    // compares as -1, so the check then matches only an id of -1.
                    this.SetCalendarioEmpresa(entity);
                }

                tx.Complete();
            }

            return entity;
        }

        /// <summary>
        /// Establece el calendario de la Empresa a la cache.
        /// </summary>
        public void SetCalendarioEmpresa()
        {
            // When no company calendar is configured, null is what gets stored under the cache
            // key.
            Calendario calendario = null;
            if (AltrixContext.Current.Config.IdCalendario != null)
            {
                calendario = this.GetByIdCalendario((long)AltrixContext.Current.Config.IdCalendario);
            }
            this.SetCalendarioEmpresa(calendario);
        }

        /// <summary>
        /// Establece el calendario de la Empresa a la cache.
        /// </summary>
        private void SetCalendarioEmpresa(Calendario calendario)
        {
            // Clearing before setting replaces any earlier value under the key that
            // ObtieneCalendarioEmpresa reads.
            AxCache.Clear("CalendarioEmpresa");

            AxCache.Set("CalendarioEmpresa", calendario);
        }

        /// <summary>
        /// Obtiene el calendario de la Empresa de la cache.
        /// </summary>
        public Calendario ObtieneCalendarioEmpresa()
        {
            // With no configured id, null is returned and the cache is not consulted, so an older
            // cached calendar is not returned.
            if (AltrixContext.Current.Config.IdCalendario == null)
            {
                return null;
            }

            // The delegate loads the calendar by the configured id for AxCache to use when the key
            // holds no value.
            Calendario calendario = AxCache.Get<Calendario>("CalendarioEmpresa", delegate(object info)
            {
                return GetByIdCalendario((long)AltrixContext.Current.Config.IdCalendario);
            });

            return calendario;
        }

        /// <summary>
        /// Obtiene los calendarios no vinculados a empleados, así como de proyectos
        /// </summary>
        public TList<Calendario> ObtieneCalendariosGenericos()
        {
            // Only the IdEmpleado column is filtered; false selects calendars whose IdEmpleado is
            // null.
            return ObtieneCalendarios(false);
        }

        /// <summary>
        /// Obtiene los calendarios vinculados a proyectos
        /// </summary>
        public TList<Calendario> ObtieneCalendariosProduccion()
        {
            var query = new CalendarioQuery();
            // The sub-select keeps calendars referenced by at least one Proyecto row.
            query.AppendInQuery(CalendarioColumn.IdCalendario, "SELECT IdCalendario FROM Proyecto WHERE IdCalendario IS NOT NULL");
            return this.Find(query);
        }

        /// <summary>
        /// A true argument gives calendars with an employee; false gives those without one.
        /// </summary>
        public TList<Calendario> ObtieneCalendarios(bool deEmpleado)
        {
            var query = new CalendarioQuery();

            if (deEmpleado)
            {
                query.AppendIsNotNull(CalendarioColumn.IdEmpleado);
            }
            else
            {
                query.AppendIsNull(CalendarioColumn.IdEmpleado);
            }
            return this.Find(query);
        }

        /// <summary>
        /// Picks the employee's calendar when the resource names an employee, and otherwise the
        /// first generic calendar, cached under one fixed key.
        /// </summary>
        private Calendario ObtieneCalendarioRecurso(LineaOTM recurso)
        {
            Calendario result = null;
            if (!string.IsNullOrEmpty(recurso.IdEmpleado))
            {
                // The employee id is embedded in the key because LoadEmployeeCalendar recovers it
                // by splitting the key.
                result = AxCache.Get<Calendario>(String.Format("_Calendario_IdEmpleado_{0}", recurso.IdEmpleado), this.LoadEmployeeCalendar, 5);
            }
            else
            {
                result = AxCache.Get<Calendario>("ObtieneCalendariosGenerico", delegate(object info)
                {
                    // En principio obtiene el de empresa.
                    var calendarios = this.ObtieneCalendariosGenericos();
                    if (calendarios.Count > 0)
                    {
                        // Which generic calendar is chosen depends on the order Find returns. Null
                        // is returned when none exist, and GetDate and GetLastTime then throw.
                        return calendarios[0];
                    }
                    return null;
                });
            }

            return result;
        }

        private Calendario LoadEmployeeCalendar(object info)
        {
            // Example: "_Calendario_IdEmpleado_E01" splits into "", "Calendario", "IdEmpleado" and
            // "E01", so keys[3] is the employee id. An id containing '_' produces more than four
            // parts, and the method returns null.
            string[] keys = info.ToString().Split('_');
            // _Calendario_IdEmpleado_{0}
            if (keys.Length == 4)
            {
                // Reads the employee's IdCalendario. A null value yields a null calendar.
                var idCalendario = QueryService.ExecuteScalar<long?>("Empleados", "IdCalendario", keys[3]);
                if (idCalendario != null)
                {
                    return GetByIdCalendario((long)idCalendario);
                }
            }

            return null;
        }

        /// <summary>
        /// Resuelve el calendario asociado, con todas las fechas implicadas.
        /// </summary>
        public Calendario ResolveCalendar(long idCalendario)
        {
            return this.ResolveCalendar(idCalendario, null, null);
        }

        /// <summary>
        /// Resuelve el calendario asociado, con todas las fechas implicadas desde una fecha.
        /// </summary>
        public Calendario ResolveCalendar(long idCalendario, DateTime? desde, DateTime? hasta)
        {
            // An unknown id makes GetByIdCalendario's result pass through, and a null calendar
            // returns null below.
            return this.ResolveCalendar(this.GetByIdCalendario(idCalendario), desde, hasta);
        }

        /// <summary>
        /// Resuelve el calendario asociado, con todas las fechas implicadas.
        /// </summary>
        public Calendario ResolveCalendar(Calendario calendario)
        {
            return this.ResolveCalendar(calendario, null, null);
        }

        /// <summary>
        /// Resuelve el calendario asociado, con todas las fechas implicadas desde una fecha.
        /// </summary>
        public Calendario ResolveCalendar(Calendario calendario, DateTime? desde, DateTime? hasta)
        {
            // Resolution writes AllDays, FechaCalendarioCollection, Absences, the inherited
            // weekday ids and the resolved range onto the object passed in, and returns that same
            // object.
            if (calendario == null)
            {
                return null;
            }

            if (calendario.FullResolved)
            {
                return calendario;
            }

            // La caché de calendario puede haber cargado hasta una fecha diferente.
            if (calendario.Resolved && calendario.FromResolvedDate <= (desde ?? DateTime.MinValue) && calendario.ToResolvedDate >= (hasta ?? DateTime.MaxValue))
            {
                // Null bounds mean open ends. A calendar resolved with both bounds null covers any
                // request, while a closed range never covers a request with a null bound, so such
                // a request resolves again.
                return calendario;
            }

            // Must run before GetJourney reads IdJornada0 to IdJornada6, since a weekday workday
            // may be set only on an ascendant.
            this.ResolveDefaultDays(calendario);

            calendario.AllDays = FechaCalendarioService.Instance.GetAllMarkedDays(calendario.IdCalendario, desde, hasta);
            // AllDays is what GetJourney searches. FechaCalendarioCollection keeps only the rows
            // whose IdCalendario is this calendar's.
            calendario.FechaCalendarioCollection = calendario.AllDays.FindAll(CalendarioColumn.IdCalendario, calendario.IdCalendario);

            // Absences are looked up by the calendar's IdEmpleado, which is null for calendars not
            // tied to an employee.
            calendario.Absences = LineaAusenciaEmpleadoService.Instance.GetByIdEmpleado(calendario.IdEmpleado);
            calendario.Resolved = true;
            // Open ends are stored as MinValue and MaxValue so the coverage check above can
            // compare them directly.
            calendario.FromResolvedDate = desde ?? DateTime.MinValue;
            calendario.ToResolvedDate = hasta ?? DateTime.MaxValue;

            return calendario;
        }

        /// <summary>
        /// Resuelve los días por defecto a través de las herencias de calendario.
        /// </summary>
        protected void ResolveDefaultDays(Calendario calendario)
        {
            // Slot 0 is Sunday through slot 6 Saturday, as GetJourney reads them. A non-null slot
            // on an ascendant overwrites the calendar's value, and a null slot never clears one.
            // When several ascendants set a slot, the last in the list wins.
            TList<Calendario> calendarios = this.GetAscendentCalendars(calendario.IdCalendario);
            foreach (Calendario calendarioPadre in calendarios)
            {
                if (calendarioPadre.IdJornada0 != null)
                {
                    calendario.IdJornada0 = calendarioPadre.IdJornada0;
                }
                if (calendarioPadre.IdJornada1 != null)
                {
                    calendario.IdJornada1 = calendarioPadre.IdJornada1;
                }
                if (calendarioPadre.IdJornada2 != null)
                {
                    calendario.IdJornada2 = calendarioPadre.IdJornada2;
                }
                if (calendarioPadre.IdJornada3 != null)
                {
                    calendario.IdJornada3 = calendarioPadre.IdJornada3;
                }
                if (calendarioPadre.IdJornada4 != null)
                {
                    calendario.IdJornada4 = calendarioPadre.IdJornada4;

                }
                if (calendarioPadre.IdJornada5 != null)
                {
                    calendario.IdJornada5 = calendarioPadre.IdJornada5;
                }
                if (calendarioPadre.IdJornada6 != null)
                {
                    calendario.IdJornada6 = calendarioPadre.IdJornada6;
                }
            }
        }

        public DateTime ObtieneFechaFin(Obvobex.Altrix.Model.LineaOTM recurso, DateTime fechaInicio)
        {
            var calendario = this.ObtieneCalendarioRecurso(recurso);
            // The resource's Unidades are converted from IdUnidadBase to hours, and its
            // PorcentajeDedicacion scales each day's hours.
            return this.ObtieneFechaFin(calendario, fechaInicio, ConversionUnidadesService.GetQuantity(recurso.Unidades, recurso.IdUnidadBase, "h"), recurso.PorcentajeDedicacion);
        }

        public DateTime ObtieneFechaFin(string idEmpleado, DateTime fechaInicio, decimal duracionHoras)
        {
            // Uses the same key format as ObtieneCalendarioRecurso, so both share cached employee
            // calendars. An employee without a calendar makes GetDate throw.
            return this.ObtieneFechaFin(AxCache.Get<Calendario>(String.Format("_Calendario_IdEmpleado_{0}", idEmpleado), this.LoadEmployeeCalendar, 5), fechaInicio, duracionHoras);
        }

        public DateTime ObtieneFechaFin(long idCalendario, DateTime fechaInicio, decimal duracionHoras)
        {
            return this.ObtieneFechaFin(this.GetByIdCalendario(idCalendario), fechaInicio, duracionHoras);
        }

        public DateTime ObtieneFechaFin(Calendario calendario, DateTime fechaInicio, decimal duracionHoras)
        {
            // 100 means full dedication, so each workday counts its whole Duracion.
            return this.ObtieneFechaFin(calendario, fechaInicio, duracionHoras, 100);
        }

        public DateTime ObtieneFechaFin(Calendario calendario, DateTime fechaInicio, decimal duracionHoras, decimal percDedicacion)
        {
            return this.GetDate(calendario, fechaInicio, duracionHoras, percDedicacion, true);
        }

        public DateTime ObtieneFechaInicio(Obvobex.Altrix.Model.LineaOTM recurso, DateTime fechaFin)
        {
            var calendario = this.ObtieneCalendarioRecurso(recurso);
            // Passing false walks backwards from the end date, giving the earliest start that
            // still fits the hours.
            return this.GetDate(calendario, fechaFin, ConversionUnidadesService.GetQuantity(recurso.Unidades, recurso.IdUnidadBase, "h"), recurso.PorcentajeDedicacion, false);
        }

        public decimal ObtieneDuracion(Obvobex.Altrix.Model.LineaOTM recurso, DateTime fechaInicio, DateTime fechaFin)
        {
            var calendario = this.ObtieneCalendarioRecurso(recurso);
            // Dedication is not applied here; each workday counts its full Duracion over the
            // inclusive range.
            return this.GetLastTime(calendario, fechaInicio, fechaFin);
        }

        public decimal ObtieneDuracion(Calendario calendario, DateTime fechaInicio, DateTime fechaFin)
        {
            return this.GetLastTime(calendario, fechaInicio, fechaFin);
        }

        /// <summary>
        /// Obtiene una fecha a partir de otra fecha a través de un calendario de empleado, sumándole una duración determinada.
        /// </summary>
        private DateTime GetDate(Calendario calendario, DateTime fecha, decimal duracionHoras, decimal percDedicacion, bool fromStart)
        {
            if (calendario == null)
            {
                throw new Exception("El calendario no es válido");
            }

            // Resolves with open bounds, so every marked day is loaded before the day-by-day walk.
            this.ResolveCalendar(calendario);

            // Only AddDays is applied, so the time of day in fecha is kept. The starting day is
            // consumed first: 8 hours at 100% over an 8-hour workday returns fecha itself.
            DateTime computedDate = fecha;
            decimal computedDuration = duracionHoras;
            // Counts consecutive days that removed no hours; any day that makes progress resets it
            // to zero.
            int diasSinAvance = 0;

            while (computedDuration > 0)
            {
                var jornada = this.GetJourney(calendario, computedDate);
                decimal duracionPrevia = computedDuration;
                // A day with no workday, including a holiday, uses up no hours, so holidays and
                // unassigned weekdays stretch the date. For example, 20 hours at 50% over 8-hour
                // days takes 5 working days, and the last day is counted even if only partly used.
                computedDuration -= (jornada == null ? 0 : jornada.Duracion) * percDedicacion / 100;

                // Once the run of days without progress covers every weekday more times than
                // there are marked days, no later day can reduce the duration.
                diasSinAvance = computedDuration < duracionPrevia ? 0 : diasSinAvance + 1;
                // Example: with 3 marked days the walk throws after 28 days without progress, and
                // with none after 7. A dedication of 0 never makes progress and ends here.
                if (diasSinAvance >= 7 * (calendario.AllDays.Count + 1))
                {
                    throw new Exception("El calendario no es válido");
                }

                // The date moves only while hours remain, so the result is the day that used the
                // last hours.
                if (computedDuration > 0)
                {
                    computedDate = computedDate.AddDays(fromStart ? 1 : -1);
                }
            }

            return computedDate;
        }

        private decimal GetLastTime(Calendario calendario, DateTime fechaInicio, DateTime fechaFin)
        {
            if (calendario == null)
            {
                throw new Exception("El calendario no es válido");
            }

            this.ResolveCalendar(calendario);

            // Both ends count as whole days, inclusive. An end before the start returns 0.
            DateTime iterator = fechaInicio.Date;
            decimal duracion = 0;

            while (iterator.Date <= fechaFin.Date)
            {
                var jornada = this.GetJourney(calendario, iterator);
                // As in GetDate, a day without a workday, such as a holiday, adds nothing here.
                if (jornada != null)
                {
                    duracion += jornada.Duracion;
                }
                iterator = iterator.AddDays(1);
            }

            return duracion;
        }
        
        public Jornada GetJourney(Calendario calendario, DateTime fecha)
        {
            bool esFestivo;
            return this.GetJourney(calendario, fecha, out esFestivo);
        }

        public Jornada GetJourney(Calendario calendario, DateTime fecha, out bool esFestivo)
        {
            Jornada jornadaSeleccionada = null;
            int? idJornada = null;
            esFestivo = false;

            // A marked day takes precedence over the weekday slot, and the first marked day with
            // the same date is used. A holiday sets esFestivo and yields no workday. A marked day
            // that is not a holiday but has a null IdJornada also yields null.
            var day = calendario.AllDays.Find(delegate(FechaCalendario match) { return match.Fecha.Date == fecha.Date; });
            if (day != null)
            {
                if (day.IdTipoFestivo == null)
                {
                    idJornada = day.IdJornada;
                }
                else
                {
                    esFestivo = true;
                }
            }
            else if (fecha.DayOfWeek == DayOfWeek.Monday)
            {
                idJornada = calendario.IdJornada1;
            }
            else if (fecha.DayOfWeek == DayOfWeek.Tuesday)
            {
                idJornada = calendario.IdJornada2;
            }
            else if (fecha.DayOfWeek == DayOfWeek.Wednesday)
            {
                idJornada = calendario.IdJornada3;
            }
            else if (fecha.DayOfWeek == DayOfWeek.Thursday)
            {
                idJornada = calendario.IdJornada4;
            }
            else if (fecha.DayOfWeek == DayOfWeek.Friday)
            {
                idJornada = calendario.IdJornada5;
            }
            else if (fecha.DayOfWeek == DayOfWeek.Saturday)
            {
                idJornada = calendario.IdJornada6;
            }
            else // Domingo
            {
                idJornada = calendario.IdJornada0;
            }

            if (idJornada != null)
            {
                // A miss loads the workday and stores it. If the load returns null, null is stored
                // and later lookups return null without reloading.
                if (!CalendarioService.journeyCache.TryGetValue((int)idJornada, out jornadaSeleccionada))
                {
                    jornadaSeleccionada = JornadaService.Instance.GetByIdJornada((int)idJornada);
                    CalendarioService.journeyCache.Add((int)idJornada, jornadaSeleccionada);
                }
            }

            return jornadaSeleccionada;
        }

        public bool ResetCalendario(Calendario entity)
        {
            // False is never returned: an exception from any step propagates instead.
            bool result = false;

            // Borramos los días de calendario.
            entity.IdPais = null;
            entity.IdRegion = null;
            entity.Municipio = null;

            // With all seven slots cleared, GetJourney falls back on whatever ResolveDefaultDays
            // copies from ascendants.
            entity.IdJornada0 = null;
            entity.IdJornada1 = null;
            entity.IdJornada2 = null;
            entity.IdJornada3 = null;
            entity.IdJornada4 = null;
            entity.IdJornada5 = null;
            entity.IdJornada6 = null;

            using (AxTransaction tx = new AxTransaction(entity, entity.FechaCalendarioCollection))
            {
                // Emptying the in-memory collection keeps the entity consistent with the rows
                // DeleteFromCalendar removes.
                entity.FechaCalendarioCollection.Clear();
                FechaCalendarioService.Instance.DeleteFromCalendar(entity);
                // Going through Save recomputes a missing tree position and refreshes the cache
                // when this is the company calendar.
                this.Save(entity);

                result = true;

                tx.Complete();
            }

            return result;
        }

        private static CalendarioService instance = null;

        /// <summary>
        /// The first access creates the single instance, and later accesses return that same
        /// object.
        /// </summary>
        public static CalendarioService Instance
        {
            get
            {
                if (CalendarioService.instance == null)
                {
                    CalendarioService.instance = new CalendarioService();
                }
                return CalendarioService.instance;
            }
        }
    }
}
