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
    /// Enumerado para los nombres de las columnas de la tabla GPTipoParrilla
    /// </summary>
	[Serializable]
    public enum GPTipoParrillaColumn
    {
    /// <summary>
	/// Enumerado para nombrar a las columnas de la tabla GPTipoParrilla
	/// </summary>
	    /// <summary>
        /// IdTipoParrilla
        /// </summary>
        [EnumTextValue("IdTipoParrilla")]
        [ColumnEnum("IdTipoParrilla", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdTipoParrilla = 1,
        /// <summary>
        /// Descripcion
        /// </summary>
        [EnumTextValue("Descripcion")]
        [ColumnEnum("Descripcion", typeof(String), System.Data.DbType.String, false, false, false, 255)]
        Descripcion = 2,
        /// <summary>
        /// Diametro
        /// </summary>
        [EnumTextValue("Diametro")]
        [ColumnEnum("Diametro", typeof(Decimal), System.Data.DbType.Decimal, false, false, false)]
        Diametro = 3,
        /// <summary>
        /// Desactivado
        /// </summary>
        [EnumTextValue("Desactivado")]
        [ColumnEnum("Desactivado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        Desactivado = 4,
    }
}
