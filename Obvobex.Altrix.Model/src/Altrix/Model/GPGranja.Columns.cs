/*
 * Describes twenty columns as enum members numbered 1 to 20, each with a text value and ColumnEnum
 * metadata, and declares an event delegate. IdSysGranja is Int32 and alone sets the first flag.
 * Most members are strings, and each passes a trailing number from 3 to 255. IdGranja, Granja,
 * Desactivado and Bloqueado are the only non-key members with the third flag false.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model {
    [Serializable]
    public enum GPGranjaColumn {
        [EnumTextValue("IdSysGranja")]
        [ColumnEnum("IdSysGranja", typeof(System.Int32), DbType.Int32, true, false, false)]
        IdSysGranja = 1,
        [EnumTextValue("IdGranja")]
        [ColumnEnum("IdGranja", typeof(System.String), DbType.String, false, false, false, 20)]
        IdGranja = 2,
        /// <summary>
        /// IdSysCliente is Int64 while the key IdSysGranja is Int32.
        /// </summary>
        [EnumTextValue("IdSysCliente")]
        [ColumnEnum("IdSysCliente", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdSysCliente = 3,
        [EnumTextValue("CodigoExplotacion")]
        [ColumnEnum("CodigoExplotacion", typeof(System.String), DbType.String, false, false, true, 20)]
        CodigoExplotacion = 4,
        [EnumTextValue("Desactivado")]
        [ColumnEnum("Desactivado", typeof(System.Boolean), DbType.Boolean, false, false, false)]
        Desactivado = 5,
        [EnumTextValue("Telefono")]
        [ColumnEnum("Telefono", typeof(System.String), DbType.String, false, false, true, 15)]
        Telefono = 6,
        [EnumTextValue("Granja")]
        [ColumnEnum("Granja", typeof(System.String), DbType.String, false, false, false, 255)]
        Granja = 7,
        [EnumTextValue("FAX")]
        [ColumnEnum("FAX", typeof(System.String), DbType.String, false, false, true, 15)]
        FAX = 8,
        [EnumTextValue("Web")]
        [ColumnEnum("Web", typeof(System.String), DbType.String, false, false, true, 100)]
        Web = 9,
        [EnumTextValue("EMail")]
        [ColumnEnum("EMail", typeof(System.String), DbType.String, false, false, true, 100)]
        EMail = 10,
        [EnumTextValue("Direccion")]
        [ColumnEnum("Direccion", typeof(System.String), DbType.String, false, false, true, 200)]
        Direccion = 11,
        [EnumTextValue("CodigoPostal")]
        [ColumnEnum("CodigoPostal", typeof(System.String), DbType.String, false, false, true, 10)]
        CodigoPostal = 12,
        [EnumTextValue("Municipio")]
        [ColumnEnum("Municipio", typeof(System.String), DbType.String, false, false, true, 75)]
        Municipio = 13,
        [EnumTextValue("Provincia")]
        [ColumnEnum("Provincia", typeof(System.String), DbType.String, false, false, true, 75)]
        Provincia = 14,
        /// <summary>
        /// IdPais passes the trailing number 3, the smallest among these strings.
        /// </summary>
        [EnumTextValue("IdPais")]
        [ColumnEnum("IdPais", typeof(System.String), DbType.String, false, false, true, 3)]
        IdPais = 15,
        [EnumTextValue("IdVeterinario")]
        [ColumnEnum("IdVeterinario", typeof(System.Int32), DbType.Int32, false, false, true)]
        IdVeterinario = 16,
        [EnumTextValue("Bloqueado")]
        [ColumnEnum("Bloqueado", typeof(System.Boolean), DbType.Boolean, false, false, false)]
        Bloqueado = 17,
        /// <summary>
        /// MarcaOficial, Rega and NIF use DbType.AnsiString, which ADO.NET treats as non-Unicode
        /// text, while their CLR type stays System.String. The other string members here use
        /// DbType.String, the Unicode form.
        /// </summary>
        [EnumTextValue("MarcaOficial")]
        [ColumnEnum("MarcaOficial", typeof(System.String), DbType.AnsiString, false, false, true, 100)]
        MarcaOficial = 18,
        [EnumTextValue("Rega")]
        [ColumnEnum("Rega", typeof(System.String), DbType.AnsiString, false, false, true, 14)]
        Rega = 19,
        /// <summary>
        /// NIF is the last member at 20, with trailing number 10.
        /// </summary>
        [EnumTextValue("NIF")]
        [ColumnEnum("NIF", typeof(System.String), DbType.AnsiString, false, false, true, 10)]
        NIF = 20,
    }

    public delegate void GPGranjaEventHandler(object sender, GPGranjaEventArgs e);
}
