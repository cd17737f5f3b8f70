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
    /// Enumerado para los nombres de las columnas de la tabla GPTratamiento
    /// </summary>
	[Serializable]
    public enum GPTratamientoColumn
    {
    /// <summary>
	/// Enumerado para nombrar a las columnas de la tabla GPTratamiento
	/// </summary>
	    /// <summary>
        /// IdTratamiento
        /// </summary>
        [EnumTextValue("IdTratamiento")]
        [ColumnEnum("IdTratamiento", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdTratamiento = 1,
        /// <summary>
        /// Tratamiento
        /// </summary>
        [EnumTextValue("Tratamiento")]
        [ColumnEnum("Tratamiento", typeof(String), System.Data.DbType.String, false, false, false, 75)]
        Tratamiento = 2,
        /// <summary>
        /// Desactivado
        /// </summary>
        [EnumTextValue("Desactivado")]
        [ColumnEnum("Desactivado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        Desactivado = 3,
        /// <summary>
        /// ClaseTratamientoDosificador
        /// </summary>
        [EnumTextValue("ClaseTratamientoDosificador")]
        [ColumnEnum("ClaseTratamientoDosificador", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
        ClaseTratamientoDosificador = 4,
    }
}
