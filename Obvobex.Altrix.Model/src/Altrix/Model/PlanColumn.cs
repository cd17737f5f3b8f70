/*
 * Describes nine columns as enum members numbered 1 to 9 with the same attribute pair as the other
 * Column enums. IdPlan alone has the first flag set, and Plan is the only other entry with the
 * third flag false.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
    [Serializable()]
    public enum PlanColumn
    {
        [EnumTextValue("IdPlan")]
        [ColumnEnum("IdPlan", typeof(Int32), DbType.Int32, true, false, false)]
        IdPlan = 1,
        [EnumTextValue("Plan")]
        [ColumnEnum("Plan", typeof(String), DbType.String, false, false, false, 150)]
        Plan = 2,
        /// <summary>
        /// Observaciones carries 2048, the largest trailing number in this enum.
        /// </summary>
        [EnumTextValue("Observaciones")]
        [ColumnEnum("Observaciones", typeof(String), DbType.String, false, false, true, 2048)]
        Observaciones = 3,
        [EnumTextValue("IdTipoPlan")]
        [ColumnEnum("IdTipoPlan", typeof(Int32), DbType.Int32, false, false, true)]
        IdTipoPlan = 4,
        [EnumTextValue("IdDepartamento")]
        [ColumnEnum("IdDepartamento", typeof(String), DbType.String, false, false, true, 20)]
        IdDepartamento = 5,
        [EnumTextValue("Objetivos")]
        [ColumnEnum("Objetivos", typeof(String), DbType.String, false, false, true, 150)]
        Objetivos = 6,
        [EnumTextValue("ReferenciaPlan")]
        [ColumnEnum("ReferenciaPlan", typeof(String), DbType.String, false, false, true, 20)]
        ReferenciaPlan = 7,
        [EnumTextValue("IdResponsableSupervision")]
        [ColumnEnum("IdResponsableSupervision", typeof(String), DbType.String, false, false, true, 15)]
        IdResponsableSupervision = 8,
        /// <summary>
        /// Bloqueado sets the third flag here, whereas the same-named entry in PedidosCompraColumn
        /// does not, so the two enums describe their Bloqueado columns differently.
        /// </summary>
        [EnumTextValue("Bloqueado")]
        [ColumnEnum("Bloqueado", typeof(Boolean), DbType.Boolean, false, false, true)]
        Bloqueado = 9,
    };
}
