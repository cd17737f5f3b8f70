using System;

namespace Obvobex.Altrix.Model {

    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="AuditCommand"/>.
    /// </summary>    
    [Serializable]
	public enum AuditCommandColumn {
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdAuditCommand. 
		///</summary>
        [EnumTextValue("IdAuditCommand")]
        [ColumnEnum("IdAuditCommand", typeof(Int32), System.Data.DbType.Int32, true, true, false)]
		IdAuditCommand = 1,
		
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
		///Representa el tipo de dato String para el campo CommandName. 
		///</summary>
        [EnumTextValue("CommandName")]
        [ColumnEnum("CommandName", typeof(String), System.Data.DbType.String, false, false, false, 512)]
		CommandName = 5,
		
		///<summary>
		///Representa el tipo de dato String para el campo CommandLabel. 
		///</summary>
        [EnumTextValue("CommandLabel")]
        [ColumnEnum("CommandLabel", typeof(String), System.Data.DbType.String, false, false, true, 255)]
		CommandLabel = 6
	} // enum
} // namespace
