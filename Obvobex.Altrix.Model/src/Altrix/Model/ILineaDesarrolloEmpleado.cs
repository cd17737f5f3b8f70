/*
 * Declares an employee development line: dates, post, department and medical suitability. All four
 * dates are nullable, and a settable collection holds related training actions.
 */
using System;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaDesarrolloEmpleado 
	{
		#region Attributes
		long IdLineaDesarrolloEmpleado {get; set;}
		long OriginalIdLineaDesarrolloEmpleado {get; set;}
		string IdEmpleado {get; set;}
		DateTime? FechaInicio {get; set;}
		DateTime? FechaFin {get; set;}
		string IdCargo {get; set;}
		string IdDepartamento {get; set;}
		int? MotivoSalida {get; set;}
		string IdPuestoTrabajo {get; set;}
		DateTime? FechaSolicitud {get; set;}
		DateTime? FechaEvaluacion {get; set;}
		bool? AptoMedico {get; set;}
		int EstadoDesarrolloEmpleado {get; set;}
		object Clone();
		/// <summary>
		/// Settable, so the whole child list can be replaced rather than only edited.
		/// </summary>
		TList<AccionesFormativasCargoEmpleado> AccionesFormativasCargoEmpleadoCollection {get; set;}

		#endregion
	}
}
