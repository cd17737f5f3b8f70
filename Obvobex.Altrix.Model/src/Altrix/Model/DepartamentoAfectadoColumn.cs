/*
 * Enumerates the eleven columns of the DepartamentoAfectado record, numbered 1 to 11. Each has a
 * text name equal to the member name and ColumnEnum metadata of column name, CLR type, DbType,
 * three flags and, for strings, a length.
 */
using System;
using System.Data;
namespace Obvobex.Altrix.Model
{
    #region DepartamentoAfectadoColumn
    
    #region Enumerations
    
    [Serializable]
    public enum DepartamentoAfectadoColumn
    {
    	/// <summary>
    	/// Only IdDepartamentoAfectado has the first flag true, while IdIncidencia is a second
    	/// Int64 with all three flags false.
    	/// </summary>
    	[EnumTextValue("IdDepartamentoAfectado")]
    	[ColumnEnum("IdDepartamentoAfectado", typeof(Int64), DbType.Int64, true, false, false)]
    	IdDepartamentoAfectado = 1,
    	
    	[EnumTextValue("IdIncidencia")]
    	[ColumnEnum("IdIncidencia", typeof(Int64), DbType.Int64, false, false, false)]
    	IdIncidencia = 2,
    	
    	[EnumTextValue("FechaAlta")]
    	[ColumnEnum("FechaAlta", typeof(DateTime), DbType.DateTime, false, false, false)]
    	FechaAlta = 3,
    	
    	[EnumTextValue("NotificadoPor")]
    	[ColumnEnum("NotificadoPor", typeof(String), DbType.String, false, false, false, 50)]
    	NotificadoPor = 4,
    	
    	[EnumTextValue("IdDepartamento")]
    	[ColumnEnum("IdDepartamento", typeof(String), DbType.String, false, false, false, 20)]
    	IdDepartamento = 5,
    	
    	/// <summary>
    	/// IdResponsableAfectacion and MotivoEstado are the only members with the third flag true.
    	/// </summary>
    	[EnumTextValue("IdResponsableAfectacion")]
    	[ColumnEnum("IdResponsableAfectacion", typeof(String), DbType.String, false, false, true, 20)]
    	IdResponsableAfectacion = 6,
    	
    	/// <summary>
    	/// DescripcionAfectacion allows 512 characters, the longest length here, and has the third
    	/// flag false.
    	/// </summary>
    	[EnumTextValue("DescripcionAfectacion")]
    	[ColumnEnum("DescripcionAfectacion", typeof(String), DbType.String, false, false, false, 512)]
    	DescripcionAfectacion = 7,
    	
    	[EnumTextValue("MotivoEstado")]
    	[ColumnEnum("MotivoEstado", typeof(String), DbType.String, false, false, true, 255)]
    	MotivoEstado = 8,
    	
    	/// <summary>
    	/// TipoNotificacionIncidencia, EstadoNotificacionIncidencia and EstadoEnvio are Int32
    	/// columns with all three flags false.
    	/// </summary>
    	[EnumTextValue("TipoNotificacionIncidencia")]
    	[ColumnEnum("TipoNotificacionIncidencia", typeof(int), DbType.Int32, false, false, false)]
    	TipoNotificacionIncidencia = 9,
    	
    	[EnumTextValue("EstadoNotificacionIncidencia")]
    	[ColumnEnum("EstadoNotificacionIncidencia", typeof(int), DbType.Int32, false, false, false)]
    	EstadoNotificacionIncidencia = 10,
    	
    	[EnumTextValue("EstadoEnvio")]
    	[ColumnEnum("EstadoEnvio", typeof(int), DbType.Int32, false, false, false)]
    	EstadoEnvio = 11,
    
    }
    #endregion
    #endregion
}
