using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.App_Code.Utilities;
using Obvobex.Altrix.Services.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;


namespace Obvobex.Altrix.Services.App_Code.Utilities
{
    /// <summary>
    /// OEE figures for one order, a node over a range, or a shift. Failures in sub-steps are
    /// recorded on the OEE object instead of being thrown.
    /// </summary>
    public class OEEService
    {

        #region "Public Methods"

        /// <summary>
        /// Gets the OEE data from a production order by its IdLineaOperacionOF
        /// </summary>
        /// <param name="idLineaOperacionOF"></param>
        public static OEE GetOEEByProductionOrder(long idLineaOperacionOF)
        {
            LineaOperacionOF productionOrder = LineaOperacionOFService.Instance.GetByIdLineaOperacionOF(idLineaOperacionOF);
            return GetOEEByProductionOrder(productionOrder);
        }

        public static OEE GetOEEByProductionOrder(LineaOperacionOF productionOrder)
        {
            OEE myOEE = new OEE();

            if (productionOrder == null)
            {
                myOEE.AddError("No se ha podido recuperar la orden de producción.");
                return myOEE;
            }

            string query = @"SELECT LOOF.IdLineaOperacionOF, MAX(OP.IdArticulo) AS IdArticulo, SUM(POF.Unidades) AS Production,
                MIN(LOOF.FechaInicioOperacion) AS OFStart,MAX(LOOF.FechaFinOperacion) AS OFEnd
                FROM LineaOperacionOF LOOF WITH (NOLOCK)
                JOIN [OF] OP WITH (NOLOCK) ON LOOF.IdOF=OP.IdOF
                JOIN ParteOF POF WITH (NOLOCK) ON LOOF.IdOF=POF.IdOF
                WHERE LOOF.IdLineaOperacionOF={0}
                GROUP BY LOOF.IdLineaOperacionOF,LOOF.IdOF";
            // The id is formatted straight into the SQL text. It is a long, so only digits reach
            // the query.
            DataSet ds = QueryService.ExecuteQuery(string.Format(query, productionOrder.IdLineaOperacionOF));
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                myOEE.AddWarning("No se han encontrado ordenes de producción en el intervalo.");
                return myOEE;
            }

            DataRow dr = ds.Tables[0].Rows[0];
            DateTime OFStart = (DateTime)dr["OFStart"];
            DateTime OFEnd = dr["OFEnd"] == DBNull.Value ? DateTime.Now : (DateTime)dr["OFEnd"];
            // Available time is the order's own span in minutes. For example, 08:00 to 10:30 gives
            // 150.
            myOEE.avaliableTime = myOEE.activeOFTime = (decimal)(OFEnd - OFStart).TotalMinutes;
            // The cast assumes SUM(Unidades) comes back as decimal. Any other column type fails
            // here.
            myOEE.totalProduction = (decimal)dr["Production"];
            decimal runTime = 0;
            decimal idealProduction = 0;

            try
            {
                // The TiempoMarcha value is divided by 60 here, giving minutes if the parameter is
                // stored in seconds. If it throws, runTime stays 0 and the error is kept.
                runTime = GetRuntime((long)dr["IdLineaOperacionOF"]) / 60;
            }
            catch (Exception ex)
            {
                myOEE.AddError(ex.Message);
            }

            try
            {
                // IdNode.Value throws if the order has no node.
                idealProduction = GetProductionRate(dr["IdArticulo"].ToString(), productionOrder.IdNode.Value);
            }
            catch (Exception ex)
            {
                myOEE.AddError(ex.Message);
            }

            myOEE.runTime += runTime;
            // This is the rate multiplied by runTime/60. There is no /1000 factor here, unlike the
            // range calculation.
            myOEE.idealProduction += idealProduction * (runTime / 60);
            return myOEE;
        }

        /// <summary>
        /// Gets the OEE between 2 moments examining the production orders produced in those moments
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static OEE GetOEEByRangeAndNode(DateTime start, DateTime end, int idNode)
        {
            OEE myOEE = new OEE();
            OrganizacionActivo org = OrganizacionActivoService.Instance.GetByIdNode(idNode);
            if (org == null)
            {
                // The calculation still goes ahead without a node name, so the caller receives
                // both the error and any data.
                myOEE.AddError("No se puede encontar el nodo con id:" + idNode);
            }
            else
            {
                myOEE.nodeName = org.Nombre;
            }

            ///This part calculates the maximum available time
            ///which is the amount of minutes the line should have worked (not considering stops)
            try
            {
                // Hours are converted to minutes. It throws when no calendar exists or the range
                // has zero scheduled hours.
                myOEE.avaliableTime = GetLineAvailabilityHours(start, end, idNode) * 60;
            }
            catch (Exception ex)
            {
                myOEE.AddError(ex.Message);
            }

            ///This part calculates the total active time by tracking
            ///all the production orders made during the range
            ///also it stores production data: totalProduction idealProduction...
            SetProductionData(start, end, myOEE, idNode);

            return myOEE;
        }

