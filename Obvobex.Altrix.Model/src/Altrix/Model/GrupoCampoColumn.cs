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
    /// Enumerado para los nombres de las columnas de la tabla GrupoCampo
    /// </summary>
	[Serializable]
    public enum GrupoCampoColumn
    {
    /// <summary>
	/// Enumerado para nombrar a las columnas de la tabla GrupoCampo
	/// </summary>
	    /// <summary>
        /// IdGrupoCampo
        /// </summary>
        [EnumTextValue("IdGrupoCampo")]
        [ColumnEnum("IdGrupoCampo", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdGrupoCampo = 1,
        /// <summary>
        /// GrupoCampo
        /// </summary>
        [EnumTextValue("GrupoCampo")]
        [ColumnEnum("GrupoCampo", typeof(String), System.Data.DbType.String, false, false, false, 150)]
        GrupoCampo = 2,
    }
}
