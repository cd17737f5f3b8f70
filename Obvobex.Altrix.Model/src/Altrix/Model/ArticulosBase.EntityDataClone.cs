/*
 * Produces a copy of an Articulos entity-data object. Clone builds a new ArticulosEntityData,
 * copies its scalar properties across, then fills each related-entity property and each
 * related-entity collection through MakeCopyOf, and finally copies EntityState. One existingCopies
 * dictionary is passed to every MakeCopyOf call made during a single Clone call, so a source
 * object already copied along another path can be found by key. For single references the
 * dictionary is consulted first and a stored copy is reused. GPArticulo and the collections are
 * always handed straight to MakeCopyOf. EntityState passes straight through to a backing field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

#region TProcedure Usings
#endregion

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		A base class that defines a strongly typed Data Entity for
	///     the '<c>Articulos</c>' table
	/// </summary>	
	/// <remarks>
	///     When you have defined query methods to return Articulos objects, you could use any of the 
	///     constructors in this class to deserialize objects from the object stream.
	/// </remarks>
	public abstract partial class ArticulosBase : EntityBase, IArticulos
    {
		#region ArticulosEntityData
		public partial class ArticulosEntityData : ICloneable, ICloneableEx
		{		
			#region ICloneable
			/// <summary>
			/// <para>Clones this instance.</para>
			/// </summary>
			/// <returns>
			/// <para>A new <see cref="Object"/>, which is a copy of this instance.</para>
			/// </returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{	
			    // A caller may pass null, and a fresh Hashtable is then created here. That table
			    // is shared by all nested MakeCopyOf calls below, but it is local to this call, so
			    // the caller never sees it. This method only reads the dictionary and passes it
			    // on. It adds nothing to it, not even the new copy.
			    if (existingCopies == null) existingCopies = new System.Collections.Hashtable();

				// Start of assembling copy of this instance
				ArticulosEntityData copy = new ArticulosEntityData();				

			    // Copy Value Types
									
                copy.IdArticulo = IdArticulo;
						
                // Both the current key and its Original counterpart are carried over, so the clone
                // holds exactly the pair of key values the source held.
                copy.OriginalIdArticulo = OriginalIdArticulo;
						
                copy.IdSysObject = IdSysObject;
						
                copy.DescripcionArticulo = DescripcionArticulo;
						
                // Only the key value is copied here. The related Familias object behind it is
                // assigned separately in the reference section below. The id and the object
                // therefore come from two independent assignments and are not reconciled with each
                // other.
                copy.IdFamilia = IdFamilia;
						
                // The this. prefix here and on a few later lines changes nothing. It is the same
                // plain property-to-property assignment as its neighbours.
                copy.TipoArticulo = this.TipoArticulo;
						
                copy.IdArancelario = IdArancelario;
						
                copy.IdArticulo2 = IdArticulo2;
						
                copy.DescripcionImpresion = DescripcionImpresion;
						
                // MargenVentas, PrecioCoste, DtoVentas and PrecioVenta are copied as separate
                // stored values. Nothing in this method recomputes one price from the others, so
                // the clone keeps whatever combination the source had.
                copy.MargenVentas = MargenVentas;
						
                copy.PrecioCoste = PrecioCoste;
						
                copy.DtoVentas = DtoVentas;
						
                copy.PrecioVenta = PrecioVenta;
						
                copy.IdTipoIVA = IdTipoIVA;
						
                copy.SituacionArticulo = this.SituacionArticulo;
						
                // PeriodoVida is copied as a bare value, and its unit key IdUnidadPeriodoVida is
                // copied on its own line further down. The value and its unit stay paired only
                // because both appear in this list.
                copy.PeriodoVida = PeriodoVida;
						
                copy.StockMinimo = StockMinimo;
						
                copy.RespuestaACaducidad = this.RespuestaACaducidad;
						
                copy.RespuestaARoturaStock = this.RespuestaARoturaStock;
						
                copy.TratamientoLote = TratamientoLote;
						
                copy.Fabricado = Fabricado;
						
                copy.PesoBruto = PesoBruto;
						
                copy.PesoNeto = PesoNeto;
						
                copy.Alto = Alto;
						
                copy.Ancho = Ancho;
						
                copy.Largo = Largo;
						
                copy.IdDepartamento = IdDepartamento;
						
                copy.IdUnidadBase = IdUnidadBase;
						
                copy.IdUnidadPrecio = IdUnidadPrecio;
						
                copy.ControlStock = ControlStock;
						
                copy.CantidadReposicion = CantidadReposicion;
						
                copy.IdMoneda = IdMoneda;
						
                copy.IVAIncluido = IVAIncluido;
						
                copy.UnidadesPorBulto = UnidadesPorBulto;
						
                copy.UnidadesPorPalet = UnidadesPorPalet;
						
                copy.CuentaCompras = CuentaCompras;
						
                copy.CuentaVentas = CuentaVentas;
						
                copy.IdSubFamilia = IdSubFamilia;
						
                copy.IdFabricante = IdFabricante;
						
                copy.ObservacionesArticulo = ObservacionesArticulo;
						
                copy.IdEnvase = IdEnvase;
						
                copy.IdProveedor = IdProveedor;
						
                copy.IdTarifa = IdTarifa;
						
                copy.InspeccionCC = InspeccionCC;
						
                copy.TiempoInspeccion = TiempoInspeccion;
						
                copy.IdUnidadCC = IdUnidadCC;
						
                copy.EnPalets = EnPalets;
						
                copy.IdSysFormula = IdSysFormula;
						
                copy.AplicaComision = AplicaComision;
						
                // EsCompuesto and the CalculoPrecioCompuesto and CalculoStockCompuesto settings
                // are copied as flags only. The component lines themselves travel in the
                // LineaCompuesto collections near the end.
                copy.EsCompuesto = EsCompuesto;
						
                copy.CalculoPrecioCompuesto = CalculoPrecioCompuesto;
						
                copy.CalculoStockCompuesto = CalculoStockCompuesto;
						
                copy.IncluirComponentes = IncluirComponentes;
						
                copy.TipoAsignacionLote = this.TipoAsignacionLote;
						
                copy.IdSerieLoteRecepcion = IdSerieLoteRecepcion;
						
                copy.IdEnvasePalet = IdEnvasePalet;
						
                copy.IdFormula = IdFormula;
						
                copy.StockMaximo = StockMaximo;
						
                // IdSysAlmacen is the key. The matching Almacen object is set by the first
                // reference block below.
                copy.IdSysAlmacen = IdSysAlmacen;
						
                copy.EAN13Venta = EAN13Venta;
						
                copy.EAN13Interno = EAN13Interno;
						
                copy.EAN14Venta = EAN14Venta;
						
                copy.EAN14Interno = EAN14Interno;
						
                copy.PrecioMedio = PrecioMedio;
						
                copy.IdTipoControlCalidad = IdTipoControlCalidad;
						
                copy.Bloqueado = Bloqueado;
						
                copy.VersionEspecificaciones = VersionEspecificaciones;
						
                copy.VersionEspecificacionesUE = VersionEspecificacionesUE;
						
                copy.IdOrigenTorta = IdOrigenTorta;
						
                copy.IdUnidadPeriodoVida = IdUnidadPeriodoVida;
						
                // Caducidad and IdUnidadCaducidad are copied side by side, just as PeriodoVida and
                // its unit are.
                copy.Caducidad = Caducidad;
						
                copy.IdUnidadCaducidad = IdUnidadCaducidad;
						
                copy.PesoPlasticoNoReciclado = PesoPlasticoNoReciclado;
						
                // This is the last scalar property. A property added to the entity needs its own
                // assignment in this list. Otherwise the clone keeps whatever value new
                // ArticulosEntityData() gave it.
                copy.PesoPlasticoTotal = PesoPlasticoTotal;
						
				// Start copying Entity types reference properties
							    
			    if (IdSysAlmacenSource != null && existingCopies.Contains(IdSysAlmacenSource))
			    {
			        // If the source Almacen was already copied earlier in this pass, its copy is
			        // reused, so an object shared in the source graph stays shared in the cloned
			        // graph. The null test must come first, because Hashtable.Contains throws
			        // ArgumentNullException for a null key. The as cast yields null rather than
			        // throwing if the stored value is not an Almacen.
			        copy.IdSysAlmacenSource = existingCopies[IdSysAlmacenSource] as Almacen;
			    }
			    else
			    {
				    // This branch is reached when the source is null or has no entry yet. A null
				    // source is passed straight to MakeCopyOf, so that call decides what the copy
				    // of a missing reference is.
				    copy.IdSysAlmacenSource = MakeCopyOf(IdSysAlmacenSource, existingCopies) as Almacen;
                }
							
			    // Every reference block below follows the same lookup-or-copy pattern. Hashtable
			    // matches keys with the source object's own Equals and GetHashCode.
			    if (IdDepartamentoSource != null && existingCopies.Contains(IdDepartamentoSource))
			    {
			        copy.IdDepartamentoSource = existingCopies[IdDepartamentoSource] as Departamentos;
			    }
			    else
			    {
				    copy.IdDepartamentoSource = MakeCopyOf(IdDepartamentoSource, existingCopies) as Departamentos;
                }
							
			    if (IdEnvaseSource != null && existingCopies.Contains(IdEnvaseSource))
			    {
			        copy.IdEnvaseSource = existingCopies[IdEnvaseSource] as Envase;
			    }
			    else
			    {
				    copy.IdEnvaseSource = MakeCopyOf(IdEnvaseSource, existingCopies) as Envase;
                }
							
			    // IdEnvaseSource and IdEnvasePaletSource both hold Envase. If both point at the
			    // same object and it is already in the dictionary, both copies receive the same
			    // stored instance.
			    if (IdEnvasePaletSource != null && existingCopies.Contains(IdEnvasePaletSource))
			    {
			        copy.IdEnvasePaletSource = existingCopies[IdEnvasePaletSource] as Envase;
			    }
			    else
			    {
				    copy.IdEnvasePaletSource = MakeCopyOf(IdEnvasePaletSource, existingCopies) as Envase;
                }
							
			    if (IdFamiliaSource != null && existingCopies.Contains(IdFamiliaSource))
			    {
			        copy.IdFamiliaSource = existingCopies[IdFamiliaSource] as Familias;
			    }
			    else
			    {
				    copy.IdFamiliaSource = MakeCopyOf(IdFamiliaSource, existingCopies) as Familias;
                }
							
			    // Formula is also the element type of two collections copied further down. All of
			    // them use the same dictionary.
			    if (IdSysFormulaSource != null && existingCopies.Contains(IdSysFormulaSource))
			    {
			        copy.IdSysFormulaSource = existingCopies[IdSysFormulaSource] as Formula;
			    }
			    else
			    {
				    copy.IdSysFormulaSource = MakeCopyOf(IdSysFormulaSource, existingCopies) as Formula;
                }
							
			    if (IdMonedaSource != null && existingCopies.Contains(IdMonedaSource))
			    {
			        copy.IdMonedaSource = existingCopies[IdMonedaSource] as Monedas;
			    }
			    else
			    {
				    copy.IdMonedaSource = MakeCopyOf(IdMonedaSource, existingCopies) as Monedas;
                }
							
			    if (IdOrigenTortaSource != null && existingCopies.Contains(IdOrigenTortaSource))
			    {
			        copy.IdOrigenTortaSource = existingCopies[IdOrigenTortaSource] as Origen;
			    }
			    else
			    {
				    copy.IdOrigenTortaSource = MakeCopyOf(IdOrigenTortaSource, existingCopies) as Origen;
                }
							
			    if (IdFabricanteSource != null && existingCopies.Contains(IdFabricanteSource))
			    {
			        copy.IdFabricanteSource = existingCopies[IdFabricanteSource] as Proveedor;
			    }
			    else
			    {
				    copy.IdFabricanteSource = MakeCopyOf(IdFabricanteSource, existingCopies) as Proveedor;
                }
							
			    // IdFabricanteSource and IdProveedorSource both hold Proveedor. Each is looked up
			    // on its own, with the same reuse rule as the Envase pair.
			    if (IdProveedorSource != null && existingCopies.Contains(IdProveedorSource))
			    {
			        copy.IdProveedorSource = existingCopies[IdProveedorSource] as Proveedor;
			    }
			    else
			    {
				    copy.IdProveedorSource = MakeCopyOf(IdProveedorSource, existingCopies) as Proveedor;
                }
							
			    if (IdSerieLoteRecepcionSource != null && existingCopies.Contains(IdSerieLoteRecepcionSource))
			    {
			        copy.IdSerieLoteRecepcionSource = existingCopies[IdSerieLoteRecepcionSource] as Series;
			    }
			    else
			    {
				    copy.IdSerieLoteRecepcionSource = MakeCopyOf(IdSerieLoteRecepcionSource, existingCopies) as Series;
                }
							
			    if (IdSubFamiliaSource != null && existingCopies.Contains(IdSubFamiliaSource))
			    {
			        copy.IdSubFamiliaSource = existingCopies[IdSubFamiliaSource] as Subfamilias;
			    }
			    else
			    {
				    copy.IdSubFamiliaSource = MakeCopyOf(IdSubFamiliaSource, existingCopies) as Subfamilias;
                }
							
			    if (IdTarifaSource != null && existingCopies.Contains(IdTarifaSource))
			    {
			        copy.IdTarifaSource = existingCopies[IdTarifaSource] as Tarifa;
			    }
			    else
			    {
				    copy.IdTarifaSource = MakeCopyOf(IdTarifaSource, existingCopies) as Tarifa;
                }
							
			    if (IdTipoControlCalidadSource != null && existingCopies.Contains(IdTipoControlCalidadSource))
			    {
			        copy.IdTipoControlCalidadSource = existingCopies[IdTipoControlCalidadSource] as TipoControlCalidad;
			    }
			    else
			    {
				    copy.IdTipoControlCalidadSource = MakeCopyOf(IdTipoControlCalidadSource, existingCopies) as TipoControlCalidad;
                }
							
			    if (IdTipoIVASource != null && existingCopies.Contains(IdTipoIVASource))
			    {
			        copy.IdTipoIVASource = existingCopies[IdTipoIVASource] as TipoIVA;
			    }
			    else
			    {
				    copy.IdTipoIVASource = MakeCopyOf(IdTipoIVASource, existingCopies) as TipoIVA;
                }
							
			    // Five reference properties, starting here, hold Unidades: base, price, CC, expiry
			    // and life-period units. Each one is looked up and copied independently.
			    if (IdUnidadBaseSource != null && existingCopies.Contains(IdUnidadBaseSource))
			    {
			        copy.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Unidades;
			    }
			    else
			    {
				    copy.IdUnidadBaseSource = MakeCopyOf(IdUnidadBaseSource, existingCopies) as Unidades;
                }
							
			    if (IdUnidadPrecioSource != null && existingCopies.Contains(IdUnidadPrecioSource))
			    {
			        copy.IdUnidadPrecioSource = existingCopies[IdUnidadPrecioSource] as Unidades;
			    }
			    else
			    {
				    copy.IdUnidadPrecioSource = MakeCopyOf(IdUnidadPrecioSource, existingCopies) as Unidades;
                }
							
			    if (IdUnidadCCSource != null && existingCopies.Contains(IdUnidadCCSource))
			    {
			        copy.IdUnidadCCSource = existingCopies[IdUnidadCCSource] as Unidades;
			    }
			    else
			    {
				    copy.IdUnidadCCSource = MakeCopyOf(IdUnidadCCSource, existingCopies) as Unidades;
                }
							
			    if (IdUnidadCaducidadSource != null && existingCopies.Contains(IdUnidadCaducidadSource))
			    {
			        copy.IdUnidadCaducidadSource = existingCopies[IdUnidadCaducidadSource] as Unidades;
			    }
			    else
			    {
				    copy.IdUnidadCaducidadSource = MakeCopyOf(IdUnidadCaducidadSource, existingCopies) as Unidades;
                }
							
			    if (IdUnidadPeriodoVidaSource != null && existingCopies.Contains(IdUnidadPeriodoVidaSource))
			    {
			        copy.IdUnidadPeriodoVidaSource = existingCopies[IdUnidadPeriodoVidaSource] as Unidades;
			    }
			    else
			    {
				    // This is the last single reference. From here on, related objects are copied
				    // without any dictionary lookup in this method.
				    copy.IdUnidadPeriodoVidaSource = MakeCopyOf(IdUnidadPeriodoVidaSource, existingCopies) as Unidades;
                }
					
				// Start copying Entity types collection properties
							
				copy.ReglaParametroCollection = (TList<ReglaParametro>) MakeCopyOf(ReglaParametroCollection, existingCopies);
							
				// GPArticulo is a single related object, not a TList. Unlike the references above,
				// it is not looked up in the dictionary here and MakeCopyOf is called directly.
				// The direct cast throws InvalidCastException if the result is another type, while
				// a null result passes through.
				copy.GPArticulo = (GPArticulo) MakeCopyOf(GPArticulo, existingCopies);
							
				// Collections use direct casts instead of as, so a result of the wrong list type
				// fails here with an exception rather than silently becoming null. A null return
				// value passes the cast unchanged.
				copy.IdTarifaTarifaCollection_From_TarifaArticulo = (TList<Tarifa>) MakeCopyOf(IdTarifaTarifaCollection_From_TarifaArticulo, existingCopies);
							
				copy.SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal = (TList<SGAOrdenReetiquetado>) MakeCopyOf(SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal, existingCopies);
							
				copy.LineaInventarioCollection = (TList<LineaInventario>) MakeCopyOf(LineaInventarioCollection, existingCopies);
							
				copy.SGAEtiquetasCollection = (TList<SGAEtiquetas>) MakeCopyOf(SGAEtiquetasCollection, existingCopies);
							
				// Two Formula collections exist: this one and FormulaCollectionGetByIdArticulo
				// further down. Each is copied by its own MakeCopyOf call with the same
				// dictionary.
				copy.FormulaCollectionGetByIdSysArticulo = (TList<Formula>) MakeCopyOf(FormulaCollectionGetByIdSysArticulo, existingCopies);
							
				copy.ParametrosEspecificacionesArticulosCollection = (TList<ParametrosEspecificacionesArticulos>) MakeCopyOf(ParametrosEspecificacionesArticulosCollection, existingCopies);
							
				copy.GastoEmpleadoCollection = (TList<GastoEmpleado>) MakeCopyOf(GastoEmpleadoCollection, existingCopies);
							
				copy.FacturacionContratoCompraCollection = (TList<FacturacionContratoCompra>) MakeCopyOf(FacturacionContratoCompraCollection, existingCopies);
							
				copy.ArticuloComposicionSCRAPCollectionGetByIdSysArticulo = (TList<ArticuloComposicionSCRAP>) MakeCopyOf(ArticuloComposicionSCRAPCollectionGetByIdSysArticulo, existingCopies);
							
				copy.CuentasContablesArticulosCollection = (TList<CuentasContablesArticulos>) MakeCopyOf(CuentasContablesArticulosCollection, existingCopies);
							
				copy.ArticuloEmpresaCollection = (TList<ArticuloEmpresa>) MakeCopyOf(ArticuloEmpresaCollection, existingCopies);
							
				copy.LineaPaletCollection = (TList<LineaPalet>) MakeCopyOf(LineaPaletCollection, existingCopies);
							
				copy.MuestraCalidadCollection = (TList<MuestraCalidad>) MakeCopyOf(MuestraCalidadCollection, existingCopies);
							
				// Configuracion appears in four collections: Operacion here, and FacturaEstimada,
				// Comision and Transporte later on. All four are copied separately.
				copy.ConfiguracionCollectionGetByIdArticuloOperacion = (TList<Configuracion>) MakeCopyOf(ConfiguracionCollectionGetByIdArticuloOperacion, existingCopies);
							
				copy.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>) MakeCopyOf(HistoricoLineaFormulaCollection, existingCopies);
							
				copy.OrganizacionArticuloCollection = (TList<OrganizacionArticulo>) MakeCopyOf(OrganizacionArticuloCollection, existingCopies);
							
				copy.LineasContratosCollectionGetByIdArticulo = (TList<LineasContratos>) MakeCopyOf(LineasContratosCollectionGetByIdArticulo, existingCopies);
							
				copy.LineaContenedorCollection = (TList<LineaContenedor>) MakeCopyOf(LineaContenedorCollection, existingCopies);
							
				copy.PrioridadNodoCollection = (TList<PrioridadNodo>) MakeCopyOf(PrioridadNodoCollection, existingCopies);
							
				copy.FormulaCollectionGetByIdArticulo = (TList<Formula>) MakeCopyOf(FormulaCollectionGetByIdArticulo, existingCopies);
							
				copy.LineaParteOTMCollection = (TList<LineaParteOTM>) MakeCopyOf(LineaParteOTMCollection, existingCopies);
							
				copy.ParametroArticuloSCRAPCollection = (TList<ParametroArticuloSCRAP>) MakeCopyOf(ParametroArticuloSCRAPCollection, existingCopies);
							
				// Palet appears twice: this collection and PaletCollectionGetByIdArticuloSoporte
				// further down.
				copy.PaletCollectionGetByIdArticulo = (TList<Palet>) MakeCopyOf(PaletCollectionGetByIdArticulo, existingCopies);
							
				copy.StockUTCollection = (TList<StockUT>) MakeCopyOf(StockUTCollection, existingCopies);
							
				copy.SGAReglasCollection = (TList<SGAReglas>) MakeCopyOf(SGAReglasCollection, existingCopies);
							
				copy.LineaOTMCollection = (TList<LineaOTM>) MakeCopyOf(LineaOTMCollection, existingCopies);
							
				copy.MovimientoStockCollection = (TList<MovimientoStock>) MakeCopyOf(MovimientoStockCollection, existingCopies);
							
				// The PlantillaAnaliticaArticulo rows and the PlantillaAnalitica collection
				// reached through them, a few lines below, are copied as two separate lists.
				copy.PlantillaAnaliticaArticuloCollection = (TList<PlantillaAnaliticaArticulo>) MakeCopyOf(PlantillaAnaliticaArticuloCollection, existingCopies);
							
				copy.LineasAlbaranesCollection = (TList<LineasAlbaranes>) MakeCopyOf(LineasAlbaranesCollection, existingCopies);
							
				copy.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) MakeCopyOf(LineaAlbaranCompraCollection, existingCopies);
							
				copy.IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo = (TList<PlantillaAnalitica>) MakeCopyOf(IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo, existingCopies);
							
				copy.ExtraPalletWeightSCRAPCollection = (TList<ExtraPalletWeightSCRAP>) MakeCopyOf(ExtraPalletWeightSCRAPCollection, existingCopies);
							
				copy.LineaCosteIncidenciaCollection = (TList<LineaCosteIncidencia>) MakeCopyOf(LineaCosteIncidenciaCollection, existingCopies);
							
				copy.HistoricoFormulaCollectionGetByIdArticulo = (TList<HistoricoFormula>) MakeCopyOf(HistoricoFormulaCollectionGetByIdArticulo, existingCopies);
							
				copy.LineasOfertasCollection = (TList<LineasOfertas>) MakeCopyOf(LineasOfertasCollection, existingCopies);
							
				copy.EnvaseCollection = (TList<Envase>) MakeCopyOf(EnvaseCollection, existingCopies);
							
				copy.ConfiguracionCollectionGetByIdArticuloFacturaEstimada = (TList<Configuracion>) MakeCopyOf(ConfiguracionCollectionGetByIdArticuloFacturaEstimada, existingCopies);
							
				copy.HistoricoFormulaCollectionGetByIdSysArticulo = (TList<HistoricoFormula>) MakeCopyOf(HistoricoFormulaCollectionGetByIdSysArticulo, existingCopies);
							
				copy.OrigenesTortaArticulosCollection = (TList<OrigenesTortaArticulos>) MakeCopyOf(OrigenesTortaArticulosCollection, existingCopies);
							
				copy.LineaParteOFCollection = (TList<LineaParteOF>) MakeCopyOf(LineaParteOFCollection, existingCopies);
							
				copy.ParametroProduccionClienteCollection = (TList<ParametroProduccionCliente>) MakeCopyOf(ParametroProduccionClienteCollection, existingCopies);
							
				copy.FacturacionOfertaCollection = (TList<FacturacionOferta>) MakeCopyOf(FacturacionOfertaCollection, existingCopies);
							
				copy.SGALineaOrdenReetiquetadoCollection = (TList<SGALineaOrdenReetiquetado>) MakeCopyOf(SGALineaOrdenReetiquetadoCollection, existingCopies);
							
				copy.FacturacionContratoCollection = (TList<FacturacionContrato>) MakeCopyOf(FacturacionContratoCollection, existingCopies);
							
				copy.ParteOTMCollection = (TList<ParteOTM>) MakeCopyOf(ParteOTMCollection, existingCopies);
							
				copy.ArticuloEPICollection = (TList<ArticuloEPI>) MakeCopyOf(ArticuloEPICollection, existingCopies);
							
				copy.LineaFormulaCollection = (TList<LineaFormula>) MakeCopyOf(LineaFormulaCollection, existingCopies);
							
				copy.ParteOFCollection = (TList<ParteOF>) MakeCopyOf(ParteOFCollection, existingCopies);
							
				copy.CosteArticuloCollection = (TList<CosteArticulo>) MakeCopyOf(CosteArticuloCollection, existingCopies);
							
				copy.LineasContratosCollectionGetByIdArticuloOriginal = (TList<LineasContratos>) MakeCopyOf(LineasContratosCollectionGetByIdArticuloOriginal, existingCopies);
							
				copy.SGALineaPedidoEntradaCollection = (TList<SGALineaPedidoEntrada>) MakeCopyOf(SGALineaPedidoEntradaCollection, existingCopies);
							
				copy.LineaDUACollection = (TList<LineaDUA>) MakeCopyOf(LineaDUACollection, existingCopies);
							
				// This is the second Palet collection, copied independently of
				// PaletCollectionGetByIdArticulo.
				copy.PaletCollectionGetByIdArticuloSoporte = (TList<Palet>) MakeCopyOf(PaletCollectionGetByIdArticuloSoporte, existingCopies);
							
				copy.SGALineaPedidoSalidaCollection = (TList<SGALineaPedidoSalida>) MakeCopyOf(SGALineaPedidoSalidaCollection, existingCopies);
							
				copy.LineaTransporteCollection = (TList<LineaTransporte>) MakeCopyOf(LineaTransporteCollection, existingCopies);
							
				copy.SGAOrdenMovimientoCollection = (TList<SGAOrdenMovimiento>) MakeCopyOf(SGAOrdenMovimientoCollection, existingCopies);
							
				copy.SGARecepcionPedidoCollection = (TList<SGARecepcionPedido>) MakeCopyOf(SGARecepcionPedidoCollection, existingCopies);
							
				copy.LineaOFCollection = (TList<LineaOF>) MakeCopyOf(LineaOFCollection, existingCopies);
							
				copy.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>) MakeCopyOf(SGAExpedicionPedidoCollection, existingCopies);
							
				copy.ParametroArticuloCollection = (TList<ParametroArticulo>) MakeCopyOf(ParametroArticuloCollection, existingCopies);
							
				copy.ConfiguracionCollectionGetByIdArticuloComision = (TList<Configuracion>) MakeCopyOf(ConfiguracionCollectionGetByIdArticuloComision, existingCopies);
							
				copy.TarifaArticuloCollection = (TList<TarifaArticulo>) MakeCopyOf(TarifaArticuloCollection, existingCopies);
							
				copy.RestriccionArticuloEmpresaCollection = (TList<RestriccionArticuloEmpresa>) MakeCopyOf(RestriccionArticuloEmpresaCollection, existingCopies);
							
				copy.LineasContratosCompraCollectionGetByIdArticuloComercial = (TList<LineasContratosCompra>) MakeCopyOf(LineasContratosCompraCollectionGetByIdArticuloComercial, existingCopies);
							
				// TarifaCollection and IdTarifaTarifaCollection_From_TarifaArticulo near the top
				// are both TList of Tarifa. Together with TarifaArticuloCollection, they are three
				// separate copies that share one dictionary.
				copy.TarifaCollection = (TList<Tarifa>) MakeCopyOf(TarifaCollection, existingCopies);
							
				copy.OFCollection = (TList<OF>) MakeCopyOf(OFCollection, existingCopies);
							
				copy.LineasContratosCompraCollectionGetByIdArticulo = (TList<LineasContratosCompra>) MakeCopyOf(LineasContratosCompraCollectionGetByIdArticulo, existingCopies);
							
				copy.SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado = (TList<SGAOrdenReetiquetado>) MakeCopyOf(SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado, existingCopies);
							
				copy.PrecioArticuloEmpresaCollection = (TList<PrecioArticuloEmpresa>) MakeCopyOf(PrecioArticuloEmpresaCollection, existingCopies);
							
				copy.LineaEPICollection = (TList<LineaEPI>) MakeCopyOf(LineaEPICollection, existingCopies);
							
				copy.ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP = (TList<ArticuloComposicionSCRAP>) MakeCopyOf(ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP, existingCopies);
							
				// LineaCompuesto appears in two collections, one keyed by IdArticuloComponente and
				// one by IdArticulo. Both are copied independently, and their cast order matches
				// the property types.
				copy.LineaCompuestoCollectionGetByIdArticuloComponente = (TList<LineaCompuesto>) MakeCopyOf(LineaCompuestoCollectionGetByIdArticuloComponente, existingCopies);
							
				copy.LineaCompuestoCollectionGetByIdArticulo = (TList<LineaCompuesto>) MakeCopyOf(LineaCompuestoCollectionGetByIdArticulo, existingCopies);
							
				copy.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>) MakeCopyOf(LineasPedidosCompraCollection, existingCopies);
							
				copy.IdNodeOrganizacionActivoCollection_From_PrioridadNodo = (TList<OrganizacionActivo>) MakeCopyOf(IdNodeOrganizacionActivoCollection_From_PrioridadNodo, existingCopies);
							
				copy.ActivoCollection = (TList<Activo>) MakeCopyOf(ActivoCollection, existingCopies);
							
				copy.DocumentoOfficeEmpresaCollection = (TList<DocumentoOfficeEmpresa>) MakeCopyOf(DocumentoOfficeEmpresaCollection, existingCopies);
							
				copy.LoteCollection = (TList<Lote>) MakeCopyOf(LoteCollection, existingCopies);
							
				copy.LoteMuestraCollection = (TList<LoteMuestra>) MakeCopyOf(LoteMuestraCollection, existingCopies);
							
				// Like the other _From_ lists, this collection of EPI sits beside
				// ArticuloEPICollection above and is copied separately from it.
				copy.IdEPIEPICollection_From_ArticuloEPI = (TList<EPI>) MakeCopyOf(IdEPIEPICollection_From_ArticuloEPI, existingCopies);
							
				copy.LineasPedidosCollection = (TList<LineasPedidos>) MakeCopyOf(LineasPedidosCollection, existingCopies);
							
				copy.ConfiguracionCollectionGetByIdArticuloTransporte = (TList<Configuracion>) MakeCopyOf(ConfiguracionCollectionGetByIdArticuloTransporte, existingCopies);
							
				// This is the last collection. A new related collection on the entity must be
				// added here too. Otherwise the clone leaves it as the constructor set it.
				copy.StockCollection = (TList<Stock>) MakeCopyOf(StockCollection, existingCopies);
				
				// End of copying
							
			    // Done				
				copy.EntityState = this.EntityState;
                // EntityState is assigned after every other property, so the copy ends with the
                // source's state whatever the earlier setters did. The copy is then returned typed
                // as object, so a caller needs a cast to reach its members.
                return copy;
			}
			#endregion ICloneable	
			
			#region IEntityData
			/// <summary>
			/// <para>Gets or sets the EntityState</para>
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				// XmlIgnore keeps the state out of XmlSerializer output, and Browsable(false)
				// hides it from property grids and designers. The getter reads currentEntityState
				// directly, with no computation.
				get { return currentEntityState; }
				// Any EntityState value is accepted with no check or notification, including the
				// one Clone copies from its source.
				set { currentEntityState = value; }
			}
			#endregion IEntityData
		}
		#endregion ArticulosEntityData
	}
}
