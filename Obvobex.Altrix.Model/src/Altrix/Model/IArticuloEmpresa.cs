/*
 * Declares the ArticuloEmpresa contract: an Int64 key with its Original copy, article and company
 * references, price, discount and margin values, packing and shelf-life data, and lists of related
 * line and price entities. Every member is a plain get/set pair. Nothing here derives PrecioVenta
 * from PrecioCoste and MargenVentas or keeps those values in step.
 */
using System;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Clase interfaz de la entidad ArticuloEmpresa
	/// </summary>
	public interface IArticuloEmpresa
	{
		#region Variables

		Int64 IdSysArticuloEmpresa {get; set;}
		Int64 OriginalIdSysArticuloEmpresa {get; set;}
		/// <summary>
		/// The article is referenced by the String IdArticulo, while the company is referenced by
		/// the Int64 IdSysEmpresa, so the two links use different key types.
		/// </summary>
		String IdArticulo {get; set;}
		String IdArticuloEmpresa {get; set;}	
		Decimal PrecioCoste {get; set;}
		String IdMoneda {get; set;}
		String Observaciones {get; set;}
		String IdUnidadPrecio {get; set;}
		String DescripcionArticulo {get; set;}
		String ClaseEmpresa {get; set;}
		Decimal PrecioVenta {get; set;}
		Decimal MargenVentas {get; set;}
		DateTime FechaPrecio {get; set;}
		Decimal DtoVentas {get; set;}
		Int32? DiasEnServir {get; set;}
		String DescripcionImpresion {get; set;}	
		String ObservacionesPrecio {get; set;}	
		Boolean IVAIncluido {get; set;}	
		Decimal DtoComprasLinea {get; set;}
		/// <summary>
		/// IdTarifa and IdSysFormula are nullable Int64 values, while IdFormula is a separate
		/// String. The interface does not tie IdSysFormula and IdFormula together.
		/// </summary>
		Int64? IdTarifa {get; set;}	
		Int64? IdSysFormula {get; set;}	
		Int64 IdSysEmpresa {get; set;}
		Decimal? UnidadesPorBulto {get; set;}	
		String IdFormula {get; set;}	
		Int32? IdSysAlmacen {get; set;}	
		String EAN13Proveedor {get; set;}	
		String EAN14Proveedor {get; set;}	
		Int32? PeriodoVida {get; set;}	
		String IdUnidadPeriodoVida {get; set;}	
		Decimal? UnidadesPorPalet {get; set;}	

		#endregion

		object Clone();

		#region Entidades Relacionadas
		TList<LineasContratosCompra> LineasContratosCompraCollection{ get; set; }
		TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection{ get; set; }
		TList<LineasContratos> LineasContratosCollection{ get; set; }
		TList<LineasAlbaranes> LineasAlbaranesCollection{ get; set; }
		TList<LineasPedidos> LineasPedidosCollection{ get; set; }
		TList<LineasPedidosCompra> LineasPedidosCompraCollection{ get; set; }
		TList<LineaAlbaranCompra> LineaAlbaranCompraCollection{ get; set; }
		TList<LineasOfertas> LineasOfertasCollection{ get; set; }
		TList<PrecioArticuloEmpresa> PrecioArticuloEmpresaCollection{ get; set; }
		#endregion
	}
}
