/*
 * Declares an SGAPedidoSalida header shaped like ISGAPedidoEntrada, with IdCliente in place of
 * IdProveedor. It adds transit and destination warehouse ids and an EstadoSincronizacion. Its
 * SGALineaPedidoSalidaCollection holds lines that carry an IdPedidoSalida of the same long type.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface ISGAPedidoSalida
	{
		long IdPedidoSalida { get; set; }
		long OriginalIdPedidoSalida { get; set; }
		string IdDocumento { get; set; }
		string TipoDocumento { get; set; }
		string IdCliente { get; set; }
		string RazonSocial { get; set; }
		string IdPedidoDelCliente { get; set; }
		string IdTransportista { get; set; }
		string MatriculaVehiculo { get; set; }
		int? IdSysAlmacenTransito { get; set; }
		DateTime FechaSalida { get; set; }
		string IdDepartamento { get; set; }
		long? IdSysContenedor { get; set; }
		string CodigoContainer { get; set; }
		string CodigoPrecintoContainer { get; set; }
		string MuelleDescarga { get; set; }
		string MuelleCargaDestino { get; set; }
		string ObservacionesPedido { get; set; }
		int EstadoPedidoSalida { get; set; }
		int? IdSysAlmacen { get; set; }
		/// <summary>
		/// EstadoSincronizacion is a non-nullable int, unlike the nullable warehouse ids around it.
		/// </summary>
		int EstadoSincronizacion { get; set; }
		int? IdSysAlmacenDestino { get; set; }
		object Clone();
		TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection { get; set; }
		TList<SGALineaPedidoSalida> SGALineaPedidoSalidaCollection { get; set; }
	}
}
