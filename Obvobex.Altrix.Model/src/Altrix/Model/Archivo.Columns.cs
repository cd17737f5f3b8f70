/*
 * Describes the Archivo columns as ArchivoColumn members whose attributes give the name, CLR type,
 * DbType, three flags and string lengths, and declares a delegate for ArchivoEventArgs events;
 * only IdArchivo has the first flag set.
 */
using System;

namespace Obvobex.Altrix.Model {

        #region ArchivoColumnsEnum

    [Serializable] public enum ArchivoColumn {

        [EnumTextValue("IdArchivo")]
        [ColumnEnum("IdArchivo", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
        IdArchivo = 1,
        
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(System.String), System.Data.DbType.String, false, false, false, 75)]
        Nombre = 2,
        
        /// <summary>
        /// Datos is the only byte-array member; it maps to DbType.Binary and, like the non-string
        /// members, has no length argument.
        /// </summary>
        [EnumTextValue("Datos")]
        [ColumnEnum("Datos", typeof(System.Byte[]), System.Data.DbType.Binary, false, false, true)]
        Datos = 3,
        
        [EnumTextValue("URL")]
        [ColumnEnum("URL", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        URL = 4,
        
        /// <summary>
        /// Nombre and MIME are the String members with the third flag false, while URL and
        /// IdUsuario carry true.
        /// </summary>
        [EnumTextValue("MIME")]
        [ColumnEnum("MIME", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
        MIME = 5,
        
        [EnumTextValue("FechaCreacion")]
        [ColumnEnum("FechaCreacion", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaCreacion = 6,
        
        [EnumTextValue("IdUsuario")]
        [ColumnEnum("IdUsuario", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
        IdUsuario = 7,
        
        [EnumTextValue("Bloqueado")]
        [ColumnEnum("Bloqueado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        Bloqueado = 8
    }
    #endregion

    public delegate void ArchivoEventHandler(object sender, ArchivoEventArgs e);

}
