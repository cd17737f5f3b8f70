using System;

namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Lista y gestiona las columnas para la entidad <see cref="Auditoria"/>.
    /// </summary>    
    [Serializable]
	public enum AuditoriaColumn {

		///<summary>
		///Representa el tipo de dato Int32 para el campo IdAuditoria. 
		///</summary>
        [EnumTextValue("IdAuditoria")]
        [ColumnEnum("IdAuditoria", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdAuditoria = 1,
		
		///<summary>
		///Representa el tipo de dato String para el campo Nombre. 
		///</summary>
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(String), System.Data.DbType.String, false, false, true, 75)]
		Nombre = 2,
		
		///<summary>
		///Representa el tipo de dato DateTime para el campo FechaAuditoria. 
		///</summary>
        [EnumTextValue("FechaAuditoria")]
        [ColumnEnum("FechaAuditoria", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaAuditoria = 3,
		
		///<summary>
		///Representa el tipo de dato Int64 para el campo IdEmpresaAuditor. 
		///</summary>
        [EnumTextValue("IdEmpresaAuditor")]
        [ColumnEnum("IdEmpresaAuditor", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
		IdEmpresaAuditor = 4,
		
		///<summary>
		///Representa el tipo de dato String para el campo IdEmpleadoAuditor. 
		///</summary>
        [EnumTextValue("IdEmpleadoAuditor")]
        [ColumnEnum("IdEmpleadoAuditor", typeof(String), System.Data.DbType.String, false, false, true, 20)]
		IdEmpleadoAuditor = 5,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdAlcanceAuditoria. 
		///</summary>
        [EnumTextValue("IdAlcanceAuditoria")]
        [ColumnEnum("IdAlcanceAuditoria", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdAlcanceAuditoria = 6,
		
		///<summary>
		///Representa el tipo de dato String para el campo Observaciones. 
		///</summary>
        [EnumTextValue("Observaciones")]
        [ColumnEnum("Observaciones", typeof(String), System.Data.DbType.String, false, false, true, 2048)]
		Observaciones = 7,
		
		///<summary>
		///Representa el tipo de dato Int32 para el campo IdEvaluacion. 
		///</summary>
        [EnumTextValue("IdEvaluacion")]
        [ColumnEnum("IdEvaluacion", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdEvaluacion = 8,
		
		///<summary>
		///Representa el tipo de dato String para el campo IdResponsableAuditoria. 
		///</summary>
        [EnumTextValue("IdResponsableAuditoria")]
        [ColumnEnum("IdResponsableAuditoria", typeof(String), System.Data.DbType.String, false, false, true, 20)]
		IdResponsableAuditoria = 9,
		
		///<summary>
		///Representa el tipo de dato Int64 para el campo IdEmpresaAuditada. 
		///</summary>
        [EnumTextValue("IdEmpresaAuditada")]
        [ColumnEnum("IdEmpresaAuditada", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
		IdEmpresaAuditada = 10
	} // enum
} // namespace
