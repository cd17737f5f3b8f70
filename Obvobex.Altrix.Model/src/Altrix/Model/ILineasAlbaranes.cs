/*
 * Declares the settable shape of a line keyed by the long IdLineaAlbaran and tied to its header by
 * EjercicioAlbaran plus IdAlbaran. Optional contract and order links use the same year-plus-id
 * pattern. The line also carries article, quantity, price, tax and cost fields, amounts paired
 * with a Euro twin, plastic-weight values and four TList collections.
 */
#region Using Directives


#endregion

namespace Obvobex.Altrix.Model
{
	public interface ILineasAlbaranes
	{
		long IdLineaAlbaran
		{
			get;
			set;
		}
		
		long OriginalIdLineaAlbaran
		{
			get;
			set;
		}
		
		int EjercicioAlbaran
		{
			get;
			set;
		}
		
		string IdAlbaran
		{
			get;
			set;
		}
		
		/// <summary>
		/// The contract and order pairs are a nullable int plus a string, so a line may carry
		/// neither link. Nothing here keeps them consistent with IdLineaContrato, IdLineaPedido or
		/// the IdSys members.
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
		
		int? EjercicioPedido
		{
			get;
			set;
		}
		
		string IdPedido
		{
			get;
			set;
		}
		
		long? IdLineaContrato
		{
			get;
			set;
		}
		
		long? IdLineaPedido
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
		
		/// <summary>
		/// The interface only stores BaseImponible, ImporteIVA and ImporteTotal and derives none of
		/// them from Unidades or PrecioVenta, so whatever code sets them is responsible for keeping
		/// them consistent.
		/// </summary>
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
		
		string ObservacionesLinea
		{
			get;
			set;
		}
		
		int Bultos
		{
			get;
			set;
		}
		
		/// <summary>
		/// Each Euro member is a separate decimal from its plain counterpart, so both must be set
		/// for the pair to agree.
		/// </summary>
		decimal BaseImponibleEuro
		{
			get;
			set;
		}
		
		decimal ImporteTotalEuro
		{
			get;
			set;
		}
		
		decimal ImporteIVAEuro
		{
			get;
			set;
		}
		
		long? IdTarifa
		{
			get;
			set;
		}
		
		long? IdSysAlbaran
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
		
		decimal ImporteBruto
		{
			get;
			set;
		}
		
		decimal ImporteBrutoEuro
		{
			get;
			set;
		}
		
		decimal ImporteDtoProntoPago
		{
			get;
			set;
		}
		
		decimal ImporteDtoVentas
		{
			get;
			set;
		}
		
		decimal BaseRetencion
		{
			get;
			set;
		}
		
		decimal BaseRetencionEuro
		{
			get;
			set;
		}
		
		bool AplicaRetencion
		{
			get;
			set;
		}
		
		/// <summary>
		/// EstadoEntrega is a plain int, not an enum, so the type accepts any integer.
		/// </summary>
		int EstadoEntrega
		{
			get;
			set;
		}
		
		long? IdSysFormula
		{
			get;
			set;
		}
		
		int? TipoLineaAlbaran
		{
			get;
			set;
		}
		
		/// <summary>
		/// These three values are nullable decimals, so a line can leave them unset instead of
		/// storing 0.
		/// </summary>
		decimal? PesoPlasticoNoReciclado
		{
			get;
			set;
		}
		
		decimal? PesoPlasticoTotal
		{
			get;
			set;
		}
		
		decimal? ImporteAportacionSCRAP
		{
			get;
			set;
		}
		
		object Clone();
		#region Collections
		TList<GPReceta> GPRecetaCollection
		{
			get;
			set;
		}

		
		TList<GPPesadaSalida> GPPesadaSalidaCollection
		{
			get;
			set;
		}

		
		TList<Pack> PackCollection
		{
			get;
			set;
		}

		
		TList<LoteLineaAlbaran> LoteLineaAlbaranCollection
		{
			get;
			set;
		}

		#endregion
	}
}