        public static List<OEE> GetRangedOEEAllLines(DateTime start, DateTime end)
        {
            TList<ParametroProduccion> param = ParametroProduccionService.Instance.Find("Parametro='OEE'");
            // Only nodes that carry the 'OEE' production parameter are evaluated.
            if (param == null || param.Count == 0) { throw new Exception("No existe el ParametroProduccion OEE!"); }
            TList<ParametroNodo> idNodeList = ParametroNodoService.Instance.GetByIdParametroProduccion(param[0].IdParametroProduccion);

            List<OEE> OEEList = new List<OEE>();
            foreach (ParametroNodo pn in idNodeList)
            {
                OEEList.Add(GetOEEByRangeAndNode(start, end, pn.IdNode));
            }

            return OEEList;
        }

        public static LineaJornada GetShiftFromDateTime(DateTime moment, int idNode)
        {
            TList<Calendario> cals = CalendarioService.Instance.GetByIdNode(idNode);
            if (cals.Count == 0) { return null; }
            // Only the first calendar of the node is used to resolve the day's shift set.
            Jornada journey = CalendarioService.Instance.GetJourney(cals[0], moment);
            TList<LineaJornada> shifts = LineaJornadaService.Instance.GetByIdJornada(journey.IdJornada);
            foreach (LineaJornada shift in shifts)
            {
                // Both bounds are inclusive and compare only the time of day, so a shift that
                // crosses midnight never matches.
                if (shift.HoraInicio.TimeOfDay <= moment.TimeOfDay)
                {
                    if (moment.TimeOfDay <= shift.HoraFin.TimeOfDay)
                    {
                        return shift;
                    }
                }
            }

            return null;
        }

        public static OEE GetCurrentShiftOEE(int idNode)
        {
            return GetOEEByShiftAndNode(DateTime.Now, GetShiftFromDateTime(DateTime.Now, idNode), idNode);
        }

        public static OEE GetOEEByShiftAndNode(DateTime day, int IdLineajornada, int idNode)
        {
            LineaJornada shift = LineaJornadaService.Instance.GetByIdLineaJornada(IdLineajornada);
            return GetOEEByShiftAndNode(day, shift, idNode);
        }

        public static OEE GetOEEByShiftAndNode(DateTime day, LineaJornada shift, int idNode)
        {

            // Null is returned when no shift matches, as from GetShiftFromDateTime.
            if (shift == null) { return null; }
            // Start falls on the given day; an overnight shift ends on the following day.
            DateTime start = new DateTime(day.Year, day.Month, day.Day, shift.HoraInicio.Hour, shift.HoraInicio.Minute, shift.HoraInicio.Second);
            DateTime end = new DateTime(day.Year, day.Month, day.Day, shift.HoraFin.Hour, shift.HoraFin.Minute, shift.HoraFin.Second);
            if (end < start) { end = end.AddDays(1); }
            return GetOEEByRangeAndNode(start, end, idNode);
        }
        #endregion

        #region "Private functions"

