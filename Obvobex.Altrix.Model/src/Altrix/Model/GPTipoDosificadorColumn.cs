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
    /// Enumerado para los nombres de las columnas de la tabla GPTipoDosificador
    /// </summary>
	[Serializable]
    public enum GPTipoDosificadorColumn
    {
    /// <summary>
	/// Enumerado para nombrar a las columnas de la tabla GPTipoDosificador
	/// </summary>
	    /// <summary>
        /// IdTipoDosificador
        /// </summary>
        [EnumTextValue("IdTipoDosificador")]
        [ColumnEnum("IdTipoDosificador", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdTipoDosificador = 1,
        /// <summary>
        /// TipoDosificador
        /// </summary>
        [EnumTextValue("TipoDosificador")]
        [ColumnEnum("TipoDosificador", typeof(String), System.Data.DbType.String, false, false, false, 50)]
        TipoDosificador = 2,
    }
}
