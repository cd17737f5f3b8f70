/*
 * Lists four columns with only IdTextoParametroEspecificacion setting the first flag and none
 * setting the second or third; IdIdioma and Texto carry the same String sizes, 3 and 512, as in
 * TextoLocalizadoColumn.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TextosParametrosEspecificacionesColumn
    {
        [EnumTextValue("IdTextoParametroEspecificacion")]
        [ColumnEnum("IdTextoParametroEspecificacion", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
        IdTextoParametroEspecificacion = 1,
        [EnumTextValue("IdParametroEspecificacion")]
        [ColumnEnum("IdParametroEspecificacion", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
        IdParametroEspecificacion = 2,
        [EnumTextValue("IdIdioma")]
        [ColumnEnum("IdIdioma", typeof(String), System.Data.DbType.String, false, false, false, 3)]
        IdIdioma = 3,
        [EnumTextValue("Texto")]
        [ColumnEnum("Texto", typeof(String), System.Data.DbType.String, false, false, false, 512)]
        Texto = 4,
    };
    
    /// <summary>
    /// Same sender-and-arguments shape as the other handler delegates in this model.
    /// </summary>
    public delegate void TextosParametrosEspecificacionesEventHandler(object sender, TextosParametrosEspecificacionesEventArgs e);
    
}
