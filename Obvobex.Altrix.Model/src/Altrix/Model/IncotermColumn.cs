/*
 * Describes the nine columns behind Incoterm as enum members. Their EnumTextValue and ColumnEnum
 * attributes hold each column's name, CLR type, DbType and three flags, and on string members a
 * trailing number. The file also declares the Incoterm event delegate, which passes
 * IncotermEventArgs.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
    [Serializable()]
    public enum IncotermColumn
    {
        /// <summary>
        /// IdIncoterm is the only member with the first flag set, and it is a string with trailing
        /// number 3 rather than a numeric key. Incoterm alone sets the third flag.
        /// ModalidadIncoterm and the six Boolean members leave all three flags clear.
        /// </summary>
        [EnumTextValue("IdIncoterm")] [ColumnEnum("IdIncoterm", typeof(string), DbType.String, true, false, false, 3)] IdIncoterm = 1
        , [EnumTextValue("Incoterm")] [ColumnEnum("Incoterm", typeof(string), DbType.String, false, false, true, 150)] Incoterm = 2
        , [EnumTextValue("ModalidadIncoterm")] [ColumnEnum("ModalidadIncoterm", typeof(int), DbType.Int32, false, false, false)] ModalidadIncoterm = 3
        , [EnumTextValue("ConFOB")] [ColumnEnum("ConFOB", typeof(Boolean), DbType.Boolean, false, false, false)] ConFOB = 4
        , [EnumTextValue("ConTransporte")] [ColumnEnum("ConTransporte", typeof(Boolean), DbType.Boolean, false, false, false)] ConTransporte = 5
        , [EnumTextValue("ConSeguro")] [ColumnEnum("ConSeguro", typeof(Boolean), DbType.Boolean, false, false, false)] ConSeguro = 6
        , [EnumTextValue("ConFOBCompras")] [ColumnEnum("ConFOBCompras", typeof(Boolean), DbType.Boolean, false, false, false)] ConFOBCompras = 7
        , [EnumTextValue("ConTransporteCompras")] [ColumnEnum("ConTransporteCompras", typeof(Boolean), DbType.Boolean, false, false, false)] ConTransporteCompras = 8
        , [EnumTextValue("ConSeguroCompras")] [ColumnEnum("ConSeguroCompras", typeof(Boolean), DbType.Boolean, false, false, false)] ConSeguroCompras = 9
    }

    /// <summary>
    /// Tipo Evento para la clase Incoterm
    /// </summary>
    /// <param name="sender">Objeto que genera el evento</param>
    /// <param name="e">Propiedades del objeto que inicia el evento</param>
    public delegate void IncotermEventHandler(object sender, IncotermEventArgs e);
}
