/*
 * Describes the two ArchivosActivos columns, one Int32 and one Int64, both with the first
 * ColumnEnum flag true, and declares a delegate for ArchivosActivosEventArgs.
 */
using System;

namespace Obvobex.Altrix.Model {

        #region ArchivosActivosColumnsEnum

    [Serializable] public enum ArchivosActivosColumn {

        [EnumTextValue("IdActivo")]
        [ColumnEnum("IdActivo", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
        IdActivo = 1,
        
        [EnumTextValue("IdArchivo")]
        [ColumnEnum("IdArchivo", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
        IdArchivo = 2
    }
    #endregion

    public delegate void ArchivosActivosEventHandler(object sender, ArchivosActivosEventArgs e);

}
