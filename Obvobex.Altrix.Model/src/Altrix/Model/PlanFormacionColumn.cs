/*
 * Describes eight columns as enum members numbered 1 to 8. IdPlanFormacion is the only entry with
 * the first flag set. It and EsObligatorio are the only entries with the third flag false, and all
 * others set it.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
    [Serializable()]
    public enum PlanFormacionColumn
    {
        [EnumTextValue("IdPlanFormacion")]
        [ColumnEnum("IdPlanFormacion", typeof(Int32), DbType.Int32, true, false, false)]
        IdPlanFormacion = 1,
        [EnumTextValue("IdCargo")]
        [ColumnEnum("IdCargo", typeof(String), DbType.String, false, false, true, 15)]
        IdCargo = 2,
        [EnumTextValue("IdEmpleado")]
        [ColumnEnum("IdEmpleado", typeof(String), DbType.String, false, false, true, 20)]
        IdEmpleado = 3,
        [EnumTextValue("IdAccionFormativa")]
        [ColumnEnum("IdAccionFormativa", typeof(Int32), DbType.Int32, false, false, true)]
        IdAccionFormativa = 4,
        /// <summary>
        /// PeriodicidadFormacion is a String column with trailing number 150, so its values are
        /// free text, not PeriodoRecurrencia values.
        /// </summary>
        [EnumTextValue("PeriodicidadFormacion")]
        [ColumnEnum("PeriodicidadFormacion", typeof(String), DbType.String, false, false, true, 150)]
        PeriodicidadFormacion = 5,
        [EnumTextValue("EsObligatorio")]
        [ColumnEnum("EsObligatorio", typeof(Boolean), DbType.Boolean, false, false, false)]
        EsObligatorio = 6,
        [EnumTextValue("Observaciones")]
        [ColumnEnum("Observaciones", typeof(String), DbType.String, false, false, true, 2048)]
        Observaciones = 7,
        [EnumTextValue("FechaPrevistaRenovacion")]
        [ColumnEnum("FechaPrevistaRenovacion", typeof(DateTime), DbType.DateTime, false, false, true)]
        FechaPrevistaRenovacion = 8,
    };
}
