/*
 * Describes the four ArticuloComposicionSCRAP columns through ColumnEnum metadata and declares a
 * delegate for ArticuloComposicionSCRAPEventArgs; only IdArticuloComposicionSCRAP has the first
 * flag set.
 */
using System;

namespace Obvobex.Altrix.Model
{

    #region ArticuloComposicionSCRAPColumnsEnum

    [Serializable]
    public enum ArticuloComposicionSCRAPColumn
    {

        [EnumTextValue("IdArticuloComposicionSCRAP")]
        [ColumnEnum("IdArticuloComposicionSCRAP", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
        IdArticuloComposicionSCRAP = 1,

        /// <summary>
        /// IdSysArticulo and IdSysArticuloSCRAP share the Int64 type and identical flags, so only
        /// their names and values tell them apart.
        /// </summary>
        [EnumTextValue("IdSysArticulo")]
        [ColumnEnum("IdSysArticulo", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
        IdSysArticulo = 2,

        [EnumTextValue("IdSysArticuloSCRAP")]
        [ColumnEnum("IdSysArticuloSCRAP", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
        IdSysArticuloSCRAP = 3,

        /// <summary>
        /// All three flags are false on members 2 to 4, including this Decimal one.
        /// </summary>
        [EnumTextValue("PesoArticuloSCRAP")]
        [ColumnEnum("PesoArticuloSCRAP", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        PesoArticuloSCRAP = 4
    }
    #endregion

    public delegate void ArticuloComposicionSCRAPEventHandler(object sender, ArticuloComposicionSCRAPEventArgs e);
}
