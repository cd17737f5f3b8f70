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
    /// Enumerado para los nombres de las columnas de la tabla GPPrincipioActivo
    /// </summary>
	[Serializable]
    public enum GPPrincipioActivoColumn
    {
    /// <summary>
	/// Enumerado para nombrar a las columnas de la tabla GPPrincipioActivo
	/// </summary>
	    /// <summary>
        /// IdPrincipioActivo
        /// </summary>
        [EnumTextValue("IdPrincipioActivo")]
        [ColumnEnum("IdPrincipioActivo", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdPrincipioActivo = 1,
        /// <summary>
        /// Nombre
        /// </summary>
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(String), System.Data.DbType.String, false, false, false, 75)]
        Nombre = 2,
        /// <summary>
        /// Desactivado
        /// </summary>
        [EnumTextValue("Desactivado")]
        [ColumnEnum("Desactivado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        Desactivado = 3,
    }
}
