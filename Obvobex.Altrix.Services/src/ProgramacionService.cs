/*
 * Turns a Programacion recurrence rule into the dated occurrences of a task inside a requested
 * window, through two parallel pipelines. ObtieneTareas clamps the window to the rule's
 * FechaInicio and FechaFin and applies HoraInicio. It then dispatches on TipoProgramacion to a
 * daily, weekly, monthly, yearly, parametric or fixed generator, which hands each date to
 * CreaTarea and from there to OTMService.CreaTarea. ExpandeTareas follows the same path through
 * the Expande methods and ExpandeTarea, which build occurrences with OTMService.ExpandeOcurrencia,
 * append them to the result list and chain each one to the previous. For lineal tasks on Laborable
 * rules, dates near the weekend are pushed forward by hour-six rules, and one shared instance is
 * reached through Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Common;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Represents the service class for the <see cref="Obvobex.Altrix.Model.Programacion"/> object.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ProgramacionService : ProgramacionServiceBase
	{
        /// <summary>
        /// Backing field for Instance; it stays null until the first read of Instance creates the
        /// shared object.
        /// </summary>
        private static ProgramacionService instance;

		/// <summary>
		/// Initializes a new instance of the <see cref="ProgramacionService"/> class.
		/// </summary>
		public ProgramacionService()
		{
		}

		/// <summary>
		/// Deletes a list of <see cref="Obvobex.Altrix.Model.Programacion"/> objects.
		/// </summary>
		/// <param name="entityCollection">The collection of objects to delete.</param>
		/// <returns>A list of deleted <see cref="Obvobex.Altrix.Model.Programacion"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Programacion> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Programacion> entityCollection)
		{
			// Deletes one entity at a time through the single-item Delete overload, then hands
			// back the same collection object it received rather than a new list.
			foreach (Obvobex.Altrix.Model.Programacion item in entityCollection) this.Delete(item);
			return entityCollection;
		}

        /// <summary>
        /// Only OTM tasks produce occurrences, through OTMService; any other ITask, including null,
        /// yields an empty list.
        /// </summary>
        public List<ITask> ObtieneTareas(ITask tarea, DateTime inicio, DateTime fin)
        {
            if (tarea is OTM)
                return OTMService.Instance.ObtieneTareas((OTM)tarea, inicio, fin);

            return new List<ITask>();
        }

        /// <summary>
        /// Clamps the window to the rule before dispatching: start is the later of FechaInicio's
        /// date and inicio, and end is the earlier of fin and FechaFin's date. For example,
        /// FechaInicio on day 3, inicio on day 5, fin on day 20 and FechaFin on day 15 leave start
        /// at inicio and end at day 15 midnight, so the generators see days 5 to 15.
        /// </summary>
        public List<ITask> ObtieneTareas(ITask originTask, Programacion programacion, DateTime inicio, DateTime fin)
        {
            List<ITask> tareas = new List<ITask>();

            DateTime start = programacion.FechaInicio.Date;
            DateTime end = fin;

            if (programacion.FechaFin.HasValue)
            {
                if (end > programacion.FechaFin.Value.Date)
                    end = programacion.FechaFin.Value.Date;
            }

            // An empty window, such as a rule that starts after fin, produces no occurrences.
            if (start > end)
                return tareas;

            // This catches a rule that ended before inicio, which the previous check misses
            // because start has not yet been raised to inicio.
            if(programacion.FechaFin.HasValue)
            {
                if (programacion.FechaFin.Value.Date < inicio)
                    return tareas;
            }


            if (start < inicio)
                start = inicio;

            // Replaces start's time with HoraInicio by formatting the date and the hour as text
            // and parsing it back with the current culture; if parsing fails, start keeps its
            // previous value. With HoraInicio at 08:30, a start on day 5 becomes day 5 at 08:30.
            if (programacion.HoraInicio != null)
            {
                DateTime olStart = start;
                string dString = String.Format("{0:dd/MM/yyyy} {1:HH:mm}", start, programacion.HoraInicio);
                if (!DateTime.TryParse(dString, out start))
                    start = olStart;
                if (start < inicio)
                    inicio = start;
            }


            // A TipoProgramacion value not listed here leaves the list empty.
            switch (programacion.TipoProgramacion)
            {
                case TipoProgramacionEnum.Diaria:
                    tareas.AddRange(ObtieneTareasDiarias(programacion, originTask, start, end));
                    break;
                case TipoProgramacionEnum.Semanal:
                    tareas.AddRange(ObtieneTareasSemanales(programacion, originTask, start, end));
                    break;
                case TipoProgramacionEnum.Mensual:
                    tareas.AddRange(ObtieneTareasMensuales(programacion, originTask, start, end));
                    break;
                case TipoProgramacionEnum.Anual:
                    tareas.AddRange(ObtieneTareasAnuales(programacion, originTask, start, end));
                    break;
                case TipoProgramacionEnum.Parametrica:
                    tareas.AddRange(ObtieneTareasParametricas(programacion, originTask, start, end));
                    break;

                case TipoProgramacionEnum.Fija:
                    // A fixed rule yields at most one occurrence, at FechaInicio itself, and only
                    // when its date lies inside the clamped window; FechaInicio is passed as both
                    // the start and the scheduled date.
                    if (programacion.FechaInicio.Date >= start.Date)
                        if (programacion.FechaInicio.Date <= end.Date)
                            CreaTarea(tareas, programacion, originTask, programacion.FechaInicio, programacion.FechaInicio);
                    break;
            }
            return tareas;

        }

        /// <summary>
        /// Steps through the window every Intervalo days. start is the date each occurrence begins
        /// and initialDate the date it is scheduled for; both advance by the same amount, so the
        /// gap set between them before the loop is kept for every occurrence.
        /// </summary>
        protected List<ITask> ObtieneTareasDiarias(Programacion programacion, ITask originTask, DateTime start, DateTime end)
        {
            List<ITask> tareas = new List<ITask>();
            OTM tarea = originTask as OTM;

            DateTime initialDate = start;

            if (programacion.Intervalo > 0)
            {
                // With TipoFechaInicioTarea 0, occurrences stay on the grid of FechaInicio plus
                // multiples of Intervalo. FechaInicio on day 1, Intervalo 3 and start on day 5
                // give a difference of 4 and a remainder of 1, so start moves 2 days to day 7, the
                // next grid day after days 1 and 4.
                if (programacion.TipoFechaInicioTarea == 0)
                {
                    if ((start.Date - programacion.FechaInicio.Date).Days % programacion.Intervalo != 0)
                        start = start.AddDays(programacion.Intervalo - (start.Date - programacion.FechaInicio.Date).Days % programacion.Intervalo);
                    initialDate = start;
                }
                else if (tarea != null)
                {
                    // Types 1 and 2 anchor the series to the last recorded date for this OTM, read
                    // through OTMService for type 1 and ParteOTMService for type 2. A Programada
                    // recurrence uses the last programming date, and any other recurrence uses the
                    // last task date. A non-OTM task skips this and keeps start as given.
                    if (programacion.TipoFechaInicioTarea == 1 || programacion.TipoFechaInicioTarea == 2)
                    {

                        DateTime? fechaBase = null;

                        if (programacion.TipoFechaInicioTarea == 1)
                            fechaBase = (tarea as OTM).TipoRecurrencia == TipoRecurrenciaMantenimientoEnum.Programada ? OTMService.Instance.ObtieneFechaUltimaProgramacion((tarea as OTM).IdOTM) : OTMService.Instance.ObtieneFechaUltimaTarea((tarea as OTM).IdOTM);
                        else if (programacion.TipoFechaInicioTarea == 2)
                            fechaBase = (tarea as OTM).TipoRecurrencia == TipoRecurrenciaMantenimientoEnum.Programada ? ParteOTMService.Instance.ObtieneFechaUltimaProgramacion((tarea as OTM).IdOTM) : ParteOTMService.Instance.ObtieneFechaUltimaTarea((tarea as OTM).IdOTM);

                        if (fechaBase != null)
                        {

                            // The first scheduled date is the base date plus Intervalo days, at
                            // HoraInicio when it is set and otherwise at the base date's own time,
                            // rebuilt as text and parsed; on a parse failure initialDate stays
                            // equal to start.
                            String dString = String.Format("{0:dd/MM/yyyy} {1:HH:mm}", ((DateTime)fechaBase).AddDays((double)programacion.Intervalo), programacion.HoraInicio != null ? programacion.HoraInicio : ((DateTime)fechaBase).AddDays((double)programacion.Intervalo));

                            DateTime baseDatetime;

                            if (DateTime.TryParse(dString, out baseDatetime))
                                initialDate = baseDatetime;


                            // start only moves forward. When the anchored date falls before the
                            // window start, start is kept and initialDate stays behind it: a base
                            // date 10 days before start with Intervalo 7 leaves initialDate 3 days
                            // before start, and every scheduled date then keeps that 3-day lag.
                            if (initialDate > start)
                                start = initialDate;


                        }
                    }
                }
            }


            // The loop compares full date-times, so when end has been clamped to FechaFin's
            // midnight, an 08:30 occurrence on that final day is not produced.
            while (start <= end)
            {
                ITask nueva = CreaTarea(tareas, programacion, originTask, start, initialDate);
                start = start.AddDays(programacion.Intervalo);
                initialDate = initialDate.AddDays(programacion.Intervalo);
               
            }
            return tareas;
        }

        /// <summary>
        /// Walks day by day from the Monday of start's week and emits the days selected by EsEnDia,
        /// skipping whole weeks so that only every Intervalo-th week is visited.
        /// </summary>
        protected List<ITask> ObtieneTareasSemanales(Programacion programacion, ITask originTask, DateTime start, DateTime end)
        {
            List<ITask> tareas = new List<ITask>();

            if (programacion.FechaInicio.Date > start.Date)
                start = programacion.FechaInicio;
            DateTime beginning = ObtieneLunesNatural(start);
            // For a lineal task on a Laborable rule with no HoraInicio, or one before 06:00, the
            // walk starts on Tuesday instead of Monday; the same shift is applied to the rule's
            // own first week below so the week count stays aligned.
            if (originTask.EsLineal && programacion.Laborable)
            {
                if (programacion.HoraInicio == null || ((DateTime)programacion.HoraInicio).Hour < 6)
                    beginning = beginning.AddDays(1);
            }

            if (programacion.Intervalo > 1)
            {
                DateTime programacionStart = ObtieneLunesNatural(programacion.FechaInicio);
                if (originTask.EsLineal && programacion.Laborable)
                {
                    if (programacion.HoraInicio == null || ((DateTime)programacion.HoraInicio).Hour < 6)
                        programacionStart = programacionStart.AddDays(1);
                }
                // Counts whole weeks from the rule's first week and moves beginning to the next
                // week in the cycle. With Intervalo 2 and beginning three weeks after the rule's
                // first week, the cycle is 1, so beginning moves forward 7 days into week four.
                int cicloSemanal = ((beginning.Date - programacionStart.Date).Days / 7) % programacion.Intervalo;
                if (cicloSemanal > 0)
                    beginning = beginning.AddDays(7 * (programacion.Intervalo - cicloSemanal));
            }

            var diasSemanaOriginal = programacion.DiasSemana;
            if (originTask.EsLineal && programacion.Laborable)
            {
                // For line work on working days the selected weekday is moved forward: Saturday
                // with a start hour of 6 or later becomes Sunday, Sunday becomes Monday, and
                // Monday with no hour or an hour before 6 becomes Tuesday. The change is written
                // into programacion while occurrences are generated and undone before returning.
                if (programacion.DiasSemana == (int)DiasSemanaEnum.Sabado)
                    if (programacion.HoraInicio != null && ((DateTime)programacion.HoraInicio).Hour >= 6)
                        programacion.DiasSemana = (int)DiasSemanaEnum.Domingo;

                // These checks run in sequence, so one value can move more than once: Sunday
                // becomes Monday and then Tuesday when HoraInicio is missing or before 06:00. Each
                // check compares DiasSemana with a single value, so any other value is left as it
                // is.
                if (programacion.DiasSemana == (int)DiasSemanaEnum.Domingo)
                    programacion.DiasSemana = (int)DiasSemanaEnum.Lunes;

                if (programacion.DiasSemana == (int)DiasSemanaEnum.Lunes)
                    if (programacion.HoraInicio == null || ((DateTime)programacion.HoraInicio).Hour < 6)
                        programacion.DiasSemana = (int)DiasSemanaEnum.Martes;
            }


            while (beginning.Date <= end.Date)
            {
                // An occurrence needs the day to be on or after FechaInicio, selected by EsEnDia,
                // and inside the window by date alone, so the time parts of start and end do not
                // matter here.
                if (beginning.Date >= programacion.FechaInicio.Date && programacion.EsEnDia(beginning.DayOfWeek))
                    if (beginning.Date >= start.Date)
                        if (beginning.Date <= end.Date)
                            CreaTarea(tareas, programacion, originTask, beginning);

                // Reaching a Monday means a week has ended. With Intervalo 3 the walk then jumps
                // 14 more days, skipping two weeks; with Intervalo 1 the jump is zero days.
                beginning = beginning.AddDays(1);

                // Si extiende a la próxima semana
                if (programacion.Intervalo > 0 && beginning.DayOfWeek == DayOfWeek.Monday)
                    beginning = beginning.AddDays(7 * (programacion.Intervalo - 1));
            }
            programacion.DiasSemana = diasSemanaOriginal;
            return tareas;
        }

        /// <summary>
        /// Makes one pass per month from start's month through end's month. For each month whose
        /// bit is set in Meses, it takes day DiaMes, clamped to that month's length.
        /// </summary>
        protected List<ITask> ObtieneTareasMensuales(Programacion programacion, ITask originTask, DateTime start, DateTime end)
        {
            List<ITask> tareas = new List<ITask>();
            // When start is the first of a month, iteration begins seven days earlier in the
            // previous month, so that month's occurrence is also tested; for a lineal Laborable
            // task, the weekend shift below can push it onto or past start.
            DateTime iter = start.Day != 1? start.Date : start.AddDays(-7).Date;
            // Last day of end's month, found as the first of the next month minus one day; because
            // iter is compared with it, end's own month is always visited.
            DateTime endMonth = (new DateTime(end.Year, end.Month, 1)).AddMonths(1).AddDays(-1).Date;

            while (iter <= endMonth)
            {
                // Meses is a bitmask with January as bit 0, so a value of 5 (binary 101) selects
                // January and March.
                if ((programacion.Meses & (1 << (iter.Month-1))) > 0)
                {
                    DateTime eOccurrence = ObtieneFecha(iter.Year, iter.Month, programacion.DiaMes);
                    DateTime validOccurrence = eOccurrence;

                    // The shifted date only decides whether the occurrence falls inside the
                    // window. The unshifted eOccurrence is what gets passed on, and CreaTarea
                    // applies the same shift again when it builds the task.
                    if (originTask.EsLineal && programacion.Laborable)
                    {
                        if(validOccurrence.DayOfWeek == DayOfWeek.Saturday)
                            if(programacion.HoraInicio != null) if((((DateTime)programacion.HoraInicio).Hour >= 6))
                                validOccurrence = validOccurrence.AddDays(1);
                        if((validOccurrence.DayOfWeek == DayOfWeek.Sunday))
                            validOccurrence = validOccurrence.AddDays(1);
                        if(validOccurrence.DayOfWeek == DayOfWeek.Monday)
                            if(programacion.HoraInicio == null || programacion.HoraInicio != null && (((DateTime)programacion.HoraInicio).Hour < 6))
                                validOccurrence = validOccurrence.AddDays(1);
                    }

                    if (validOccurrence >= start.Date)
                        if (validOccurrence <= end.Date)
                            CreaTarea(tareas, programacion, originTask, eOccurrence);
                }
                // Only iter's month and year matter, so AddMonths clamping its day, for example
                // from 31 to 30, has no effect on which occurrence is built.
                iter = iter.AddMonths(1);
            }

            return tareas;
        }

        /// <summary>
        /// Starts from the anniversary of FechaInicio in start's year, moves it forward to a year
        /// within the Intervalo cycle, then steps Intervalo years at a time; an anniversary that
        /// falls before start in its year is skipped by the date checks.
        /// </summary>
        protected List<ITask> ObtieneTareasAnuales(Programacion programacion, ITask originTask, DateTime start, DateTime end)
        {
            List<ITask> tareas = new List<ITask>();
            DateTime iter;

            if (programacion.FechaInicio.Date > start.Date)
                start = programacion.FechaInicio;
            // The anniversary in start's year. A FechaInicio of 29 February falls on 28 February
            // when start's year is not a leap year.
            iter = ObtieneFecha(start.Year, programacion.FechaInicio.Month, programacion.FechaInicio.Day);
            if (programacion.Intervalo > 1)
            {
                // Years since FechaInicio, modulo Intervalo. With Intervalo 3 and start four years
                // after FechaInicio, the cycle is 1, so iter moves 2 years forward to year six.
                int cicloAnual = (iter.Year - programacion.FechaInicio.Year) % programacion.Intervalo;
                if (cicloAnual > 0)
                    iter = iter.AddYears(programacion.Intervalo - cicloAnual);
            }

            while (iter.Date <= end.Date)
            {
                if (iter.Date >= programacion.FechaInicio.Date)
                    if (iter.Date >= start.Date)
                        if (iter.Date <= end.Date)
                            CreaTarea(tareas, programacion, originTask, iter);

                // AddYears keeps the day where it can, so an iter on 29 February lands on 28
                // February in a non-leap year and stays on the 28th from then on.
                iter = iter.AddYears(programacion.Intervalo);
            }
            return tareas;
        }

        /// <summary>
        /// Estimates the parameter's value at start and rounds it up to the next multiple of
        /// ValorDecimal. It then asks for the date that value is expected to be reached, and from
        /// there steps by the estimated number of days one ValorDecimal takes.
        /// </summary>
        protected List<ITask> ObtieneTareasParametricas(Programacion programacion, ITask originTask, DateTime start, DateTime end)
        {
            ParametroMantenimientoService parametroMantenimientoService = new ParametroMantenimientoService();
            List<ITask> tareas = new List<ITask>();

            // A rule with no linked parameter, or with no estimate at start, produces no
            // occurrences.
            if (!programacion.IdParametroMantenimiento.HasValue) return tareas;
            int idParametroMantenimiento = programacion.IdParametroMantenimiento.Value;

            decimal? current = parametroMantenimientoService.GetEstimatedValue(idParametroMantenimiento, start);
            if(current == null) return tareas;
            // With an estimated value of 1250 and ValorDecimal 500, groups is 3 and the first
            // target value is 1500, while a value of exactly 1500 stays at 1500. A ValorDecimal of
            // zero makes this division throw DivideByZeroException.
            decimal groups = Math.Ceiling((decimal)current / (decimal)programacion.ValorDecimal);
            current = (decimal)programacion.ValorDecimal * groups;
            DateTime? eDate = parametroMantenimientoService.GetEstimatedValue(idParametroMantenimiento, (decimal)current);
            if(eDate != null)
            {
                double intervalDays = parametroMantenimientoService.GetDaysPerInterval(idParametroMantenimiento, programacion.ValorDecimal);
                DateTime eCursor = (DateTime)eDate;
                while (eCursor.Date <= end.Date)
                {
                    if (eCursor.Date >= start.Date)
                    {
                        ITask o = CreaTarea(tareas, programacion, originTask, eCursor, eCursor);
                        // When the created task is parametric, its FechaInicio becomes the new
                        // cursor, so the next target date counts intervalDays from that task's own
                        // start rather than from the estimate.
                        if (o != null)
                            if (o.TipoRecurrencia == TipoRecurrenciaMantenimientoEnum.Parametrica)
                                eCursor = (DateTime)o.FechaInicio;
                    }
                    eCursor = eCursor.AddDays(intervalDays);
                }
            }
            return tareas;
        }

        /// <summary>
        /// Builds the scheduled date by putting HoraInicio on inicio's date, while inicio itself
        /// goes on as the start, to be shifted and timed by the five-argument overload. With
        /// HoraInicio 07:00 and inicio on a Saturday, the scheduled date stays that Saturday at
        /// 07:00 even though the start moves to Monday.
        /// </summary>
        protected ITask CreaTarea(List<ITask> tareas, Programacion programacion, ITask originTask, DateTime inicio)
        {
            DateTime start = inicio;
            if (programacion.HoraInicio != null)
            {
                DateTime olStart = start;
                string dString = String.Format("{0:dd/MM/yyyy} {1:HH:mm}", start, programacion.HoraInicio);
                if (!DateTime.TryParse(dString, out start))
                    start = olStart;
            }

            return CreaTarea(tareas, programacion, originTask, inicio, start);
        }

        protected ITask CreaTarea(List<ITask> tareas, Programacion programacion, ITask originTask, DateTime inicio, DateTime fechaProgramada)
        {
            // No copy is made: MargenValido and IdUnidadBase are written onto originTask itself
            // before the OTM service is called.
            ITask nuevaTarea = originTask;


            nuevaTarea.MargenValido = programacion.MargenValido;
            nuevaTarea.IdUnidadBase = programacion.IdUnidadBase;


            DateTime start = inicio;

            bool isFollowingDay = false;

            // Weekend shift for lineal tasks on Laborable rules, applied as a cascade. Saturday
            // with HoraInicio at 06:00 or later becomes Sunday, Sunday becomes Monday, and Monday
            // with no HoraInicio or an hour before 06:00 becomes Tuesday. So a Sunday with no
            // HoraInicio ends on Tuesday, and a Saturday at 22:00 ends on Monday. isFollowingDay
            // records that any move happened.
            if (nuevaTarea.EsLineal && programacion.Laborable)
            {
                if (start.DayOfWeek == DayOfWeek.Saturday)
                    if (programacion.HoraInicio != null)
                        if (((DateTime)programacion.HoraInicio).Hour >= 6)
                        {
                            start = start.AddDays(1);
                            isFollowingDay = true;
                        }
                if (start.DayOfWeek == DayOfWeek.Sunday)
                {
                    start = start.AddDays(1);
                    isFollowingDay = true;
                }

                
                if (start.DayOfWeek == DayOfWeek.Monday)
                    if (programacion.HoraInicio == null || programacion.HoraInicio != null && (((DateTime)programacion.HoraInicio).Hour < 6))
                    {
                        start = start.AddDays(1);
                        isFollowingDay = true;
                    }
            }

            // The time of day is set after the shift, so the moved date carries HoraInicio; on a
            // parse failure the date keeps its previous time.
            if (programacion.HoraInicio != null)
            {
                DateTime olStart = start;
                string dString = String.Format("{0:dd/MM/yyyy} {1:HH:mm}", start, programacion.HoraInicio);
                
                if (!DateTime.TryParse(dString, out start))
                    start = olStart;
            }


            ITask tarea = null;
            // Only OTM tasks produce an occurrence; for any other task the method returns null.
            if (originTask is OTM)
            {
                tarea = OTMService.Instance.CreaTarea(tareas, originTask as OTM, start, fechaProgramada, isFollowingDay, programacion);

                // Programaciones is cleared and then given only this rule, so the occurrence
                // records the single schedule that produced it.
                tarea.Programaciones.Clear();

                tarea.Programaciones.Add(programacion);
            }



            return tarea;
        }



        /// <summary>
        /// Same clamping and dispatch as ObtieneTareas, except that FechaInicio and FechaFin are
        /// compared with their times, so a FechaFin at 12:00 ends the window at noon instead of
        /// midnight. Occurrences are built by ExpandeTarea, which fills and links the returned
        /// list.
        /// </summary>
        public List<ITask> ExpandeTareas(ITask originTask, Programacion  programacion, DateTime inicio, DateTime fin)
        {
            List<ITask> tareas = new List<ITask>();

            DateTime start = programacion.FechaInicio;
            DateTime end = fin;

            if (programacion.FechaFin.HasValue)
            {
                if (end > programacion.FechaFin.Value)
                    end = programacion.FechaFin.Value;
            }

            if (start > end)
                return tareas;

            if (programacion.FechaFin.HasValue)
            {
                if (programacion.FechaFin.Value < inicio)
                    return tareas;
            }


            if (start < inicio)
                start = inicio;

            if (programacion.HoraInicio != null)
            {
                DateTime olStart = start;
                string dString = String.Format("{0:dd/MM/yyyy} {1:HH:mm}", start, programacion.HoraInicio);
                if (!DateTime.TryParse(dString, out start))
                    start = olStart;
                if (start < inicio)
                    inicio = start;
            }


            switch (programacion.TipoProgramacion)
            {
                case TipoProgramacionEnum.Diaria:
                    tareas.AddRange(ExpandeTareasDiarias(programacion, originTask, start, end));
                    break;
                case TipoProgramacionEnum.Semanal:
                    tareas.AddRange(ExpandeTareasSemanales(programacion, originTask, start, end));
                    break;
                case TipoProgramacionEnum.Mensual:
                    tareas.AddRange(ExpandeTareasMensuales(programacion, originTask, start, end));
                    break;
                case TipoProgramacionEnum.Anual:
                    tareas.AddRange(ExpandeTareasAnuales(programacion, originTask, start, end));
                    break;
                case TipoProgramacionEnum.Parametrica:
                    tareas.AddRange(ExpandeTareasParametricas(programacion, originTask, start, end));
                    break;
                case TipoProgramacionEnum.Fija:
                    // Unlike the Fija branch of ObtieneTareas, FechaInicio is compared here with
                    // end including end's time.
                    if(programacion.FechaInicio>=start.Date)
                        if(programacion.FechaInicio <= end)
                            ExpandeTarea(tareas, programacion, originTask, programacion.FechaInicio);
                    break;
            }
            return tareas;

        }


        /// <summary>
        /// Same grid alignment, anchoring and stepping as ObtieneTareasDiarias; each date goes to
        /// ExpandeTarea, which appends the occurrence to tareas.
        /// </summary>
        protected List<ITask> ExpandeTareasDiarias(Programacion programacion, ITask originTask, DateTime start, DateTime end)
        {
            List<ITask> tareas = new List<ITask>();
            OTM tarea = originTask as OTM;

            DateTime initialDate = start;

            if (programacion.Intervalo > 0)
            {
                if (programacion.TipoFechaInicioTarea == 0)
                {
                    if ((start.Date - programacion.FechaInicio.Date).Days % programacion.Intervalo != 0)
                        start = start.AddDays(programacion.Intervalo - (start.Date - programacion.FechaInicio.Date).Days % programacion.Intervalo);
                    initialDate = start;
                }
                else if (tarea != null)
                {
                    if (programacion.TipoFechaInicioTarea == 1 || programacion.TipoFechaInicioTarea == 2)
                    {

                        DateTime? fechaBase = null;

                        if (programacion.TipoFechaInicioTarea == 1)
                            fechaBase = tarea.TipoRecurrencia == TipoRecurrenciaMantenimientoEnum.Programada ? OTMService.Instance.ObtieneFechaUltimaProgramacion((tarea as OTM).IdOTM) : OTMService.Instance.ObtieneFechaUltimaTarea((tarea as OTM).IdOTM);
                        else if (programacion.TipoFechaInicioTarea == 2)
                            fechaBase = tarea.TipoRecurrencia == TipoRecurrenciaMantenimientoEnum.Programada ? ParteOTMService.Instance.ObtieneFechaUltimaProgramacion((tarea as OTM).IdOTM) : ParteOTMService.Instance.ObtieneFechaUltimaTarea((tarea as OTM).IdOTM); 
                        
                        if (fechaBase != null)
                        {

                            String dString = String.Format("{0:dd/MM/yyyy} {1:HH:mm}", ((DateTime)fechaBase).AddDays((double)programacion.Intervalo), programacion.HoraInicio != null ? programacion.HoraInicio : ((DateTime)fechaBase).AddDays((double)programacion.Intervalo));

                            DateTime baseDatetime;

                            if (DateTime.TryParse(dString, out baseDatetime))
                                initialDate = baseDatetime;


                            if (initialDate > start)
                                start = initialDate;


                        }
                    }
                }
            }


            while (start <= end)
            {
                ITask nueva = ExpandeTarea(tareas, programacion, originTask, start, initialDate);
                start = start.AddDays(programacion.Intervalo);
                initialDate = initialDate.AddDays(programacion.Intervalo);

            }
            return tareas;
        }

        /// <summary>
        /// Same week walk and Intervalo cycle as ObtieneTareasSemanales, but without the Tuesday
        /// start or the DiasSemana remapping for lineal tasks; the weekend shift is left to
        /// ExpandeTarea.
        /// </summary>
        protected List<ITask> ExpandeTareasSemanales(Programacion programacion, ITask originTask, DateTime start, DateTime end)
        {
            List<ITask> tareas = new List<ITask>();
            
            if (programacion.FechaInicio.Date > start.Date)
                start = programacion.FechaInicio;

            DateTime beginning = ObtieneLunesNatural(start);
            
            if (programacion.Intervalo > 1)
            {
                DateTime programacionStart = ObtieneLunesNatural(programacion.FechaInicio);
                int cicloSemanal = ((beginning.Date - programacionStart.Date).Days / 7) % programacion.Intervalo;
                if (cicloSemanal > 0)
                    beginning = beginning.AddDays(7 * (programacion.Intervalo - cicloSemanal));
            }
            

            while (beginning.Date <= end.Date)
            {
                if (beginning.Date >= programacion.FechaInicio.Date && programacion.EsEnDia(beginning.DayOfWeek))    
                if (beginning.Date >= start.Date)
                        if (beginning.Date <= end.Date)
                            ExpandeTarea(tareas, programacion, originTask, beginning);

                // Reaching a Monday ends a week; with Intervalo above 1 the walk then skips
                // Intervalo minus 1 further weeks.
                beginning = beginning.AddDays(1);

                // Si extiende a la próxima semana
                if (programacion.Intervalo > 0 && beginning.DayOfWeek == DayOfWeek.Monday)
                    beginning = beginning.AddDays(7 * (programacion.Intervalo - 1));
            }
            return tareas;
        }

        /// <summary>
        /// Iterates from start itself, without the seven-day lookback of ObtieneTareasMensuales,
        /// and checks the window on the unshifted date; the upper check compares a midnight date
        /// with end including its time.
        /// </summary>
        protected List<ITask> ExpandeTareasMensuales(Programacion programacion, ITask originTask, DateTime start, DateTime end)
        {
            List<ITask> tareas = new List<ITask>();
            DateTime iter = start;
            DateTime endMonth = new DateTime(end.Year, end.Month, 1).AddMonths(1).AddDays(-1);

            
            while (iter <= endMonth)
            {
                if ((programacion.Meses & (1 << (iter.Month - 1))) > 0)
                {
                    DateTime eOccurrence = ObtieneFecha(iter.Year, iter.Month, programacion.DiaMes);

                    if (eOccurrence >= start.Date)
                        if (eOccurrence <= end)
                            ExpandeTarea(tareas, programacion, originTask, eOccurrence);
                }
                iter = iter.AddMonths(1);
            }

            return tareas;
        }

        /// <summary>
        /// Mirrors ObtieneTareasAnuales and hands each anniversary in the Intervalo cycle to
        /// ExpandeTarea.
        /// </summary>
        protected List<ITask> ExpandeTareasAnuales(Programacion programacion, ITask originTask, DateTime start, DateTime end)
        {
            List<ITask> tareas = new List<ITask>();
            DateTime iter;

            if (programacion.FechaInicio.Date > start.Date)
                start = programacion.FechaInicio;
            iter = ObtieneFecha(start.Year, programacion.FechaInicio.Month, programacion.FechaInicio.Day);
            if (programacion.Intervalo > 1)
            {
                int cicloAnual = (iter.Year - programacion.FechaInicio.Year) % programacion.Intervalo;
                if (cicloAnual > 0)
                    iter = iter.AddYears(programacion.Intervalo - cicloAnual);
            }

            while (iter.Date <= end.Date)
            {
                if (iter.Date >= programacion.FechaInicio.Date)
                    if (iter.Date >= start.Date)
                        if (iter.Date <= end.Date)
                            ExpandeTarea(tareas, programacion, originTask, iter);

                iter = iter.AddYears(programacion.Intervalo);
            }
            return tareas;
        }

        /// <summary>
        /// Mirrors ObtieneTareasParametricas. Each occurrence's scheduled date equals its unshifted
        /// cursor date, because the four-argument ExpandeTarea passes that date twice.
        /// </summary>
        protected List<ITask> ExpandeTareasParametricas(Programacion programacion, ITask originTask, DateTime start, DateTime end)
        {
            ParametroMantenimientoService parametroMantenimientoService = new ParametroMantenimientoService();
            List<ITask> tareas = new List<ITask>();

            if (!programacion.IdParametroMantenimiento.HasValue) return tareas;
            int idParametroMantenimiento = programacion.IdParametroMantenimiento.Value;

            decimal? current = parametroMantenimientoService.GetEstimatedValue(idParametroMantenimiento, start);
            if (current == null) return tareas;
            decimal groups = Math.Ceiling((decimal)current / (decimal)programacion.ValorDecimal);
            current = (decimal)programacion.ValorDecimal * groups;
            DateTime? eDate = parametroMantenimientoService.GetEstimatedValue(idParametroMantenimiento, (decimal)current);
            if (eDate != null)
            {
                double intervalDays = parametroMantenimientoService.GetDaysPerInterval(idParametroMantenimiento, programacion.ValorDecimal);
                DateTime eCursor = (DateTime)eDate;
                while (eCursor.Date <= end.Date)
                {
                    if (eCursor.Date >= start.Date)
                    {
                        ITask ot = ExpandeTarea(tareas, programacion, originTask, eCursor);
                        if (ot != null)
                            if (ot.TipoRecurrencia == TipoRecurrenciaMantenimientoEnum.Parametrica)
                                eCursor = (DateTime)ot.FechaInicio;
                    }
                    eCursor = eCursor.AddDays(intervalDays);
                }
            }
            return tareas;
        }

        /// <summary>
        /// Uses inicio as the scheduled date without applying HoraInicio, unlike the four-argument
        /// CreaTarea.
        /// </summary>
        protected ITask ExpandeTarea(List<ITask> tareas, Programacion programacion, ITask originTask, DateTime inicio)
        {
            return ExpandeTarea(tareas, programacion, originTask, inicio, inicio);
        }

        /// <summary>
        /// Applies the same weekend cascade and HoraInicio as CreaTarea, but does not record
        /// whether the date moved.
        /// </summary>
        protected ITask ExpandeTarea(List<ITask> tareas, Programacion programacion, ITask originTask, DateTime inicio, DateTime fechaProgramada)
        {
            ITask nuevaTarea = originTask;


            nuevaTarea.MargenValido = programacion.MargenValido;
            nuevaTarea.IdUnidadBase = programacion.IdUnidadBase;


            DateTime start = inicio;

            if (nuevaTarea.EsLineal && programacion.Laborable)
            {
                if (start.DayOfWeek == DayOfWeek.Saturday)
                    if (programacion.HoraInicio != null)
                        if (((DateTime)programacion.HoraInicio).Hour >= 6)
                            start = start.AddDays(1);
                if (start.DayOfWeek == DayOfWeek.Sunday)
                    start = start.AddDays(1);


                if (start.DayOfWeek == DayOfWeek.Monday)
                    if (programacion.HoraInicio == null || programacion.HoraInicio != null && (((DateTime)programacion.HoraInicio).Hour < 6))
                            start = start.AddDays(1);
            }

            if (programacion.HoraInicio != null)
            {
                DateTime olStart = start;
                string dString = String.Format("{0:dd/MM/yyyy} {1:HH:mm}", start, programacion.HoraInicio);
                if (!DateTime.TryParse(dString, out start))
                    start = olStart;
            }

            ITask tareaExpandida = null;
            if (originTask is OTM)
            {
                tareaExpandida = OTMService.Instance.ExpandeOcurrencia((originTask as OTM), start, fechaProgramada);

                // Each new occurrence is linked both ways to the last one in tareas before it is
                // appended, so the list forms a chain in generation order; the first occurrence
                // gets no Anterior here.
                if (tareas.Count > 0)
                {
                    ITask prev = tareas[tareas.Count - 1];
                    tareaExpandida.Anterior = prev;
                    prev.Siguiente = tareaExpandida;
                }

                tareas.Add(tareaExpandida);
                return tareaExpandida;
            }
            // A non-OTM task gets null, and nothing is added to tareas.
            return tareaExpandida;
        }


        /// <summary>
        /// Builds a daily rule covering the task's FechaInicio to FechaFin, every day, with no
        /// start hour and no working-day shift; a task without a FechaInicio makes the cast throw
        /// InvalidOperationException.
        /// </summary>
        internal Programacion CreaProgramacionDiaria(ITask tarea)
        {
            Programacion p = AppService.Create<Programacion>();
            p.TipoProgramacion = TipoProgramacionEnum.Diaria;
            p.Intervalo = 1;
            p.Laborable = false;
            p.TipoFechaInicioTarea = 0;
            p.FechaInicio = (DateTime)tarea.FechaInicio;
            p.FechaFin = tarea.FechaFin;
            p.HoraInicio = null;
            p.MargenValido = 1000;
            p.IdUnidadBase = "DIA";
            return p;

        }


        /// <summary>
        /// Clamps a day number into the month: day 31 in a 30-day month gives 30, day 31 in
        /// February gives 28 or 29, and zero or a negative day gives 1.
        /// </summary>
        private DateTime ObtieneFecha(int year, int month, int day)
        {
            int d = Math.Min(day, DateTime.DaysInMonth(year, month));
            if (d <= 0) d = 1;
            return new DateTime(year, month, d);
        }


        /// <summary>
        /// Returns the Monday of the Monday-to-Sunday week containing start, keeping its time.
        /// DayOfWeek numbers Sunday 0 and Monday 1, so a Wednesday (3) goes back 2 days, while
        /// Sunday needs its own case and goes back 6.
        /// </summary>
        private DateTime ObtieneLunesNatural(DateTime start)
        {
            if (start.DayOfWeek == DayOfWeek.Sunday)
                return start.AddDays(-6);
            return start.AddDays(-(int)start.DayOfWeek + 1);
        }

        /// <summary>
        /// Created on the first read and reused for every later one.
        /// </summary>
        public static ProgramacionService Instance
        {
            get
            {
                if (instance == null)
                    instance = new ProgramacionService();
                return instance;
            }
        }

        
	}
}
