/*
 * Declares what a JobTareaMantenimiento object exposes: a three-part key (IdJob, FechaInicioTarea
 * and IdTarea), each part with an Original counterpart, task text, duration, state and recurrence
 * fields, optional ids and a Clone method.
 */
namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IJobTareaMantenimiento objects.
    /// </summary>
	public interface IJobTareaMantenimiento
	
	{
		long IdJob{get; set;}
		long OriginalIdJob{get; set;}
		DateTime FechaInicioTarea{get; set;}
		DateTime OriginalFechaInicioTarea{get; set;}
		int IdTarea{get; set;}
		int OriginalIdTarea{get; set;}
		Nullable<int> IdActivo{get; set;}
		Nullable<int> IdOperacion{get; set;}
		string Tarea{get; set;}
		int PeriodoGarantia{get; set;}
		string DescripcionTarea{get; set;}
		bool Laborable{get; set;}
		decimal Duracion{get; set;}
		int EstadoTarea{get; set;}
		/// <summary>
		/// FechaFinTarea is a separate required date, and the interface does not derive it from
		/// FechaInicioTarea and Duracion.
		/// </summary>
		DateTime FechaFinTarea{get; set;}
		int TipoRecurrencia{get; set;}
		Nullable<long> IdRecurrencia{get; set;}
		Nullable<int> IdTareaModelo{get; set;}
		Nullable<int> IdNode{get; set;}
		bool EsHeredable{get; set;}
		Nullable<int> IdPlan{get; set;}
		string FrecuenciaTarea{get; set;}
		Nullable<int> IdTipoTarea{get; set;}
		string IdProyecto{get; set;}
		string IdResponsableSupervision{get; set;}
		string IdDepartamento{get; set;}
		object Clone();			
	}
}
