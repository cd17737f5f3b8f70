#region Using Directives
using System;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IFormacion Interface
	public interface IFormacion
	{
		#region Properties

				/// <summary>
		/// Get or set the IdFormacion property.
		/// </summary>
		int IdFormacion {get; set; }
				/// <summary>
		/// Get or set the original value of the IdFormacion property.
		/// </summary>
		int OriginalIdFormacion {get; set; }
				/// <summary>
		/// Get or set the Nombre property.
		/// </summary>
		string Nombre {get; set; }
				/// <summary>
		/// Get or set the IdAccionFormativa property.
		/// </summary>
		int? IdAccionFormativa {get; set; }
				/// <summary>
		/// Get or set the FechaInicio property.
		/// </summary>
		DateTime? FechaInicio {get; set; }
				/// <summary>
		/// Get or set the FechaFin property.
		/// </summary>
		DateTime? FechaFin {get; set; }
				/// <summary>
		/// Get or set the IdEmpresaFormadora property.
		/// </summary>
		long? IdEmpresaFormadora {get; set; }
				/// <summary>
		/// Get or set the IdEmpleadoFormador property.
		/// </summary>
		string IdEmpleadoFormador {get; set; }
				/// <summary>
		/// Get or set the IdResponsableFormacion property.
		/// </summary>
		string IdResponsableFormacion {get; set; }
				/// <summary>
		/// Get or set the IdResponsableEvaluacion property.
		/// </summary>
		string IdResponsableEvaluacion {get; set; }
				/// <summary>
		/// Get or set the Observaciones property.
		/// </summary>
		string Observaciones {get; set; }
				/// <summary>
		/// Get or set the EstadoFormacion property.
		/// </summary>
		int EstadoFormacion {get; set; }
				/// <summary>
		/// Get or set the Duracion property.
		/// </summary>
		decimal? Duracion {get; set; }
				/// <summary>
		/// Get or set the IdEvaluacionFormacion property.
		/// </summary>
		int? IdEvaluacionFormacion {get; set; }
				/// <summary>
		/// Get or set the ObservacionesEvaluacion property.
		/// </summary>
		string ObservacionesEvaluacion {get; set; }
				/// <summary>
		/// Get or set the MotivoFormacion property.
		/// </summary>
		int MotivoFormacion {get; set; }
				/// <summary>
		/// Get or set the IdTipoFormacion property.
		/// </summary>
		int? IdTipoFormacion {get; set; }
				/// <summary>
		/// Get or set the DescripcionFormacion property.
		/// </summary>
		string DescripcionFormacion {get; set; }
				/// <summary>
		/// Get or set the FechaPlanificacion property.
		/// </summary>
		DateTime? FechaPlanificacion {get; set; }
				/// <summary>
		/// Get or set the ModalidadFormacion property.
		/// </summary>
		int ModalidadFormacion {get; set; }
				/// <summary>
		/// Get or set the Bonificado property.
		/// </summary>
		bool Bonificado {get; set; }
				/// <summary>
		/// Get or set the CosteFormacion property.
		/// </summary>
		decimal CosteFormacion {get; set; }
				/// <summary>
		/// Get or set the ObjetivoFormacion property.
		/// </summary>
		string ObjetivoFormacion {get; set; }
				/// <summary>
		/// Get or set the ContenidoFormacion property.
		/// </summary>
		string ContenidoFormacion {get; set; }
				/// <summary>
		/// Get or set the TipoModalidadFormacion property.
		/// </summary>
		int? TipoModalidadFormacion {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();

		#region Collections

		/// <summary>
		/// Attendees enrolled in this training; EstadoFormacion, MotivoFormacion and
		/// ModalidadFormacion are plain ints, so each meaning lives outside this contract.
		/// </summary>
		TList<AsistenteFormacion> AsistenteFormacionCollection {get; set;}
		/// <summary>
		/// Training actions assigned to employee roles through this training.
		/// </summary>
		TList<AccionesFormativasCargoEmpleado> AccionesFormativasCargoEmpleadoCollection {get; set;}

		#endregion
	} // end interface
	#endregion
} // end namespace
