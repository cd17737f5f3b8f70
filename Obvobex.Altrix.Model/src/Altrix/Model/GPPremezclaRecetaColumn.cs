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
    /// Enumerado para los nombres de las columnas de la tabla GPPremezclaReceta
    /// </summary>
	[Serializable]
    public enum GPPremezclaRecetaColumn
    {
    /// <summary>
	/// Enumerado para nombrar a las columnas de la tabla GPPremezclaReceta
	/// </summary>
	    /// <summary>
        /// IdPremezclaReceta
        /// </summary>
        [EnumTextValue("IdPremezclaReceta")]
        [ColumnEnum("IdPremezclaReceta", typeof(Int64), System.Data.DbType.Int64, true, false, false)]
        IdPremezclaReceta = 1,
        /// <summary>
        /// IdReceta
        /// </summary>
        [EnumTextValue("IdReceta")]
        [ColumnEnum("IdReceta", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
        IdReceta = 2,
        /// <summary>
        /// IdSysArticulo
        /// </summary>
        [EnumTextValue("IdSysArticulo")]
        [ColumnEnum("IdSysArticulo", typeof(Int64), System.Data.DbType.Int64, false, false, false)]
        IdSysArticulo = 3,
        /// <summary>
        /// Inclusion
        /// </summary>
        [EnumTextValue("Inclusion")]
        [ColumnEnum("Inclusion", typeof(Decimal), System.Data.DbType.Decimal, false, false, false)]
        Inclusion = 4,
        /// <summary>
        /// IdGPArticulo
        /// </summary>
        [EnumTextValue("IdGPArticulo")]
        [ColumnEnum("IdGPArticulo", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdGPArticulo = 5,
    }
}
