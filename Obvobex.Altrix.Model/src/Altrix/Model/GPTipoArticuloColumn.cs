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
    /// Enumerado para los nombres de las columnas de la tabla GPTipoArticulo
    /// </summary>
	[Serializable]
    public enum GPTipoArticuloColumn
    {
    /// <summary>
	/// Enumerado para nombrar a las columnas de la tabla GPTipoArticulo
	/// </summary>
	    /// <summary>
        /// IdTipoArticulo
        /// </summary>
        [EnumTextValue("IdTipoArticulo")]
        [ColumnEnum("IdTipoArticulo", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdTipoArticulo = 1,
        /// <summary>
        /// Nombre
        /// </summary>
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(String), System.Data.DbType.String, false, false, false, 75)]
        Nombre = 2,
        /// <summary>
        /// Abreviatura
        /// </summary>
        [EnumTextValue("Abreviatura")]
        [ColumnEnum("Abreviatura", typeof(String), System.Data.DbType.String, false, false, false, 5)]
        Abreviatura = 3,
    }
}
