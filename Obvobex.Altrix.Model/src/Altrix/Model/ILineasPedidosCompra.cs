/*
 * Declares the settable shape of a purchase order line keyed by the long IdLineaPedido, with
 * year-plus-id links to its header and an optional contract line. It prices with PrecioCoste and
 * DtoComprasLinea and exposes one TList of LineaAlbaranCompra.
 */
#region Using Directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	public interface ILineasPedidosCompra
	{
		long IdLineaPedido
		{
			get;
			set;
		}
		
		long OriginalIdLineaPedido
		{
			get;
			set;
		}
		
		int EjercicioPedido
		{
			get;
			set;
		}
		
		string IdPedido
		{
			get;
			set;
		}
		
		int? EjercicioContrato
		{
			get;
			set;
		}
		
		string IdContrato
		{
			get;
			set;
		}
		
		long? IdLineaContrato
		{
			get;
			set;
		}
		
		string IdArticulo
		{
			get;
			set;
		}
		
		string DescripcionArticulo
		{
			get;
			set;
		}
		
		decimal Unidades
		{
			get;
			set;
		}
		
		decimal PrecioCoste
		{
			get;
			set;
		}
		
		decimal BaseImponible
		{
			get;
			set;
		}
		
		decimal ImporteTotal
		{
			get;
			set;
		}
		
		decimal ImporteIVA
		{
			get;
			set;
		}
		
		string IdUnidadBase
		{
			get;
			set;
		}
		
		bool IVAIncluido
		{
			get;
			set;
		}
		
		string IdTipoIVA
		{
			get;
			set;
		}
		
		int EstadoLineaPedido
		{
			get;
			set;
		}
		
		string ObservacionesLinea
		{
			get;
			set;
		}
		
		DateTime? FechaEntrega
		{
			get;
			set;
		}
		
		decimal CantidadEntregada
		{
			get;
			set;
		}
		
		decimal CantidadPendienteEntregar
		{
			get;
			set;
		}
		
		decimal DtoComprasLinea
		{
			get;
			set;
		}
		
		long? IdTarifa
		{
			get;
			set;
		}
		
		long? IdSysPedido
		{
			get;
			set;
		}
		
		long? IdSysContrato
		{
			get;
			set;
		}
		
		string IdUnidadPrecio
		{
			get;
			set;
		}
		
		bool Paletizado
		{
			get;
			set;
		}
		
		int? IdMotivoCompra
		{
			get;
			set;
		}
		
		/// <summary>
		/// UnidadesPorBulto is nullable, but Bultos is a non-nullable int that reads as 0 when
		/// unset, unlike the nullable Bultos of ILineasPedidos.
		/// </summary>
		decimal? UnidadesPorBulto
		{
			get;
			set;
		}
		
		int Bultos
		{
			get;
			set;
		}
		
		long? IdSysArticuloEmpresa
		{
			get;
			set;
		}
		
		/// <summary>
		/// ImputacionCoste is a bool beside a nullable CosteImputado, so the flag can be true while
		/// no cost is recorded.
		/// </summary>
		bool ImputacionCoste
		{
			get;
			set;
		}
		
		decimal? CosteImputado
		{
			get;
			set;
		}
		
		string ObservacionesImputacion
		{
			get;
			set;
		}
		
		int? IdSysAlmacen
		{
			get;
			set;
		}
		
		int? IdTipoControlCalidad
		{
			get;
			set;
		}
		
		bool AplicaRetencion
		{
			get;
			set;
		}
		
		long? IdSysFormula
		{
			get;
			set;
		}
		
		object Clone();
		#region Collections
		TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
		{
			get;
			set;
		}

		#endregion
	}
}
