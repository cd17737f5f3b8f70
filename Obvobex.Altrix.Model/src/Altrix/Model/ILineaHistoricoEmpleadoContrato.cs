/*
 * Declares a contract history entry. The start date and working-day type are required, while the
 * end date, contract type, weekly hours and contract end are nullable.
 */
using System;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaHistoricoEmpleadoContrato 
	{
		#region Attributes
		long IdHistoricoEmpleado {get; set;}
		long OriginalIdHistoricoEmpleado {get; set;}
		string IdEmpleado {get; set;}
		DateTime FechaAlta {get; set;}
		DateTime? FechaBaja {get; set;}
		string MotivoContratacion {get; set;}
		int? TipoContrato {get; set;}
		int TipoJornada {get; set;}
		int? HorasSemanales {get; set;}
		DateTime? FechaFinContrato {get; set;}
		string Observaciones {get; set;}
		object Clone();
		#endregion
	}
}
