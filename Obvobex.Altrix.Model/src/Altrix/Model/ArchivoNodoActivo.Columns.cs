/*
 * Lists the two columns of ArchivoNodoActivo as an enum, with attributes giving each column's text
 * name, CLR type and database type, and declares its event handler delegate.
 */
using System;

namespace Obvobex.Altrix.Model {
    #region ArchivoNodoActivoColumnsEnum

    [Serializable]
    public enum ArchivoNodoActivoColumn {
        /// <summary>
        /// Numbering starts at 1, so an uninitialised value of this enum (0) matches neither
        /// column.
        /// </summary>
        [EnumTextValue("IdArchivo")]
        [ColumnEnum("IdArchivo", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
        IdArchivo = 1,

        [EnumTextValue("IdNode")]
        [ColumnEnum("IdNode", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
        IdNode = 2
    }

    #endregion

    public delegate void ArchivoNodoActivoEventHandler(object sender, ArchivoNodoActivoEventArgs e);

}
