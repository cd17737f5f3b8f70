#region Using Directives
using System;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IFormula Interface
	public interface IFormula
	{
		#region Properties

				/// <summary>
		/// Get or set the IdSysFormula property.
		/// </summary>
		long IdSysFormula {get; set; }
				/// <summary>
		/// Get or set the original value of the IdSysFormula property.
		/// </summary>
		long OriginalIdSysFormula {get; set; }
				/// <summary>
		/// Get or set the IdFormula property.
		/// </summary>
		string IdFormula {get; set; }
				/// <summary>
		/// Get or set the IdArticulo property.
		/// </summary>
		string IdArticulo {get; set; }
				/// <summary>
		/// Get or set the DescripcionFormula property.
		/// </summary>
		string DescripcionFormula {get; set; }
				/// <summary>
		/// Get or set the FechaAlta property.
		/// </summary>
		DateTime FechaAlta {get; set; }
				/// <summary>
		/// Get or set the Bloqueado property.
		/// </summary>
		bool Bloqueado {get; set; }
				/// <summary>
		/// Get or set the Observaciones property.
		/// </summary>
		string Observaciones {get; set; }
				/// <summary>
		/// Get or set the Unidades property.
		/// </summary>
		decimal Unidades {get; set; }
				/// <summary>
		/// Get or set the IdUnidadBase property.
		/// </summary>
		string IdUnidadBase {get; set; }
				/// <summary>
		/// Get or set the TiempoPreparacion property.
		/// </summary>
		decimal TiempoPreparacion {get; set; }
				/// <summary>
		/// Get or set the TiempoOperacion property.
		/// </summary>
		decimal TiempoOperacion {get; set; }
				/// <summary>
		/// Get or set the IdCheckList property.
		/// </summary>
		long? IdCheckList {get; set; }
				/// <summary>
		/// Get or set the Version property.
		/// </summary>
		string Version {get; set; }
				/// <summary>
		/// Get or set the IdSysArticulo property.
		/// </summary>
		long IdSysArticulo {get; set; }
				/// <summary>
		/// Get or set the PorDefecto property.
		/// </summary>
		bool PorDefecto {get; set; }
				/// <summary>
		/// Get or set the OrdenPreferencia property.
		/// </summary>
		int? OrdenPreferencia {get; set; }
				/// <summary>
		/// Get or set the CategoriaFormula property.
		/// </summary>
		int? CategoriaFormula {get; set; }
				/// <summary>
		/// Get or set the IdDepartamento property.
		/// </summary>
		string IdDepartamento {get; set; }
				/// <summary>
		/// Get or set the IdFamilia property.
		/// </summary>
		string IdFamilia {get; set; }
				/// <summary>
		/// Get or set the FechaModificacion property.
		/// </summary>
		DateTime? FechaModificacion {get; set; }
				/// <summary>
		/// Get or set the UnidadesPorcentaje property.
		/// </summary>
		decimal? UnidadesPorcentaje {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();

		#region Collections

		/// <summary>
		/// Collections keyed on IdSysFormula, the numeric key; IdFormula is the readable code, and
		/// FormulaEmpresa also stores it alongside the numeric key.
		/// </summary>
		TList<GPDetalleGranulacion> GPDetalleGranulacionCollection {get; set;}
		/// <summary>
		/// LineaFormula links to formulas in two roles: as a line of this formula, listed next, and
		/// as a formula used as a component through IdSysFormulaArticulo here.
		/// </summary>
		TList<LineaFormula> LineaFormulaCollectionGetByIdSysFormulaArticulo {get; set;}
		/// <summary>
		/// Lines that make up this formula.
		/// </summary>
		TList<LineaFormula> LineaFormulaCollectionGetByIdSysFormula {get; set;}
		TList<Lote> LoteCollection {get; set;}
		TList<ArticuloEmpresa> ArticuloEmpresaCollection {get; set;}
		TList<GPDetalleOperacionEnsaque> GPDetalleOperacionEnsaqueCollection {get; set;}
		/// <summary>
		/// Bagging operations point at a formula both as the formula to bag, here, and as the
		/// formula of the operation itself, further down.
		/// </summary>
		TList<GPOperacionEnsaque> GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar {get; set;}
		TList<OF> OFCollection {get; set;}
		TList<GPSilo> GPSiloCollection {get; set;}
		/// <summary>
		/// Batches produced with this formula; each GPBatch row holds a non-null IdSysFormula.
		/// </summary>
		TList<GPBatch> GPBatchCollection {get; set;}
		TList<LineaInventario> LineaInventarioCollection {get; set;}
		/// <summary>
		/// Clients reached through the FormulaEmpresa join rows listed further down.
		/// </summary>
		TList<Clientes> IdClienteClientesCollection_From_FormulaEmpresa {get; set;}
		TList<LineaParteOF> LineaParteOFCollection {get; set;}
		TList<Stock> StockCollection {get; set;}
		TList<Articulos> ArticulosCollection {get; set;}
		TList<LineaOF> LineaOFCollection {get; set;}
		TList<ParametroFormula> ParametroFormulaCollection {get; set;}
		TList<ParametroArticulo> ParametroArticuloCollection {get; set;}
		TList<GPOrdenProduccion> GPOrdenProduccionCollection {get; set;}
		/// <summary>
		/// Per-client formula rows keyed by the pair IdSysFormula and IdCliente.
		/// </summary>
		TList<FormulaEmpresa> FormulaEmpresaCollection {get; set;}
		TList<GPPesadaEntrada> GPPesadaEntradaCollection {get; set;}
		TList<GPDetalleBatch> GPDetalleBatchCollection {get; set;}
		TList<MovimientoStock> MovimientoStockCollection {get; set;}
		TList<GPOperacionEnsaque> GPOperacionEnsaqueCollectionGetByIdSysFormula {get; set;}
		TList<GPComposicionOP> GPComposicionOPCollection {get; set;}
		TList<LineaOperacionFormula> LineaOperacionFormulaCollection {get; set;}
		TList<GPOperacionGranulacion> GPOperacionGranulacionCollection {get; set;}

		#endregion
	} // end interface
	#endregion
} // end namespace
