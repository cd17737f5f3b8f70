using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FormulaChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.Formula"/>.
	/// </summary>
	[Serializable]
	public enum FormulaChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Articulos</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,

		/// <summary>
		/// Composite property <c>CheckList</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CheckList))]
		CheckList,

		/// <summary>
		/// Composite property <c>Unidades</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.GPDetalleGranulacionCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleGranulacion>))]
		GPDetalleGranulacionCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.LineaFormulaCollectionGetByIdSysFormulaArticulo</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaFormula>))]
		LineaFormulaCollectionGetByIdSysFormulaArticulo,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.LineaFormulaCollectionGetByIdSysFormula</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaFormula>))]
		LineaFormulaCollectionGetByIdSysFormula,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.LoteCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Lote>))]
		LoteCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.ArticuloEmpresaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ArticuloEmpresa>))]
		ArticuloEmpresaCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.GPDetalleOperacionEnsaqueCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque>))]
		GPDetalleOperacionEnsaqueCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionEnsaque>))]
		GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.OFCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OF>))]
		OFCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.GPSiloCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPSilo>))]
		GPSiloCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.GPBatchCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPBatch>))]
		GPBatchCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.LineaInventarioCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaInventario>))]
		LineaInventarioCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.IdClienteClientesCollection_From_FormulaEmpresa</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>))]
		IdClienteClientesCollection_From_FormulaEmpresa,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.LineaParteOFCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF>))]
		LineaParteOFCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.StockCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Stock>))]
		StockCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.ArticulosCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>))]
		ArticulosCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.LineaOFCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOF>))]
		LineaOFCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.ParametroFormulaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroFormula>))]
		ParametroFormulaCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.ParametroArticuloCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroArticulo>))]
		ParametroArticuloCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.GPOrdenProduccionCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOrdenProduccion>))]
		GPOrdenProduccionCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.FormulaEmpresaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.FormulaEmpresa>))]
		FormulaEmpresaCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.GPPesadaEntradaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>))]
		GPPesadaEntradaCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.GPDetalleBatchCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleBatch>))]
		GPDetalleBatchCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.MovimientoStockCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MovimientoStock>))]
		MovimientoStockCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.GPOperacionEnsaqueCollectionGetByIdSysFormula</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionEnsaque>))]
		GPOperacionEnsaqueCollectionGetByIdSysFormula,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.GPComposicionOPCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP>))]
		GPComposicionOPCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.LineaOperacionFormulaCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula>))]
		LineaOperacionFormulaCollection,

		/// <summary>
		/// Collection of <c>FormulaChildEntityTypes.GPOperacionGranulacionCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPOperacionGranulacion>))]
		GPOperacionGranulacionCollection,
		
	} // End of enum
	
#endregion FormulaChildEntityTypes

} // End of namespace
