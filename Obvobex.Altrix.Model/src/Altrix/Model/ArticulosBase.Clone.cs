/*
 * Builds copies of an article entity and restores or commits its edit state. Copy(IDictionary)
 * creates a new Articulos, copies every scalar value, and then copies each related source entity
 * and child collection through MakeCopyOf. It passes along a dictionary that maps each original
 * object to its copy. That shared map lets objects reached more than once in the graph resolve to
 * a single copy, and lets cycles that lead back to an object already copied end on the recorded
 * copy instead of recursing. The parameterless Copy and both Clone overloads all funnel into
 * Copy(IDictionary). CancelChanges and AcceptChanges swap entityData against the _originalData
 * snapshot.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using System.Drawing.Design;
using System.Data.Common;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the Articulos class and contains all generated properties.
	/// </summary>
	public abstract partial class ArticulosBase : EntityBase, IArticulos, IEntityId<ArticulosKey>
	{

		///<summary>
		/// The copy.
		///</summary>		
		protected virtual Articulos Copy(System.Collections.IDictionary existingCopies)
		{
			// A null map means this is the top of a copy operation, so a fresh Hashtable is made
			// here. When called from MakeCopyOf during a larger copy, the caller's map is reused
			// so that every entity in the graph shares one original-to-copy table.
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			
			// The result is always a new Articulos, whatever derived type this instance is, so
			// anything held only in a subclass is not carried over by this method.
			Articulos copy = new Articulos();
			// Registering the copy before any related object is visited is what lets a related
			// entity that points back to this article find this copy in the map instead of
			// starting a new one. If this instance is already a key, the earlier entry is kept and
			// the new copy is not registered, so later lookups of this instance return the earlier
			// copy.
			if (!existingCopies.Contains(this)) 
				existingCopies.Add(this, copy);
			// Entity events are suppressed while the copy is filled in. The flag stays true
			// through every assignment below and is cleared only just before the return.
			copy.SuppressEntityEvents = true;
			// Both the current key and the original key are carried over, so the copy keeps the
			// same identity as the source and is not a new record with a new key.
			copy.IdArticulo = this.IdArticulo;
			copy.OriginalIdArticulo = this.OriginalIdArticulo;
			copy.IdSysObject = this.IdSysObject;
			// The plain assignments from here through PesoPlasticoTotal take no copy step. They
			// differ from the Source references and the collections further down, which go through
			// MakeCopyOf and the shared map.
			copy.DescripcionArticulo = this.DescripcionArticulo;
			copy.IdFamilia = this.IdFamilia;
			copy.TipoArticulo = this.TipoArticulo;
			copy.IdArancelario = this.IdArancelario;
			copy.IdArticulo2 = this.IdArticulo2;
			copy.DescripcionImpresion = this.DescripcionImpresion;
			copy.MargenVentas = this.MargenVentas;
			copy.PrecioCoste = this.PrecioCoste;
			copy.DtoVentas = this.DtoVentas;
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
			copy.PesoPlasticoTotal = this.PesoPlasticoTotal;
			// Each related Source entity follows the same pattern. If it is null, the else branch
			// runs, MakeCopyOf returns null and the copy's reference stays null. If the map
			// already holds it, the existing copy is reused. Otherwise it is cloned with the same
			// map passed along, so anything it reaches that was already copied, including this
			// article, resolves to the recorded copy.
			if (IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
				copy.IdSysAlmacenSource = existingCopies[IdSysAlmacenSource] as Almacen;
			else
				copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
			// This reference is handled the same way as IdSysAlmacenSource above. The order of
			// these blocks matters only for which reference first creates a shared copy; the
			// result is the same either way.
			if (IdDepartamentoSource != null && existingCopies.Contains(this.IdDepartamentoSource))
				copy.IdDepartamentoSource = existingCopies[IdDepartamentoSource] as Departamentos;
			else
				copy.IdDepartamentoSource = MakeCopyOf(this.IdDepartamentoSource, existingCopies) as Departamentos;
			// IdEnvaseSource and IdEnvasePaletSource are both Envase. If they hold the same
			// instance and the first clone records itself in the map, the second block finds it
			// there. Both copy properties then point at one Envase copy, as in the source.
			if (IdEnvaseSource != null && existingCopies.Contains(this.IdEnvaseSource))
				copy.IdEnvaseSource = existingCopies[IdEnvaseSource] as Envase;
			else
				copy.IdEnvaseSource = MakeCopyOf(this.IdEnvaseSource, existingCopies) as Envase;
			if (IdEnvasePaletSource != null && existingCopies.Contains(this.IdEnvasePaletSource))
				copy.IdEnvasePaletSource = existingCopies[IdEnvasePaletSource] as Envase;
			else
				copy.IdEnvasePaletSource = MakeCopyOf(this.IdEnvasePaletSource, existingCopies) as Envase;
			if (IdFamiliaSource != null && existingCopies.Contains(this.IdFamiliaSource))
				copy.IdFamiliaSource = existingCopies[IdFamiliaSource] as Familias;
			else
				copy.IdFamiliaSource = MakeCopyOf(this.IdFamiliaSource, existingCopies) as Familias;
			if (IdSysFormulaSource != null && existingCopies.Contains(this.IdSysFormulaSource))
				copy.IdSysFormulaSource = existingCopies[IdSysFormulaSource] as Formula;
			else
				copy.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Formula;
			if (IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
				copy.IdMonedaSource = existingCopies[IdMonedaSource] as Monedas;
			else
				copy.IdMonedaSource = MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
			if (IdOrigenTortaSource != null && existingCopies.Contains(this.IdOrigenTortaSource))
				copy.IdOrigenTortaSource = existingCopies[IdOrigenTortaSource] as Origen;
			else
				copy.IdOrigenTortaSource = MakeCopyOf(this.IdOrigenTortaSource, existingCopies) as Origen;
			// Worked case: IdFabricanteSource and IdProveedorSource both hold the same Proveedor
			// P. This block misses in the map and clones P to P2. If P's clone registers P to P2,
			// as this class's Copy does for itself, the check below finds P and assigns P2 again,
			// so the copy keeps a single shared Proveedor.
			if (IdFabricanteSource != null && existingCopies.Contains(this.IdFabricanteSource))
				copy.IdFabricanteSource = existingCopies[IdFabricanteSource] as Proveedor;
			else
				copy.IdFabricanteSource = MakeCopyOf(this.IdFabricanteSource, existingCopies) as Proveedor;
			if (IdProveedorSource != null && existingCopies.Contains(this.IdProveedorSource))
				copy.IdProveedorSource = existingCopies[IdProveedorSource] as Proveedor;
			else
				copy.IdProveedorSource = MakeCopyOf(this.IdProveedorSource, existingCopies) as Proveedor;
			if (IdSerieLoteRecepcionSource != null && existingCopies.Contains(this.IdSerieLoteRecepcionSource))
				copy.IdSerieLoteRecepcionSource = existingCopies[IdSerieLoteRecepcionSource] as Series;
			else
				copy.IdSerieLoteRecepcionSource = MakeCopyOf(this.IdSerieLoteRecepcionSource, existingCopies) as Series;
			if (IdSubFamiliaSource != null && existingCopies.Contains(this.IdSubFamiliaSource))
				copy.IdSubFamiliaSource = existingCopies[IdSubFamiliaSource] as Subfamilias;
			else
				copy.IdSubFamiliaSource = MakeCopyOf(this.IdSubFamiliaSource, existingCopies) as Subfamilias;
			if (IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
				copy.IdTarifaSource = existingCopies[IdTarifaSource] as Tarifa;
			else
				copy.IdTarifaSource = MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;
			if (IdTipoControlCalidadSource != null && existingCopies.Contains(this.IdTipoControlCalidadSource))
				copy.IdTipoControlCalidadSource = existingCopies[IdTipoControlCalidadSource] as TipoControlCalidad;
			else
				copy.IdTipoControlCalidadSource = MakeCopyOf(this.IdTipoControlCalidadSource, existingCopies) as TipoControlCalidad;
			if (IdTipoIVASource != null && existingCopies.Contains(this.IdTipoIVASource))
				copy.IdTipoIVASource = existingCopies[IdTipoIVASource] as TipoIVA;
			else
				copy.IdTipoIVASource = MakeCopyOf(this.IdTipoIVASource, existingCopies) as TipoIVA;
			// Five Source properties from here down are Unidades: base, price, CC, expiry and
			// shelf life. When several of them reference one unit instance, the map lookup makes
			// them share one copy, provided that type's clone records itself.
			if (IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
				copy.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Unidades;
			else
				copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
			if (IdUnidadPrecioSource != null && existingCopies.Contains(this.IdUnidadPrecioSource))
				copy.IdUnidadPrecioSource = existingCopies[IdUnidadPrecioSource] as Unidades;
			else
				copy.IdUnidadPrecioSource = MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;
			if (IdUnidadCCSource != null && existingCopies.Contains(this.IdUnidadCCSource))
				copy.IdUnidadCCSource = existingCopies[IdUnidadCCSource] as Unidades;
			else
				copy.IdUnidadCCSource = MakeCopyOf(this.IdUnidadCCSource, existingCopies) as Unidades;
			if (IdUnidadCaducidadSource != null && existingCopies.Contains(this.IdUnidadCaducidadSource))
				copy.IdUnidadCaducidadSource = existingCopies[IdUnidadCaducidadSource] as Unidades;
			else
				copy.IdUnidadCaducidadSource = MakeCopyOf(this.IdUnidadCaducidadSource, existingCopies) as Unidades;
			if (IdUnidadPeriodoVidaSource != null && existingCopies.Contains(this.IdUnidadPeriodoVidaSource))
				copy.IdUnidadPeriodoVidaSource = existingCopies[IdUnidadPeriodoVidaSource] as Unidades;
			else
				copy.IdUnidadPeriodoVidaSource = MakeCopyOf(this.IdUnidadPeriodoVidaSource, existingCopies) as Unidades;

			// Custom fields are copied entry by entry after the typed properties. Each key is
			// turned into a string and passed to SetPropertyValue with the stored value, and the
			// value is not run through MakeCopyOf.
			foreach (System.Collections.DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			

			#region Deep copying
			// Every child collection is copied through MakeCopyOf with the same map, so a null
			// collection stays null on the copy. The explicit cast means a clone result of a
			// different type throws InvalidCastException. Whether the items inside reuse copies
			// already in the map depends on the list's own clone passing the map on.
			copy.ReglaParametroCollection = (TList<ReglaParametro>)MakeCopyOf(this.ReglaParametroCollection, existingCopies);
			copy.GPArticulo = (GPArticulo)MakeCopyOf(this.GPArticulo, existingCopies);
			// The _From_ collections are copied with the same call as the direct child lists. An
			// entity that shows up both here and in another collection can end up as one shared
			// copy only through the map.
			copy.IdTarifaTarifaCollection_From_TarifaArticulo = (TList<Tarifa>)MakeCopyOf(this.IdTarifaTarifaCollection_From_TarifaArticulo, existingCopies);
			copy.SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal = (TList<SGAOrdenReetiquetado>)MakeCopyOf(this.SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal, existingCopies);
			copy.LineaInventarioCollection = (TList<LineaInventario>)MakeCopyOf(this.LineaInventarioCollection, existingCopies);
			copy.SGAEtiquetasCollection = (TList<SGAEtiquetas>)MakeCopyOf(this.SGAEtiquetasCollection, existingCopies);
			// Formula appears in two collections and also as IdSysFormulaSource. The shared map is
			// what keeps a formula that appears in more than one of these places from becoming
			// separate copies.
			copy.FormulaCollectionGetByIdSysArticulo = (TList<Formula>)MakeCopyOf(this.FormulaCollectionGetByIdSysArticulo, existingCopies);
			copy.ParametrosEspecificacionesArticulosCollection = (TList<ParametrosEspecificacionesArticulos>)MakeCopyOf(this.ParametrosEspecificacionesArticulosCollection, existingCopies);
			copy.GastoEmpleadoCollection = (TList<GastoEmpleado>)MakeCopyOf(this.GastoEmpleadoCollection, existingCopies);
			copy.FacturacionContratoCompraCollection = (TList<FacturacionContratoCompra>)MakeCopyOf(this.FacturacionContratoCompraCollection, existingCopies);
			copy.ArticuloComposicionSCRAPCollectionGetByIdSysArticulo = (TList<ArticuloComposicionSCRAP>)MakeCopyOf(this.ArticuloComposicionSCRAPCollectionGetByIdSysArticulo, existingCopies);
			copy.CuentasContablesArticulosCollection = (TList<CuentasContablesArticulos>)MakeCopyOf(this.CuentasContablesArticulosCollection, existingCopies);
			copy.ArticuloEmpresaCollection = (TList<ArticuloEmpresa>)MakeCopyOf(this.ArticuloEmpresaCollection, existingCopies);
			copy.LineaPaletCollection = (TList<LineaPalet>)MakeCopyOf(this.LineaPaletCollection, existingCopies);
			copy.MuestraCalidadCollection = (TList<MuestraCalidad>)MakeCopyOf(this.MuestraCalidadCollection, existingCopies);
			copy.ConfiguracionCollectionGetByIdArticuloOperacion = (TList<Configuracion>)MakeCopyOf(this.ConfiguracionCollectionGetByIdArticuloOperacion, existingCopies);
			copy.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>)MakeCopyOf(this.HistoricoLineaFormulaCollection, existingCopies);
			copy.OrganizacionArticuloCollection = (TList<OrganizacionArticulo>)MakeCopyOf(this.OrganizacionArticuloCollection, existingCopies);
			copy.LineasContratosCollectionGetByIdArticulo = (TList<LineasContratos>)MakeCopyOf(this.LineasContratosCollectionGetByIdArticulo, existingCopies);
			copy.LineaContenedorCollection = (TList<LineaContenedor>)MakeCopyOf(this.LineaContenedorCollection, existingCopies);
			copy.PrioridadNodoCollection = (TList<PrioridadNodo>)MakeCopyOf(this.PrioridadNodoCollection, existingCopies);
			// This is the second Formula collection, reached through a different relation than
			// FormulaCollectionGetByIdSysArticulo above. The two are kept as separate properties
			// on the copy.
			copy.FormulaCollectionGetByIdArticulo = (TList<Formula>)MakeCopyOf(this.FormulaCollectionGetByIdArticulo, existingCopies);
			copy.LineaParteOTMCollection = (TList<LineaParteOTM>)MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
			copy.ParametroArticuloSCRAPCollection = (TList<ParametroArticuloSCRAP>)MakeCopyOf(this.ParametroArticuloSCRAPCollection, existingCopies);
			copy.PaletCollectionGetByIdArticulo = (TList<Palet>)MakeCopyOf(this.PaletCollectionGetByIdArticulo, existingCopies);
			copy.StockUTCollection = (TList<StockUT>)MakeCopyOf(this.StockUTCollection, existingCopies);
			copy.SGAReglasCollection = (TList<SGAReglas>)MakeCopyOf(this.SGAReglasCollection, existingCopies);
			copy.LineaOTMCollection = (TList<LineaOTM>)MakeCopyOf(this.LineaOTMCollection, existingCopies);
			copy.MovimientoStockCollection = (TList<MovimientoStock>)MakeCopyOf(this.MovimientoStockCollection, existingCopies);
			copy.PlantillaAnaliticaArticuloCollection = (TList<PlantillaAnaliticaArticulo>)MakeCopyOf(this.PlantillaAnaliticaArticuloCollection, existingCopies);
			copy.LineasAlbaranesCollection = (TList<LineasAlbaranes>)MakeCopyOf(this.LineasAlbaranesCollection, existingCopies);
			copy.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>)MakeCopyOf(this.LineaAlbaranCompraCollection, existingCopies);
			copy.IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo = (TList<PlantillaAnalitica>)MakeCopyOf(this.IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo, existingCopies);
			copy.ExtraPalletWeightSCRAPCollection = (TList<ExtraPalletWeightSCRAP>)MakeCopyOf(this.ExtraPalletWeightSCRAPCollection, existingCopies);
			copy.LineaCosteIncidenciaCollection = (TList<LineaCosteIncidencia>)MakeCopyOf(this.LineaCosteIncidenciaCollection, existingCopies);
			copy.HistoricoFormulaCollectionGetByIdArticulo = (TList<HistoricoFormula>)MakeCopyOf(this.HistoricoFormulaCollectionGetByIdArticulo, existingCopies);
			copy.LineasOfertasCollection = (TList<LineasOfertas>)MakeCopyOf(this.LineasOfertasCollection, existingCopies);
			// EnvaseCollection is copied after IdEnvaseSource and IdEnvasePaletSource. If an
			// Envase instance in this list was already cloned for one of those properties and
			// recorded, the map allows it to resolve to that same copy.
			copy.EnvaseCollection = (TList<Envase>)MakeCopyOf(this.EnvaseCollection, existingCopies);
			copy.ConfiguracionCollectionGetByIdArticuloFacturaEstimada = (TList<Configuracion>)MakeCopyOf(this.ConfiguracionCollectionGetByIdArticuloFacturaEstimada, existingCopies);
			copy.HistoricoFormulaCollectionGetByIdSysArticulo = (TList<HistoricoFormula>)MakeCopyOf(this.HistoricoFormulaCollectionGetByIdSysArticulo, existingCopies);
			copy.OrigenesTortaArticulosCollection = (TList<OrigenesTortaArticulos>)MakeCopyOf(this.OrigenesTortaArticulosCollection, existingCopies);
			copy.LineaParteOFCollection = (TList<LineaParteOF>)MakeCopyOf(this.LineaParteOFCollection, existingCopies);
			copy.ParametroProduccionClienteCollection = (TList<ParametroProduccionCliente>)MakeCopyOf(this.ParametroProduccionClienteCollection, existingCopies);
			copy.FacturacionOfertaCollection = (TList<FacturacionOferta>)MakeCopyOf(this.FacturacionOfertaCollection, existingCopies);
			copy.SGALineaOrdenReetiquetadoCollection = (TList<SGALineaOrdenReetiquetado>)MakeCopyOf(this.SGALineaOrdenReetiquetadoCollection, existingCopies);
			copy.FacturacionContratoCollection = (TList<FacturacionContrato>)MakeCopyOf(this.FacturacionContratoCollection, existingCopies);
			copy.ParteOTMCollection = (TList<ParteOTM>)MakeCopyOf(this.ParteOTMCollection, existingCopies);
			copy.ArticuloEPICollection = (TList<ArticuloEPI>)MakeCopyOf(this.ArticuloEPICollection, existingCopies);
			copy.LineaFormulaCollection = (TList<LineaFormula>)MakeCopyOf(this.LineaFormulaCollection, existingCopies);
			copy.ParteOFCollection = (TList<ParteOF>)MakeCopyOf(this.ParteOFCollection, existingCopies);
			copy.CosteArticuloCollection = (TList<CosteArticulo>)MakeCopyOf(this.CosteArticuloCollection, existingCopies);
			copy.LineasContratosCollectionGetByIdArticuloOriginal = (TList<LineasContratos>)MakeCopyOf(this.LineasContratosCollectionGetByIdArticuloOriginal, existingCopies);
			copy.SGALineaPedidoEntradaCollection = (TList<SGALineaPedidoEntrada>)MakeCopyOf(this.SGALineaPedidoEntradaCollection, existingCopies);
			copy.LineaDUACollection = (TList<LineaDUA>)MakeCopyOf(this.LineaDUACollection, existingCopies);
			// Palet appears in two collections: PaletCollectionGetByIdArticulo and this one. Each
			// is copied on its own, with the map as the only link between items the two lists have
			// in common.
			copy.PaletCollectionGetByIdArticuloSoporte = (TList<Palet>)MakeCopyOf(this.PaletCollectionGetByIdArticuloSoporte, existingCopies);
			copy.SGALineaPedidoSalidaCollection = (TList<SGALineaPedidoSalida>)MakeCopyOf(this.SGALineaPedidoSalidaCollection, existingCopies);
			copy.LineaTransporteCollection = (TList<LineaTransporte>)MakeCopyOf(this.LineaTransporteCollection, existingCopies);
			copy.SGAOrdenMovimientoCollection = (TList<SGAOrdenMovimiento>)MakeCopyOf(this.SGAOrdenMovimientoCollection, existingCopies);
			copy.SGARecepcionPedidoCollection = (TList<SGARecepcionPedido>)MakeCopyOf(this.SGARecepcionPedidoCollection, existingCopies);
			copy.LineaOFCollection = (TList<LineaOF>)MakeCopyOf(this.LineaOFCollection, existingCopies);
			copy.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>)MakeCopyOf(this.SGAExpedicionPedidoCollection, existingCopies);
			copy.ParametroArticuloCollection = (TList<ParametroArticulo>)MakeCopyOf(this.ParametroArticuloCollection, existingCopies);
			// Configuracion is reached through four relations (operation, estimated invoice,
			// commission and transport). Each is copied as its own list with the shared map passed
			// along.
			copy.ConfiguracionCollectionGetByIdArticuloComision = (TList<Configuracion>)MakeCopyOf(this.ConfiguracionCollectionGetByIdArticuloComision, existingCopies);
			copy.TarifaArticuloCollection = (TList<TarifaArticulo>)MakeCopyOf(this.TarifaArticuloCollection, existingCopies);
			copy.RestriccionArticuloEmpresaCollection = (TList<RestriccionArticuloEmpresa>)MakeCopyOf(this.RestriccionArticuloEmpresaCollection, existingCopies);
			copy.LineasContratosCompraCollectionGetByIdArticuloComercial = (TList<LineasContratosCompra>)MakeCopyOf(this.LineasContratosCompraCollectionGetByIdArticuloComercial, existingCopies);
			copy.TarifaCollection = (TList<Tarifa>)MakeCopyOf(this.TarifaCollection, existingCopies);
			copy.OFCollection = (TList<OF>)MakeCopyOf(this.OFCollection, existingCopies);
			copy.LineasContratosCompraCollectionGetByIdArticulo = (TList<LineasContratosCompra>)MakeCopyOf(this.LineasContratosCompraCollectionGetByIdArticulo, existingCopies);
			copy.SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado = (TList<SGAOrdenReetiquetado>)MakeCopyOf(this.SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado, existingCopies);
			copy.PrecioArticuloEmpresaCollection = (TList<PrecioArticuloEmpresa>)MakeCopyOf(this.PrecioArticuloEmpresaCollection, existingCopies);
			copy.LineaEPICollection = (TList<LineaEPI>)MakeCopyOf(this.LineaEPICollection, existingCopies);
			copy.ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP = (TList<ArticuloComposicionSCRAP>)MakeCopyOf(this.ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP, existingCopies);
			copy.LineaCompuestoCollectionGetByIdArticuloComponente = (TList<LineaCompuesto>)MakeCopyOf(this.LineaCompuestoCollectionGetByIdArticuloComponente, existingCopies);
			copy.LineaCompuestoCollectionGetByIdArticulo = (TList<LineaCompuesto>)MakeCopyOf(this.LineaCompuestoCollectionGetByIdArticulo, existingCopies);
			copy.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>)MakeCopyOf(this.LineasPedidosCompraCollection, existingCopies);
			copy.IdNodeOrganizacionActivoCollection_From_PrioridadNodo = (TList<OrganizacionActivo>)MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_PrioridadNodo, existingCopies);
			copy.ActivoCollection = (TList<Activo>)MakeCopyOf(this.ActivoCollection, existingCopies);
			copy.DocumentoOfficeEmpresaCollection = (TList<DocumentoOfficeEmpresa>)MakeCopyOf(this.DocumentoOfficeEmpresaCollection, existingCopies);
			copy.LoteCollection = (TList<Lote>)MakeCopyOf(this.LoteCollection, existingCopies);
			copy.LoteMuestraCollection = (TList<LoteMuestra>)MakeCopyOf(this.LoteMuestraCollection, existingCopies);
			copy.IdEPIEPICollection_From_ArticuloEPI = (TList<EPI>)MakeCopyOf(this.IdEPIEPICollection_From_ArticuloEPI, existingCopies);
			copy.LineasPedidosCollection = (TList<LineasPedidos>)MakeCopyOf(this.LineasPedidosCollection, existingCopies);
			copy.ConfiguracionCollectionGetByIdArticuloTransporte = (TList<Configuracion>)MakeCopyOf(this.ConfiguracionCollectionGetByIdArticuloTransporte, existingCopies);
			// This is the last collection. From here only the entity state and the event flag
			// remain to be set, so the whole object graph has been visited before the copy's state
			// is fixed.
			copy.StockCollection = (TList<Stock>)MakeCopyOf(this.StockCollection, existingCopies);
			#endregion
			
			// The entity state is assigned after all property assignments, so the copy ends with
			// the source's state regardless of what the assignments above did to it. An Added,
			// Changed or Deleted source therefore yields a copy in the same state.
			copy.EntityState = this.EntityState;
			// Events are switched back on only now, so anything listening to the copy sees a fully
			// populated object.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		///<summary>
		/// Returns a type-safe Articulos copy of this instance.
		///</summary>
		public virtual Articulos Copy()
		{
			return this.Copy((System.Collections.IDictionary)null);
		}
		
		#region ICloneable Members

		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		public object Clone()
		{
			// This behaves the same as Copy() but returns object to meet ICloneable. It is the
			// path MakeCopyOf takes for objects that offer only ICloneable.
			return this.Copy((System.Collections.IDictionary)null);
		}
		#endregion
		
		#region ICloneableEx Members

		/// <summary>
		/// Returns a copy of this instance, reusing the copies already made.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			// MakeCopyOf calls this overload on entities implementing ICloneableEx, handing in the
			// map of the copy already under way so that this article joins that graph.
			return this.Copy(existingCopies);
		}
		#endregion
		
		#region ICloneable copy helpers

		/// <summary>
		/// Returns a copy of the specified object. If the object
		/// is assignable from <see cref="ICloneable"/> then the
		/// returned object is a copy of the entire object graph.
		/// </summary>
		/// <param name="x">The object to be copied.</param>
		/// <exception cref="NotSupportedException">If the specified object
		/// does not implement the <see cref="ICloneable"/> interface.
		/// </exception>
		public static object MakeCopyOf(object x)
		{
		    // Without a map, objects reached from x are not tracked against any earlier copy, so
		    // two calls on objects that share a child produce two separate child copies. Null
		    // returns null, and a type without ICloneable throws NotSupportedException.
		    if( x == null ) return null;

            else if (x is ICloneable)
		    {
		        return ((ICloneable) x).Clone();
		    }
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a copy of the specified object. If the object
		/// is assignable from <see cref="ICloneable"/> then the
		/// returned object is a copy of the entire object graph.
		/// </summary>
		/// <param name="x">
		/// The object to be copied.
		/// </param>
		/// <param name="existingCopies">
		/// Hashtable object containing copies of already considered objects.
		/// </param>
		/// <exception cref="NotSupportedException">
		/// If the specified object does not implement the <see cref="ICloneable"/>
		/// or <see cref="ICloneableEx"/> interface.
		/// </exception>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
		    // A null input returns null rather than throwing. The Copy method relies on this for
		    // every unset Source reference and collection.
		    if( x == null ) return null;
			
            else if (x is ICloneableEx)
		    {
		        // ICloneableEx is tested before ICloneable because an object may implement both.
		        // Testing in the other order would drop the map and break reuse of shared and
		        // cyclic references.
		        return ((ICloneableEx) x).Clone(existingCopies);
		    }
			
			else if (x is ICloneable)
		    {
		        // This fallback copies x without the map, so objects reached from x are copied
		        // independently of anything already recorded. A reference back to this article
		        // from inside x would not resolve to the copy made here.
		        return ((ICloneable) x).Clone();
		    }
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		/// <summary>
		/// Represents a strong-typed deep copy of this instance.
		/// </summary>
		/// <value>An identical deep copy of this instance.</value>
		/// <remarks>
		/// By deep, all nested <see cref="EntityBase"/> objects are copied.
		/// </remarks>			
        public virtual Articulos DeepCopy()
		{
			// This delegates to EntityHelper.Clone and does not use the Copy path above. The "as"
			// cast yields null if this instance is not an Articulos.
			return EntityHelper.Clone<Articulos>(this as Articulos);
		}

		#region Data Properties

		/// <summary>
		/// Cancels the changes and sets all properties to their original values.
		/// </summary>
		public override void CancelChanges()
		{
		    // Any pending edit is ended through IEditableObject before the data object is
		    // replaced, so the edit cannot act on the data that is about to be swapped out.
		    IEditableObject item = this as IEditableObject;
			item.CancelEdit();
			
			// entityData is cleared first and is then always reassigned by one of the two branches
			// below.
			this.entityData = null;
			
			// When a snapshot exists, the current data becomes the result of cloning it rather
			// than the snapshot reference itself. The snapshot stays apart from the live data and
			// can be restored again later.
			if( _originalData != null )
			{
				this.entityData = _originalData.Clone() as ArticulosEntityData;
			}
			else
			{
				// When _originalData is null there is nothing to restore, so the data is reset to
				// a new ArticulosEntityData. All values therefore go back to whatever that type's
				// constructor sets.
				this.entityData = new ArticulosEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// <para>
		/// After calling this method, properties such as <see cref="IsDirty"/>, <see cref="IsNew"/>
		/// will be set to <c>false</c> and <see cref="EntityBase.EntityState"/> will be set to <see cref="EntityState.Unchanged"/>.
		/// Original values will be overwritten by current values.
		/// </para>
		/// <para>Any <see cref="ValidationException"/> that was thrown is cleared.</para>
		/// </remarks>
		public override void AcceptChanges()
		{
		    // The base class is called first, and then the snapshot is taken from the current
		    // data. A later CancelChanges then returns to the values as they stand after this
		    // call.
		    base.AcceptChanges();
			
            _originalData = null;
            // The snapshot comes from cloning entityData, so it is a separate object from the live
            // data that later edits write to. The "as" cast leaves it null if the clone is not an
            // ArticulosEntityData, and CancelChanges then takes its reset branch.
            _originalData = entityData.Clone() as ArticulosEntityData;
		}
		#endregion
	}
}
