/*
 * Converts dates to and from period keys for four period codes: daily, weekly, monthly and annual.
 * GetPeriodoFormat turns a date into a fixed-width digit key, and CompareDataPeriod orders two
 * dates by comparing their keys as strings. GetPeriodoDate goes the other way, parsing a key back
 * to the first day of its period. GetNextPeriodo and GetPreviousPeriodo step a date by one period,
 * and GetPeriodoDiff counts periods by stepping until the key passes the end key. Week numbers
 * follow the es-ES calendar rules throughout, so keys and parsed dates stay consistent with each
 * other.
 */
using System;
using System.Globalization;
using Obvobex.Altrix.Model.Properties;

namespace Obvobex.Altrix.Model.Utilities
{
    public static class Periodicity
    {
        /// <summary>
        /// Period codes accepted by every method; the weekly code is 1, between daily and monthly.
        /// </summary>
        private const int NUM_DIARIO = 0;
        private const int NUM_SEMANAL = 1;
        private const int NUM_MENSUAL = 2;
        private const int NUM_ANUAL = 3;

        /// <summary>
        /// Sortable key formats, with the most significant digits first, so ordinal order of keys
        /// matches date order.
        /// </summary>
        private const string DIARIO_FORMAT = "yyyyMMdd";
        private const string MENSUAL_FORMAT = "yyyyMM";
        private const string ANUAL_FORMAT = "yyyy";

        /// <summary>
        /// Display formats used by GetPeriodoName only; these are not parsed back.
        /// </summary>
        private const string DIARIO_NAME = "dd/MM/yyyy";
        private const string MENSUAL_NAME = "MMM/yy";
        private const string ANUAL_NAME = "yyyy";

        /// <summary>
        /// Exact key lengths that GetPeriodoDate requires before parsing; the weekly key is a
        /// four-digit year plus a two-digit week.
        /// </summary>
        private const int LONG_DIARIA = 8;
        private const int LONG_MENSUAL = 6;
        private const int LONG_ANUAL = 4;
        private const int LONG_SEMANAL = 6;
        private const int MAX_SEMANAS = 53;

        public static int CompareDataPeriod(int periodo, DateTime fecha)
        {
            // Compares against the current local time; a positive result means fecha's period lies
            // after the current one.
            return CompareDataPeriod(periodo, fecha, DateTime.Now);
        }

        /// <summary>
        /// Compara dos fechas y devuelve: 0 si son iguales, 1 si formt1 es mayor, -1 si format2 es mayor
        /// </summary>
        public static int CompareDataPeriod(int periodo, DateTime fecha1, DateTime fecha2)
        {
            // Only the sign matters. Both keys share a fixed width, so for example weekly "202401"
            // sorts after "202352".
            return string.Compare(GetPeriodoFormat(periodo, fecha1), GetPeriodoFormat(periodo, fecha2));
        }

        public static int CompareDataPeriod(int periodo, string fecha1, string fecha2)
        {
            // These calls only validate: each throws if its key does not parse for the period. The
            // parsed dates are discarded and the raw keys are compared.
            GetPeriodoDate(periodo, fecha1);
            GetPeriodoDate(periodo, fecha2);
            return string.Compare(fecha1, fecha2);
        }

        public static string GetPeriodoFormat(int periodo, DateTime fecha)
        {
            string periodoFormat;
            switch (periodo)
            {
                case NUM_DIARIO:
                    periodoFormat = fecha.ToString(DIARIO_FORMAT);
                    break;
                case NUM_MENSUAL:
                    periodoFormat = fecha.ToString(MENSUAL_FORMAT);
                    break;
                case NUM_ANUAL:
                    periodoFormat = fecha.ToString(ANUAL_FORMAT);
                    break;
                case NUM_SEMANAL:
                    int semana;
                    // The false argument ignores user overrides, so week numbering does not depend
                    // on machine settings.
                    CultureInfo culturaFecha = new System.Globalization.CultureInfo("es-ES", false);
                    semana = culturaFecha.Calendar.GetWeekOfYear(fecha, culturaFecha.DateTimeFormat.CalendarWeekRule, culturaFecha.DateTimeFormat.FirstDayOfWeek);
                    // A January date that GetWeekOfYear places in week 51 or later belongs to the
                    // previous year's last week, so the year is taken from one year earlier. A
                    // date in January of year Y numbered week 53 gives key "(Y-1)53".
                    periodoFormat = string.Format("{0:yyyy}{1:00}", semana > 50 && fecha.Month == 1 ? fecha.AddYears(-1) : fecha, semana);
                    break;
                default:
                    // Unknown codes fall back to the current culture's default date text, which is
                    // not a sortable key.
                    periodoFormat = fecha.ToString();
                    break;
            }
            return periodoFormat;
        }

