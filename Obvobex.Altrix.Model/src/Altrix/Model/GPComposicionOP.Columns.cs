/*
 * Describes thirteen columns as enum members numbered 1 to 13, each pairing an EnumTextValue
 * string with ColumnEnum metadata: name, CLR type, DbType and three flags. It also declares an
 * event delegate. No member is string-typed, so none passes the trailing number that string
 * columns carry elsewhere. IdLineaOP alone sets the first flag. The third flag is true for
 * IdDosificador, ColaDosificacion, Tolerancia, Margen, Afinado, IdGPArticulo and
 * IdSysFormulaArticulo.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model {
    [Serializable]
    public enum GPComposicionOPColumn {
        /// <summary>
        /// Numbering starts at 1, so the enum's default value 0 names no member, and an unassigned
        /// GPComposicionOPColumn variable matches none of these columns.
        /// </summary>
        [EnumTextValue("IdLineaOP")]
        [ColumnEnum("IdLineaOP", typeof(System.Int64), DbType.Int64, true, false, false)]
        IdLineaOP = 1,
        [EnumTextValue("IdOP")]
        [ColumnEnum("IdOP", typeof(System.Int64), DbType.Int64, false, false, false)]
        IdOP = 2,
        [EnumTextValue("IdSysArticulo")]
        [ColumnEnum("IdSysArticulo", typeof(System.Int64), DbType.Int64, false, false, false)]
        IdSysArticulo = 3,
        [EnumTextValue("Unidades")]
        [ColumnEnum("Unidades", typeof(System.Decimal), DbType.Decimal, false, false, false)]
        Unidades = 4,
        [EnumTextValue("IdDosificador")]
        [ColumnEnum("IdDosificador", typeof(System.Int32), DbType.Int32, false, false, true)]
        IdDosificador = 5,
        [EnumTextValue("Orden")]
        [ColumnEnum("Orden", typeof(System.Int32), DbType.Int32, false, false, false)]
        Orden = 6,
        [EnumTextValue("ColaDosificacion")]
        [ColumnEnum("ColaDosificacion", typeof(System.Decimal), DbType.Decimal, false, false, true)]
        ColaDosificacion = 7,
        [EnumTextValue("Tolerancia")]
        [ColumnEnum("Tolerancia", typeof(System.Decimal), DbType.Decimal, false, false, true)]
        Tolerancia = 8,
        [EnumTextValue("Margen")]
        [ColumnEnum("Margen", typeof(System.Decimal), DbType.Decimal, false, false, true)]
        Margen = 9,
        [EnumTextValue("Afinado")]
        [ColumnEnum("Afinado", typeof(System.Decimal), DbType.Decimal, false, false, true)]
        Afinado = 10,
        [EnumTextValue("IdLineaOF")]
        [ColumnEnum("IdLineaOF", typeof(System.Int64), DbType.Int64, false, false, false)]
        IdLineaOF = 11,
        [EnumTextValue("IdGPArticulo")]
        [ColumnEnum("IdGPArticulo", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdGPArticulo = 12,
        /// <summary>
        /// Members carry explicit numbers, so a new member needs the next free value, 14; reusing a
        /// number would make two names share one value.
        /// </summary>
        [EnumTextValue("IdSysFormulaArticulo")]
        [ColumnEnum("IdSysFormulaArticulo", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdSysFormulaArticulo = 13,
    }

    /// <summary>
    /// Handlers receive the sender and a GPComposicionOPEventArgs, the usual .NET event signature.
    /// </summary>
    public delegate void GPComposicionOPEventHandler(object sender, GPComposicionOPEventArgs e);
}
