/*
 * Describes seven columns numbered 1 to 7, so the enum's default 0 matches no member; each carries
 * a text value equal to its name and a ColumnEnum entry with CLR type, DbType, three flags and, on
 * String columns only, a trailing number.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TagEntidadColumn
    {
        /// <summary>
        /// Id is the only member here with both the first and second flags set.
        /// </summary>
        [EnumTextValue("Id")]
        [ColumnEnum("Id", typeof(Int32), System.Data.DbType.Int32, true, true, false)]
        Id = 1,
        [EnumTextValue("Fecha")]
        [ColumnEnum("Fecha", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
        Fecha = 2,
        /// <summary>
        /// IdUsuario and Color are the only two members whose third flag is set.
        /// </summary>
        [EnumTextValue("IdUsuario")]
        [ColumnEnum("IdUsuario", typeof(String), System.Data.DbType.String, false, false, true, 50)]
        IdUsuario = 3,
        [EnumTextValue("Entidad")]
        [ColumnEnum("Entidad", typeof(String), System.Data.DbType.String, false, false, false, 50)]
        Entidad = 4,
        [EnumTextValue("EntidadId")]
        [ColumnEnum("EntidadId", typeof(String), System.Data.DbType.String, false, false, false, 50)]
        EntidadId = 5,
        [EnumTextValue("Tag")]
        [ColumnEnum("Tag", typeof(String), System.Data.DbType.String, false, false, false, 100)]
        Tag = 6,
        [EnumTextValue("Color")]
        [ColumnEnum("Color", typeof(String), System.Data.DbType.String, false, false, true, 100)]
        Color = 7,
    };
    
    public delegate void TagEntidadEventHandler(object sender, TagEntidadEventArgs e);
    
}
