/*
 * Copies an article's entity data into a new, separate data object, implemented as a nested data
 * class inside the abstract article entity base. Clone first creates an empty instance and copies
 * every scalar member by plain assignment. It then copies each non-null related-entity reference
 * and each present child collection through MakeCopyOf, casting each result back to its declared
 * type. It copies the entity state last and returns the copy. ArticulosEntityData is declared
 * partial, so the members that Clone reads and writes are declared outside the part shown here.
 */
using System;
using System.Data;
		using System.Runtime.CompilerServices;
using System.Xml.Serialization;

		using Obvobex.Altrix.Model.Validation;namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="Articulos"/> implementation.
	/// </summary>	
	#region Class Articulos : IdSysObject
	/// <summary>
	/// Encapsulates the 'Articulos' table
	/// </summary>
	/// <remarks>
	/// Object type that maps to 'Articulos' table.
	/// </remarks>
	public abstract partial class ArticulosBase: EntityBase, IArticulos, IEntityId<ArticulosKey>
	{
	
		#region Variable Declaration
		
		#region ArticulosEntityData
		public partial class ArticulosEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// Satisfies both System.ICloneable and ICloneableEx, which is why the return type is
			/// object and callers must cast the result back to ArticulosEntityData. The copy is
			/// built in four fixed phases: scalars, single related objects, child collections and
			/// finally EntityState. A member added to the data class is not cloned unless a
			/// matching line is added to the right phase here.
			/// </summary>
			public object Clone()
			{
				// The copy starts from the parameterless constructor. Any member that a guard
				// below skips therefore keeps whatever value a fresh instance has, not the
				// source's value.
				ArticulosEntityData copy = new ArticulosEntityData();
				// Scalar members are copied by direct assignment and are never passed through
				// MakeCopyOf. If any of them is a reference type, the copy and the source share
				// that object.
				copy.IdArticulo = this.IdArticulo;
				// Copying the original key together with the current key keeps the pair exactly as
				// it is in the source. If IdArticulo was edited but not yet saved, the copy shows
				// the same mismatch between the two.
				copy.OriginalIdArticulo = this.OriginalIdArticulo;
				// IdSysObject is copied as a separate value from IdArticulo, so the copy carries
				// both identifiers of the same row.
				copy.IdSysObject = this.IdSysObject;
				copy.DescripcionArticulo = this.DescripcionArticulo;
				// The key values such as IdFamilia are copied independently of their related
				// objects below. If IdFamiliaSource is null, the copy still keeps the IdFamilia
				// value.
				copy.IdFamilia = this.IdFamilia;
				copy.TipoArticulo = this.TipoArticulo;
				copy.IdArancelario = this.IdArancelario;
				copy.IdArticulo2 = this.IdArticulo2;
				copy.DescripcionImpresion = this.DescripcionImpresion;
				copy.MargenVentas = this.MargenVentas;
				copy.PrecioCoste = this.PrecioCoste;
				copy.DtoVentas = this.DtoVentas;
				// The price, margin and discount values are copied as they are, with nothing
				// recalculated. A copy whose PrecioVenta disagrees with PrecioCoste and
				// MargenVentas stays inconsistent in the same way as the source.
				copy.PrecioVenta = this.PrecioVenta;
				copy.IdTipoIVA = this.IdTipoIVA;
				copy.SituacionArticulo = this.SituacionArticulo;
				copy.PeriodoVida = this.PeriodoVida;
				copy.StockMinimo = this.StockMinimo;
				copy.RespuestaACaducidad = this.RespuestaACaducidad;
				copy.RespuestaARoturaStock = this.RespuestaARoturaStock;
				copy.TratamientoLote = this.TratamientoLote;
				copy.Fabricado = this.Fabricado;
				copy.PesoBruto = this.PesoBruto;
				copy.PesoNeto = this.PesoNeto;
				copy.Alto = this.Alto;
				copy.Ancho = this.Ancho;
				copy.Largo = this.Largo;
				copy.IdDepartamento = this.IdDepartamento;
				copy.IdUnidadBase = this.IdUnidadBase;
				copy.IdUnidadPrecio = this.IdUnidadPrecio;
				copy.ControlStock = this.ControlStock;
				copy.CantidadReposicion = this.CantidadReposicion;
				copy.IdMoneda = this.IdMoneda;
				copy.IVAIncluido = this.IVAIncluido;
				copy.UnidadesPorBulto = this.UnidadesPorBulto;
				copy.UnidadesPorPalet = this.UnidadesPorPalet;
				copy.CuentaCompras = this.CuentaCompras;
				copy.CuentaVentas = this.CuentaVentas;
				copy.IdSubFamilia = this.IdSubFamilia;
				copy.IdFabricante = this.IdFabricante;
				copy.ObservacionesArticulo = this.ObservacionesArticulo;
				copy.IdEnvase = this.IdEnvase;
				copy.IdProveedor = this.IdProveedor;
				copy.IdTarifa = this.IdTarifa;
				copy.InspeccionCC = this.InspeccionCC;
				copy.TiempoInspeccion = this.TiempoInspeccion;
				copy.IdUnidadCC = this.IdUnidadCC;
				copy.EnPalets = this.EnPalets;
				// IdSysFormula and IdFormula (copied a few lines below) are separate members, and
				// each one has its own assignment here.
				copy.IdSysFormula = this.IdSysFormula;
				copy.AplicaComision = this.AplicaComision;
				copy.EsCompuesto = this.EsCompuesto;
				copy.CalculoPrecioCompuesto = this.CalculoPrecioCompuesto;
				copy.CalculoStockCompuesto = this.CalculoStockCompuesto;
				copy.IncluirComponentes = this.IncluirComponentes;
				copy.TipoAsignacionLote = this.TipoAsignacionLote;
				copy.IdSerieLoteRecepcion = this.IdSerieLoteRecepcion;
				copy.IdEnvasePalet = this.IdEnvasePalet;
				copy.IdFormula = this.IdFormula;
				copy.StockMaximo = this.StockMaximo;
				copy.IdSysAlmacen = this.IdSysAlmacen;
				// The four barcode members are copied one by one. Leaving one out would reset it
				// to the constructor default in the copy without any error.
				copy.EAN13Venta = this.EAN13Venta;
				copy.EAN13Interno = this.EAN13Interno;
				copy.EAN14Venta = this.EAN14Venta;
				copy.EAN14Interno = this.EAN14Interno;
				copy.PrecioMedio = this.PrecioMedio;
				copy.IdTipoControlCalidad = this.IdTipoControlCalidad;
				copy.Bloqueado = this.Bloqueado;
				copy.VersionEspecificaciones = this.VersionEspecificaciones;
				copy.VersionEspecificacionesUE = this.VersionEspecificacionesUE;
				copy.IdOrigenTorta = this.IdOrigenTorta;
				copy.IdUnidadPeriodoVida = this.IdUnidadPeriodoVida;
				copy.Caducidad = this.Caducidad;
				copy.IdUnidadCaducidad = this.IdUnidadCaducidad;
				copy.PesoPlasticoNoReciclado = this.PesoPlasticoNoReciclado;
				// This is the last scalar assignment. Everything after it goes through MakeCopyOf,
				// which is how related objects and collections get duplicated instead of shared.
				copy.PesoPlasticoTotal = this.PesoPlasticoTotal;
				// Related objects are copied only when the source property is non-null; otherwise
				// the copy keeps its default. The result of MakeCopyOf is cast with 'as', so a
				// result of another type becomes null instead of throwing.
				if (this.IdSysAlmacenSource != null)
					copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
				
				// Like every Source block, this one tests the public property, not a backing
				// field. The null check therefore reads the property itself before the copy is
				// made.
				if (this.IdDepartamentoSource != null)
					copy.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource) as Departamentos;
				
				// IdEnvaseSource and IdEnvasePaletSource both hold Envase objects but are copied
				// through separate MakeCopyOf calls. Each one is duplicated on its own, even when
				// both point to the same instance.
				if (this.IdEnvaseSource != null)
					copy.IdEnvaseSource = MakeCopyOf(this.IdEnvaseSource) as Envase;
				
				if (this.IdEnvasePaletSource != null)
					copy.IdEnvasePaletSource = MakeCopyOf(this.IdEnvasePaletSource) as Envase;
				
				if (this.IdFamiliaSource != null)
					copy.IdFamiliaSource = MakeCopyOf(this.IdFamiliaSource) as Familias;
				
				if (this.IdSysFormulaSource != null)
					copy.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource) as Formula;
				
				if (this.IdMonedaSource != null)
					copy.IdMonedaSource = MakeCopyOf(this.IdMonedaSource) as Monedas;
				
				if (this.IdOrigenTortaSource != null)
					copy.IdOrigenTortaSource = MakeCopyOf(this.IdOrigenTortaSource) as Origen;
				
				// IdFabricanteSource and the next block both cast to Proveedor. The two references
				// are copied separately, so the copy has two results of MakeCopyOf, one for each
				// reference.
				if (this.IdFabricanteSource != null)
					copy.IdFabricanteSource = MakeCopyOf(this.IdFabricanteSource) as Proveedor;
				
				if (this.IdProveedorSource != null)
					copy.IdProveedorSource = MakeCopyOf(this.IdProveedorSource) as Proveedor;
				
				if (this.IdSerieLoteRecepcionSource != null)
					copy.IdSerieLoteRecepcionSource = MakeCopyOf(this.IdSerieLoteRecepcionSource) as Series;
				
				if (this.IdSubFamiliaSource != null)
					copy.IdSubFamiliaSource = MakeCopyOf(this.IdSubFamiliaSource) as Subfamilias;
				
				if (this.IdTarifaSource != null)
					copy.IdTarifaSource = MakeCopyOf(this.IdTarifaSource) as Tarifa;
				
				if (this.IdTipoControlCalidadSource != null)
					copy.IdTipoControlCalidadSource = MakeCopyOf(this.IdTipoControlCalidadSource) as TipoControlCalidad;
				
				if (this.IdTipoIVASource != null)
					copy.IdTipoIVASource = MakeCopyOf(this.IdTipoIVASource) as TipoIVA;
				
				// Five Source properties hold Unidades objects (base, price, quality-control,
				// expiry and shelf-life units). Each one is checked and copied on its own, and no
				// copy is shared between them.
				if (this.IdUnidadBaseSource != null)
					copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				
				if (this.IdUnidadPrecioSource != null)
					copy.IdUnidadPrecioSource = MakeCopyOf(this.IdUnidadPrecioSource) as Unidades;
				
				if (this.IdUnidadCCSource != null)
					copy.IdUnidadCCSource = MakeCopyOf(this.IdUnidadCCSource) as Unidades;
				
				if (this.IdUnidadCaducidadSource != null)
					copy.IdUnidadCaducidadSource = MakeCopyOf(this.IdUnidadCaducidadSource) as Unidades;
				
				// This is the last single related object. From the next block on, the members are
				// child collections, which are guarded differently.
				if (this.IdUnidadPeriodoVidaSource != null)
					copy.IdUnidadPeriodoVidaSource = MakeCopyOf(this.IdUnidadPeriodoVidaSource) as Unidades;
				// Collection blocks test a private field but copy through the public property.
				// When the field is null, the property is never read and the copy's collection
				// stays at its default. The explicit cast throws InvalidCastException if
				// MakeCopyOf returns another type, and gives null if it returns null.
				if (this._reglaParametroIdArticulo != null)
					copy.ReglaParametroCollection = (Obvobex.Altrix.Model.TList<ReglaParametro>)MakeCopyOf(this.ReglaParametroCollection);
				// GPArticulo is a single related object, not a TList, but it is guarded by a field
				// and copied with an explicit cast like the collections. It does not use the 'as'
				// form of the Source properties.
				if (this._gPArticuloIdSysArticulo != null)
					copy.GPArticulo = (GPArticulo)MakeCopyOf(this.GPArticulo);
				// Members whose names contain _From_ are guarded by a field without the leading
				// underscore, idTarifaTarifaCollectionFromTarifaArticulo. The field naming
				// differs, but the test-the-field, copy-the-property pattern is the same.
				if (this.idTarifaTarifaCollectionFromTarifaArticulo != null)
					copy.IdTarifaTarifaCollection_From_TarifaArticulo = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Tarifa>)MakeCopyOf(this.IdTarifaTarifaCollection_From_TarifaArticulo);
				// SGAOrdenReetiquetado has two collections on this article,
				// GetByIdArticuloOriginal here and GetByIdArticuloReetiquetado further down. Each
				// has its own guard and copy.
				if (this._sGAOrdenReetiquetadoIdArticuloReetiquetadoGetByIdArticuloOriginal != null)
					copy.SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal = (Obvobex.Altrix.Model.TList<SGAOrdenReetiquetado>)MakeCopyOf(this.SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal);
				if (this._lineaInventarioIdArticulo != null)
					copy.LineaInventarioCollection = (Obvobex.Altrix.Model.TList<LineaInventario>)MakeCopyOf(this.LineaInventarioCollection);
				if (this._sGAEtiquetasIdArticulo != null)
					copy.SGAEtiquetasCollection = (Obvobex.Altrix.Model.TList<SGAEtiquetas>)MakeCopyOf(this.SGAEtiquetasCollection);
				// FormulaCollectionGetByIdSysArticulo and FormulaCollectionGetByIdArticulo
				// (further down) are both TList<Formula> but are separate members. Copying one
				// does not copy the other.
				if (this._formulaIdArticuloGetByIdSysArticulo != null)
					copy.FormulaCollectionGetByIdSysArticulo = (Obvobex.Altrix.Model.TList<Formula>)MakeCopyOf(this.FormulaCollectionGetByIdSysArticulo);
				if (this._parametrosEspecificacionesArticulosIdArticulo != null)
					copy.ParametrosEspecificacionesArticulosCollection = (Obvobex.Altrix.Model.TList<ParametrosEspecificacionesArticulos>)MakeCopyOf(this.ParametrosEspecificacionesArticulosCollection);
				if (this._gastoEmpleadoIdArticulo != null)
					copy.GastoEmpleadoCollection = (Obvobex.Altrix.Model.TList<GastoEmpleado>)MakeCopyOf(this.GastoEmpleadoCollection);
				if (this._facturacionContratoCompraIdArticuloFacturaEstimada != null)
					copy.FacturacionContratoCompraCollection = (Obvobex.Altrix.Model.TList<FacturacionContratoCompra>)MakeCopyOf(this.FacturacionContratoCompraCollection);
				// ArticuloComposicionSCRAP appears twice, by IdSysArticulo here and by
				// IdSysArticuloSCRAP further down. Both are copied with independent guards.
				if (this._articuloComposicionSCRAPIdSysArticuloSCRAPGetByIdSysArticulo != null)
					copy.ArticuloComposicionSCRAPCollectionGetByIdSysArticulo = (Obvobex.Altrix.Model.TList<ArticuloComposicionSCRAP>)MakeCopyOf(this.ArticuloComposicionSCRAPCollectionGetByIdSysArticulo);
				if (this._cuentasContablesArticulosIdArticulo != null)
					copy.CuentasContablesArticulosCollection = (Obvobex.Altrix.Model.TList<CuentasContablesArticulos>)MakeCopyOf(this.CuentasContablesArticulosCollection);
				if (this._articuloEmpresaIdArticulo != null)
					copy.ArticuloEmpresaCollection = (Obvobex.Altrix.Model.TList<ArticuloEmpresa>)MakeCopyOf(this.ArticuloEmpresaCollection);
				if (this._lineaPaletIdArticulo != null)
					copy.LineaPaletCollection = (Obvobex.Altrix.Model.TList<LineaPalet>)MakeCopyOf(this.LineaPaletCollection);
				if (this._muestraCalidadIdArticulo != null)
					copy.MuestraCalidadCollection = (Obvobex.Altrix.Model.TList<MuestraCalidad>)MakeCopyOf(this.MuestraCalidadCollection);
				// Configuracion is copied into four collections: GetByIdArticuloOperacion,
				// GetByIdArticuloFacturaEstimada, GetByIdArticuloComision and
				// GetByIdArticuloTransporte. Two of them are guarded by fields whose names mention
				// Transporte.
				if (this._configuracionIdArticuloOperacionGetByIdArticuloOperacion != null)
					copy.ConfiguracionCollectionGetByIdArticuloOperacion = (Obvobex.Altrix.Model.TList<Configuracion>)MakeCopyOf(this.ConfiguracionCollectionGetByIdArticuloOperacion);
				if (this._historicoLineaFormulaIdArticulo != null)
					copy.HistoricoLineaFormulaCollection = (Obvobex.Altrix.Model.TList<HistoricoLineaFormula>)MakeCopyOf(this.HistoricoLineaFormulaCollection);
				if (this._organizacionArticuloIdArticulo != null)
					copy.OrganizacionArticuloCollection = (Obvobex.Altrix.Model.TList<OrganizacionArticulo>)MakeCopyOf(this.OrganizacionArticuloCollection);
				// LineasContratos has two collections, GetByIdArticulo here and
				// GetByIdArticuloOriginal further down. Both are guarded by fields whose names end
				// in the matching suffix.
				if (this._lineasContratosIdArticuloOriginalGetByIdArticulo != null)
					copy.LineasContratosCollectionGetByIdArticulo = (Obvobex.Altrix.Model.TList<LineasContratos>)MakeCopyOf(this.LineasContratosCollectionGetByIdArticulo);
				if (this._lineaContenedorIdArticulo != null)
					copy.LineaContenedorCollection = (Obvobex.Altrix.Model.TList<LineaContenedor>)MakeCopyOf(this.LineaContenedorCollection);
				if (this._prioridadNodoIdArticulo != null)
					copy.PrioridadNodoCollection = (Obvobex.Altrix.Model.TList<PrioridadNodo>)MakeCopyOf(this.PrioridadNodoCollection);
				if (this._formulaIdArticuloGetByIdArticulo != null)
					copy.FormulaCollectionGetByIdArticulo = (Obvobex.Altrix.Model.TList<Formula>)MakeCopyOf(this.FormulaCollectionGetByIdArticulo);
				if (this._lineaParteOTMIdArticulo != null)
					copy.LineaParteOTMCollection = (Obvobex.Altrix.Model.TList<LineaParteOTM>)MakeCopyOf(this.LineaParteOTMCollection);
				if (this._parametroArticuloSCRAPIdArticulo != null)
					copy.ParametroArticuloSCRAPCollection = (Obvobex.Altrix.Model.TList<ParametroArticuloSCRAP>)MakeCopyOf(this.ParametroArticuloSCRAPCollection);
				// Palet has two collections, GetByIdArticulo here and GetByIdArticuloSoporte
				// further down. Both are TList<Palet> and are copied separately.
				if (this._paletIdArticuloSoporteGetByIdArticulo != null)
					copy.PaletCollectionGetByIdArticulo = (Obvobex.Altrix.Model.TList<Palet>)MakeCopyOf(this.PaletCollectionGetByIdArticulo);
				if (this._stockUTIdArticulo != null)
					copy.StockUTCollection = (Obvobex.Altrix.Model.TList<StockUT>)MakeCopyOf(this.StockUTCollection);
				if (this._sGAReglasIdArticulo != null)
					copy.SGAReglasCollection = (Obvobex.Altrix.Model.TList<SGAReglas>)MakeCopyOf(this.SGAReglasCollection);
				if (this._lineaOTMIdArticulo != null)
					copy.LineaOTMCollection = (Obvobex.Altrix.Model.TList<LineaOTM>)MakeCopyOf(this.LineaOTMCollection);
				if (this._movimientoStockIdArticulo != null)
					copy.MovimientoStockCollection = (Obvobex.Altrix.Model.TList<MovimientoStock>)MakeCopyOf(this.MovimientoStockCollection);
				if (this._plantillaAnaliticaArticuloIdArticulo != null)
					copy.PlantillaAnaliticaArticuloCollection = (Obvobex.Altrix.Model.TList<PlantillaAnaliticaArticulo>)MakeCopyOf(this.PlantillaAnaliticaArticuloCollection);
				if (this._lineasAlbaranesIdArticulo != null)
					copy.LineasAlbaranesCollection = (Obvobex.Altrix.Model.TList<LineasAlbaranes>)MakeCopyOf(this.LineasAlbaranesCollection);
				if (this._lineaAlbaranCompraIdArticulo != null)
					copy.LineaAlbaranCompraCollection = (Obvobex.Altrix.Model.TList<LineaAlbaranCompra>)MakeCopyOf(this.LineaAlbaranCompraCollection);
				// This is another _From_ collection guarded by a field without an underscore. Its
				// element type is PlantillaAnalitica, while the
				// PlantillaAnaliticaArticuloCollection copied above holds
				// PlantillaAnaliticaArticulo.
				if (this.idPlantillaAnaliticaPlantillaAnaliticaCollectionFromPlantillaAnaliticaArticulo != null)
					copy.IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnalitica>)MakeCopyOf(this.IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo);
				if (this._extraPalletWeightSCRAPIdSysArticuloSCRAP != null)
					copy.ExtraPalletWeightSCRAPCollection = (Obvobex.Altrix.Model.TList<ExtraPalletWeightSCRAP>)MakeCopyOf(this.ExtraPalletWeightSCRAPCollection);
				if (this._lineaCosteIncidenciaIdArticulo != null)
					copy.LineaCosteIncidenciaCollection = (Obvobex.Altrix.Model.TList<LineaCosteIncidencia>)MakeCopyOf(this.LineaCosteIncidenciaCollection);
				// HistoricoFormula has two collections, GetByIdArticulo here and
				// GetByIdSysArticulo a few blocks below. Both are TList<HistoricoFormula>.
				if (this._historicoFormulaIdArticuloGetByIdArticulo != null)
					copy.HistoricoFormulaCollectionGetByIdArticulo = (Obvobex.Altrix.Model.TList<HistoricoFormula>)MakeCopyOf(this.HistoricoFormulaCollectionGetByIdArticulo);
				if (this._lineasOfertasIdArticulo != null)
					copy.LineasOfertasCollection = (Obvobex.Altrix.Model.TList<LineasOfertas>)MakeCopyOf(this.LineasOfertasCollection);
				if (this._envaseIdArticulo != null)
					copy.EnvaseCollection = (Obvobex.Altrix.Model.TList<Envase>)MakeCopyOf(this.EnvaseCollection);
				// The guard names a Transporte field, while the property copied is the
				// FacturaEstimada collection. Its counterpart for GetByIdArticuloTransporte comes
				// near the end.
				if (this._configuracionIdArticuloTransporteGetByIdArticuloFacturaEstimada != null)
					copy.ConfiguracionCollectionGetByIdArticuloFacturaEstimada = (Obvobex.Altrix.Model.TList<Configuracion>)MakeCopyOf(this.ConfiguracionCollectionGetByIdArticuloFacturaEstimada);
				if (this._historicoFormulaIdArticuloGetByIdSysArticulo != null)
					copy.HistoricoFormulaCollectionGetByIdSysArticulo = (Obvobex.Altrix.Model.TList<HistoricoFormula>)MakeCopyOf(this.HistoricoFormulaCollectionGetByIdSysArticulo);
				if (this._origenesTortaArticulosIdSysArticulo != null)
					copy.OrigenesTortaArticulosCollection = (Obvobex.Altrix.Model.TList<OrigenesTortaArticulos>)MakeCopyOf(this.OrigenesTortaArticulosCollection);
				if (this._lineaParteOFIdArticulo != null)
					copy.LineaParteOFCollection = (Obvobex.Altrix.Model.TList<LineaParteOF>)MakeCopyOf(this.LineaParteOFCollection);
				if (this._parametroProduccionClienteIdArticulo != null)
					copy.ParametroProduccionClienteCollection = (Obvobex.Altrix.Model.TList<ParametroProduccionCliente>)MakeCopyOf(this.ParametroProduccionClienteCollection);
				if (this._facturacionOfertaIdArticuloFacturaEstimada != null)
					copy.FacturacionOfertaCollection = (Obvobex.Altrix.Model.TList<FacturacionOferta>)MakeCopyOf(this.FacturacionOfertaCollection);
				if (this._sGALineaOrdenReetiquetadoIdArticulo != null)
					copy.SGALineaOrdenReetiquetadoCollection = (Obvobex.Altrix.Model.TList<SGALineaOrdenReetiquetado>)MakeCopyOf(this.SGALineaOrdenReetiquetadoCollection);
				if (this._facturacionContratoIdArticuloFacturaEstimada != null)
					copy.FacturacionContratoCollection = (Obvobex.Altrix.Model.TList<FacturacionContrato>)MakeCopyOf(this.FacturacionContratoCollection);
				if (this._parteOTMIdArticulo != null)
					copy.ParteOTMCollection = (Obvobex.Altrix.Model.TList<ParteOTM>)MakeCopyOf(this.ParteOTMCollection);
				if (this._articuloEPIIdArticulo != null)
					copy.ArticuloEPICollection = (Obvobex.Altrix.Model.TList<ArticuloEPI>)MakeCopyOf(this.ArticuloEPICollection);
				if (this._lineaFormulaIdArticulo != null)
					copy.LineaFormulaCollection = (Obvobex.Altrix.Model.TList<LineaFormula>)MakeCopyOf(this.LineaFormulaCollection);
				if (this._parteOFIdArticulo != null)
					copy.ParteOFCollection = (Obvobex.Altrix.Model.TList<ParteOF>)MakeCopyOf(this.ParteOFCollection);
				if (this._costeArticuloIdArticulo != null)
					copy.CosteArticuloCollection = (Obvobex.Altrix.Model.TList<CosteArticulo>)MakeCopyOf(this.CosteArticuloCollection);
				if (this._lineasContratosIdArticuloOriginalGetByIdArticuloOriginal != null)
					copy.LineasContratosCollectionGetByIdArticuloOriginal = (Obvobex.Altrix.Model.TList<LineasContratos>)MakeCopyOf(this.LineasContratosCollectionGetByIdArticuloOriginal);
				if (this._sGALineaPedidoEntradaIdArticulo != null)
					copy.SGALineaPedidoEntradaCollection = (Obvobex.Altrix.Model.TList<SGALineaPedidoEntrada>)MakeCopyOf(this.SGALineaPedidoEntradaCollection);
				if (this._lineaDUAIdArticulo != null)
					copy.LineaDUACollection = (Obvobex.Altrix.Model.TList<LineaDUA>)MakeCopyOf(this.LineaDUACollection);
				if (this._paletIdArticuloSoporteGetByIdArticuloSoporte != null)
					copy.PaletCollectionGetByIdArticuloSoporte = (Obvobex.Altrix.Model.TList<Palet>)MakeCopyOf(this.PaletCollectionGetByIdArticuloSoporte);
				if (this._sGALineaPedidoSalidaIdArticulo != null)
					copy.SGALineaPedidoSalidaCollection = (Obvobex.Altrix.Model.TList<SGALineaPedidoSalida>)MakeCopyOf(this.SGALineaPedidoSalidaCollection);
				if (this._lineaTransporteIdArticulo != null)
					copy.LineaTransporteCollection = (Obvobex.Altrix.Model.TList<LineaTransporte>)MakeCopyOf(this.LineaTransporteCollection);
				if (this._sGAOrdenMovimientoIdArticulo != null)
					copy.SGAOrdenMovimientoCollection = (Obvobex.Altrix.Model.TList<SGAOrdenMovimiento>)MakeCopyOf(this.SGAOrdenMovimientoCollection);
				if (this._sGARecepcionPedidoIdArticulo != null)
					copy.SGARecepcionPedidoCollection = (Obvobex.Altrix.Model.TList<SGARecepcionPedido>)MakeCopyOf(this.SGARecepcionPedidoCollection);
				if (this._lineaOFIdArticulo != null)
					copy.LineaOFCollection = (Obvobex.Altrix.Model.TList<LineaOF>)MakeCopyOf(this.LineaOFCollection);
				if (this._sGAExpedicionPedidoIdArticulo != null)
					copy.SGAExpedicionPedidoCollection = (Obvobex.Altrix.Model.TList<SGAExpedicionPedido>)MakeCopyOf(this.SGAExpedicionPedidoCollection);
				if (this._parametroArticuloIdArticulo != null)
					copy.ParametroArticuloCollection = (Obvobex.Altrix.Model.TList<ParametroArticulo>)MakeCopyOf(this.ParametroArticuloCollection);
				// This is the third of the four Configuracion collections, the one filtered by
				// commission article.
				if (this._configuracionIdArticuloComisionGetByIdArticuloComision != null)
					copy.ConfiguracionCollectionGetByIdArticuloComision = (Obvobex.Altrix.Model.TList<Configuracion>)MakeCopyOf(this.ConfiguracionCollectionGetByIdArticuloComision);
				if (this._tarifaArticuloIdArticulo != null)
					copy.TarifaArticuloCollection = (Obvobex.Altrix.Model.TList<TarifaArticulo>)MakeCopyOf(this.TarifaArticuloCollection);
				if (this._restriccionArticuloEmpresaIdArticulo != null)
					copy.RestriccionArticuloEmpresaCollection = (Obvobex.Altrix.Model.TList<RestriccionArticuloEmpresa>)MakeCopyOf(this.RestriccionArticuloEmpresaCollection);
				// LineasContratosCompra has two collections, GetByIdArticuloComercial here and
				// GetByIdArticulo a few blocks below. Both are guarded by fields with the
				// IdArticuloComercial prefix.
				if (this._lineasContratosCompraIdArticuloComercialGetByIdArticuloComercial != null)
					copy.LineasContratosCompraCollectionGetByIdArticuloComercial = (Obvobex.Altrix.Model.TList<LineasContratosCompra>)MakeCopyOf(this.LineasContratosCompraCollectionGetByIdArticuloComercial);
				if (this._tarifaIdArticulo != null)
					copy.TarifaCollection = (Obvobex.Altrix.Model.TList<Tarifa>)MakeCopyOf(this.TarifaCollection);
				if (this._oFIdArticulo != null)
					copy.OFCollection = (Obvobex.Altrix.Model.TList<OF>)MakeCopyOf(this.OFCollection);
				if (this._lineasContratosCompraIdArticuloComercialGetByIdArticulo != null)
					copy.LineasContratosCompraCollectionGetByIdArticulo = (Obvobex.Altrix.Model.TList<LineasContratosCompra>)MakeCopyOf(this.LineasContratosCompraCollectionGetByIdArticulo);
				// This is the second SGAOrdenReetiquetado collection, the one keyed by the
				// relabelled article.
				if (this._sGAOrdenReetiquetadoIdArticuloReetiquetadoGetByIdArticuloReetiquetado != null)
					copy.SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado = (Obvobex.Altrix.Model.TList<SGAOrdenReetiquetado>)MakeCopyOf(this.SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado);
				if (this._precioArticuloEmpresaIdArticulo != null)
					copy.PrecioArticuloEmpresaCollection = (Obvobex.Altrix.Model.TList<PrecioArticuloEmpresa>)MakeCopyOf(this.PrecioArticuloEmpresaCollection);
				if (this._lineaEPIIdArticuloEPI != null)
					copy.LineaEPICollection = (Obvobex.Altrix.Model.TList<LineaEPI>)MakeCopyOf(this.LineaEPICollection);
				if (this._articuloComposicionSCRAPIdSysArticuloSCRAPGetByIdSysArticuloSCRAP != null)
					copy.ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP = (Obvobex.Altrix.Model.TList<ArticuloComposicionSCRAP>)MakeCopyOf(this.ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP);
				// LineaCompuesto appears twice, keyed by component and by article. Both are
				// TList<LineaCompuesto> and are copied through separate MakeCopyOf calls.
				if (this._lineaCompuestoIdArticuloComponenteGetByIdArticuloComponente != null)
					copy.LineaCompuestoCollectionGetByIdArticuloComponente = (Obvobex.Altrix.Model.TList<LineaCompuesto>)MakeCopyOf(this.LineaCompuestoCollectionGetByIdArticuloComponente);
				if (this._lineaCompuestoIdArticuloComponenteGetByIdArticulo != null)
					copy.LineaCompuestoCollectionGetByIdArticulo = (Obvobex.Altrix.Model.TList<LineaCompuesto>)MakeCopyOf(this.LineaCompuestoCollectionGetByIdArticulo);
				if (this._lineasPedidosCompraIdArticulo != null)
					copy.LineasPedidosCompraCollection = (Obvobex.Altrix.Model.TList<LineasPedidosCompra>)MakeCopyOf(this.LineasPedidosCompraCollection);
				// This is another _From_ collection guarded by a field without an underscore. Its
				// elements are OrganizacionActivo.
				if (this.idNodeOrganizacionActivoCollectionFromPrioridadNodo != null)
					copy.IdNodeOrganizacionActivoCollection_From_PrioridadNodo = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrganizacionActivo>)MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_PrioridadNodo);
				if (this._activoIdArticulo != null)
					copy.ActivoCollection = (Obvobex.Altrix.Model.TList<Activo>)MakeCopyOf(this.ActivoCollection);
				if (this._documentoOfficeEmpresaIdArticulo != null)
					copy.DocumentoOfficeEmpresaCollection = (Obvobex.Altrix.Model.TList<DocumentoOfficeEmpresa>)MakeCopyOf(this.DocumentoOfficeEmpresaCollection);
				if (this._loteIdArticulo != null)
					copy.LoteCollection = (Obvobex.Altrix.Model.TList<Lote>)MakeCopyOf(this.LoteCollection);
				if (this._loteMuestraIdArticulo != null)
					copy.LoteMuestraCollection = (Obvobex.Altrix.Model.TList<LoteMuestra>)MakeCopyOf(this.LoteMuestraCollection);
				// This _From_ collection holds EPI objects and is separate from the
				// ArticuloEPICollection copied earlier.
				if (this.idEPIEPICollectionFromArticuloEPI != null)
					copy.IdEPIEPICollection_From_ArticuloEPI = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPI>)MakeCopyOf(this.IdEPIEPICollection_From_ArticuloEPI);
				if (this._lineasPedidosIdArticulo != null)
					copy.LineasPedidosCollection = (Obvobex.Altrix.Model.TList<LineasPedidos>)MakeCopyOf(this.LineasPedidosCollection);
				// This is the last of the four Configuracion collections, the one keyed by
				// transport article.
				if (this._configuracionIdArticuloTransporteGetByIdArticuloTransporte != null)
					copy.ConfiguracionCollectionGetByIdArticuloTransporte = (Obvobex.Altrix.Model.TList<Configuracion>)MakeCopyOf(this.ConfiguracionCollectionGetByIdArticuloTransporte);
				// This is the last collection. Like all the others, it is left at the new
				// instance's default if its backing field is null in the source.
				if (this._stockIdArticulo != null)
					copy.StockCollection = (Obvobex.Altrix.Model.TList<Stock>)MakeCopyOf(this.StockCollection);
				// EntityState is assigned after every other member, so the copy ends with the
				// source's state no matter what the earlier assignments did. For example, a source
				// in a modified state yields a copy in that same state.
				copy.EntityState = this.EntityState;
				// The method returns the new instance as object, and the source is left unchanged.
				return copy;
			}
		}
		#endregion ArticulosEntityData
		
		#endregion
	}
	#endregion
}
