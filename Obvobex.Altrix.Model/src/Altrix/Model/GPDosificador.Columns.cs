/*
 * Describes ten columns as enum members numbered 1 to 10, each with a text value and ColumnEnum
 * metadata, and declares an event delegate. IdDosificador alone sets the first flag. Dosificador
 * and NombreAbreviado are strings of length 255 and 50. Every member from IdNode on sets the third
 * flag.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model {
    [Serializable]
    public enum GPDosificadorColumn {
        /// <summary>
        /// The key is Int32, the same type as the IdDosificador members in GPComposicionOPColumn
        /// and GPDetalleBatchColumn.
        /// </summary>
        [EnumTextValue("IdDosificador")]
        [ColumnEnum("IdDosificador", typeof(System.Int32), DbType.Int32, true, false, false)]
        IdDosificador = 1,
        [EnumTextValue("Dosificador")]
        [ColumnEnum("Dosificador", typeof(System.String), DbType.String, false, false, false, 255)]
        Dosificador = 2,
        [EnumTextValue("NombreAbreviado")]
        [ColumnEnum("NombreAbreviado", typeof(System.String), DbType.String, false, false, false, 50)]
        NombreAbreviado = 3,
        [EnumTextValue("IdTipoDosificador")]
        [ColumnEnum("IdTipoDosificador", typeof(System.Int32), DbType.Int32, false, false, false)]
        IdTipoDosificador = 4,
        [EnumTextValue("IdNode")]
        [ColumnEnum("IdNode", typeof(System.Int32), DbType.Int32, false, false, true)]
        IdNode = 5,
        /// <summary>
        /// PesoMax and PesoMin are both Decimal with the third flag true; the enum does not enforce
        /// any relation between the two values.
        /// </summary>
        [EnumTextValue("PesoMax")]
        [ColumnEnum("PesoMax", typeof(System.Decimal), DbType.Decimal, false, false, true)]
        PesoMax = 6,
        [EnumTextValue("PesoMin")]
        [ColumnEnum("PesoMin", typeof(System.Decimal), DbType.Decimal, false, false, true)]
        PesoMin = 7,
        [EnumTextValue("IdTratamiento")]
        [ColumnEnum("IdTratamiento", typeof(System.Int32), DbType.Int32, false, false, true)]
        IdTratamiento = 8,
        [EnumTextValue("PesoPorImpulso")]
        [ColumnEnum("PesoPorImpulso", typeof(System.Decimal), DbType.Decimal, false, false, true)]
        PesoPorImpulso = 9,
        [EnumTextValue("OrdenDosificador")]
        [ColumnEnum("OrdenDosificador", typeof(System.Int32), DbType.Int32, false, false, true)]
        OrdenDosificador = 10,
    }

    public delegate void GPDosificadorEventHandler(object sender, GPDosificadorEventArgs e);
}