        /// <summary>
        /// Usage: It calculates how many time did every production order worked in the specified range.
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="currentOEE"></param>
        /// <param name="idNode"></param>
        private static void SetProductionData(DateTime start, DateTime end, OEE currentOEE, int idNode)
        {
            // OFEnd is the last stock movement of the order's parts, and start falls back to the
            // order's own start date. Movements whose IdDocumento is not purely numeric are
            // excluded.
            string query = @"SELECT LOOF.IdLineaOperacionOF,MAX(O.IdArticulo) AS IdArticulo, SUM(POF.Unidades) AS Production, 
                             COALESCE(MIN(LOOF.FechaInicioOperacion),MIN(O.FechaInicio)) AS OFStart, 
                             MAX(MS.FechaMovimiento) AS OFEnd 
                             FROM LineaOperacionOF LOOF WITH (NOLOCK)
                             JOIN [OF] O WITH (NOLOCK) ON O.IdOF = LOOF.IdOF
                             JOIN ParteOF POF WITH (NOLOCK) ON POF.IdOF = LOOF.IdOF
                             JOIN (SELECT IdDocumento, MAX(FechaMovimiento) AS FechaMovimiento FROM MovimientoStock WITH (NOLOCK)
                                   WHERE IdDocumento NOT LIKE '%[^0-9]%' AND FechaMovimiento BETWEEN '{1}' AND '{2}'
                                   GROUP BY IdDocumento) MS ON MS.IdDocumento = POF.IdParteOF
                             WHERE LOOF.IdNode={0} 
                             GROUP BY LOOF.IdLineaOperacionOF";
            // The dates are formatted in an unseparated, culture-independent form into the SQL
            // literals.
            DataSet ds = QueryService.ExecuteQuery(string.Format(query, idNode, start.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture), end.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture)));
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                currentOEE.AddWarning("No se han encontrado ordenes de producción en el intervalo.");
                return;
            }

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                DateTime OFStart = (DateTime)dr["OFStart"];
                DateTime OFEnd = (DateTime)dr["OFEnd"];
                // The share of the order's span that lies inside [start, end] scales both its
                // active time and its run time.
                var percentage = GetPercentage(start, end, OFStart, OFEnd);
                currentOEE.activeOFTime += (decimal)(OFEnd - OFStart).TotalMinutes * percentage;
                decimal runTime = 0;
                decimal idealProduction = 0;

                try
                {
                    // This is seconds/60 scaled by the overlap share. For example, 7200/60*0.5 =
                    // 60.
                    runTime = GetRuntime((long)dr["IdLineaOperacionOF"]) / 60 * percentage;
                }
                catch (Exception ex)
                {
                    currentOEE.AddError(ex.Message);
                }

                try
                {
                    idealProduction = GetProductionRate(dr["IdArticulo"].ToString(), idNode);
                }
                catch (Exception ex)
                {
                    currentOEE.AddError(ex.Message);
                }

                currentOEE.runTime += runTime;
                // Unlike the single-order calculation, ideal production here is also divided by
                // 1000.
                currentOEE.idealProduction += (idealProduction * (runTime / 60) / 1000);
                // Parts units are counted in full, regardless of the overlap percentage.
                currentOEE.totalProduction += (decimal)dr["Production"];
                //The value of idealPerformance is always the same so only once is necessary to store it.
                if (idealProduction != 0) { currentOEE.idealPerformance = idealProduction; }
            }
        }

        /// <summary>
        /// The article-and-node value takes precedence over the node default. A value that cannot
        /// be parsed throws instead of falling back.
        /// </summary>
        public static decimal GetProductionRate(string idArticulo, long idNode)
        {
            TList<ParametroProduccion> param = ParametroProduccionService.Instance.Find("Parametro='ProductionRate'");
            if (param.Count == 0) { throw new Exception("El parámetro ProductionRate no existe en la base de datos."); }

            //We try to get ProductionRate from ArticuloParametroProduccion or from ParametroNodo
            TList<ParametroArticulo> articleParam = ParametroArticuloService.Instance.Find("idParametroProduccion=" + param[0].IdParametroProduccion + " AND IdArticulo='" + (idArticulo ?? string.Empty).Replace("'", "''") + "' AND IdNode=" + idNode);
            decimal value;
            if (articleParam.Count > 0)
            {
                string IdArticle = articleParam[0].ValorParametro;
                if (Decimal.TryParse(IdArticle, out value))
                {
                    return value;
                }
                else
                {
                    throw new Exception("No se ha podido procesar el parámetro ProductionRate del artículo: " + idArticulo);
                }
            }
            else
            {
                TList<ParametroNodo> lineParam = ParametroNodoService.Instance.Find("IdParametroProduccion=" + param[0].IdParametroProduccion + " AND IdNode=" + idNode);
                if (lineParam != null && lineParam.Count > 0)
                {
                    if (Decimal.TryParse(lineParam[0].ValorParametro, out value))
                    {
                        return value;
                    }
                    else
                    {
                        throw new Exception("No se ha podido procesar el parámetro ProductionRate del nodo: " + idNode);
                    }
                }
                else
                {
                    throw new Exception("El artículo: " + idArticulo + " no tiene el parámetro ProductionRate definido.");
                }
            }
        }

        public static decimal GetRuntime(long IdLineaOperacionOF)
        {
            TList<ParametroProduccion> param = ParametroProduccionService.Instance.Find("Parametro='TiempoMarcha'");
            if (param.Count == 0) { throw new Exception("El parámetro TiempoMarcha no existe en la base de datos."); }

            //We try to get TiempoMarcha from LineaOperacionOFParamtetroProduccion
            ParametroLineaOperacionOF parLineaOperacion = ParametroLineaOperacionOFService.Instance.GetByIdLineaOperacionOFIdParametroProduccionNombreParametro(IdLineaOperacionOF, param[0].IdParametroProduccion, param[0].Parametro);
            decimal value;
            if (parLineaOperacion == null)
            {
                throw new Exception("No se ha podido procesar el parámetro TiempoMarcha, IdLineaOperacionOF: " + IdLineaOperacionOF);
            }
            else
            {
                if (Decimal.TryParse(parLineaOperacion.ValorParametro, out value))
                {
                    return value;
                }
                else
                {
                    throw new Exception("No se ha podido procesar el parámetro TiempoMarcha, IdLineaOperacionOF: " + IdLineaOperacionOF);
                }
            }
        }

        /// <summary>
        /// It calculates what is the percentage of a production order that must be considered for an OEE.
        /// </summary>
        /// <param name="start">The moment that the user wants the OEE to start</param>
        /// <param name="end">The moment that the user wants the OEE to end</param>
        /// <param name="OFStart">When did the of start</param>
        /// <param name="OFEnd">When did the of end</param>
        /// <returns></returns>
        private static decimal GetPercentage(DateTime start, DateTime end, DateTime OFStart, DateTime OFEnd)
        {
            // Margins trim the parts of the order outside the requested window. For example, order
            // 06:00–10:00 with window 08:00–12:00 gives a 2h pre margin, so 2/4 = 0.5.
            TimeSpan OFPreMargin = TimeSpan.Zero;
            TimeSpan OFPostMargin = TimeSpan.Zero;

            //It has left out the production in some part so there are is a margin that we must exclude
            if (OFStart < start)
            {
                OFPreMargin = start - OFStart;
            }

            if (OFEnd > end)
            {
                OFPostMargin = OFEnd - end;
            }

            TimeSpan TotalOFTime = OFEnd - OFStart;
            TimeSpan finalOFTime = TotalOFTime - OFPreMargin - OFPostMargin;
            // A zero-length order would divide by zero, so it counts as 0%.
            if (TotalOFTime.TotalSeconds != 0)
            {
                // An order lying fully outside the window gives a negative value, because margins
                // larger than the span are not clamped.
                return (decimal)(finalOFTime.TotalSeconds / TotalOFTime.TotalSeconds);
            }
            else
            {
                return 0.0M;
            }
        }

        /// <summary>
        /// It calculates using the linecalendar and its default weeks, excepts and journeys how long should the line have been working during the specified interval.
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="idNode"></param>
        /// <returns></returns>
        public static decimal GetLineAvailabilityHours(DateTime start, DateTime end, int idNode)
        {
            ///We get all the stored calendars of the given node (line)
            TList<Calendario> cals = CalendarioService.Instance.GetByIdNode(idNode);
            // Only the first calendar's NodePath is used. Its backslash-separated segments are
            // treated as calendar ids.
            if (cals.Count < 1) { throw new Exception("No hay un calendario definido para esta línea."); }

            //Creates a query to recieve all the calendars stored in a given path
            List<string> listStrLineNumbers = new List<string>();
            string[] Ids = cals[0].NodePath.Split('\\');
            foreach (string id in Ids)
            {
                if (!string.IsNullOrEmpty(id))
                    listStrLineNumbers.Add(id);
            }

            // The ids go into an IN list unquoted, so every path segment must be numeric.
            TList<Calendario> calendars = CalendarioService.Instance.Find("idCalendario IN (" + string.Join(",", listStrLineNumbers.ToArray()) + ")");

            //Initializes the array of default convenience (Lunes,Martes,Miercoles,Jueves,Viernes,Sabado,Domingo)
            int?[] weekIds = new int?[7];

            ///This loop stores in the recently created array the default blank in the week and for each day.
            ///First it orders the data reading from the base calendar (inferior for depth) to the most generic one (superior for depth) and checks if it is a blank day.
            ///If it is it stores in the array based on the stored day's ID means based on if it's Monday, Tuesday or any other day.
            calendars.Sort("NodeDepth DESC");
            // The deepest calendar is processed first, so it wins. Parents only fill days that are
            // still unassigned.
            foreach (Calendario c in calendars)
            {
                for (int i = 0; i < 7; ++i)
                {
                    int nextProp = i + 1;
                    // Index 6 (Sunday) reads IdJornada0; the other days read IdJornada1 to
                    // IdJornada6.
                    if (i + 1 >= 7)
                    { nextProp = 0; }

                    if (!weekIds[i].HasValue)  //If it is unasigned 
                    {
                        // This throws if a calendar lacks the IdJornada property for this index.
                        weekIds[i] = (int?)c.GetType().GetProperty("IdJornada" + nextProp).GetValue(c, null);
                    }
                }
            }

            //Initializes an array with zeros inside
            decimal[] defaultWeekHours = new decimal[7];

            //Gets for each day in the array the working hours of that day
            for (int i = 0; i < 7; ++i)
            {
                if (!weekIds[i].HasValue)
                {
                    defaultWeekHours[i] = 0;
                }
                else
                {
                    Jornada jor = JornadaService.Instance.GetByIdJornada(weekIds[i].Value);
                    // Duracion is taken as hours, which is why the caller multiplies by 60.
                    defaultWeekHours[i] = jor.Duracion;
                }
            }

            //Creates a new TList of FechaCalendario where the calendario identifier is any of the calendaries stored
            ///and the date is between the date range 
            TList<FechaCalendario> exceptions = FechaCalendarioService.Instance.Find(string.Format("idCalendario IN ({0}) AND Fecha BETWEEN '{1}' AND '{2}'", string.Join(",", listStrLineNumbers.ToArray()), start.Date.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture), end.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture)));

            ///This part checks if the date is a exception, if it is a exception it returns 0 if it has no work asignet
            ///or the working hours if there are 
            ///Otherwise it returns the working hours of that day of the week

            decimal time = 0m;
            // Each day counts its working hours, at most the hours of that day that lie between
            // start and end, so a shift or a partial first or last day is not counted in full.
            foreach (DateTime day in EachDay(start, end))
            {
                time = time + Math.Min(GetDayWorkingHours(day, defaultWeekHours, calendars, exceptions), (decimal)((end < day.AddDays(1) ? end : day.AddDays(1)) - (start > day ? start : day)).TotalHours);
            }


            // Zero hours is treated as an error so that callers never divide by an empty schedule.
            if (time == 0) { throw new Exception("El intervalo seleccionado no tiene horas de trabajo programadas."); }

            return time;


        }

        /// <summary>
        /// This iterator function returns a iterative loop of all the days between the given dates, both included
        /// </summary>
        /// <param name="from"></param>
        /// <param name="thru"></param>
        /// <returns></returns>
        private static IEnumerable<DateTime> EachDay(DateTime from, DateTime thru)
        {
            // Iteration uses dates only, so both end days are included even when the time parts
            // differ.
            for (var day = from.Date; day.Date <= thru.Date; day = day.AddDays(1))
                yield return day;
        }

        private static decimal GetDayWorkingHours(DateTime day, decimal[] defaultWeekHours, TList<Calendario> cals, TList<FechaCalendario> exceptions)
        {
            ///This part checks all the days inside the calendars every day and gets a day that is set in the database when the date of the FechaCalendario equals this day.
            TList<FechaCalendario> exceptionsOfTheDay = new TList<FechaCalendario>();

            ///For each exception, it checks the entire list of exceptions and gets that exception that satisfactory fills the selected day of the loop.
            foreach (FechaCalendario calEx in exceptions)
            {
                DateTime calExDate = calEx.Fecha;
                calExDate = calExDate.Date;
                if (calExDate.Equals(day.Date))
                {
                    exceptionsOfTheDay.Add(calEx);
                }
            }

            //If exists one exception it:
            //- Goes through the calendars from the deepest one to the most generic one.
            //- For each calendar, gets if it has some exception in the day (if it is a holiday or a working day)
            //and depending of which, returns 0 if it is a holiday or the duration of the journey if it is a studied day.
            if (exceptionsOfTheDay.Count > 0)
            {
                // cals is already sorted deepest first, so the most specific calendar's exception
                // wins. Within one calendar, the last matching exception wins.
                foreach (Calendario calendar in cals)
                {
                    FechaCalendario matchingCalendarException = null;
                    foreach (FechaCalendario calEx in exceptionsOfTheDay)
                    {
                        if (calEx.IdCalendario == calendar.IdCalendario)
                        {
                            matchingCalendarException = calEx;
                        }
                    }

                    if (matchingCalendarException != null)
                    {
                        if (matchingCalendarException.IdJornada != null)
                        {
                            return JornadaService.Instance.GetByIdJornada(matchingCalendarException.IdJornada.Value).Duracion;
                        }
                        else
                        {
                            return 0; //Holiday in one of the parent calendars
                        }
                    }
                }
            }

            ///Returns the journey hours using the default week hours array created before.
            ///The array starts on Monday, so Sunday is mapped to 6 and any other day to its DayOfWeek minus one.
            return defaultWeekHours[day.DayOfWeek == DayOfWeek.Sunday ? 6 : (int)day.DayOfWeek - 1];


        }
        #endregion
    }
}
