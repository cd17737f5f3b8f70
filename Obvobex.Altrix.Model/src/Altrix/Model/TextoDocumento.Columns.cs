/*
 * Lists eight columns; IdTextoDocumento is the only one with both the first and second flags set,
 * and TipoDocumento and TipoDocumentoDestino are the only others with the third flag clear.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TextoDocumentoColumn
    {
        [EnumTextValue("IdTextoDocumento")]
        [ColumnEnum("IdTextoDocumento", typeof(Int64), System.Data.DbType.Int64, true, true, false)]
        IdTextoDocumento = 1,
        /// <summary>
        /// TipoDocumento is a String of 2 while TipoDocumentoDestino is an Int32, so values cannot
        /// move between the two without a conversion.
        /// </summary>
        [EnumTextValue("TipoDocumento")]
        [ColumnEnum("TipoDocumento", typeof(String), System.Data.DbType.String, false, false, false, 2)]
        TipoDocumento = 2,
        [EnumTextValue("IdDocumento")]
        [ColumnEnum("IdDocumento", typeof(String), System.Data.DbType.String, false, false, true, 30)]
        IdDocumento = 3,
        [EnumTextValue("IdLineaDocumento")]
        [ColumnEnum("IdLineaDocumento", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdLineaDocumento = 4,
        [EnumTextValue("TextoDocumento")]
        [ColumnEnum("TextoDocumento", typeof(String), System.Data.DbType.String, false, false, true, 512)]
        TextoDocumento = 5,
        [EnumTextValue("TipoDocumentoDestino")]
        [ColumnEnum("TipoDocumentoDestino", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
        TipoDocumentoDestino = 6,
        /// <summary>
        /// IdTextoOriginal has the Int64 type of IdTextoDocumento.
        /// </summary>
        [EnumTextValue("IdTextoOriginal")]
        [ColumnEnum("IdTextoOriginal", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        IdTextoOriginal = 7,
        [EnumTextValue("IdSerie")]
        [ColumnEnum("IdSerie", typeof(String), System.Data.DbType.String, false, false, true, 25)]
        IdSerie = 8,
    };
    
    public delegate void TextoDocumentoEventHandler(object sender, TextoDocumentoEventArgs e);
    
}
