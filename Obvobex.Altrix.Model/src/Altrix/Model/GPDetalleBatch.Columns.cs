/*
 * Describes nineteen columns as enum members numbered 1 to 19, each with a text value and
 * ColumnEnum metadata, and declares an event delegate. IdDetalleBatch is Int64 and alone sets the
 * first flag. IdLote is the only string member, with length 30. Members mix Int64, Int32, Decimal,
 * DateTime and Boolean types, and each DbType matches its CLR type.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model {
    [Serializable]
    public enum GPDetalleBatchColumn {
        [EnumTextValue("IdDetalleBatch")]
        [ColumnEnum("IdDetalleBatch", typeof(System.Int64), DbType.Int64, true, false, false)]
        IdDetalleBatch = 1,
        /// <summary>
        /// IdBatch is Int32 although the key IdDetalleBatch is Int64, so values for the two use
        /// different DbTypes.
        /// </summary>
        [EnumTextValue("IdBatch")]
        [ColumnEnum("IdBatch", typeof(System.Int32), DbType.Int32, false, false, false)]
        IdBatch = 2,
        [EnumTextValue("IdDosificador")]
        [ColumnEnum("IdDosificador", typeof(System.Int32), DbType.Int32, false, false, true)]
        IdDosificador = 3,
        [EnumTextValue("Orden")]
        [ColumnEnum("Orden", typeof(System.Int32), DbType.Int32, false, false, false)]
        Orden = 4,
        [EnumTextValue("IdSysArticulo")]
        [ColumnEnum("IdSysArticulo", typeof(System.Int64), DbType.Int64, false, false, false)]
        IdSysArticulo = 5,
        [EnumTextValue("IdLote")]
        [ColumnEnum("IdLote", typeof(System.String), DbType.String, false, false, true, 30)]
        IdLote = 6,
        [EnumTextValue("Unidades")]
        [ColumnEnum("Unidades", typeof(System.Decimal), DbType.Decimal, false, false, false)]
        Unidades = 7,
        /// <summary>
        /// Unidades and UnidadesProg are Decimal with the third flag false. The five Decimal
        /// members after them, ColaInicial through Afinado, all set it true.
        /// </summary>
        [EnumTextValue("UnidadesProg")]
        [ColumnEnum("UnidadesProg", typeof(System.Decimal), DbType.Decimal, false, false, false)]
        UnidadesProg = 8,
        /// <summary>
        /// ColaInicial and ColaFinal are separate nullable-flagged Decimal columns; nothing in the
        /// enum ties one value to the other.
        /// </summary>
        [EnumTextValue("ColaInicial")]
        [ColumnEnum("ColaInicial", typeof(System.Decimal), DbType.Decimal, false, false, true)]
        ColaInicial = 9,
        [EnumTextValue("ColaFinal")]
        [ColumnEnum("ColaFinal", typeof(System.Decimal), DbType.Decimal, false, false, true)]
        ColaFinal = 10,
        [EnumTextValue("Tolerancia")]
        [ColumnEnum("Tolerancia", typeof(System.Decimal), DbType.Decimal, false, false, true)]
        Tolerancia = 11,
        [EnumTextValue("Margen")]
        [ColumnEnum("Margen", typeof(System.Decimal), DbType.Decimal, false, false, true)]
        Margen = 12,
        [EnumTextValue("Afinado")]
        [ColumnEnum("Afinado", typeof(System.Decimal), DbType.Decimal, false, false, true)]
        Afinado = 13,
        [EnumTextValue("IdSysSilo")]
        [ColumnEnum("IdSysSilo", typeof(System.Int32), DbType.Int32, false, false, true)]
        IdSysSilo = 14,
        /// <summary>
        /// Fecha maps to DbType.DateTime and keeps the third flag false, like Manual after it.
        /// </summary>
        [EnumTextValue("Fecha")]
        [ColumnEnum("Fecha", typeof(System.DateTime), DbType.DateTime, false, false, false)]
        Fecha = 15,
        [EnumTextValue("Manual")]
        [ColumnEnum("Manual", typeof(System.Boolean), DbType.Boolean, false, false, false)]
        Manual = 16,
        [EnumTextValue("IdGPArticulo")]
        [ColumnEnum("IdGPArticulo", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdGPArticulo = 17,
        [EnumTextValue("IdSysFormula")]
        [ColumnEnum("IdSysFormula", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdSysFormula = 18,
        /// <summary>
        /// NumeroEstacion is the last member at 19, so any new member takes 20.
        /// </summary>
        [EnumTextValue("NumeroEstacion")]
        [ColumnEnum("NumeroEstacion", typeof(System.Int32), DbType.Int32, false, false, true)]
        NumeroEstacion = 19,
    }

    /// <summary>
    /// The delegate pairs an object sender with GPDetalleBatchEventArgs.
    /// </summary>
    public delegate void GPDetalleBatchEventHandler(object sender, GPDetalleBatchEventArgs e);
}
