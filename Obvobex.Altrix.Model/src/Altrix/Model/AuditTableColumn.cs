using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="AuditTable"/>.
    /// </summary>    
    [Serializable]
	public enum AuditTableColumn {
		///<summary>
		///Representa el tipo de dato Int64 para el campo IdAuditTable. 
		///</summary>
        [EnumTextValue("IdAuditTable")]
        [ColumnEnum("IdAuditTable", typeof(Int64), System.Data.DbType.Int64, true, true, false)]
		IdAuditTable = 1,
		
		///<summary>
		///Representa el tipo de dato DateTime para el campo Fecha. 
		///</summary>
        [EnumTextValue("Fecha")]
        [ColumnEnum("Fecha", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		Fecha = 2,
		
		///<summary>
		///Representa el tipo de dato Int64 para el campo IdSesion. 
		///</summary>
        [EnumTextValue("IdSesion")]
        [ColumnEnum("IdSesion", typeof(Int64), System.Data.DbType.Int64, false, false, false)]
		IdSesion = 3,
		
		///<summary>
		///Representa el tipo de dato String para el campo IdUsuario. 
		///</summary>
        [EnumTextValue("IdUsuario")]
        [ColumnEnum("IdUsuario", typeof(String), System.Data.DbType.String, false, false, false, 50)]
		IdUsuario = 4,
		
		///<summary>
		///Representa el tipo de dato String para el campo Entidad. 
		///</summary>
        [EnumTextValue("Entidad")]
        [ColumnEnum("Entidad", typeof(String), System.Data.DbType.String, false, false, true, 50)]
		Entidad = 5,
		
		///<summary>
		///Representa el tipo de dato String para el campo AuditMethod. 
		///</summary>
        [EnumTextValue("AuditMethod")]
        [ColumnEnum("AuditMethod", typeof(String), System.Data.DbType.String, false, false, true, 100)]
		AuditMethod = 6,
		
		///<summary>
		///Representa el tipo de dato String para el campo EntityTracking. 
		///</summary>
        [EnumTextValue("EntityTracking")]
        [ColumnEnum("EntityTracking", typeof(String), System.Data.DbType.String, false, false, true, 100)]
		EntityTracking = 7,
		
		///<summary>
		///Representa el tipo de dato String para el campo ModifiedInfo. 
		///</summary>
        [EnumTextValue("ModifiedInfo")]
        [ColumnEnum("ModifiedInfo", typeof(String), System.Data.DbType.String, false, false, true, 2048)]
		ModifiedInfo = 8
	} // enum
} // namespace
