using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="AuditSchema"/>.
    /// </summary>    
    [Serializable]
	public enum AuditSchemaColumn {
		///<summary>
		///Representa el tipo de dato <see cref="System.Int64"/> para el campo <see cref="AuditSchema.IdAuditSchema"/>. 
		///</summary>
        [EnumTextValue("IdAuditSchema")]
        [ColumnEnum("IdAuditSchema", typeof(Int64), System.Data.DbType.Int64, true, false, false)]
		IdAuditSchema = 1,
		
		///<summary>
		///Representa el tipo de dato <see cref="System.DateTime"/> para el campo <see cref="AuditSchema.Fecha"/>. 
		///</summary>
        [EnumTextValue("Fecha")]
        [ColumnEnum("Fecha", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		Fecha = 2,
		
		///<summary>
		///Representa el tipo de dato <see cref="System.String"/> para el campo <see cref="AuditSchema.IdUsuario"/>. 
		///</summary>
        [EnumTextValue("IdUsuario")]
        [ColumnEnum("IdUsuario", typeof(String), System.Data.DbType.String, false, false, true, 50)]
		IdUsuario = 3,
		
		///<summary>
		///Representa el tipo de dato <see cref="System.Int32"/> para el campo <see cref="AuditSchema.IdTabla"/>. 
		///</summary>
        [EnumTextValue("IdTabla")]
        [ColumnEnum("IdTabla", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdTabla = 4,
		
		///<summary>
		///Representa el tipo de dato <see cref="System.String"/> para el campo <see cref="AuditSchema.QuerySql"/>. 
		///</summary>
        [EnumTextValue("QuerySql")]
        [ColumnEnum("QuerySql", typeof(System.String), System.Data.DbType.String, false, false, true)]
		QuerySql = 5,
		
		///<summary>
		///Representa el tipo de dato <see cref="System.String"/> para el campo <see cref="AuditSchema.Descripcion"/>. 
		///</summary>
        [EnumTextValue("Descripcion")]
        [ColumnEnum("Descripcion", typeof(String), System.Data.DbType.String, false, false, true, 255)]
		Descripcion = 6,
		
		///<summary>
		///Representa el tipo de dato <see cref="System.String"/> para el campo <see cref="AuditSchema.Version"/>. 
		///</summary>
        [EnumTextValue("Version")]
        [ColumnEnum("Version", typeof(String), System.Data.DbType.String, false, false, true, 15)]
		Version = 7
	} // enum
} // namespace
