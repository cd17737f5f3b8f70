/*
 * Declares the settable shape of a line keyed by the long IdLineaPedido and tied to its header by
 * EjercicioPedido plus IdPedido. It can also point at a contract line through nullable members. It
 * carries pricing, tax, delivery, storage, state and planning fields, plus ten TList collections
 * of related rows.
 */
#region Using Directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	public interface ILineasPedidos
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
		
		/// <summary>
		/// The contract link (EjercicioContrato, IdContrato, IdLineaContrato, IdSysContrato) is
		/// fully nullable, so a line can exist with no contract.
		/// </summary>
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
		
		decimal PrecioVenta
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
		
		/// <summary>
		/// EstadoLineaPedido and EstadoProduccion are plain ints, so any integer passes the type.
		/// </summary>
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
		
		/// <summary>
		/// CantidadEntregada and CantidadPendienteEntregar are stored values, not computed from
		/// Unidades.
		/// </summary>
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
		
		long? IdTarifa
		{
			get;
			set;
		}
		
		long? IdSysContrato
		{
			get;
			set;
		}
		
		long? IdSysPedido
		{
			get;
			set;
		}
		
		string IdUnidadPrecio
		{
			get;
			set;
		}
		
		decimal PrecioCoste
		{
			get;
			set;
		}
		
		long? IdSysArticuloEmpresa
		{
			get;
			set;
		}
		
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
		
		int? IdSysAlmacenDestino
		{
			get;
			set;
		}
		
		int? Bultos
		{
			get;
			set;
		}
		
		bool Medicado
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
		
		int EstadoProduccion
		{
			get;
			set;
		}
		
		int? IdDomicilioEnvio
		{
			get;
			set;
		}
		
		long? IdSysFormula
		{
			get;
			set;
		}
		
		long? IdLineaPedidoERP
		{
			get;
			set;
		}
		
		/// <summary>
		/// The three planning members are nullable and independent, so a line may have a week
		/// without a date or the reverse.
		/// </summary>
		int? SemanaPlanificacion
		{
			get;
			set;
		}
		
		DateTime? FechaPlanificacion
		{
			get;
			set;
		}
		
		int? EjercicioPlanificacion
		{
			get;
			set;
		}
		
		object Clone();
		#region Collections
		TList<GPOrdenProduccion> GPOrdenProduccionCollection
		{
			get;
			set;
		}

		
		TList<LoteLineaPedido> LoteLineaPedidoCollection
		{
			get;
			set;
		}

		
		/// <summary>
		/// Two TList&lt;GPReceta&gt; properties exist, GPRecetaCollection and
		/// IdRecetaGPRecetaCollection_From_PackMedicadoLineasPedidos, each with its own setter, so
		/// assigning one leaves the other unchanged.
		/// </summary>
		TList<GPReceta> GPRecetaCollection
		{
			get;
			set;
		}

		
		TList<GPLineaOrdenCarga> GPLineaOrdenCargaCollection
		{
			get;
			set;
		}

		
		TList<LineasAlbaranes> LineasAlbaranesCollection
		{
			get;
			set;
		}

		
		TList<Pack> PackCollection
		{
			get;
			set;
		}

		
		TList<PaletLoteLineaPedido> PaletLoteLineaPedidoCollection
		{
			get;
			set;
		}

		
		TList<PackMedicadoLineasPedidos> PackMedicadoLineasPedidosCollection
		{
			get;
			set;
		}

		
		TList<GPReceta> IdRecetaGPRecetaCollection_From_PackMedicadoLineasPedidos
		{
			get;
			set;
		}

		
		TList<GPPesadaSalida> GPPesadaSalidaCollection
		{
			get;
			set;
		}

		#endregion
	}
}