        public static DateTime GetNextPeriodo(int periodo, DateTime fecha)
        {
            switch (periodo)
            {
                case NUM_MENSUAL:
                    // AddMonths clamps the day, so 31 Jan steps to 28 or 29 Feb, and later steps
                    // keep that smaller day. Monthly keys ignore the day, so counts are
                    // unaffected.
                    return fecha.AddMonths(1);
                case NUM_ANUAL:
                    return fecha.AddYears(1);
                case NUM_SEMANAL:
                    return fecha.AddDays(7);
                case NUM_DIARIO:
                    return fecha.AddDays(1);
                default:
                    throw new Exception(Resources.exc_InvalidMethod);
            }
        }

        public static DateTime GetPreviousPeriodo(int periodo, DateTime fecha)
        {
            switch (periodo)
            {
                case NUM_MENSUAL:
                    return fecha.AddMonths(-1);
                case NUM_ANUAL:
                    return fecha.AddYears(-1);
                case NUM_SEMANAL:
                    return fecha.AddDays(-7);
                case NUM_DIARIO:
                    return fecha.AddDays(-1);
                default:
                    throw new Exception(Resources.exc_InvalidMethod);
            }
        }

        public static string GetPeriodoName(int periodo, string periodoFormat)
        {
            DateTime fecha;
            // Text that is not a valid key is returned unchanged instead of throwing.
            if (!GetPeriodoDate(periodo, periodoFormat, out fecha))
                return periodoFormat;
            return GetPeriodoName(periodo, fecha);
        }

        public static string GetPeriodoName(int periodo, DateTime fecha)
        {
            string name;
            switch (periodo)
            {
                case NUM_DIARIO:
                    // ToString without a provider uses the current culture, so separators and, for
                    // MMM, month abbreviations follow the thread culture.
                    name = fecha.ToString(DIARIO_NAME);
                    break;
                case NUM_MENSUAL:
                    name = fecha.ToString(MENSUAL_NAME);
                    break;
                case NUM_ANUAL:
                    name = fecha.ToString(ANUAL_NAME);
                    break;
                case NUM_SEMANAL:
                    int semana;
                    CultureInfo culturaFecha = new System.Globalization.CultureInfo("es-ES", false);
                    semana = culturaFecha.Calendar.GetWeekOfYear(fecha, culturaFecha.DateTimeFormat.CalendarWeekRule, culturaFecha.DateTimeFormat.FirstDayOfWeek);
                    // Same week and year adjustment as GetPeriodoFormat, with a hyphen for
                    // display.
                    name = string.Format("{0:yyyy}-{1:00}", semana > 50 && fecha.Month == 1 ? fecha.AddYears(-1) : fecha, semana);
                    break;
                default:
                    name = fecha.ToString();
                    break;
            }
            return name;
        }

        public static int GetPeriodoDiff(DateTime fechaInicial, DateTime fechaFinal, int periodo)
        {
            if (fechaFinal < fechaInicial)
                throw new Exception(Resources.exc_PeriodicityInvalidRange);

            DateTime fecha = fechaInicial;
            int cont = 0;
            // Counts both end periods inclusively. Monthly from 15 Jan to 3 Mar gives keys 01, 02
            // and 03 before 15 Apr exceeds the end, so the result is 3. Equal dates give 1.
            while (CompareDataPeriod(periodo, fecha, fechaFinal) <= 0)
            {
                cont++;
                fecha = GetNextPeriodo(periodo, fecha);
            }
            return cont;
        }

        public static bool IsPeriodoFormat(int periodo, string format)
        {
            DateTime fecha;
            return GetPeriodoDate(periodo, format, out fecha);
        }

