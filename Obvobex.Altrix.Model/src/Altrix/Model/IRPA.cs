/*
 * Contract for an RPA record with a long key, name, description, status and active period, plus
 * linked Albaranes, Pedidos and Importacion lists.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface IRPA
	{
		long IdRPA { get; set; }
		long OriginalIdRPA { get; set; }
		string RPA { get; set; }
		string DescripcionRPA { get; set; }
		int EstadoRPA { get; set; }
		/// <summary>
		/// Both ends of the active period are non-nullable, so an end date must always be given.
		/// </summary>
		DateTime FechaInicioActivoRPA { get; set; }
		DateTime FechaFinActivoRPA { get; set; }
		object Clone();
		TList<Albaranes> AlbaranesCollection { get; set; }
		TList<Pedidos> PedidosCollection { get; set; }
		TList<Importacion> ImportacionCollection { get; set; }
	}
}
