/*
 * Describes five columns as enum members numbered 1 to 5, each with a text value and ColumnEnum
 * metadata (name, CLR type, DbType, three flags), and declares an event delegate in the (sender,
 * e) form. IdLineaMedicado alone sets the first flag and IdGPArticulo alone sets the third.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model {
    [Serializable]
    public enum GPComposicionMedicadoColumn {
        [EnumTextValue("IdLineaMedicado")]
        [ColumnEnum("IdLineaMedicado", typeof(System.Int64), DbType.Int64, true, false, false)]
        IdLineaMedicado = 1,
        [EnumTextValue("IdSysArticulo")]
        [ColumnEnum("IdSysArticulo", typeof(System.Int64), DbType.Int64, false, false, false)]
        IdSysArticulo = 2,
        [EnumTextValue("IdPrincipioActivo")]
        [ColumnEnum("IdPrincipioActivo", typeof(System.Int32), DbType.Int32, false, false, false)]
        IdPrincipioActivo = 3,
        /// <summary>
        /// ConcentracionEnMedicado is Decimal, and like every non-string member here it passes no
        /// trailing number to ColumnEnum.
        /// </summary>
        [EnumTextValue("ConcentracionEnMedicado")]
        [ColumnEnum("ConcentracionEnMedicado", typeof(System.Decimal), DbType.Decimal, false, false, false)]
        ConcentracionEnMedicado = 4,
        [EnumTextValue("IdGPArticulo")]
        [ColumnEnum("IdGPArticulo", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdGPArticulo = 5,
    }

    public delegate void GPComposicionMedicadoEventHandler(object sender, GPComposicionMedicadoEventArgs e);
}
