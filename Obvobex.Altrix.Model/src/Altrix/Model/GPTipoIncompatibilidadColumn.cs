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
    /// Enumerado para los nombres de las columnas de la tabla GPTipoIncompatibilidad
    /// </summary>
	[Serializable]
    public enum GPTipoIncompatibilidadColumn
    {
    /// <summary>
	/// Enumerado para nombrar a las columnas de la tabla GPTipoIncompatibilidad
	/// </summary>
	    /// <summary>
        /// IdTipoIncompatibilidad
        /// </summary>
        [EnumTextValue("IdTipoIncompatibilidad")]
        [ColumnEnum("IdTipoIncompatibilidad", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdTipoIncompatibilidad = 1,
        /// <summary>
        /// Nombre
        /// </summary>
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(String), System.Data.DbType.String, false, false, false, 75)]
        Nombre = 2,
    }
}
