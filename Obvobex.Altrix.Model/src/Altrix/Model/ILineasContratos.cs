/*
 * Declares the settable shape of a line keyed by the long IdLineaContrato and tied to its header
 * by EjercicioContrato plus IdContrato. Besides article, price, tax and quantity fields, it keeps
 * a second set of Original article values and two groups of position values, and it exposes TList
 * collections of LineasAlbaranes and LineasPedidos.
 */
#region Using Directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	public interface ILineasContratos
	{
		long IdLineaContrato
		{
			get;
			set;
		}
		
		/// <summary>
		/// OriginalIdLineaContrato has its own setter, so it can differ from IdLineaContrato.
		/// </summary>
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
		
		string ObservacionesLinea
		{
			get;
			set;
		}
		
		/// <summary>
		/// The four Cantidad members are independent decimals. The interface does not derive
		/// CantidadPendienteEntregar from Unidades minus CantidadEntregada, so any such rule lives
		/// in the code that sets them.
		/// </summary>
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
		
		decimal PrecioEXW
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
		
		decimal? CosteMateriaPrima
		{
			get;
			set;
		}
		
		decimal? CosteProduccion
		{
			get;
			set;
		}
		
		decimal? CosteFijoArticulo
		{
			get;
			set;
		}
		
		/// <summary>
		/// Of the Original members, the three strings and the nullable decimals can be absent, but
		/// PrecioEXWOriginal further down is a non-nullable decimal that reads as 0 when unset.
		/// </summary>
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
		
		decimal? PrecioVentaOriginal
		{
			get;
			set;
		}
		
		int? VersionEspecificaciones
		{
			get;
			set;
		}
		
		decimal? ValorRatio
		{
			get;
			set;
		}
		
		/// <summary>
		/// The position values form an Actual group and an Inicial group of identical types: a
		/// long? id, a decimal? value and a decimal? TipoCambio.
		/// </summary>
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
		/// PosicionFijada is a nullable bool, so it has three states (true, false and unset) and
		/// must be compared with == true rather than used directly in a condition.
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
		
		decimal PrecioEXWOriginal
		{
			get;
			set;
		}
		
		object Clone();
		#region Collections
		TList<LineasAlbaranes> LineasAlbaranesCollection
		{
			get;
			set;
		}

		
		TList<LineasPedidos> LineasPedidosCollection
		{
			get;
			set;
		}

		#endregion
	}
}
