/*
 * Declares the settable shape of a purchase-side contract line keyed by the long IdLineaContrato.
 * It has the same year-plus-id header link and quantity fields as ILineasContratos, but it prices
 * with PrecioCoste and DtoComprasLinea and adds maker, origin and quality references. It also
 * holds Original article values, Actual and Inicial position groups, and three TList collections.
 */
#region Using Directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	public interface ILineasContratosCompra
	{
		long IdLineaContrato
		{
			get;
			set;
		}
		
		long OriginalIdLineaContrato
		{
			get;
			set;
		}
		
		int EjercicioContrato
		{
			get;
			set;
		}
		
		string IdContrato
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
		
		/// <summary>
		/// There is no PrecioVenta here, and PrecioCoste is the line's unit price member.
		/// </summary>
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
		
		string ObservacionesLinea
		{
			get;
			set;
		}
		
		decimal CantidadPedida
		{
			get;
			set;
		}
		
		decimal CantidadPendientePedir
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
		
		/// <summary>
		/// DtoComprasLinea is a non-nullable decimal, so a line without a discount reads as 0.
		/// </summary>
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
		
		decimal PrecioDDPEuro
		{
			get;
			set;
		}
		
		long? IdSysArticuloEmpresa
		{
			get;
			set;
		}
		
		string IdFabricante
		{
			get;
			set;
		}
		
		/// <summary>
		/// IdContinenteFabricante and CalidadArticulo are nullable ints, while IdFabricante and
		/// IdRegionFabricante are strings, so the maker's origin mixes numeric and text codes.
		/// </summary>
		int? IdContinenteFabricante
		{
			get;
			set;
		}
		
		int? CalidadArticulo
		{
			get;
			set;
		}
		
		string IdRegionFabricante
		{
			get;
			set;
		}
		
		string IdArticuloComercial
		{
			get;
			set;
		}
		
		int? IdSysAlmacen
		{
			get;
			set;
		}
		
		decimal? ValorRatio
		{
			get;
			set;
		}
		
		long? IdSysPosicionActual
		{
			get;
			set;
		}
		
		decimal? ValorPosicionActual
		{
			get;
			set;
		}
		
		decimal? TipoCambioActual
		{
			get;
			set;
		}
		
		decimal? Prima
		{
			get;
			set;
		}
		
		string IdArticuloOriginal
		{
			get;
			set;
		}
		
		string DescripcionArticuloOriginal
		{
			get;
			set;
		}
		
		decimal? UnidadesOriginal
		{
			get;
			set;
		}
		
		string IdUnidadOriginal
		{
			get;
			set;
		}
		
		/// <summary>
		/// PrecioCosteOriginal is nullable, unlike PrecioCoste, so a missing original price stays
		/// distinguishable from a zero price.
		/// </summary>
		decimal? PrecioCosteOriginal
		{
			get;
			set;
		}
		
		long? IdSysPosicionInicial
		{
			get;
			set;
		}
		
		decimal? ValorPosicionInicial
		{
			get;
			set;
		}
		
		decimal? TipoCambioInicial
		{
			get;
			set;
		}
		
		/// <summary>
		/// PosicionFijada, FechaPosicionFijada and UsuarioPosicionFijada can each be null, and
		/// nothing here requires them to be set together.
		/// </summary>
		bool? PosicionFijada
		{
			get;
			set;
		}
		
		DateTime? FechaPosicionFijada
		{
			get;
			set;
		}
		
		string UsuarioPosicionFijada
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

		
		TList<LineasPedidosCompra> LineasPedidosCompraCollection
		{
			get;
			set;
		}

		
		TList<GPPesadaEntrada> GPPesadaEntradaCollection
		{
			get;
			set;
		}

		#endregion
	}
}
