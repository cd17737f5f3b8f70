/*
 * Builds a readable description of a preventive-maintenance schedule from the base record's
 * fields. TipoProgramacion selects one of five schedule kinds, and bit masks in DiasSemana and
 * Meses list the chosen weekdays and months. Description combines the start hour, text for the
 * schedule kind and the date range. It also adds a validation rule on FechaFin and exposes
 * ValorProgramacion as a decimal.
 */
using System;
using System.Text;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Objecto <see cref="Programacion"/> encapsula la Programación
    /// de las Cosas para Mantenimiento Preventivo
    /// </summary>
    [Serializable, CLSCompliant(true)]
    public class Programacion : ProgramacionBase
    {
        /// <summary>
        /// These codes are matched against TipoProgramacion in Description; any other value adds no
        /// kind-specific text.
        /// </summary>
        const int REVISION_DIARIA = 0;
        const int REVISION_SEMANAL = 1;
        const int REVISION_MENSUAL = 2;
        const int REVISION_ONTRIGGER = 3;
        const int REVISION_ONDAY = 4;

        public Programacion()
        {
        }
 
        /// <summary>
        /// Indica si la programación es los días indicados
        /// </summary>
        public bool EsEnDia(DayOfWeek dia)
        {
            // Bit n of DiasSemana stands for DayOfWeek n, with Sunday as bit 0. For example,
            // DiasSemana 34 (2 + 32) is true for Monday (1 << 1) and Friday (1 << 5).
            return (this.DiasSemana & (1 << (int)dia)) > 0;
        }

        /// <summary>
        /// Crea una descripción de la tarea de mantenimiento preventivo a ejecutar
        /// </summary>
        [Bindable(true)]
        public string Description
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                // The text is built in order: start hour, then text for the schedule kind, then
                // the date range.
                sb.AppendFormat(Resources.msg_s_Shedule_At_Arg1, HoraInicio);
                switch (TipoProgramacion)
                {
                    case REVISION_DIARIA:
                        if (Intervalo > 1)
                            sb.AppendFormat(Resources.msg_s_Schedule_EveryNDays_Arg1, Intervalo);
                        else
                            sb.Append(Obvobex.Altrix.Model.Properties.Resources.msg_s_Schedule_Daily);
                        break;
                    case REVISION_SEMANAL:
                        sb.AppendFormat(Resources.msg_s_Schedule_Every_Arg1, FormatDayOfWeek());
                        if (Intervalo > 1)
                            sb.AppendFormat(Resources.msg_Schedule_EveryNWeeks_Arg1, Intervalo);
                        else
                            sb.Append(Resources.msg_Schedule_Weekly);
                        break;
                    case REVISION_MENSUAL:
                        sb.AppendFormat(Resources.msg_Schedule_DayOf_Arg1, DiaMes);
                        // 4095 is the twelve low bits all set (2^12 − 1), so every month is chosen
                        // and the short monthly text replaces the list of months.
                        if (Meses == 4095)
                            sb.Append(Resources.msg_Schedule_Monthly);
                        else
                            sb.Append(FormatMonths());
                        break;
                    case REVISION_ONTRIGGER:
                        // Operador is cast to the Operador enum so that its name, not its number,
                        // appears in the text.
                        sb.AppendFormat(Resources.msg_s_Schedule_AtTrigger_Arg1_Arg2_Arg3, IdParametroMantenimiento, (Operador)Operador, ValorProgramacion);
                        break;
                    case REVISION_ONDAY:
                        sb.AppendFormat(Resources.msg_s_Schedule_AtDay_Arg1, FechaInicio);
                        break;
                }

                // With no FechaFin, only the start date is shown.
                if (FechaFin.HasValue)
                    sb.AppendFormat(Resources.msg_Schedule_Between_Arg1_Arg2, FechaInicio, FechaFin);
                else
                    sb.AppendFormat(Resources.msg_Schedule_Beginning_Arg1, FechaInicio);

                return sb.ToString();
            }
            set
            {
                // The generated description is written into base.Programacion.
                base.Programacion = Description;
            }
        }

        [Bindable(BindableSupport.Yes)]
        public decimal ValorDecimal
        {
            get
            { decimal d;
                
                d = 0;
                // A null or non-numeric ValorProgramacion reads as zero, parsed with the current
                // culture.
                if (decimal.TryParse(ValorProgramacion, out d))
                    return d;
                else
                    return decimal.Zero;
            }
            set
            { ValorProgramacion = value.ToString(); }
        }

        /// <summary>
        /// Añade una regla de validación a añadir el ser que la fecha 
        /// de inicio menor que la fecha de Fin
        /// </summary>
        protected override void AddValidationRules()
        {
            base.AddValidationRules();
            // FechaFin must be on or after FechaInicio, read each time the rule runs.
            base.ValidationRules.AddRule(delegate(object target, ValidationRuleArgs e)
            {
                // FechaInicio is read each time the rule runs, so a later change to the start date
                // is used.
                CommonRules.CompareValueRuleArgs<DateTime> args = new CommonRules.CompareValueRuleArgs<DateTime>(e.PropertyName, e.FriendlyName, this.FechaInicio);
                bool valid = CommonRules.GreaterThanOrEqualToValue<DateTime>(target, args);
                // The comparison's message is copied to the rule args so that a failure reports
                // it.
                e.Description = args.Description;
                return valid;
            }, "FechaFin");
        }

        private string FormatDayOfWeek()
        {
            string res = "";
            int d = 1;

            // The names follow DayOfWeek order, Sunday first, so bit i lines up with the same bit
            // that EsEnDia tests. For example, DiasSemana 65 gives "dom, sab".
            string[] dayNames = new string[] { "dom", "lun", "mar","mier","jue","vie","sab" };
            foreach (string dn in dayNames)
            {
                if ((this.DiasSemana & d) > 0)
                {
                    if (res.Length > 0)
                        res += ", ";
                    res += dn;
                }
                // Moves on to the next day's bit.
                d <<= 1;
            }

            return res;
        }

        private string FormatMonths()
        {
            string res = "";
            // Only the month of this date is used; its abbreviation comes from "MMM" in the
            // current culture.
            DateTime day = new DateTime(DateTime.Today.Year, 1, 1);
            int d = 1;

            // Only the low twelve bits of Meses are read, bit 0 being January. For example, Meses
            // 5 lists the January and March abbreviations.
            for(int i=0;i<12;i++)
            {
                if ((this.Meses & d) > 0)
                {
                    if (res.Length > 0)
                        res += ", ";
                    res += day.ToString("MMM");
                }
                d <<= 1;
                // Moves the date forward in step with the bit, so bit i always names month i + 1.
                day = day.AddMonths(1);
            }

            return res;
        }
    }
}