        public static bool IsInPeriodo(int periodo, DateTime fechaInicial, DateTime fechaFinal, DateTime fecha)
        {
            // Inclusive at both ends at period granularity: monthly, any day of the start or end
            // month counts as inside.
            if ((CompareDataPeriod(periodo, fecha, fechaInicial) >= 0) && (CompareDataPeriod(periodo, fecha, fechaFinal) <= 0))
                return true;
            return false;
        }

        public static DateTime GetPeriodoDate(int periodo, string format)
        {
            DateTime ret;
            if (!GetPeriodoDate(periodo, format, out ret))
                throw new Exception(string.Format(Resources.exc_PeriodNotMatchDate_Arg1_Arg2, format, (PeriodoRecurrencia)periodo));

            return ret;
        }

        public static bool GetPeriodoDate(int periodo, string format, out DateTime fecha)
        {
            // Every branch builds day-first "dd/MM/yyyy" text, so parsing uses es-ES day-first
            // rules.
            DateTimeFormatInfo culturaFechaInfo = new System.Globalization.CultureInfo("es-ES", false).DateTimeFormat; 

            bool ret = false;
            switch (periodo)
            {
                case NUM_DIARIO:
                    // A null format throws NullReferenceException here and in each branch's length
                    // check. "20240315" becomes "15/03/2024"; out-of-range parts such as month 13
                    // make TryParse return false.
                    if (format.Length == LONG_DIARIA)
                        ret = DateTime.TryParse(string.Format("{0}/{1}/{2}", format.Substring(6, 2), format.Substring(4, 2), format.Substring(0, 4)), culturaFechaInfo, DateTimeStyles.None, out fecha);
                    else fecha = DateTime.MinValue;
                    break;
                case NUM_MENSUAL:
                    // A monthly key resolves to the first day of its month.
                    if (format.Length == LONG_MENSUAL)
                        ret = DateTime.TryParse(string.Format("01/{0}/{1}", format.Substring(4, 2), format.Substring(0, 4)), culturaFechaInfo, DateTimeStyles.None, out fecha);
                    else fecha = DateTime.MinValue;
                    break;
                case NUM_ANUAL:
                    if (format.Length == LONG_ANUAL)
                        ret = DateTime.TryParse(string.Format("01/01/{0}", format), culturaFechaInfo, DateTimeStyles.None, out fecha);
                    else fecha = DateTime.MinValue;
                    break;
                case NUM_SEMANAL:
                    fecha = DateTime.MinValue;
                    if (format.Length == LONG_SEMANAL)
                    {
                        int yy = 0;
                        int semana = 0;
                        // Both the year and the week must be numeric; ret stays false otherwise
                        // and fecha keeps MinValue.
                        ret = int.TryParse(format.Substring(0, 4), out yy) && (int.TryParse(format.Substring(4, 2), out semana));
                        if (ret && semana <= MAX_SEMANAS)
                        {
                            // Worked case for key 202410: 1 Jan 2024 plus 63 days is Monday 4 Mar
                            // 2024. No snap or week-1 shift applies, so the result is 4 Mar 2024.
                            fecha = new DateTime(yy, 1, 1);
                            fecha = fecha.AddDays((semana - 1) * 7);
                            // Moves back to the Monday of that calendar week. Sunday's DayOfWeek
                            // value of 0 needs its own case of six days back.
                            switch (fecha.DayOfWeek)
                            {
                                case DayOfWeek.Sunday:
                                    fecha = fecha.AddDays(-6);
                                    break;
                                default:
                                    fecha = fecha.AddDays(1 - ((int)fecha.DayOfWeek));
                                    break;
                            }
                            // When the 1st of January lies in the previous year's last week, week 1 starts a week later.
                            if (culturaFechaInfo.Calendar.GetWeekOfYear(new DateTime(yy, 1, 1), culturaFechaInfo.CalendarWeekRule, culturaFechaInfo.FirstDayOfWeek) > 1)
                                fecha = fecha.AddDays(7);
                        }
                    }
                    break;
                default:
                    // Unknown codes report failure and give today's date as the out value.
                    fecha = DateTime.Today;
                    ret = false;
                    break;
            }
            return ret;
        }
    }
}
