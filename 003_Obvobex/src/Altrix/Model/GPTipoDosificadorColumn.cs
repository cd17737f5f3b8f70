#region

using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Obvobex.Db;
using Obvobex.Db.Helpers;
using Obvobex.Db.Enums;
using Obvobex.Db.Extensions;
using Obvobex.Db.WebServices.Protocol;
using Obvobex.Db.Attributes;
using Obvobex.Db.Metadata;
using Obvobex.Db.Metadata.Filtering;
using Obvobex.Db.Metadata.Sorting;
using Obvobex.Integra.Enums;
using Obvobex.Integra;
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
