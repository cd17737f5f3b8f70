/*
 * Declares an employee line on an order report with units, cost and gross amount. It matches the
 * employee order line but has no start or end dates.
 */
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaEmpleadoParteOF 
	{
		#region Attributes
		long IdLineaEmpleadoParteOF {get; set;}
		long OriginalIdLineaEmpleadoParteOF {get; set;}
		long IdParteOF {get; set;}
		string IdEmpleado {get; set;}
		decimal Unidades {get; set;}
		string IdUnidadBase {get; set;}
		decimal PrecioCoste {get; set;}
		decimal ImporteBruto {get; set;}
		string IdUnidadPrecio {get; set;}
		string ObservacionesLinea {get; set;}
		int? IdCentroTrabajo {get; set;}
		int? IdTurno {get; set;}
		object Clone();
		#endregion
	}
}
