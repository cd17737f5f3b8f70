/*
 * Declares an SGAPedidoEntrada header with document, IdProveedor, IdTransportista, container and
 * dock fields, a state, and warehouse ids. It holds two child lists: lines whose IdPedidoEntrada
 * is a non-nullable long, and SGARecepcionPedido records whose IdPedidoEntrada is a nullable long.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface ISGAPedidoEntrada
	{
		long IdPedidoEntrada { get; set; }
		long OriginalIdPedidoEntrada { get; set; }
		string IdDocumento { get; set; }
		string TipoDocumento { get; set; }
		string IdProveedor { get; set; }
		string RazonSocial { get; set; }
		string IdPedidoDelProveedor { get; set; }
		string IdTransportista { get; set; }
		string MatriculaVehiculo { get; set; }
		/// <summary>
		/// FechaEntrada is non-nullable, so every instance carries a date.
		/// </summary>
		DateTime FechaEntrada { get; set; }
		string IdDepartamento { get; set; }
		long? IdSysContenedor { get; set; }
		string CodigoContainer { get; set; }
		string CodigoPrecintoContainer { get; set; }
		string MuelleCarga { get; set; }
		string ObservacionesPedido { get; set; }
		int EstadoPedidoEntrada { get; set; }
		int? IdSysAlmacen { get; set; }
		string ObservacionesDescarga { get; set; }
		int? IdSysMuelleDescarga { get; set; }
		int? IdSysAlmacenMuestreo { get; set; }
		object Clone();
		TList<SGALineaPedidoEntrada> SGALineaPedidoEntradaCollection { get; set; }
		TList<SGARecepcionPedido> SGARecepcionPedidoCollection { get; set; }
	}
}
