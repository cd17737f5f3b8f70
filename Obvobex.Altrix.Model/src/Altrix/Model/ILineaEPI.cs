/*
 * Declares a protective-equipment line assigning an item to an employee. It records delivery and
 * return dates, which are nullable and may be unset, and a signed-certificate flag.
 */
using System;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaEPI 
	{
		#region Attributes
		long IdLineaEPI {get; set;}
		long OriginalIdLineaEPI {get; set;}
		int IdEPI {get; set;}
		string IdEmpleado {get; set;}
		string IdArticuloEPI {get; set;}
		DateTime? FechaEntrega {get; set;}
		bool CertificadoFirmado {get; set;}
		DateTime? FechaDevolucion {get; set;}
		string Observaciones {get; set;}
		string IdEntregaEPI {get; set;}
		int EstadoEPIEmpleado {get; set;}
		object Clone();
		#endregion
	}
}
