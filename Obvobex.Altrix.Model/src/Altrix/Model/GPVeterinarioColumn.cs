#region

using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Obvobex.Altrix;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Enumerado para los nombres de las columnas de la tabla GPVeterinario
    /// </summary>
	[Serializable]
    public enum GPVeterinarioColumn
    {
    /// <summary>
	/// Enumerado para nombrar a las columnas de la tabla GPVeterinario
	/// </summary>
	    /// <summary>
        /// IdVeterinario
        /// </summary>
        [EnumTextValue("IdVeterinario")]
        [ColumnEnum("IdVeterinario", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdVeterinario = 1,
        /// <summary>
        /// NumColegiado
        /// </summary>
        [EnumTextValue("NumColegiado")]
        [ColumnEnum("NumColegiado", typeof(String), System.Data.DbType.String, false, false, false, 25)]
        NumColegiado = 2,
        /// <summary>
        /// Nombre
        /// </summary>
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(String), System.Data.DbType.String, false, false, false, 75)]
        Nombre = 3,
        /// <summary>
        /// Direccion
        /// </summary>
        [EnumTextValue("Direccion")]
        [ColumnEnum("Direccion", typeof(String), System.Data.DbType.String, false, false, false, 200)]
        Direccion = 4,
        /// <summary>
        /// Municipio
        /// </summary>
        [EnumTextValue("Municipio")]
        [ColumnEnum("Municipio", typeof(String), System.Data.DbType.String, false, false, true, 75)]
        Municipio = 5,
        /// <summary>
        /// CodigoPostal
        /// </summary>
        [EnumTextValue("CodigoPostal")]
        [ColumnEnum("CodigoPostal", typeof(String), System.Data.DbType.String, false, false, true, 10)]
        CodigoPostal = 6,
        /// <summary>
        /// Provincia
        /// </summary>
        [EnumTextValue("Provincia")]
        [ColumnEnum("Provincia", typeof(String), System.Data.DbType.String, false, false, true, 75)]
        Provincia = 7,
        /// <summary>
        /// Desactivado
        /// </summary>
        [EnumTextValue("Desactivado")]
        [ColumnEnum("Desactivado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        Desactivado = 8,
        /// <summary>
        /// ImagenFirma
        /// </summary>
        [EnumTextValue("ImagenFirma")]
        [ColumnEnum("ImagenFirma", typeof(Byte[]), System.Data.DbType.Binary, false, false, true)]
        ImagenFirma = 9,
        /// <summary>
        /// RutaFirma
        /// </summary>
        [EnumTextValue("RutaFirma")]
        [ColumnEnum("RutaFirma", typeof(String), System.Data.DbType.String, false, false, true, 255)]
        RutaFirma = 10,
        /// <summary>
        /// Bloqueado
        /// </summary>
        [EnumTextValue("Bloqueado")]
        [ColumnEnum("Bloqueado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        Bloqueado = 11,
        /// <summary>
        /// CIFDNI
        /// </summary>
        [EnumTextValue("CIFDNI")]
        [ColumnEnum("CIFDNI", typeof(String), System.Data.DbType.String, false, false, true, 15)]
        CIFDNI = 12,
        /// <summary>
        /// EMail
        /// </summary>
        [EnumTextValue("EMail")]
        [ColumnEnum("EMail", typeof(String), System.Data.DbType.String, false, false, true, 100)]
        EMail = 13,
        /// <summary>
        /// IdPais
        /// </summary>
        [EnumTextValue("IdPais")]
        [ColumnEnum("IdPais", typeof(String), System.Data.DbType.String, false, false, true, 3)]
        IdPais = 14,
    }
}
