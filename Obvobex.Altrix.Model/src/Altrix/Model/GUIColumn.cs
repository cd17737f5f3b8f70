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
    /// Enumerado para los nombres de las columnas de la tabla GUI
    /// </summary>
	[Serializable]
    public enum GUIColumn
    {
    /// <summary>
	/// Enumerado para nombrar a las columnas de la tabla GUI
	/// </summary>
	    /// <summary>
        /// IdGUI
        /// </summary>
        [EnumTextValue("IdGUI")]
        [ColumnEnum("IdGUI", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdGUI = 1,
        /// <summary>
        /// GUI
        /// </summary>
        [EnumTextValue("GUI")]
        [ColumnEnum("GUI", typeof(String), System.Data.DbType.String, false, false, true, 150)]
        GUI = 2,
    }
}
