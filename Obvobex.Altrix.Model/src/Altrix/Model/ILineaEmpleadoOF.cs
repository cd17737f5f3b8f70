/*
 * Declares an employee's work line on an order. It holds units, unit cost and gross amount, and
 * its work centre, shift and start and end times are nullable and may be absent.
 */
using System;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaEmpleadoOF 
	{
		#region Attributes
		long IdLineaEmpleadoOF {get; set;}
		long OriginalIdLineaEmpleadoOF {get; set;}
		long IdOF {get; set;}
		string IdEmpleado {get; set;}
		decimal Unidades {get; set;}
		string IdUnidadBase {get; set;}
		decimal PrecioCoste {get; set;}
		decimal ImporteBruto {get; set;}
		string IdUnidadPrecio {get; set;}
		string ObservacionesLinea {get; set;}
		int? IdCentroTrabajo {get; set;}
		int? IdTurno {get; set;}
		DateTime? FechaInicio {get; set;}
		DateTime? FechaFin {get; set;}
		object Clone();
		#endregion
	}
}
