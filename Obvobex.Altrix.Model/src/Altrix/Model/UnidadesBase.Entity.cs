/*
 * Represents one Unidades row. Its six scalar values, the parent DominioUnidad and many lazily
 * created relation lists live in a nested UnidadesEntityData object, which the entity replaces
 * whole to roll back an edit or to restore accepted values, while Copy duplicates the entity
 * through its setters and a shared map of copies. Scalar setters skip unchanged values, raise
 * ColumnChanging with the old value, write the new one, turn Unchanged into Changed, then raise
 * ColumnChanged, which notifies the owning TList, and PropertyChanged; the key setter also keeps
 * EntityId in step. Binding edits run BeginEdit then EndEdit or CancelEdit, and AcceptChanges
 * records the original that CancelChanges and the change checks use.
 */
namespace Obvobex.Altrix.Model
{
	#region using directives

	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Text;
	using System.Data;
	using System.Data.SqlClient;
	using System.ComponentModel;
	using System.Xml.Serialization;

	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Model.Validation;

	#endregion
	
	/// <summary>
	///		Abstract business entity base class.
	///		Provides a base that can be inherited from by a 'Business Entity Class' or can be directly used as a class representing business entity data.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class UnidadesBase
		: EntityBase, IUnidades, IEntityId<UnidadesKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, System.ComponentModel.IComponent, IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region UnidadesEntityData struct
		/// <summary>
		/// The entity data.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class UnidadesEntityData : ICloneable, ICloneableEx
		{
		

			#region Private Data Members
			
			/// <summary>
			/// Primary key text. It starts null, which the NotNull rule registered in
			/// AddValidationRules rejects, and it is the only column whose setter also writes into
			/// EntityId.
			/// </summary>
			public string IdUnidadBase = null;
			/// <summary>
			/// Copied by both Clone methods and by Copy, but left out of HasDataChanged,
			/// IsPropertyChanged, ValueEquals, GetHashCode and the entity that GetOriginalEntity
			/// builds.
			/// </summary>
			public string OriginalIdUnidadBase = null;
			/// <summary>
			/// Text of up to 75 characters under the validation rules. GetHashCode and ToString
			/// treat null as empty text, while ValueEquals keeps null and empty apart, so the two
			/// hash alike but compare unequal.
			/// </summary>
			public string Unidad = null;
			/// <summary>
			/// Text of up to 5 characters under the validation rules. Null is allowed and is
			/// handled like Unidad in hashing and equality.
			/// </summary>
			public string Abreviatura = null;
			/// <summary>
			/// Starts at 0, so setting IdSysObject to 0 on fresh data returns early in the setter
			/// with no events and no state change.
			/// </summary>
			public long IdSysObject = (long)0;
			/// <summary>
			/// Defaults to false. IsInternal returns this value directly.
			/// </summary>
			public bool IdSysInternal = false;
			/// <summary>
			/// Null means no value. Every comparison on it is lifted, so null equals null and null
			/// differs from 0.
			/// </summary>
			public int? IdDominioUnidad = null;
			/// <summary>
			/// The loaded parent object that goes with IdDominioUnidad. Neither property setter in
			/// this file updates the other, so changing IdDominioUnidad leaves a previously loaded
			/// parent in place.
			/// </summary>
			private DominioUnidad _idDominioUnidadSource = null;
			/// <summary>
			/// Relation lists start null and stay null until their property is read or assigned. A
			/// null field therefore tells Clone() that the relation was never used.
			/// </summary>
			private TList<Contenedor> _contenedorIdUnidadBase;
			private TList<Estimacion> _estimacionIdUnidadBase;
			/// <summary>
			/// Backs LineaCosteIncidenciaCollectionGetByIdUnidadPrecio, and its partner
			/// _lineaCosteIncidenciaIdUnidadPrecioGetByIdUnidadBase backs the GetByIdUnidadBase
			/// list. Field names and property names do not line up one to one, so match each field
			/// to its property when editing the null tests in Clone().
			/// </summary>
			private TList<LineaCosteIncidencia> _lineaCosteIncidenciaIdUnidadPrecioGetByIdUnidadPrecio;
			private TList<Almacen> _almacenIdUnidadBase;
			/// <summary>
			/// Backs LineaInventarioCollectionGetByIdUnidadBase even though its name says
			/// IdUnidadPrecio. The GetByIdUnidadPrecio list uses
			/// _lineaInventarioIdUnidadPrecioGetByIdUnidadPrecio.
			/// </summary>
			private TList<LineaInventario> _lineaInventarioIdUnidadPrecioGetByIdUnidadBase;
			private TList<Programacion> _programacionIdUnidadBase;
			/// <summary>
			/// Backs AccionFormativaCollection, whose name drops the rest of this field's name.
			/// </summary>
			private TList<AccionFormativa> _accionFormativaIdUnidadPeriodicidadAccionFormativa;
			private TList<Formula> _formulaIdUnidadBase;
			/// <summary>
			/// Backs LineaOperacionOFCollection.
			/// </summary>
			private TList<LineaOperacionOF> _lineaOperacionOFIdUnidadTiempo;
			/// <summary>
			/// Backs GastoEmpleadoCollectionGetByIdUnidadBase.
			/// _gastoEmpleadoIdUnidadPrecioGetByIdUnidadPrecio backs the other GastoEmpleado list.
			/// </summary>
			private TList<GastoEmpleado> _gastoEmpleadoIdUnidadPrecioGetByIdUnidadBase;
			/// <summary>
			/// Backs LineaCompuestoCollectionGetByIdUnidadBase. The GetByIdUnidadPrecio list has
			/// its own field further down.
			/// </summary>
			private TList<LineaCompuesto> _lineaCompuestoIdUnidadPrecioGetByIdUnidadBase;
			/// <summary>
			/// Backs LineaIncidenciaCollectionGetByIdUnidadPrecio. The GetByIdUnidadBase list is
			/// _lineaIncidenciaIdUnidadPrecioGetByIdUnidadBase.
			/// </summary>
			private TList<LineaIncidencia> _lineaIncidenciaIdUnidadPrecioGetByIdUnidadPrecio;
			/// <summary>
			/// One of two DominioUnidad lists, kept apart from the single parent in
			/// _idDominioUnidadSource. This one backs
			/// DominioUnidadCollectionGetByIdUnidadReferenciaBase.
			/// </summary>
			private TList<DominioUnidad> _dominioUnidadIdUnidadReferenciaPrecioGetByIdUnidadReferenciaBase;
			private TList<LineaInventario> _lineaInventarioIdUnidadPrecioGetByIdUnidadPrecio;
			/// <summary>
			/// Backs LineaOTMCollectionGetByIdUnidadPrecio.
			/// _lineaOTMIdUnidadPrecioGetByIdUnidadBase backs the GetByIdUnidadBase list.
			/// </summary>
			private TList<LineaOTM> _lineaOTMIdUnidadPrecioGetByIdUnidadPrecio;
			/// <summary>
			/// Backs LineaEmpleadoOFCollectionGetByIdUnidadPrecio. Its GetByIdUnidadBase partner is
			/// declared near the end of this block.
			/// </summary>
			private TList<LineaEmpleadoOF> _lineaEmpleadoOFIdUnidadPrecioGetByIdUnidadPrecio;
			/// <summary>
			/// Backs ArticuloEmpresaCollectionGetByIdUnidadPrecio despite IdUnidadPeriodoVida in
			/// its name.
			/// </summary>
			private TList<ArticuloEmpresa> _articuloEmpresaIdUnidadPeriodoVidaGetByIdUnidadPrecio;
			private TList<LineaPalet> _lineaPaletIdUnidadBase;
			/// <summary>
			/// First of three ParteOF fields. This one backs ParteOFCollectionGetByIdUnidadBase,
			/// _parteOFIdUnidadTiempoGetByIdUnidadTiempo backs GetByIdUnidadTiempo and
			/// _parteOFIdUnidadPrecioGetByIdUnidadPrecio backs GetByIdUnidadPrecio.
			/// </summary>
			private TList<ParteOF> _parteOFIdUnidadTiempoGetByIdUnidadBase;
			private TList<HistoricoLineaFormula> _historicoLineaFormulaIdUnidadBase;
			private TList<ParteOF> _parteOFIdUnidadTiempoGetByIdUnidadTiempo;
			/// <summary>
			/// Backs ParteOTMCollectionGetByIdUnidadPrecio. The GetByIdUnidadBase list is
			/// _parteOTMIdUnidadPrecioGetByIdUnidadBase.
			/// </summary>
			private TList<ParteOTM> _parteOTMIdUnidadPrecioGetByIdUnidadPrecio;
			/// <summary>
			/// Backs LineasContratosCollectionGetByIdUnidadBase. The last field in this block backs
			/// GetByIdUnidadOriginal.
			/// </summary>
			private TList<LineasContratos> _lineasContratosIdUnidadOriginalGetByIdUnidadBase;
			private TList<LineaContenedor> _lineaContenedorIdUnidadBase;
			/// <summary>
			/// This field and the next are the two LineaParteOTM lists, GetByIdUnidadPrecio and
			/// GetByIdUnidadBase in that order.
			/// </summary>
			private TList<LineaParteOTM> _lineaParteOTMIdUnidadPrecioGetByIdUnidadPrecio;
			private TList<LineaParteOTM> _lineaParteOTMIdUnidadPrecioGetByIdUnidadBase;
			private TList<Palet> _paletIdUnidadBase;
			/// <summary>
			/// First of five Articulos fields. The others back the GetByIdUnidadBase,
			/// GetByIdUnidadPrecio, GetByIdUnidadPeriodoVida and GetByIdUnidadCaducidad lists.
			/// </summary>
			private TList<Articulos> _articulosIdUnidadCCGetByIdUnidadCC;
			private TList<LineaAnalitica> _lineaAnaliticaIdUnidadBase;
			private TList<HistoricoFormula> _historicoFormulaIdUnidadBase;
			/// <summary>
			/// Backs CosteProyectoCollectionGetByIdUnidadPrecio.
			/// _costeProyectoIdUnidadPrecioGetByIdUnidadBase backs the other CosteProyecto list.
			/// </summary>
			private TList<CosteProyecto> _costeProyectoIdUnidadPrecioGetByIdUnidadPrecio;
			private TList<LineaOTM> _lineaOTMIdUnidadPrecioGetByIdUnidadBase;
			/// <summary>
			/// Backs MovimientoStockCollectionGetByIdUnidadBase.
			/// _movimientoStockIdUnidadBase2GetByIdUnidadBase2 backs the GetByIdUnidadBase2 list.
			/// </summary>
			private TList<MovimientoStock> _movimientoStockIdUnidadBase2GetByIdUnidadBase;
			private TList<PaletLineaOF> _paletLineaOFIdUnidadBase;
			private TList<LineasAlbaranes> _lineasAlbaranesIdUnidadBase;
			private TList<LineaAlbaranCompra> _lineaAlbaranCompraIdUnidadBase;
			private TList<GPArticulo> _gPArticuloIdUnidadBase;
			/// <summary>
			/// Backs ExtraPalletWeightSCRAPCollection.
			/// </summary>
			private TList<ExtraPalletWeightSCRAP> _extraPalletWeightSCRAPIdUnidadBasePesoArticuloSCRAP;
			/// <summary>
			/// Partner of _lineaCosteIncidenciaIdUnidadPrecioGetByIdUnidadPrecio. This one backs
			/// the GetByIdUnidadBase list.
			/// </summary>
			private TList<LineaCosteIncidencia> _lineaCosteIncidenciaIdUnidadPrecioGetByIdUnidadBase;
			private TList<LineasOfertas> _lineasOfertasIdUnidadBase;
			/// <summary>
			/// Backs LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio. The GetByIdUnidadBase list
			/// is a few fields below.
			/// </summary>
			private TList<LineaEmpleadoParteOF> _lineaEmpleadoParteOFIdUnidadPrecioGetByIdUnidadPrecio;
			/// <summary>
			/// Backs LineaParteOFCollectionGetByIdUnidadBase. The GetByIdUnidadPrecio list is
			/// _lineaParteOFIdUnidadPrecioGetByIdUnidadPrecio.
			/// </summary>
			private TList<LineaParteOF> _lineaParteOFIdUnidadPrecioGetByIdUnidadBase;
			private TList<ParteOF> _parteOFIdUnidadPrecioGetByIdUnidadPrecio;
			/// <summary>
			/// Backs LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio despite IdUnidadBase in
			/// its name. _lineaPlantillaIncidenciaIdUnidadBaseGetByIdUnidadBase backs the
			/// GetByIdUnidadBase list.
			/// </summary>
			private TList<LineaPlantillaIncidencia> _lineaPlantillaIncidenciaIdUnidadBaseGetByIdUnidadPrecio;
			private TList<GPParametro> _gPParametroIdUnidadBase;
			private TList<SGALineaOrdenReetiquetado> _sGALineaOrdenReetiquetadoIdUnidadBase;
			/// <summary>
			/// Backs ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida, the second ArticuloEmpresa
			/// list.
			/// </summary>
			private TList<ArticuloEmpresa> _articuloEmpresaIdUnidadPeriodoVidaGetByIdUnidadPeriodoVida;
			private TList<ParteOTM> _parteOTMIdUnidadPrecioGetByIdUnidadBase;
			/// <summary>
			/// Backs ArticulosCollectionGetByIdUnidadBase despite IdUnidadPeriodoVida in its name.
			/// </summary>
			private TList<Articulos> _articulosIdUnidadPeriodoVidaGetByIdUnidadBase;
			private TList<GastoEmpleado> _gastoEmpleadoIdUnidadPrecioGetByIdUnidadPrecio;
			private TList<LineaEmpleadoParteOF> _lineaEmpleadoParteOFIdUnidadPrecioGetByIdUnidadBase;
			/// <summary>
			/// Backs ConversionUnidadesCollectionGetByIdUnidadDestino.
			/// _conversionUnidadesIdUnidadDestinoGetByIdUnidadOrigen backs GetByIdUnidadOrigen.
			/// </summary>
			private TList<ConversionUnidades> _conversionUnidadesIdUnidadDestinoGetByIdUnidadDestino;
			/// <summary>
			/// Backs GPOperacionEnsaqueCollection.
			/// </summary>
			private TList<GPOperacionEnsaque> _gPOperacionEnsaqueIdUnidadCaducidad;
			private TList<SGALineaPedidoEntrada> _sGALineaPedidoEntradaIdUnidadBase;
			private TList<Articulos> _articulosIdUnidadPrecioGetByIdUnidadPrecio;
			private TList<LineaPlantillaIncidencia> _lineaPlantillaIncidenciaIdUnidadBaseGetByIdUnidadBase;
			private TList<UT> _uTIdUnidadBase;
			private TList<PotencialClienteFamilia> _potencialClienteFamiliaIdUnidadBase;
			/// <summary>
			/// One of two lists of Unidades held by a Unidades, both named without the leading
			/// underscore; the other is idUnidadDestinoUnidadesCollectionFromConversionUnidades.
			/// Through these lists, copying one unit can reach other units.
			/// </summary>
			private TList<Unidades> idUnidadOrigenUnidadesCollectionFromConversionUnidades;
			private TList<SGALineaPedidoSalida> _sGALineaPedidoSalidaIdUnidadBase;
			private TList<LineaTransporte> _lineaTransporteIdUnidadBase;
			private TList<LineaOperacionFormula> _lineaOperacionFormulaIdUnidadTiempo;
			private TList<SGAOrdenMovimiento> _sGAOrdenMovimientoIdUnidadBase;
			private TList<StockUT> _stockUTIdUnidadBase;
			private TList<SGARecepcionPedido> _sGARecepcionPedidoIdUnidadBase;
			private TList<LineaOF> _lineaOFIdUnidadBase;
			private TList<PrecioArticuloEmpresa> _precioArticuloEmpresaIdUnidadPrecio;
			/// <summary>
			/// Backs MovimientoStockCollectionGetByIdUnidadBase2.
			/// </summary>
			private TList<MovimientoStock> _movimientoStockIdUnidadBase2GetByIdUnidadBase2;
			private TList<SGAExpedicionPedido> _sGAExpedicionPedidoIdUnidadBase;
			private TList<LineaIncidencia> _lineaIncidenciaIdUnidadPrecioGetByIdUnidadBase;
			private TList<ConversionUnidades> _conversionUnidadesIdUnidadDestinoGetByIdUnidadOrigen;
			private TList<LineaEmpleadoOF> _lineaEmpleadoOFIdUnidadPrecioGetByIdUnidadBase;
			private TList<TarifaArticulo> _tarifaArticuloIdUnidadPrecio;
			/// <summary>
			/// Backs ArticulosCollectionGetByIdUnidadPeriodoVida.
			/// </summary>
			private TList<Articulos> _articulosIdUnidadPeriodoVidaGetByIdUnidadPeriodoVida;
			private TList<Tarifa> _tarifaIdUnidadPrecio;
			private TList<OF> _oFIdUnidadBase;
			private TList<LineasContratosCompra> _lineasContratosCompraIdUnidadBase;
			private TList<Stock> _stockIdUnidadBase;
			/// <summary>
			/// Second DominioUnidad list, backing
			/// DominioUnidadCollectionGetByIdUnidadReferenciaPrecio.
			/// </summary>
			private TList<DominioUnidad> _dominioUnidadIdUnidadReferenciaPrecioGetByIdUnidadReferenciaPrecio;
			/// <summary>
			/// Backs ArticulosCollectionGetByIdUnidadCaducidad, the fifth Articulos list.
			/// </summary>
			private TList<Articulos> _articulosIdUnidadCaducidadGetByIdUnidadCaducidad;
			private TList<LineaFormula> _lineaFormulaIdUnidadBase;
			private TList<LineaParteOF> _lineaParteOFIdUnidadPrecioGetByIdUnidadPrecio;
			private TList<LineaDUA> _lineaDUAIdUnidadBase;
			private TList<LineasPedidosCompra> _lineasPedidosCompraIdUnidadBase;
			private TList<ObjetoNoConformidad> _objetoNoConformidadIdUnidadPrecio;
			/// <summary>
			/// Backs LineaCompuestoCollectionGetByIdUnidadPrecio.
			/// </summary>
			private TList<LineaCompuesto> _lineaCompuestoIdUnidadPrecioGetByIdUnidadPrecio;
			private TList<LineaPlantillaAnalitica> _lineaPlantillaAnaliticaIdUnidadBase;
			private TList<Unidades> idUnidadDestinoUnidadesCollectionFromConversionUnidades;
			private TList<LineasPedidos> _lineasPedidosIdUnidadBase;
			private TList<CosteProyecto> _costeProyectoIdUnidadPrecioGetByIdUnidadBase;
			/// <summary>
			/// Backs LineasContratosCollectionGetByIdUnidadOriginal, the second LineasContratos
			/// list.
			/// </summary>
			private TList<LineasContratos> _lineasContratosIdUnidadOriginalGetByIdUnidadOriginal;
			#endregion
		
			#region Public Properties
			
			/// <summary>
			/// No lazy creation here, unlike the lists below, so this can return null. Both Clone
			/// methods test for that case.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual DominioUnidad IdDominioUnidadSource
			{
				get { return _idDominioUnidadSource; }
				set { _idDominioUnidadSource = value; }
			}			
			
			/// <summary>
			/// Lazy getter: it never returns null. If a caller sets the list to null, the next read
			/// creates a new empty list. All the relation properties below follow the same pattern.
			/// </summary>
			public TList<Contenedor> ContenedorCollection
			{
				get
				{
					if( _contenedorIdUnidadBase == null )
					{
						// Repeated reads return this same instance, so items added to the returned
						// list stay in this data object.
						_contenedorIdUnidadBase = new TList<Contenedor>();
					}
				
					return _contenedorIdUnidadBase;
				}
				// The given reference is stored without copying, so the caller and this data
				// object share the list from then on.
				set { _contenedorIdUnidadBase = value; }			
			}	
			
			public TList<Estimacion> EstimacionCollection
			{
				get
				{
					if( _estimacionIdUnidadBase == null )
					{
						_estimacionIdUnidadBase = new TList<Estimacion>();
					}
				
					return _estimacionIdUnidadBase;
				}
				set { _estimacionIdUnidadBase = value; }			
			}	
			
			public TList<LineaCosteIncidencia> LineaCosteIncidenciaCollectionGetByIdUnidadPrecio
			{
				get
				{
					if( _lineaCosteIncidenciaIdUnidadPrecioGetByIdUnidadPrecio == null )
					{
						_lineaCosteIncidenciaIdUnidadPrecioGetByIdUnidadPrecio = new TList<LineaCosteIncidencia>();
					}
				
					return _lineaCosteIncidenciaIdUnidadPrecioGetByIdUnidadPrecio;
				}
				set { _lineaCosteIncidenciaIdUnidadPrecioGetByIdUnidadPrecio = value; }			
			}	
			
			public TList<Almacen> AlmacenCollection
			{
				get
				{
					if( _almacenIdUnidadBase == null )
					{
						_almacenIdUnidadBase = new TList<Almacen>();
					}
				
					return _almacenIdUnidadBase;
				}
				set { _almacenIdUnidadBase = value; }			
			}	
			
			public TList<LineaInventario> LineaInventarioCollectionGetByIdUnidadBase
			{
				get
				{
					// This getter fills _lineaInventarioIdUnidadPrecioGetByIdUnidadBase, which is
					// the field Clone() tests for this list.
					if( _lineaInventarioIdUnidadPrecioGetByIdUnidadBase == null )
					{
						_lineaInventarioIdUnidadPrecioGetByIdUnidadBase = new TList<LineaInventario>();
					}
				
					return _lineaInventarioIdUnidadPrecioGetByIdUnidadBase;
				}
				set { _lineaInventarioIdUnidadPrecioGetByIdUnidadBase = value; }			
			}	
			
			public TList<Programacion> ProgramacionCollection
			{
				get
				{
					if( _programacionIdUnidadBase == null )
					{
						_programacionIdUnidadBase = new TList<Programacion>();
					}
				
					return _programacionIdUnidadBase;
				}
				set { _programacionIdUnidadBase = value; }			
			}	
			
			public TList<AccionFormativa> AccionFormativaCollection
			{
				get
				{
					if( _accionFormativaIdUnidadPeriodicidadAccionFormativa == null )
					{
						_accionFormativaIdUnidadPeriodicidadAccionFormativa = new TList<AccionFormativa>();
					}
				
					return _accionFormativaIdUnidadPeriodicidadAccionFormativa;
				}
				set { _accionFormativaIdUnidadPeriodicidadAccionFormativa = value; }			
			}	
			
			public TList<Formula> FormulaCollection
			{
				get
				{
					if( _formulaIdUnidadBase == null )
					{
						_formulaIdUnidadBase = new TList<Formula>();
					}
				
					return _formulaIdUnidadBase;
				}
				set { _formulaIdUnidadBase = value; }			
			}	
			
			public TList<LineaOperacionOF> LineaOperacionOFCollection
			{
				get
				{
					if( _lineaOperacionOFIdUnidadTiempo == null )
					{
						_lineaOperacionOFIdUnidadTiempo = new TList<LineaOperacionOF>();
					}
				
					return _lineaOperacionOFIdUnidadTiempo;
				}
				set { _lineaOperacionOFIdUnidadTiempo = value; }			
			}	
			
			public TList<GastoEmpleado> GastoEmpleadoCollectionGetByIdUnidadBase
			{
				get
				{
					if( _gastoEmpleadoIdUnidadPrecioGetByIdUnidadBase == null )
					{
						_gastoEmpleadoIdUnidadPrecioGetByIdUnidadBase = new TList<GastoEmpleado>();
					}
				
					return _gastoEmpleadoIdUnidadPrecioGetByIdUnidadBase;
				}
				set { _gastoEmpleadoIdUnidadPrecioGetByIdUnidadBase = value; }			
			}	
			
			public TList<LineaCompuesto> LineaCompuestoCollectionGetByIdUnidadBase
			{
				get
				{
					if( _lineaCompuestoIdUnidadPrecioGetByIdUnidadBase == null )
					{
						_lineaCompuestoIdUnidadPrecioGetByIdUnidadBase = new TList<LineaCompuesto>();
					}
				
					return _lineaCompuestoIdUnidadPrecioGetByIdUnidadBase;
				}
				set { _lineaCompuestoIdUnidadPrecioGetByIdUnidadBase = value; }			
			}	
			
			public TList<LineaIncidencia> LineaIncidenciaCollectionGetByIdUnidadPrecio
			{
				get
				{
					if( _lineaIncidenciaIdUnidadPrecioGetByIdUnidadPrecio == null )
					{
						_lineaIncidenciaIdUnidadPrecioGetByIdUnidadPrecio = new TList<LineaIncidencia>();
					}
				
					return _lineaIncidenciaIdUnidadPrecioGetByIdUnidadPrecio;
				}
				set { _lineaIncidenciaIdUnidadPrecioGetByIdUnidadPrecio = value; }			
			}	
			
			/// <summary>
			/// A list of DominioUnidad records, not to be confused with IdDominioUnidadSource,
			/// which holds the single parent.
			/// </summary>
			public TList<DominioUnidad> DominioUnidadCollectionGetByIdUnidadReferenciaBase
			{
				get
				{
					if( _dominioUnidadIdUnidadReferenciaPrecioGetByIdUnidadReferenciaBase == null )
					{
						_dominioUnidadIdUnidadReferenciaPrecioGetByIdUnidadReferenciaBase = new TList<DominioUnidad>();
					}
				
					return _dominioUnidadIdUnidadReferenciaPrecioGetByIdUnidadReferenciaBase;
				}
				set { _dominioUnidadIdUnidadReferenciaPrecioGetByIdUnidadReferenciaBase = value; }			
			}	
			
			public TList<LineaInventario> LineaInventarioCollectionGetByIdUnidadPrecio
			{
				get
				{
					if( _lineaInventarioIdUnidadPrecioGetByIdUnidadPrecio == null )
					{
						_lineaInventarioIdUnidadPrecioGetByIdUnidadPrecio = new TList<LineaInventario>();
					}
				
					return _lineaInventarioIdUnidadPrecioGetByIdUnidadPrecio;
				}
				set { _lineaInventarioIdUnidadPrecioGetByIdUnidadPrecio = value; }			
			}	
			
			public TList<LineaOTM> LineaOTMCollectionGetByIdUnidadPrecio
			{
				get
				{
					if( _lineaOTMIdUnidadPrecioGetByIdUnidadPrecio == null )
					{
						_lineaOTMIdUnidadPrecioGetByIdUnidadPrecio = new TList<LineaOTM>();
					}
				
					return _lineaOTMIdUnidadPrecioGetByIdUnidadPrecio;
				}
				set { _lineaOTMIdUnidadPrecioGetByIdUnidadPrecio = value; }			
			}	
			
			public TList<LineaEmpleadoOF> LineaEmpleadoOFCollectionGetByIdUnidadPrecio
			{
				get
				{
					if( _lineaEmpleadoOFIdUnidadPrecioGetByIdUnidadPrecio == null )
					{
						_lineaEmpleadoOFIdUnidadPrecioGetByIdUnidadPrecio = new TList<LineaEmpleadoOF>();
					}
				
					return _lineaEmpleadoOFIdUnidadPrecioGetByIdUnidadPrecio;
				}
				set { _lineaEmpleadoOFIdUnidadPrecioGetByIdUnidadPrecio = value; }			
			}	
			
			public TList<ArticuloEmpresa> ArticuloEmpresaCollectionGetByIdUnidadPrecio
			{
				get
				{
					if( _articuloEmpresaIdUnidadPeriodoVidaGetByIdUnidadPrecio == null )
					{
						// Fills _articuloEmpresaIdUnidadPeriodoVidaGetByIdUnidadPrecio. The
						// PeriodoVida list has its own field.
						_articuloEmpresaIdUnidadPeriodoVidaGetByIdUnidadPrecio = new TList<ArticuloEmpresa>();
					}
				
					return _articuloEmpresaIdUnidadPeriodoVidaGetByIdUnidadPrecio;
				}
				set { _articuloEmpresaIdUnidadPeriodoVidaGetByIdUnidadPrecio = value; }			
			}	
			
			public TList<LineaPalet> LineaPaletCollection
			{
				get
				{
					if( _lineaPaletIdUnidadBase == null )
					{
						_lineaPaletIdUnidadBase = new TList<LineaPalet>();
					}
				
					return _lineaPaletIdUnidadBase;
				}
				set { _lineaPaletIdUnidadBase = value; }			
			}	
			
			/// <summary>
			/// Of the three ParteOF getters, this one reads
			/// _parteOFIdUnidadTiempoGetByIdUnidadBase. Keep the field and the property paired if
			/// either is renamed.
			/// </summary>
			public TList<ParteOF> ParteOFCollectionGetByIdUnidadBase
			{
				get
				{
					if( _parteOFIdUnidadTiempoGetByIdUnidadBase == null )
					{
						_parteOFIdUnidadTiempoGetByIdUnidadBase = new TList<ParteOF>();
					}
				
					return _parteOFIdUnidadTiempoGetByIdUnidadBase;
				}
				set { _parteOFIdUnidadTiempoGetByIdUnidadBase = value; }			
			}	
			
			public TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection
			{
				get
				{
					if( _historicoLineaFormulaIdUnidadBase == null )
					{
						_historicoLineaFormulaIdUnidadBase = new TList<HistoricoLineaFormula>();
					}
				
					return _historicoLineaFormulaIdUnidadBase;
				}
				set { _historicoLineaFormulaIdUnidadBase = value; }			
			}	
			
			public TList<ParteOF> ParteOFCollectionGetByIdUnidadTiempo
			{
				get
				{
					if( _parteOFIdUnidadTiempoGetByIdUnidadTiempo == null )
					{
						_parteOFIdUnidadTiempoGetByIdUnidadTiempo = new TList<ParteOF>();
					}
				
					return _parteOFIdUnidadTiempoGetByIdUnidadTiempo;
				}
				set { _parteOFIdUnidadTiempoGetByIdUnidadTiempo = value; }			
			}	
			
			public TList<ParteOTM> ParteOTMCollectionGetByIdUnidadPrecio
			{
				get
				{
					if( _parteOTMIdUnidadPrecioGetByIdUnidadPrecio == null )
					{
						_parteOTMIdUnidadPrecioGetByIdUnidadPrecio = new TList<ParteOTM>();
					}
				
					return _parteOTMIdUnidadPrecioGetByIdUnidadPrecio;
				}
				set { _parteOTMIdUnidadPrecioGetByIdUnidadPrecio = value; }			
			}	
			
			public TList<LineasContratos> LineasContratosCollectionGetByIdUnidadBase
			{
				get
				{
					if( _lineasContratosIdUnidadOriginalGetByIdUnidadBase == null )
					{
						_lineasContratosIdUnidadOriginalGetByIdUnidadBase = new TList<LineasContratos>();
					}
				
					return _lineasContratosIdUnidadOriginalGetByIdUnidadBase;
				}
				set { _lineasContratosIdUnidadOriginalGetByIdUnidadBase = value; }			
			}	
			
			public TList<LineaContenedor> LineaContenedorCollection
			{
				get
				{
					if( _lineaContenedorIdUnidadBase == null )
					{
						_lineaContenedorIdUnidadBase = new TList<LineaContenedor>();
					}
				
					return _lineaContenedorIdUnidadBase;
				}
				set { _lineaContenedorIdUnidadBase = value; }			
			}	
			
			public TList<LineaParteOTM> LineaParteOTMCollectionGetByIdUnidadPrecio
			{
				get
				{
					if( _lineaParteOTMIdUnidadPrecioGetByIdUnidadPrecio == null )
					{
						_lineaParteOTMIdUnidadPrecioGetByIdUnidadPrecio = new TList<LineaParteOTM>();
					}
				
					return _lineaParteOTMIdUnidadPrecioGetByIdUnidadPrecio;
				}
				set { _lineaParteOTMIdUnidadPrecioGetByIdUnidadPrecio = value; }			
			}	
			
			public TList<LineaParteOTM> LineaParteOTMCollectionGetByIdUnidadBase
			{
				get
				{
					if( _lineaParteOTMIdUnidadPrecioGetByIdUnidadBase == null )
					{
						_lineaParteOTMIdUnidadPrecioGetByIdUnidadBase = new TList<LineaParteOTM>();
					}
				
					return _lineaParteOTMIdUnidadPrecioGetByIdUnidadBase;
				}
				set { _lineaParteOTMIdUnidadPrecioGetByIdUnidadBase = value; }			
			}	
			
			public TList<Palet> PaletCollection
			{
				get
				{
					if( _paletIdUnidadBase == null )
					{
						_paletIdUnidadBase = new TList<Palet>();
					}
				
					return _paletIdUnidadBase;
				}
				set { _paletIdUnidadBase = value; }			
			}	
			
			public TList<Articulos> ArticulosCollectionGetByIdUnidadCC
			{
				get
				{
					if( _articulosIdUnidadCCGetByIdUnidadCC == null )
					{
						_articulosIdUnidadCCGetByIdUnidadCC = new TList<Articulos>();
					}
				
					return _articulosIdUnidadCCGetByIdUnidadCC;
				}
				set { _articulosIdUnidadCCGetByIdUnidadCC = value; }			
			}	
			
			public TList<LineaAnalitica> LineaAnaliticaCollection
			{
				get
				{
					if( _lineaAnaliticaIdUnidadBase == null )
					{
						_lineaAnaliticaIdUnidadBase = new TList<LineaAnalitica>();
					}
				
					return _lineaAnaliticaIdUnidadBase;
				}
				set { _lineaAnaliticaIdUnidadBase = value; }			
			}	
			
			public TList<HistoricoFormula> HistoricoFormulaCollection
			{
				get
				{
					if( _historicoFormulaIdUnidadBase == null )
					{
						_historicoFormulaIdUnidadBase = new TList<HistoricoFormula>();
					}
				
					return _historicoFormulaIdUnidadBase;
				}
				set { _historicoFormulaIdUnidadBase = value; }			
			}	
			
			public TList<CosteProyecto> CosteProyectoCollectionGetByIdUnidadPrecio
			{
				get
				{
					if( _costeProyectoIdUnidadPrecioGetByIdUnidadPrecio == null )
					{
						_costeProyectoIdUnidadPrecioGetByIdUnidadPrecio = new TList<CosteProyecto>();
					}
				
					return _costeProyectoIdUnidadPrecioGetByIdUnidadPrecio;
				}
				set { _costeProyectoIdUnidadPrecioGetByIdUnidadPrecio = value; }			
			}	
			
			public TList<LineaOTM> LineaOTMCollectionGetByIdUnidadBase
			{
				get
				{
					if( _lineaOTMIdUnidadPrecioGetByIdUnidadBase == null )
					{
						_lineaOTMIdUnidadPrecioGetByIdUnidadBase = new TList<LineaOTM>();
					}
				
					return _lineaOTMIdUnidadPrecioGetByIdUnidadBase;
				}
				set { _lineaOTMIdUnidadPrecioGetByIdUnidadBase = value; }			
			}	
			
			/// <summary>
			/// Reads the field with IdUnidadBase2 in its name, although this is the
			/// GetByIdUnidadBase list.
			/// </summary>
			public TList<MovimientoStock> MovimientoStockCollectionGetByIdUnidadBase
			{
				get
				{
					if( _movimientoStockIdUnidadBase2GetByIdUnidadBase == null )
					{
						_movimientoStockIdUnidadBase2GetByIdUnidadBase = new TList<MovimientoStock>();
					}
				
					return _movimientoStockIdUnidadBase2GetByIdUnidadBase;
				}
				set { _movimientoStockIdUnidadBase2GetByIdUnidadBase = value; }			
			}	
			
			public TList<PaletLineaOF> PaletLineaOFCollection
			{
				get
				{
					if( _paletLineaOFIdUnidadBase == null )
					{
						_paletLineaOFIdUnidadBase = new TList<PaletLineaOF>();
					}
				
					return _paletLineaOFIdUnidadBase;
				}
				set { _paletLineaOFIdUnidadBase = value; }			
			}	
			
			public TList<LineasAlbaranes> LineasAlbaranesCollection
			{
				get
				{
					if( _lineasAlbaranesIdUnidadBase == null )
					{
						_lineasAlbaranesIdUnidadBase = new TList<LineasAlbaranes>();
					}
				
					return _lineasAlbaranesIdUnidadBase;
				}
				set { _lineasAlbaranesIdUnidadBase = value; }			
			}	
			
			public TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
			{
				get
				{
					if( _lineaAlbaranCompraIdUnidadBase == null )
					{
						_lineaAlbaranCompraIdUnidadBase = new TList<LineaAlbaranCompra>();
					}
				
					return _lineaAlbaranCompraIdUnidadBase;
				}
				set { _lineaAlbaranCompraIdUnidadBase = value; }			
			}	
			
			public TList<GPArticulo> GPArticuloCollection
			{
				get
				{
					if( _gPArticuloIdUnidadBase == null )
					{
						_gPArticuloIdUnidadBase = new TList<GPArticulo>();
					}
				
					return _gPArticuloIdUnidadBase;
				}
				set { _gPArticuloIdUnidadBase = value; }			
			}	
			
			public TList<ExtraPalletWeightSCRAP> ExtraPalletWeightSCRAPCollection
			{
				get
				{
					if( _extraPalletWeightSCRAPIdUnidadBasePesoArticuloSCRAP == null )
					{
						_extraPalletWeightSCRAPIdUnidadBasePesoArticuloSCRAP = new TList<ExtraPalletWeightSCRAP>();
					}
				
					return _extraPalletWeightSCRAPIdUnidadBasePesoArticuloSCRAP;
				}
				set { _extraPalletWeightSCRAPIdUnidadBasePesoArticuloSCRAP = value; }			
			}	
			
			public TList<LineaCosteIncidencia> LineaCosteIncidenciaCollectionGetByIdUnidadBase
			{
				get
				{
					if( _lineaCosteIncidenciaIdUnidadPrecioGetByIdUnidadBase == null )
					{
						_lineaCosteIncidenciaIdUnidadPrecioGetByIdUnidadBase = new TList<LineaCosteIncidencia>();
					}
				
					return _lineaCosteIncidenciaIdUnidadPrecioGetByIdUnidadBase;
				}
				set { _lineaCosteIncidenciaIdUnidadPrecioGetByIdUnidadBase = value; }			
			}	
			
			public TList<LineasOfertas> LineasOfertasCollection
			{
				get
				{
					if( _lineasOfertasIdUnidadBase == null )
					{
						_lineasOfertasIdUnidadBase = new TList<LineasOfertas>();
					}
				
					return _lineasOfertasIdUnidadBase;
				}
				set { _lineasOfertasIdUnidadBase = value; }			
			}	
			
			public TList<LineaEmpleadoParteOF> LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio
			{
				get
				{
					if( _lineaEmpleadoParteOFIdUnidadPrecioGetByIdUnidadPrecio == null )
					{
						_lineaEmpleadoParteOFIdUnidadPrecioGetByIdUnidadPrecio = new TList<LineaEmpleadoParteOF>();
					}
				
					return _lineaEmpleadoParteOFIdUnidadPrecioGetByIdUnidadPrecio;
				}
				set { _lineaEmpleadoParteOFIdUnidadPrecioGetByIdUnidadPrecio = value; }			
			}	
			
			public TList<LineaParteOF> LineaParteOFCollectionGetByIdUnidadBase
			{
				get
				{
					if( _lineaParteOFIdUnidadPrecioGetByIdUnidadBase == null )
					{
						_lineaParteOFIdUnidadPrecioGetByIdUnidadBase = new TList<LineaParteOF>();
					}
				
					return _lineaParteOFIdUnidadPrecioGetByIdUnidadBase;
				}
				set { _lineaParteOFIdUnidadPrecioGetByIdUnidadBase = value; }			
			}	
			
			public TList<ParteOF> ParteOFCollectionGetByIdUnidadPrecio
			{
				get
				{
					if( _parteOFIdUnidadPrecioGetByIdUnidadPrecio == null )
					{
						_parteOFIdUnidadPrecioGetByIdUnidadPrecio = new TList<ParteOF>();
					}
				
					return _parteOFIdUnidadPrecioGetByIdUnidadPrecio;
				}
				set { _parteOFIdUnidadPrecioGetByIdUnidadPrecio = value; }			
			}	
			
			public TList<LineaPlantillaIncidencia> LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio
			{
				get
				{
					// Fills the field named with IdUnidadBase, although this is the
					// GetByIdUnidadPrecio list.
					if( _lineaPlantillaIncidenciaIdUnidadBaseGetByIdUnidadPrecio == null )
					{
						_lineaPlantillaIncidenciaIdUnidadBaseGetByIdUnidadPrecio = new TList<LineaPlantillaIncidencia>();
					}
				
					return _lineaPlantillaIncidenciaIdUnidadBaseGetByIdUnidadPrecio;
				}
				set { _lineaPlantillaIncidenciaIdUnidadBaseGetByIdUnidadPrecio = value; }			
			}	
			
			public TList<GPParametro> GPParametroCollection
			{
				get
				{
					if( _gPParametroIdUnidadBase == null )
					{
						_gPParametroIdUnidadBase = new TList<GPParametro>();
					}
				
					return _gPParametroIdUnidadBase;
				}
				set { _gPParametroIdUnidadBase = value; }			
			}	
			
			public TList<SGALineaOrdenReetiquetado> SGALineaOrdenReetiquetadoCollection
			{
				get
				{
					if( _sGALineaOrdenReetiquetadoIdUnidadBase == null )
					{
						_sGALineaOrdenReetiquetadoIdUnidadBase = new TList<SGALineaOrdenReetiquetado>();
					}
				
					return _sGALineaOrdenReetiquetadoIdUnidadBase;
				}
				set { _sGALineaOrdenReetiquetadoIdUnidadBase = value; }			
			}	
			
			public TList<ArticuloEmpresa> ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida
			{
				get
				{
					if( _articuloEmpresaIdUnidadPeriodoVidaGetByIdUnidadPeriodoVida == null )
					{
						_articuloEmpresaIdUnidadPeriodoVidaGetByIdUnidadPeriodoVida = new TList<ArticuloEmpresa>();
					}
				
					return _articuloEmpresaIdUnidadPeriodoVidaGetByIdUnidadPeriodoVida;
				}
				set { _articuloEmpresaIdUnidadPeriodoVidaGetByIdUnidadPeriodoVida = value; }			
			}	
			
			public TList<ParteOTM> ParteOTMCollectionGetByIdUnidadBase
			{
				get
				{
					if( _parteOTMIdUnidadPrecioGetByIdUnidadBase == null )
					{
						_parteOTMIdUnidadPrecioGetByIdUnidadBase = new TList<ParteOTM>();
					}
				
					return _parteOTMIdUnidadPrecioGetByIdUnidadBase;
				}
				set { _parteOTMIdUnidadPrecioGetByIdUnidadBase = value; }			
			}	
			
			public TList<Articulos> ArticulosCollectionGetByIdUnidadBase
			{
				get
				{
					if( _articulosIdUnidadPeriodoVidaGetByIdUnidadBase == null )
					{
						// Fills the field named with IdUnidadPeriodoVida, although this is the
						// GetByIdUnidadBase list.
						_articulosIdUnidadPeriodoVidaGetByIdUnidadBase = new TList<Articulos>();
					}
				
					return _articulosIdUnidadPeriodoVidaGetByIdUnidadBase;
				}
				set { _articulosIdUnidadPeriodoVidaGetByIdUnidadBase = value; }			
			}	
			
			public TList<GastoEmpleado> GastoEmpleadoCollectionGetByIdUnidadPrecio
			{
				get
				{
					if( _gastoEmpleadoIdUnidadPrecioGetByIdUnidadPrecio == null )
					{
						_gastoEmpleadoIdUnidadPrecioGetByIdUnidadPrecio = new TList<GastoEmpleado>();
					}
				
					return _gastoEmpleadoIdUnidadPrecioGetByIdUnidadPrecio;
				}
				set { _gastoEmpleadoIdUnidadPrecioGetByIdUnidadPrecio = value; }			
			}	
			
			public TList<LineaEmpleadoParteOF> LineaEmpleadoParteOFCollectionGetByIdUnidadBase
			{
				get
				{
					if( _lineaEmpleadoParteOFIdUnidadPrecioGetByIdUnidadBase == null )
					{
						_lineaEmpleadoParteOFIdUnidadPrecioGetByIdUnidadBase = new TList<LineaEmpleadoParteOF>();
					}
				
					return _lineaEmpleadoParteOFIdUnidadPrecioGetByIdUnidadBase;
				}
				set { _lineaEmpleadoParteOFIdUnidadPrecioGetByIdUnidadBase = value; }			
			}	
			
			public TList<ConversionUnidades> ConversionUnidadesCollectionGetByIdUnidadDestino
			{
				get
				{
					if( _conversionUnidadesIdUnidadDestinoGetByIdUnidadDestino == null )
					{
						_conversionUnidadesIdUnidadDestinoGetByIdUnidadDestino = new TList<ConversionUnidades>();
					}
				
					return _conversionUnidadesIdUnidadDestinoGetByIdUnidadDestino;
				}
				set { _conversionUnidadesIdUnidadDestinoGetByIdUnidadDestino = value; }			
			}	
			
			public TList<GPOperacionEnsaque> GPOperacionEnsaqueCollection
			{
				get
				{
					if( _gPOperacionEnsaqueIdUnidadCaducidad == null )
					{
						_gPOperacionEnsaqueIdUnidadCaducidad = new TList<GPOperacionEnsaque>();
					}
				
					return _gPOperacionEnsaqueIdUnidadCaducidad;
				}
				set { _gPOperacionEnsaqueIdUnidadCaducidad = value; }			
			}	
			
			public TList<SGALineaPedidoEntrada> SGALineaPedidoEntradaCollection
			{
				get
				{
					if( _sGALineaPedidoEntradaIdUnidadBase == null )
					{
						_sGALineaPedidoEntradaIdUnidadBase = new TList<SGALineaPedidoEntrada>();
					}
				
					return _sGALineaPedidoEntradaIdUnidadBase;
				}
				set { _sGALineaPedidoEntradaIdUnidadBase = value; }			
			}	
			
			public TList<Articulos> ArticulosCollectionGetByIdUnidadPrecio
			{
				get
				{
					if( _articulosIdUnidadPrecioGetByIdUnidadPrecio == null )
					{
						_articulosIdUnidadPrecioGetByIdUnidadPrecio = new TList<Articulos>();
					}
				
					return _articulosIdUnidadPrecioGetByIdUnidadPrecio;
				}
				set { _articulosIdUnidadPrecioGetByIdUnidadPrecio = value; }			
			}	
			
			public TList<LineaPlantillaIncidencia> LineaPlantillaIncidenciaCollectionGetByIdUnidadBase
			{
				get
				{
					if( _lineaPlantillaIncidenciaIdUnidadBaseGetByIdUnidadBase == null )
					{
						_lineaPlantillaIncidenciaIdUnidadBaseGetByIdUnidadBase = new TList<LineaPlantillaIncidencia>();
					}
				
					return _lineaPlantillaIncidenciaIdUnidadBaseGetByIdUnidadBase;
				}
				set { _lineaPlantillaIncidenciaIdUnidadBaseGetByIdUnidadBase = value; }			
			}	
			
			public TList<UT> UTCollection
			{
				get
				{
					if( _uTIdUnidadBase == null )
					{
						_uTIdUnidadBase = new TList<UT>();
					}
				
					return _uTIdUnidadBase;
				}
				set { _uTIdUnidadBase = value; }			
			}	
			
			public TList<PotencialClienteFamilia> PotencialClienteFamiliaCollection
			{
				get
				{
					if( _potencialClienteFamiliaIdUnidadBase == null )
					{
						_potencialClienteFamiliaIdUnidadBase = new TList<PotencialClienteFamilia>();
					}
				
					return _potencialClienteFamiliaIdUnidadBase;
				}
				set { _potencialClienteFamiliaIdUnidadBase = value; }			
			}	
			
			/// <summary>
			/// A list of this same entity type. Reading it creates an empty list just like the
			/// other relations do.
			/// </summary>
			public TList<Unidades> IdUnidadOrigenUnidadesCollection_From_ConversionUnidades
			{
				get
				{
					if( idUnidadOrigenUnidadesCollectionFromConversionUnidades == null )
					{
						idUnidadOrigenUnidadesCollectionFromConversionUnidades = new TList<Unidades>();
					}
				
					return idUnidadOrigenUnidadesCollectionFromConversionUnidades;
				}
				set { idUnidadOrigenUnidadesCollectionFromConversionUnidades = value; }			
			}	
			
			public TList<SGALineaPedidoSalida> SGALineaPedidoSalidaCollection
			{
				get
				{
					if( _sGALineaPedidoSalidaIdUnidadBase == null )
					{
						_sGALineaPedidoSalidaIdUnidadBase = new TList<SGALineaPedidoSalida>();
					}
				
					return _sGALineaPedidoSalidaIdUnidadBase;
				}
				set { _sGALineaPedidoSalidaIdUnidadBase = value; }			
			}	
			
			public TList<LineaTransporte> LineaTransporteCollection
			{
				get
				{
					if( _lineaTransporteIdUnidadBase == null )
					{
						_lineaTransporteIdUnidadBase = new TList<LineaTransporte>();
					}
				
					return _lineaTransporteIdUnidadBase;
				}
				set { _lineaTransporteIdUnidadBase = value; }			
			}	
			
			public TList<LineaOperacionFormula> LineaOperacionFormulaCollection
			{
				get
				{
					if( _lineaOperacionFormulaIdUnidadTiempo == null )
					{
						_lineaOperacionFormulaIdUnidadTiempo = new TList<LineaOperacionFormula>();
					}
				
					return _lineaOperacionFormulaIdUnidadTiempo;
				}
				set { _lineaOperacionFormulaIdUnidadTiempo = value; }			
			}	
			
			public TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollection
			{
				get
				{
					if( _sGAOrdenMovimientoIdUnidadBase == null )
					{
						_sGAOrdenMovimientoIdUnidadBase = new TList<SGAOrdenMovimiento>();
					}
				
					return _sGAOrdenMovimientoIdUnidadBase;
				}
				set { _sGAOrdenMovimientoIdUnidadBase = value; }			
			}	
			
			public TList<StockUT> StockUTCollection
			{
				get
				{
					if( _stockUTIdUnidadBase == null )
					{
						_stockUTIdUnidadBase = new TList<StockUT>();
					}
				
					return _stockUTIdUnidadBase;
				}
				set { _stockUTIdUnidadBase = value; }			
			}	
			
			public TList<SGARecepcionPedido> SGARecepcionPedidoCollection
			{
				get
				{
					if( _sGARecepcionPedidoIdUnidadBase == null )
					{
						_sGARecepcionPedidoIdUnidadBase = new TList<SGARecepcionPedido>();
					}
				
					return _sGARecepcionPedidoIdUnidadBase;
				}
				set { _sGARecepcionPedidoIdUnidadBase = value; }			
			}	
			
			public TList<LineaOF> LineaOFCollection
			{
				get
				{
					if( _lineaOFIdUnidadBase == null )
					{
						_lineaOFIdUnidadBase = new TList<LineaOF>();
					}
				
					return _lineaOFIdUnidadBase;
				}
				set { _lineaOFIdUnidadBase = value; }			
			}	
			
			public TList<PrecioArticuloEmpresa> PrecioArticuloEmpresaCollection
			{
				get
				{
					if( _precioArticuloEmpresaIdUnidadPrecio == null )
					{
						_precioArticuloEmpresaIdUnidadPrecio = new TList<PrecioArticuloEmpresa>();
					}
				
					return _precioArticuloEmpresaIdUnidadPrecio;
				}
				set { _precioArticuloEmpresaIdUnidadPrecio = value; }			
			}	
			
			public TList<MovimientoStock> MovimientoStockCollectionGetByIdUnidadBase2
			{
				get
				{
					if( _movimientoStockIdUnidadBase2GetByIdUnidadBase2 == null )
					{
						_movimientoStockIdUnidadBase2GetByIdUnidadBase2 = new TList<MovimientoStock>();
					}
				
					return _movimientoStockIdUnidadBase2GetByIdUnidadBase2;
				}
				set { _movimientoStockIdUnidadBase2GetByIdUnidadBase2 = value; }			
			}	
			
			public TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection
			{
				get
				{
					if( _sGAExpedicionPedidoIdUnidadBase == null )
					{
						_sGAExpedicionPedidoIdUnidadBase = new TList<SGAExpedicionPedido>();
					}
				
					return _sGAExpedicionPedidoIdUnidadBase;
				}
				set { _sGAExpedicionPedidoIdUnidadBase = value; }			
			}	
			
			public TList<LineaIncidencia> LineaIncidenciaCollectionGetByIdUnidadBase
			{
				get
				{
					if( _lineaIncidenciaIdUnidadPrecioGetByIdUnidadBase == null )
					{
						_lineaIncidenciaIdUnidadPrecioGetByIdUnidadBase = new TList<LineaIncidencia>();
					}
				
					return _lineaIncidenciaIdUnidadPrecioGetByIdUnidadBase;
				}
				set { _lineaIncidenciaIdUnidadPrecioGetByIdUnidadBase = value; }			
			}	
			
			public TList<ConversionUnidades> ConversionUnidadesCollectionGetByIdUnidadOrigen
			{
				get
				{
					// Fills the field named with IdUnidadDestino, although this is the
					// GetByIdUnidadOrigen list.
					if( _conversionUnidadesIdUnidadDestinoGetByIdUnidadOrigen == null )
					{
						_conversionUnidadesIdUnidadDestinoGetByIdUnidadOrigen = new TList<ConversionUnidades>();
					}
				
					return _conversionUnidadesIdUnidadDestinoGetByIdUnidadOrigen;
				}
				set { _conversionUnidadesIdUnidadDestinoGetByIdUnidadOrigen = value; }			
			}	
			
			public TList<LineaEmpleadoOF> LineaEmpleadoOFCollectionGetByIdUnidadBase
			{
				get
				{
					if( _lineaEmpleadoOFIdUnidadPrecioGetByIdUnidadBase == null )
					{
						_lineaEmpleadoOFIdUnidadPrecioGetByIdUnidadBase = new TList<LineaEmpleadoOF>();
					}
				
					return _lineaEmpleadoOFIdUnidadPrecioGetByIdUnidadBase;
				}
				set { _lineaEmpleadoOFIdUnidadPrecioGetByIdUnidadBase = value; }			
			}	
			
			public TList<TarifaArticulo> TarifaArticuloCollection
			{
				get
				{
					if( _tarifaArticuloIdUnidadPrecio == null )
					{
						_tarifaArticuloIdUnidadPrecio = new TList<TarifaArticulo>();
					}
				
					return _tarifaArticuloIdUnidadPrecio;
				}
				set { _tarifaArticuloIdUnidadPrecio = value; }			
			}	
			
			public TList<Articulos> ArticulosCollectionGetByIdUnidadPeriodoVida
			{
				get
				{
					if( _articulosIdUnidadPeriodoVidaGetByIdUnidadPeriodoVida == null )
					{
						_articulosIdUnidadPeriodoVidaGetByIdUnidadPeriodoVida = new TList<Articulos>();
					}
				
					return _articulosIdUnidadPeriodoVidaGetByIdUnidadPeriodoVida;
				}
				set { _articulosIdUnidadPeriodoVidaGetByIdUnidadPeriodoVida = value; }			
			}	
			
			public TList<Tarifa> TarifaCollection
			{
				get
				{
					if( _tarifaIdUnidadPrecio == null )
					{
						_tarifaIdUnidadPrecio = new TList<Tarifa>();
					}
				
					return _tarifaIdUnidadPrecio;
				}
				set { _tarifaIdUnidadPrecio = value; }			
			}	
			
			public TList<OF> OFCollection
			{
				get
				{
					if( _oFIdUnidadBase == null )
					{
						_oFIdUnidadBase = new TList<OF>();
					}
				
					return _oFIdUnidadBase;
				}
				set { _oFIdUnidadBase = value; }			
			}	
			
			public TList<LineasContratosCompra> LineasContratosCompraCollection
			{
				get
				{
					if( _lineasContratosCompraIdUnidadBase == null )
					{
						_lineasContratosCompraIdUnidadBase = new TList<LineasContratosCompra>();
					}
				
					return _lineasContratosCompraIdUnidadBase;
				}
				set { _lineasContratosCompraIdUnidadBase = value; }			
			}	
			
			public TList<Stock> StockCollection
			{
				get
				{
					if( _stockIdUnidadBase == null )
					{
						_stockIdUnidadBase = new TList<Stock>();
					}
				
					return _stockIdUnidadBase;
				}
				set { _stockIdUnidadBase = value; }			
			}	
			
			public TList<DominioUnidad> DominioUnidadCollectionGetByIdUnidadReferenciaPrecio
			{
				get
				{
					if( _dominioUnidadIdUnidadReferenciaPrecioGetByIdUnidadReferenciaPrecio == null )
					{
						_dominioUnidadIdUnidadReferenciaPrecioGetByIdUnidadReferenciaPrecio = new TList<DominioUnidad>();
					}
				
					return _dominioUnidadIdUnidadReferenciaPrecioGetByIdUnidadReferenciaPrecio;
				}
				set { _dominioUnidadIdUnidadReferenciaPrecioGetByIdUnidadReferenciaPrecio = value; }			
			}	
			
			public TList<Articulos> ArticulosCollectionGetByIdUnidadCaducidad
			{
				get
				{
					if( _articulosIdUnidadCaducidadGetByIdUnidadCaducidad == null )
					{
						_articulosIdUnidadCaducidadGetByIdUnidadCaducidad = new TList<Articulos>();
					}
				
					return _articulosIdUnidadCaducidadGetByIdUnidadCaducidad;
				}
				set { _articulosIdUnidadCaducidadGetByIdUnidadCaducidad = value; }			
			}	
			
			public TList<LineaFormula> LineaFormulaCollection
			{
				get
				{
					if( _lineaFormulaIdUnidadBase == null )
					{
						_lineaFormulaIdUnidadBase = new TList<LineaFormula>();
					}
				
					return _lineaFormulaIdUnidadBase;
				}
				set { _lineaFormulaIdUnidadBase = value; }			
			}	
			
			public TList<LineaParteOF> LineaParteOFCollectionGetByIdUnidadPrecio
			{
				get
				{
					if( _lineaParteOFIdUnidadPrecioGetByIdUnidadPrecio == null )
					{
						_lineaParteOFIdUnidadPrecioGetByIdUnidadPrecio = new TList<LineaParteOF>();
					}
				
					return _lineaParteOFIdUnidadPrecioGetByIdUnidadPrecio;
				}
				set { _lineaParteOFIdUnidadPrecioGetByIdUnidadPrecio = value; }			
			}	
			
			public TList<LineaDUA> LineaDUACollection
			{
				get
				{
					if( _lineaDUAIdUnidadBase == null )
					{
						_lineaDUAIdUnidadBase = new TList<LineaDUA>();
					}
				
					return _lineaDUAIdUnidadBase;
				}
				set { _lineaDUAIdUnidadBase = value; }			
			}	
			
			public TList<LineasPedidosCompra> LineasPedidosCompraCollection
			{
				get
				{
					if( _lineasPedidosCompraIdUnidadBase == null )
					{
						_lineasPedidosCompraIdUnidadBase = new TList<LineasPedidosCompra>();
					}
				
					return _lineasPedidosCompraIdUnidadBase;
				}
				set { _lineasPedidosCompraIdUnidadBase = value; }			
			}	
			
			public TList<ObjetoNoConformidad> ObjetoNoConformidadCollection
			{
				get
				{
					if( _objetoNoConformidadIdUnidadPrecio == null )
					{
						_objetoNoConformidadIdUnidadPrecio = new TList<ObjetoNoConformidad>();
					}
				
					return _objetoNoConformidadIdUnidadPrecio;
				}
				set { _objetoNoConformidadIdUnidadPrecio = value; }			
			}	
			
			public TList<LineaCompuesto> LineaCompuestoCollectionGetByIdUnidadPrecio
			{
				get
				{
					if( _lineaCompuestoIdUnidadPrecioGetByIdUnidadPrecio == null )
					{
						_lineaCompuestoIdUnidadPrecioGetByIdUnidadPrecio = new TList<LineaCompuesto>();
					}
				
					return _lineaCompuestoIdUnidadPrecioGetByIdUnidadPrecio;
				}
				set { _lineaCompuestoIdUnidadPrecioGetByIdUnidadPrecio = value; }			
			}	
			
			public TList<LineaPlantillaAnalitica> LineaPlantillaAnaliticaCollection
			{
				get
				{
					if( _lineaPlantillaAnaliticaIdUnidadBase == null )
					{
						_lineaPlantillaAnaliticaIdUnidadBase = new TList<LineaPlantillaAnalitica>();
					}
				
					return _lineaPlantillaAnaliticaIdUnidadBase;
				}
				set { _lineaPlantillaAnaliticaIdUnidadBase = value; }			
			}	
			
			public TList<Unidades> IdUnidadDestinoUnidadesCollection_From_ConversionUnidades
			{
				get
				{
					if( idUnidadDestinoUnidadesCollectionFromConversionUnidades == null )
					{
						idUnidadDestinoUnidadesCollectionFromConversionUnidades = new TList<Unidades>();
					}
				
					return idUnidadDestinoUnidadesCollectionFromConversionUnidades;
				}
				set { idUnidadDestinoUnidadesCollectionFromConversionUnidades = value; }			
			}	
			
			public TList<LineasPedidos> LineasPedidosCollection
			{
				get
				{
					if( _lineasPedidosIdUnidadBase == null )
					{
						_lineasPedidosIdUnidadBase = new TList<LineasPedidos>();
					}
				
					return _lineasPedidosIdUnidadBase;
				}
				set { _lineasPedidosIdUnidadBase = value; }			
			}	
			
			public TList<CosteProyecto> CosteProyectoCollectionGetByIdUnidadBase
			{
				get
				{
					if( _costeProyectoIdUnidadPrecioGetByIdUnidadBase == null )
					{
						_costeProyectoIdUnidadPrecioGetByIdUnidadBase = new TList<CosteProyecto>();
					}
				
					return _costeProyectoIdUnidadPrecioGetByIdUnidadBase;
				}
				set { _costeProyectoIdUnidadPrecioGetByIdUnidadBase = value; }			
			}	
			
			public TList<LineasContratos> LineasContratosCollectionGetByIdUnidadOriginal
			{
				get
				{
					if( _lineasContratosIdUnidadOriginalGetByIdUnidadOriginal == null )
					{
						_lineasContratosIdUnidadOriginalGetByIdUnidadOriginal = new TList<LineasContratos>();
					}
				
					return _lineasContratosIdUnidadOriginalGetByIdUnidadOriginal;
				}
				set { _lineasContratosIdUnidadOriginalGetByIdUnidadOriginal = value; }			
			}	
			#endregion
		
			#region Clone Methods
			
			/// <summary>
			/// Copies only the relation lists that have already been created, by testing the
			/// backing fields rather than the properties. Going through the properties would create
			/// an empty list for every relation. Scalar fields are copied by value and the entity
			/// state carries over. This is the snapshot used by BeginEdit, AcceptChanges and
			/// CancelChanges.
			/// </summary>
			public object Clone()
			{
				// The new object starts in the Added state with every list null. Fields are filled
				// below, and lists only where the source has them.
				UnidadesEntityData _tmp = new UnidadesEntityData();
				
				// Strings, long, bool and int? are copied by value or share immutable text, so a
				// later edit on either side does not reach the other.
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.OriginalIdUnidadBase = this.OriginalIdUnidadBase;
				_tmp.Unidad = this.Unidad;
				_tmp.Abreviatura = this.Abreviatura;
				_tmp.IdSysObject = this.IdSysObject;
				_tmp.IdSysInternal = this.IdSysInternal;
				_tmp.IdDominioUnidad = this.IdDominioUnidad;
				// The single parent record is copied through its own ICloneable, so the snapshot
				// does not share that object with the live data.
				if (this.IdDominioUnidadSource != null)
					_tmp.IdDominioUnidadSource = UnidadesBase.MakeCopyOf(this.IdDominioUnidadSource) as DominioUnidad;
				// MakeCopyOf without a map calls ICloneable.Clone on the list. Every list type
				// stored here must therefore support ICloneable, or NotSupportedException escapes
				// from BeginEdit, AcceptChanges or CancelChanges.
				if (this._contenedorIdUnidadBase != null)
					_tmp.ContenedorCollection = (TList<Contenedor>) UnidadesBase.MakeCopyOf(this.ContenedorCollection);
				if (this._estimacionIdUnidadBase != null)
					_tmp.EstimacionCollection = (TList<Estimacion>) UnidadesBase.MakeCopyOf(this.EstimacionCollection);
				// Tests _lineaCosteIncidenciaIdUnidadPrecioGetByIdUnidadPrecio, the field that
				// really backs this property. Testing the partner field instead would skip this
				// list or force-create it.
				if (this._lineaCosteIncidenciaIdUnidadPrecioGetByIdUnidadPrecio != null)
					_tmp.LineaCosteIncidenciaCollectionGetByIdUnidadPrecio = (TList<LineaCosteIncidencia>) UnidadesBase.MakeCopyOf(this.LineaCosteIncidenciaCollectionGetByIdUnidadPrecio);
				if (this._almacenIdUnidadBase != null)
					_tmp.AlmacenCollection = (TList<Almacen>) UnidadesBase.MakeCopyOf(this.AlmacenCollection);
				// Tests the field that backs the GetByIdUnidadBase list, whatever the field's name
				// says.
				if (this._lineaInventarioIdUnidadPrecioGetByIdUnidadBase != null)
					_tmp.LineaInventarioCollectionGetByIdUnidadBase = (TList<LineaInventario>) UnidadesBase.MakeCopyOf(this.LineaInventarioCollectionGetByIdUnidadBase);
				if (this._programacionIdUnidadBase != null)
					_tmp.ProgramacionCollection = (TList<Programacion>) UnidadesBase.MakeCopyOf(this.ProgramacionCollection);
				if (this._accionFormativaIdUnidadPeriodicidadAccionFormativa != null)
					_tmp.AccionFormativaCollection = (TList<AccionFormativa>) UnidadesBase.MakeCopyOf(this.AccionFormativaCollection);
				if (this._formulaIdUnidadBase != null)
					_tmp.FormulaCollection = (TList<Formula>) UnidadesBase.MakeCopyOf(this.FormulaCollection);
				if (this._lineaOperacionOFIdUnidadTiempo != null)
					_tmp.LineaOperacionOFCollection = (TList<LineaOperacionOF>) UnidadesBase.MakeCopyOf(this.LineaOperacionOFCollection);
				if (this._gastoEmpleadoIdUnidadPrecioGetByIdUnidadBase != null)
					_tmp.GastoEmpleadoCollectionGetByIdUnidadBase = (TList<GastoEmpleado>) UnidadesBase.MakeCopyOf(this.GastoEmpleadoCollectionGetByIdUnidadBase);
				// The field named with IdUnidadPrecio is the one behind the GetByIdUnidadBase
				// list.
				if (this._lineaCompuestoIdUnidadPrecioGetByIdUnidadBase != null)
					_tmp.LineaCompuestoCollectionGetByIdUnidadBase = (TList<LineaCompuesto>) UnidadesBase.MakeCopyOf(this.LineaCompuestoCollectionGetByIdUnidadBase);
				if (this._lineaIncidenciaIdUnidadPrecioGetByIdUnidadPrecio != null)
					_tmp.LineaIncidenciaCollectionGetByIdUnidadPrecio = (TList<LineaIncidencia>) UnidadesBase.MakeCopyOf(this.LineaIncidenciaCollectionGetByIdUnidadPrecio);
				if (this._dominioUnidadIdUnidadReferenciaPrecioGetByIdUnidadReferenciaBase != null)
					_tmp.DominioUnidadCollectionGetByIdUnidadReferenciaBase = (TList<DominioUnidad>) UnidadesBase.MakeCopyOf(this.DominioUnidadCollectionGetByIdUnidadReferenciaBase);
				if (this._lineaInventarioIdUnidadPrecioGetByIdUnidadPrecio != null)
					_tmp.LineaInventarioCollectionGetByIdUnidadPrecio = (TList<LineaInventario>) UnidadesBase.MakeCopyOf(this.LineaInventarioCollectionGetByIdUnidadPrecio);
				if (this._lineaOTMIdUnidadPrecioGetByIdUnidadPrecio != null)
					_tmp.LineaOTMCollectionGetByIdUnidadPrecio = (TList<LineaOTM>) UnidadesBase.MakeCopyOf(this.LineaOTMCollectionGetByIdUnidadPrecio);
				if (this._lineaEmpleadoOFIdUnidadPrecioGetByIdUnidadPrecio != null)
					_tmp.LineaEmpleadoOFCollectionGetByIdUnidadPrecio = (TList<LineaEmpleadoOF>) UnidadesBase.MakeCopyOf(this.LineaEmpleadoOFCollectionGetByIdUnidadPrecio);
				// The PeriodoVida-named field backs the GetByIdUnidadPrecio list, so it is the one
				// tested here.
				if (this._articuloEmpresaIdUnidadPeriodoVidaGetByIdUnidadPrecio != null)
					_tmp.ArticuloEmpresaCollectionGetByIdUnidadPrecio = (TList<ArticuloEmpresa>) UnidadesBase.MakeCopyOf(this.ArticuloEmpresaCollectionGetByIdUnidadPrecio);
				if (this._lineaPaletIdUnidadBase != null)
					_tmp.LineaPaletCollection = (TList<LineaPalet>) UnidadesBase.MakeCopyOf(this.LineaPaletCollection);
				// The three ParteOF lists are tested and copied one by one, so the snapshot keeps
				// each list's contents apart.
				if (this._parteOFIdUnidadTiempoGetByIdUnidadBase != null)
					_tmp.ParteOFCollectionGetByIdUnidadBase = (TList<ParteOF>) UnidadesBase.MakeCopyOf(this.ParteOFCollectionGetByIdUnidadBase);
				if (this._historicoLineaFormulaIdUnidadBase != null)
					_tmp.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>) UnidadesBase.MakeCopyOf(this.HistoricoLineaFormulaCollection);
				if (this._parteOFIdUnidadTiempoGetByIdUnidadTiempo != null)
					_tmp.ParteOFCollectionGetByIdUnidadTiempo = (TList<ParteOF>) UnidadesBase.MakeCopyOf(this.ParteOFCollectionGetByIdUnidadTiempo);
				if (this._parteOTMIdUnidadPrecioGetByIdUnidadPrecio != null)
					_tmp.ParteOTMCollectionGetByIdUnidadPrecio = (TList<ParteOTM>) UnidadesBase.MakeCopyOf(this.ParteOTMCollectionGetByIdUnidadPrecio);
				if (this._lineasContratosIdUnidadOriginalGetByIdUnidadBase != null)
					_tmp.LineasContratosCollectionGetByIdUnidadBase = (TList<LineasContratos>) UnidadesBase.MakeCopyOf(this.LineasContratosCollectionGetByIdUnidadBase);
				if (this._lineaContenedorIdUnidadBase != null)
					_tmp.LineaContenedorCollection = (TList<LineaContenedor>) UnidadesBase.MakeCopyOf(this.LineaContenedorCollection);
				if (this._lineaParteOTMIdUnidadPrecioGetByIdUnidadPrecio != null)
					_tmp.LineaParteOTMCollectionGetByIdUnidadPrecio = (TList<LineaParteOTM>) UnidadesBase.MakeCopyOf(this.LineaParteOTMCollectionGetByIdUnidadPrecio);
				if (this._lineaParteOTMIdUnidadPrecioGetByIdUnidadBase != null)
					_tmp.LineaParteOTMCollectionGetByIdUnidadBase = (TList<LineaParteOTM>) UnidadesBase.MakeCopyOf(this.LineaParteOTMCollectionGetByIdUnidadBase);
				if (this._paletIdUnidadBase != null)
					_tmp.PaletCollection = (TList<Palet>) UnidadesBase.MakeCopyOf(this.PaletCollection);
				if (this._articulosIdUnidadCCGetByIdUnidadCC != null)
					_tmp.ArticulosCollectionGetByIdUnidadCC = (TList<Articulos>) UnidadesBase.MakeCopyOf(this.ArticulosCollectionGetByIdUnidadCC);
				if (this._lineaAnaliticaIdUnidadBase != null)
					_tmp.LineaAnaliticaCollection = (TList<LineaAnalitica>) UnidadesBase.MakeCopyOf(this.LineaAnaliticaCollection);
				if (this._historicoFormulaIdUnidadBase != null)
					_tmp.HistoricoFormulaCollection = (TList<HistoricoFormula>) UnidadesBase.MakeCopyOf(this.HistoricoFormulaCollection);
				if (this._costeProyectoIdUnidadPrecioGetByIdUnidadPrecio != null)
					_tmp.CosteProyectoCollectionGetByIdUnidadPrecio = (TList<CosteProyecto>) UnidadesBase.MakeCopyOf(this.CosteProyectoCollectionGetByIdUnidadPrecio);
				if (this._lineaOTMIdUnidadPrecioGetByIdUnidadBase != null)
					_tmp.LineaOTMCollectionGetByIdUnidadBase = (TList<LineaOTM>) UnidadesBase.MakeCopyOf(this.LineaOTMCollectionGetByIdUnidadBase);
				// Tests the IdUnidadBase2-named field for the GetByIdUnidadBase list, which is
				// that property's backing field.
				if (this._movimientoStockIdUnidadBase2GetByIdUnidadBase != null)
					_tmp.MovimientoStockCollectionGetByIdUnidadBase = (TList<MovimientoStock>) UnidadesBase.MakeCopyOf(this.MovimientoStockCollectionGetByIdUnidadBase);
				if (this._paletLineaOFIdUnidadBase != null)
					_tmp.PaletLineaOFCollection = (TList<PaletLineaOF>) UnidadesBase.MakeCopyOf(this.PaletLineaOFCollection);
				if (this._lineasAlbaranesIdUnidadBase != null)
					_tmp.LineasAlbaranesCollection = (TList<LineasAlbaranes>) UnidadesBase.MakeCopyOf(this.LineasAlbaranesCollection);
				if (this._lineaAlbaranCompraIdUnidadBase != null)
					_tmp.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) UnidadesBase.MakeCopyOf(this.LineaAlbaranCompraCollection);
				if (this._gPArticuloIdUnidadBase != null)
					_tmp.GPArticuloCollection = (TList<GPArticulo>) UnidadesBase.MakeCopyOf(this.GPArticuloCollection);
				if (this._extraPalletWeightSCRAPIdUnidadBasePesoArticuloSCRAP != null)
					_tmp.ExtraPalletWeightSCRAPCollection = (TList<ExtraPalletWeightSCRAP>) UnidadesBase.MakeCopyOf(this.ExtraPalletWeightSCRAPCollection);
				if (this._lineaCosteIncidenciaIdUnidadPrecioGetByIdUnidadBase != null)
					_tmp.LineaCosteIncidenciaCollectionGetByIdUnidadBase = (TList<LineaCosteIncidencia>) UnidadesBase.MakeCopyOf(this.LineaCosteIncidenciaCollectionGetByIdUnidadBase);
				if (this._lineasOfertasIdUnidadBase != null)
					_tmp.LineasOfertasCollection = (TList<LineasOfertas>) UnidadesBase.MakeCopyOf(this.LineasOfertasCollection);
				if (this._lineaEmpleadoParteOFIdUnidadPrecioGetByIdUnidadPrecio != null)
					_tmp.LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio = (TList<LineaEmpleadoParteOF>) UnidadesBase.MakeCopyOf(this.LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio);
				if (this._lineaParteOFIdUnidadPrecioGetByIdUnidadBase != null)
					_tmp.LineaParteOFCollectionGetByIdUnidadBase = (TList<LineaParteOF>) UnidadesBase.MakeCopyOf(this.LineaParteOFCollectionGetByIdUnidadBase);
				if (this._parteOFIdUnidadPrecioGetByIdUnidadPrecio != null)
					_tmp.ParteOFCollectionGetByIdUnidadPrecio = (TList<ParteOF>) UnidadesBase.MakeCopyOf(this.ParteOFCollectionGetByIdUnidadPrecio);
				// The IdUnidadBase-named field backs the GetByIdUnidadPrecio list, so the test and
				// the copy refer to the same list.
				if (this._lineaPlantillaIncidenciaIdUnidadBaseGetByIdUnidadPrecio != null)
					_tmp.LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio = (TList<LineaPlantillaIncidencia>) UnidadesBase.MakeCopyOf(this.LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio);
				if (this._gPParametroIdUnidadBase != null)
					_tmp.GPParametroCollection = (TList<GPParametro>) UnidadesBase.MakeCopyOf(this.GPParametroCollection);
				if (this._sGALineaOrdenReetiquetadoIdUnidadBase != null)
					_tmp.SGALineaOrdenReetiquetadoCollection = (TList<SGALineaOrdenReetiquetado>) UnidadesBase.MakeCopyOf(this.SGALineaOrdenReetiquetadoCollection);
				if (this._articuloEmpresaIdUnidadPeriodoVidaGetByIdUnidadPeriodoVida != null)
					_tmp.ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida = (TList<ArticuloEmpresa>) UnidadesBase.MakeCopyOf(this.ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida);
				if (this._parteOTMIdUnidadPrecioGetByIdUnidadBase != null)
					_tmp.ParteOTMCollectionGetByIdUnidadBase = (TList<ParteOTM>) UnidadesBase.MakeCopyOf(this.ParteOTMCollectionGetByIdUnidadBase);
				// The PeriodoVida-named field backs ArticulosCollectionGetByIdUnidadBase.
				if (this._articulosIdUnidadPeriodoVidaGetByIdUnidadBase != null)
					_tmp.ArticulosCollectionGetByIdUnidadBase = (TList<Articulos>) UnidadesBase.MakeCopyOf(this.ArticulosCollectionGetByIdUnidadBase);
				if (this._gastoEmpleadoIdUnidadPrecioGetByIdUnidadPrecio != null)
					_tmp.GastoEmpleadoCollectionGetByIdUnidadPrecio = (TList<GastoEmpleado>) UnidadesBase.MakeCopyOf(this.GastoEmpleadoCollectionGetByIdUnidadPrecio);
				if (this._lineaEmpleadoParteOFIdUnidadPrecioGetByIdUnidadBase != null)
					_tmp.LineaEmpleadoParteOFCollectionGetByIdUnidadBase = (TList<LineaEmpleadoParteOF>) UnidadesBase.MakeCopyOf(this.LineaEmpleadoParteOFCollectionGetByIdUnidadBase);
				if (this._conversionUnidadesIdUnidadDestinoGetByIdUnidadDestino != null)
					_tmp.ConversionUnidadesCollectionGetByIdUnidadDestino = (TList<ConversionUnidades>) UnidadesBase.MakeCopyOf(this.ConversionUnidadesCollectionGetByIdUnidadDestino);
				if (this._gPOperacionEnsaqueIdUnidadCaducidad != null)
					_tmp.GPOperacionEnsaqueCollection = (TList<GPOperacionEnsaque>) UnidadesBase.MakeCopyOf(this.GPOperacionEnsaqueCollection);
				if (this._sGALineaPedidoEntradaIdUnidadBase != null)
					_tmp.SGALineaPedidoEntradaCollection = (TList<SGALineaPedidoEntrada>) UnidadesBase.MakeCopyOf(this.SGALineaPedidoEntradaCollection);
				if (this._articulosIdUnidadPrecioGetByIdUnidadPrecio != null)
					_tmp.ArticulosCollectionGetByIdUnidadPrecio = (TList<Articulos>) UnidadesBase.MakeCopyOf(this.ArticulosCollectionGetByIdUnidadPrecio);
				if (this._lineaPlantillaIncidenciaIdUnidadBaseGetByIdUnidadBase != null)
					_tmp.LineaPlantillaIncidenciaCollectionGetByIdUnidadBase = (TList<LineaPlantillaIncidencia>) UnidadesBase.MakeCopyOf(this.LineaPlantillaIncidenciaCollectionGetByIdUnidadBase);
				if (this._uTIdUnidadBase != null)
					_tmp.UTCollection = (TList<UT>) UnidadesBase.MakeCopyOf(this.UTCollection);
				if (this._potencialClienteFamiliaIdUnidadBase != null)
					_tmp.PotencialClienteFamiliaCollection = (TList<PotencialClienteFamilia>) UnidadesBase.MakeCopyOf(this.PotencialClienteFamiliaCollection);
				// No copy map is passed, so how the units inside this list are copied is left to
				// TList<Unidades>.Clone.
				if (this.idUnidadOrigenUnidadesCollectionFromConversionUnidades != null)
					_tmp.IdUnidadOrigenUnidadesCollection_From_ConversionUnidades = (TList<Unidades>) UnidadesBase.MakeCopyOf(this.IdUnidadOrigenUnidadesCollection_From_ConversionUnidades);
				if (this._sGALineaPedidoSalidaIdUnidadBase != null)
					_tmp.SGALineaPedidoSalidaCollection = (TList<SGALineaPedidoSalida>) UnidadesBase.MakeCopyOf(this.SGALineaPedidoSalidaCollection);
				if (this._lineaTransporteIdUnidadBase != null)
					_tmp.LineaTransporteCollection = (TList<LineaTransporte>) UnidadesBase.MakeCopyOf(this.LineaTransporteCollection);
				if (this._lineaOperacionFormulaIdUnidadTiempo != null)
					_tmp.LineaOperacionFormulaCollection = (TList<LineaOperacionFormula>) UnidadesBase.MakeCopyOf(this.LineaOperacionFormulaCollection);
				if (this._sGAOrdenMovimientoIdUnidadBase != null)
					_tmp.SGAOrdenMovimientoCollection = (TList<SGAOrdenMovimiento>) UnidadesBase.MakeCopyOf(this.SGAOrdenMovimientoCollection);
				if (this._stockUTIdUnidadBase != null)
					_tmp.StockUTCollection = (TList<StockUT>) UnidadesBase.MakeCopyOf(this.StockUTCollection);
				if (this._sGARecepcionPedidoIdUnidadBase != null)
					_tmp.SGARecepcionPedidoCollection = (TList<SGARecepcionPedido>) UnidadesBase.MakeCopyOf(this.SGARecepcionPedidoCollection);
				if (this._lineaOFIdUnidadBase != null)
					_tmp.LineaOFCollection = (TList<LineaOF>) UnidadesBase.MakeCopyOf(this.LineaOFCollection);
				if (this._precioArticuloEmpresaIdUnidadPrecio != null)
					_tmp.PrecioArticuloEmpresaCollection = (TList<PrecioArticuloEmpresa>) UnidadesBase.MakeCopyOf(this.PrecioArticuloEmpresaCollection);
				if (this._movimientoStockIdUnidadBase2GetByIdUnidadBase2 != null)
					_tmp.MovimientoStockCollectionGetByIdUnidadBase2 = (TList<MovimientoStock>) UnidadesBase.MakeCopyOf(this.MovimientoStockCollectionGetByIdUnidadBase2);
				if (this._sGAExpedicionPedidoIdUnidadBase != null)
					_tmp.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>) UnidadesBase.MakeCopyOf(this.SGAExpedicionPedidoCollection);
				if (this._lineaIncidenciaIdUnidadPrecioGetByIdUnidadBase != null)
					_tmp.LineaIncidenciaCollectionGetByIdUnidadBase = (TList<LineaIncidencia>) UnidadesBase.MakeCopyOf(this.LineaIncidenciaCollectionGetByIdUnidadBase);
				// The Destino-named field backs the GetByIdUnidadOrigen list.
				if (this._conversionUnidadesIdUnidadDestinoGetByIdUnidadOrigen != null)
					_tmp.ConversionUnidadesCollectionGetByIdUnidadOrigen = (TList<ConversionUnidades>) UnidadesBase.MakeCopyOf(this.ConversionUnidadesCollectionGetByIdUnidadOrigen);
				if (this._lineaEmpleadoOFIdUnidadPrecioGetByIdUnidadBase != null)
					_tmp.LineaEmpleadoOFCollectionGetByIdUnidadBase = (TList<LineaEmpleadoOF>) UnidadesBase.MakeCopyOf(this.LineaEmpleadoOFCollectionGetByIdUnidadBase);
				if (this._tarifaArticuloIdUnidadPrecio != null)
					_tmp.TarifaArticuloCollection = (TList<TarifaArticulo>) UnidadesBase.MakeCopyOf(this.TarifaArticuloCollection);
				if (this._articulosIdUnidadPeriodoVidaGetByIdUnidadPeriodoVida != null)
					_tmp.ArticulosCollectionGetByIdUnidadPeriodoVida = (TList<Articulos>) UnidadesBase.MakeCopyOf(this.ArticulosCollectionGetByIdUnidadPeriodoVida);
				if (this._tarifaIdUnidadPrecio != null)
					_tmp.TarifaCollection = (TList<Tarifa>) UnidadesBase.MakeCopyOf(this.TarifaCollection);
				if (this._oFIdUnidadBase != null)
					_tmp.OFCollection = (TList<OF>) UnidadesBase.MakeCopyOf(this.OFCollection);
				if (this._lineasContratosCompraIdUnidadBase != null)
					_tmp.LineasContratosCompraCollection = (TList<LineasContratosCompra>) UnidadesBase.MakeCopyOf(this.LineasContratosCompraCollection);
				if (this._stockIdUnidadBase != null)
					_tmp.StockCollection = (TList<Stock>) UnidadesBase.MakeCopyOf(this.StockCollection);
				if (this._dominioUnidadIdUnidadReferenciaPrecioGetByIdUnidadReferenciaPrecio != null)
					_tmp.DominioUnidadCollectionGetByIdUnidadReferenciaPrecio = (TList<DominioUnidad>) UnidadesBase.MakeCopyOf(this.DominioUnidadCollectionGetByIdUnidadReferenciaPrecio);
				if (this._articulosIdUnidadCaducidadGetByIdUnidadCaducidad != null)
					_tmp.ArticulosCollectionGetByIdUnidadCaducidad = (TList<Articulos>) UnidadesBase.MakeCopyOf(this.ArticulosCollectionGetByIdUnidadCaducidad);
				if (this._lineaFormulaIdUnidadBase != null)
					_tmp.LineaFormulaCollection = (TList<LineaFormula>) UnidadesBase.MakeCopyOf(this.LineaFormulaCollection);
				if (this._lineaParteOFIdUnidadPrecioGetByIdUnidadPrecio != null)
					_tmp.LineaParteOFCollectionGetByIdUnidadPrecio = (TList<LineaParteOF>) UnidadesBase.MakeCopyOf(this.LineaParteOFCollectionGetByIdUnidadPrecio);
				if (this._lineaDUAIdUnidadBase != null)
					_tmp.LineaDUACollection = (TList<LineaDUA>) UnidadesBase.MakeCopyOf(this.LineaDUACollection);
				if (this._lineasPedidosCompraIdUnidadBase != null)
					_tmp.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>) UnidadesBase.MakeCopyOf(this.LineasPedidosCompraCollection);
				if (this._objetoNoConformidadIdUnidadPrecio != null)
					_tmp.ObjetoNoConformidadCollection = (TList<ObjetoNoConformidad>) UnidadesBase.MakeCopyOf(this.ObjetoNoConformidadCollection);
				if (this._lineaCompuestoIdUnidadPrecioGetByIdUnidadPrecio != null)
					_tmp.LineaCompuestoCollectionGetByIdUnidadPrecio = (TList<LineaCompuesto>) UnidadesBase.MakeCopyOf(this.LineaCompuestoCollectionGetByIdUnidadPrecio);
				if (this._lineaPlantillaAnaliticaIdUnidadBase != null)
					_tmp.LineaPlantillaAnaliticaCollection = (TList<LineaPlantillaAnalitica>) UnidadesBase.MakeCopyOf(this.LineaPlantillaAnaliticaCollection);
				if (this.idUnidadDestinoUnidadesCollectionFromConversionUnidades != null)
					_tmp.IdUnidadDestinoUnidadesCollection_From_ConversionUnidades = (TList<Unidades>) UnidadesBase.MakeCopyOf(this.IdUnidadDestinoUnidadesCollection_From_ConversionUnidades);
				if (this._lineasPedidosIdUnidadBase != null)
					_tmp.LineasPedidosCollection = (TList<LineasPedidos>) UnidadesBase.MakeCopyOf(this.LineasPedidosCollection);
				if (this._costeProyectoIdUnidadPrecioGetByIdUnidadBase != null)
					_tmp.CosteProyectoCollectionGetByIdUnidadBase = (TList<CosteProyecto>) UnidadesBase.MakeCopyOf(this.CosteProyectoCollectionGetByIdUnidadBase);
				// Last relation. A new relation field needs a matching null test and copy here, as
				// well as lines in Clone(IDictionary) and in Copy.
				if (this._lineasContratosIdUnidadOriginalGetByIdUnidadOriginal != null)
					_tmp.LineasContratosCollectionGetByIdUnidadOriginal = (TList<LineasContratos>) UnidadesBase.MakeCopyOf(this.LineasContratosCollectionGetByIdUnidadOriginal);
				
				// The state must travel with the snapshot. Otherwise a restored copy would fall
				// back to the default Added state and lose Changed or Unchanged.
				_tmp.EntityState = this.EntityState;

				// Returned as object, and callers cast it back with as UnidadesEntityData.
				return _tmp;
			}

			/// <summary>
			/// Unlike Clone(), this reads every relation through its property. Each lazy getter
			/// therefore creates an empty list on the source and a copied list on the target, even
			/// for relations that were never loaded. A shared map of original to copy keeps objects
			/// that are reached twice, or cycles, resolving to one copy.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced with a fresh Hashtable, so a top-level call needs no map.
				if(existingCopies == null) existingCopies = new Hashtable();
			
				// This new data object is never added to existingCopies. Only entities registered
				// by their own Copy can be found there.
				UnidadesEntityData _tmp = new UnidadesEntityData();

				// The scalar fields are copied exactly as Clone() copies them.
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.OriginalIdUnidadBase = this.OriginalIdUnidadBase;
				_tmp.Unidad = this.Unidad;
				_tmp.Abreviatura = this.Abreviatura;
				_tmp.IdSysObject = this.IdSysObject;
				_tmp.IdSysInternal = this.IdSysInternal;
				// A null parent fails the map test below and goes to the else branch, where
				// MakeCopyOf returns null, so the copy's parent is null too.
				_tmp.IdDominioUnidad = this.IdDominioUnidad;
				// If the parent was already copied elsewhere in this graph, that copy is reused so
				// that both paths point to the same object.
				if (this.IdDominioUnidadSource != null && existingCopies.Contains(this.IdDominioUnidadSource))
					_tmp.IdDominioUnidadSource = existingCopies[this.IdDominioUnidadSource] as DominioUnidad;
				else
					_tmp.IdDominioUnidadSource = UnidadesBase.MakeCopyOf(this.IdDominioUnidadSource, existingCopies) as DominioUnidad;
				// Each list goes to MakeCopyOf together with the map. If the list type implements
				// ICloneableEx, the map travels on to its items; otherwise the list is copied
				// without it.
				_tmp.ContenedorCollection = (TList<Contenedor>) UnidadesBase.MakeCopyOf(this.ContenedorCollection, existingCopies);
				_tmp.EstimacionCollection = (TList<Estimacion>) UnidadesBase.MakeCopyOf(this.EstimacionCollection, existingCopies);
				_tmp.LineaCosteIncidenciaCollectionGetByIdUnidadPrecio = (TList<LineaCosteIncidencia>) UnidadesBase.MakeCopyOf(this.LineaCosteIncidenciaCollectionGetByIdUnidadPrecio, existingCopies);
				_tmp.AlmacenCollection = (TList<Almacen>) UnidadesBase.MakeCopyOf(this.AlmacenCollection, existingCopies);
				_tmp.LineaInventarioCollectionGetByIdUnidadBase = (TList<LineaInventario>) UnidadesBase.MakeCopyOf(this.LineaInventarioCollectionGetByIdUnidadBase, existingCopies);
				_tmp.ProgramacionCollection = (TList<Programacion>) UnidadesBase.MakeCopyOf(this.ProgramacionCollection, existingCopies);
				_tmp.AccionFormativaCollection = (TList<AccionFormativa>) UnidadesBase.MakeCopyOf(this.AccionFormativaCollection, existingCopies);
				_tmp.FormulaCollection = (TList<Formula>) UnidadesBase.MakeCopyOf(this.FormulaCollection, existingCopies);
				_tmp.LineaOperacionOFCollection = (TList<LineaOperacionOF>) UnidadesBase.MakeCopyOf(this.LineaOperacionOFCollection, existingCopies);
				_tmp.GastoEmpleadoCollectionGetByIdUnidadBase = (TList<GastoEmpleado>) UnidadesBase.MakeCopyOf(this.GastoEmpleadoCollectionGetByIdUnidadBase, existingCopies);
				_tmp.LineaCompuestoCollectionGetByIdUnidadBase = (TList<LineaCompuesto>) UnidadesBase.MakeCopyOf(this.LineaCompuestoCollectionGetByIdUnidadBase, existingCopies);
				_tmp.LineaIncidenciaCollectionGetByIdUnidadPrecio = (TList<LineaIncidencia>) UnidadesBase.MakeCopyOf(this.LineaIncidenciaCollectionGetByIdUnidadPrecio, existingCopies);
				_tmp.DominioUnidadCollectionGetByIdUnidadReferenciaBase = (TList<DominioUnidad>) UnidadesBase.MakeCopyOf(this.DominioUnidadCollectionGetByIdUnidadReferenciaBase, existingCopies);
				_tmp.LineaInventarioCollectionGetByIdUnidadPrecio = (TList<LineaInventario>) UnidadesBase.MakeCopyOf(this.LineaInventarioCollectionGetByIdUnidadPrecio, existingCopies);
				_tmp.LineaOTMCollectionGetByIdUnidadPrecio = (TList<LineaOTM>) UnidadesBase.MakeCopyOf(this.LineaOTMCollectionGetByIdUnidadPrecio, existingCopies);
				_tmp.LineaEmpleadoOFCollectionGetByIdUnidadPrecio = (TList<LineaEmpleadoOF>) UnidadesBase.MakeCopyOf(this.LineaEmpleadoOFCollectionGetByIdUnidadPrecio, existingCopies);
				_tmp.ArticuloEmpresaCollectionGetByIdUnidadPrecio = (TList<ArticuloEmpresa>) UnidadesBase.MakeCopyOf(this.ArticuloEmpresaCollectionGetByIdUnidadPrecio, existingCopies);
				_tmp.LineaPaletCollection = (TList<LineaPalet>) UnidadesBase.MakeCopyOf(this.LineaPaletCollection, existingCopies);
				_tmp.ParteOFCollectionGetByIdUnidadBase = (TList<ParteOF>) UnidadesBase.MakeCopyOf(this.ParteOFCollectionGetByIdUnidadBase, existingCopies);
				_tmp.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>) UnidadesBase.MakeCopyOf(this.HistoricoLineaFormulaCollection, existingCopies);
				_tmp.ParteOFCollectionGetByIdUnidadTiempo = (TList<ParteOF>) UnidadesBase.MakeCopyOf(this.ParteOFCollectionGetByIdUnidadTiempo, existingCopies);
				_tmp.ParteOTMCollectionGetByIdUnidadPrecio = (TList<ParteOTM>) UnidadesBase.MakeCopyOf(this.ParteOTMCollectionGetByIdUnidadPrecio, existingCopies);
				_tmp.LineasContratosCollectionGetByIdUnidadBase = (TList<LineasContratos>) UnidadesBase.MakeCopyOf(this.LineasContratosCollectionGetByIdUnidadBase, existingCopies);
				_tmp.LineaContenedorCollection = (TList<LineaContenedor>) UnidadesBase.MakeCopyOf(this.LineaContenedorCollection, existingCopies);
				_tmp.LineaParteOTMCollectionGetByIdUnidadPrecio = (TList<LineaParteOTM>) UnidadesBase.MakeCopyOf(this.LineaParteOTMCollectionGetByIdUnidadPrecio, existingCopies);
				_tmp.LineaParteOTMCollectionGetByIdUnidadBase = (TList<LineaParteOTM>) UnidadesBase.MakeCopyOf(this.LineaParteOTMCollectionGetByIdUnidadBase, existingCopies);
				_tmp.PaletCollection = (TList<Palet>) UnidadesBase.MakeCopyOf(this.PaletCollection, existingCopies);
				_tmp.ArticulosCollectionGetByIdUnidadCC = (TList<Articulos>) UnidadesBase.MakeCopyOf(this.ArticulosCollectionGetByIdUnidadCC, existingCopies);
				_tmp.LineaAnaliticaCollection = (TList<LineaAnalitica>) UnidadesBase.MakeCopyOf(this.LineaAnaliticaCollection, existingCopies);
				_tmp.HistoricoFormulaCollection = (TList<HistoricoFormula>) UnidadesBase.MakeCopyOf(this.HistoricoFormulaCollection, existingCopies);
				_tmp.CosteProyectoCollectionGetByIdUnidadPrecio = (TList<CosteProyecto>) UnidadesBase.MakeCopyOf(this.CosteProyectoCollectionGetByIdUnidadPrecio, existingCopies);
				_tmp.LineaOTMCollectionGetByIdUnidadBase = (TList<LineaOTM>) UnidadesBase.MakeCopyOf(this.LineaOTMCollectionGetByIdUnidadBase, existingCopies);
				_tmp.MovimientoStockCollectionGetByIdUnidadBase = (TList<MovimientoStock>) UnidadesBase.MakeCopyOf(this.MovimientoStockCollectionGetByIdUnidadBase, existingCopies);
				_tmp.PaletLineaOFCollection = (TList<PaletLineaOF>) UnidadesBase.MakeCopyOf(this.PaletLineaOFCollection, existingCopies);
				_tmp.LineasAlbaranesCollection = (TList<LineasAlbaranes>) UnidadesBase.MakeCopyOf(this.LineasAlbaranesCollection, existingCopies);
				_tmp.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) UnidadesBase.MakeCopyOf(this.LineaAlbaranCompraCollection, existingCopies);
				_tmp.GPArticuloCollection = (TList<GPArticulo>) UnidadesBase.MakeCopyOf(this.GPArticuloCollection, existingCopies);
				_tmp.ExtraPalletWeightSCRAPCollection = (TList<ExtraPalletWeightSCRAP>) UnidadesBase.MakeCopyOf(this.ExtraPalletWeightSCRAPCollection, existingCopies);
				_tmp.LineaCosteIncidenciaCollectionGetByIdUnidadBase = (TList<LineaCosteIncidencia>) UnidadesBase.MakeCopyOf(this.LineaCosteIncidenciaCollectionGetByIdUnidadBase, existingCopies);
				_tmp.LineasOfertasCollection = (TList<LineasOfertas>) UnidadesBase.MakeCopyOf(this.LineasOfertasCollection, existingCopies);
				_tmp.LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio = (TList<LineaEmpleadoParteOF>) UnidadesBase.MakeCopyOf(this.LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio, existingCopies);
				_tmp.LineaParteOFCollectionGetByIdUnidadBase = (TList<LineaParteOF>) UnidadesBase.MakeCopyOf(this.LineaParteOFCollectionGetByIdUnidadBase, existingCopies);
				_tmp.ParteOFCollectionGetByIdUnidadPrecio = (TList<ParteOF>) UnidadesBase.MakeCopyOf(this.ParteOFCollectionGetByIdUnidadPrecio, existingCopies);
				_tmp.LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio = (TList<LineaPlantillaIncidencia>) UnidadesBase.MakeCopyOf(this.LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio, existingCopies);
				_tmp.GPParametroCollection = (TList<GPParametro>) UnidadesBase.MakeCopyOf(this.GPParametroCollection, existingCopies);
				_tmp.SGALineaOrdenReetiquetadoCollection = (TList<SGALineaOrdenReetiquetado>) UnidadesBase.MakeCopyOf(this.SGALineaOrdenReetiquetadoCollection, existingCopies);
				_tmp.ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida = (TList<ArticuloEmpresa>) UnidadesBase.MakeCopyOf(this.ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida, existingCopies);
				_tmp.ParteOTMCollectionGetByIdUnidadBase = (TList<ParteOTM>) UnidadesBase.MakeCopyOf(this.ParteOTMCollectionGetByIdUnidadBase, existingCopies);
				_tmp.ArticulosCollectionGetByIdUnidadBase = (TList<Articulos>) UnidadesBase.MakeCopyOf(this.ArticulosCollectionGetByIdUnidadBase, existingCopies);
				_tmp.GastoEmpleadoCollectionGetByIdUnidadPrecio = (TList<GastoEmpleado>) UnidadesBase.MakeCopyOf(this.GastoEmpleadoCollectionGetByIdUnidadPrecio, existingCopies);
				_tmp.LineaEmpleadoParteOFCollectionGetByIdUnidadBase = (TList<LineaEmpleadoParteOF>) UnidadesBase.MakeCopyOf(this.LineaEmpleadoParteOFCollectionGetByIdUnidadBase, existingCopies);
				_tmp.ConversionUnidadesCollectionGetByIdUnidadDestino = (TList<ConversionUnidades>) UnidadesBase.MakeCopyOf(this.ConversionUnidadesCollectionGetByIdUnidadDestino, existingCopies);
				_tmp.GPOperacionEnsaqueCollection = (TList<GPOperacionEnsaque>) UnidadesBase.MakeCopyOf(this.GPOperacionEnsaqueCollection, existingCopies);
				_tmp.SGALineaPedidoEntradaCollection = (TList<SGALineaPedidoEntrada>) UnidadesBase.MakeCopyOf(this.SGALineaPedidoEntradaCollection, existingCopies);
				_tmp.ArticulosCollectionGetByIdUnidadPrecio = (TList<Articulos>) UnidadesBase.MakeCopyOf(this.ArticulosCollectionGetByIdUnidadPrecio, existingCopies);
				_tmp.LineaPlantillaIncidenciaCollectionGetByIdUnidadBase = (TList<LineaPlantillaIncidencia>) UnidadesBase.MakeCopyOf(this.LineaPlantillaIncidenciaCollectionGetByIdUnidadBase, existingCopies);
				_tmp.UTCollection = (TList<UT>) UnidadesBase.MakeCopyOf(this.UTCollection, existingCopies);
				_tmp.PotencialClienteFamiliaCollection = (TList<PotencialClienteFamilia>) UnidadesBase.MakeCopyOf(this.PotencialClienteFamiliaCollection, existingCopies);
				// Lists of units go through the same map. That is how a unit already copied in
				// this graph could be matched to its copy again.
				_tmp.IdUnidadOrigenUnidadesCollection_From_ConversionUnidades = (TList<Unidades>) UnidadesBase.MakeCopyOf(this.IdUnidadOrigenUnidadesCollection_From_ConversionUnidades, existingCopies);
				_tmp.SGALineaPedidoSalidaCollection = (TList<SGALineaPedidoSalida>) UnidadesBase.MakeCopyOf(this.SGALineaPedidoSalidaCollection, existingCopies);
				_tmp.LineaTransporteCollection = (TList<LineaTransporte>) UnidadesBase.MakeCopyOf(this.LineaTransporteCollection, existingCopies);
				_tmp.LineaOperacionFormulaCollection = (TList<LineaOperacionFormula>) UnidadesBase.MakeCopyOf(this.LineaOperacionFormulaCollection, existingCopies);
				_tmp.SGAOrdenMovimientoCollection = (TList<SGAOrdenMovimiento>) UnidadesBase.MakeCopyOf(this.SGAOrdenMovimientoCollection, existingCopies);
				_tmp.StockUTCollection = (TList<StockUT>) UnidadesBase.MakeCopyOf(this.StockUTCollection, existingCopies);
				_tmp.SGARecepcionPedidoCollection = (TList<SGARecepcionPedido>) UnidadesBase.MakeCopyOf(this.SGARecepcionPedidoCollection, existingCopies);
				_tmp.LineaOFCollection = (TList<LineaOF>) UnidadesBase.MakeCopyOf(this.LineaOFCollection, existingCopies);
				_tmp.PrecioArticuloEmpresaCollection = (TList<PrecioArticuloEmpresa>) UnidadesBase.MakeCopyOf(this.PrecioArticuloEmpresaCollection, existingCopies);
				_tmp.MovimientoStockCollectionGetByIdUnidadBase2 = (TList<MovimientoStock>) UnidadesBase.MakeCopyOf(this.MovimientoStockCollectionGetByIdUnidadBase2, existingCopies);
				_tmp.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>) UnidadesBase.MakeCopyOf(this.SGAExpedicionPedidoCollection, existingCopies);
				_tmp.LineaIncidenciaCollectionGetByIdUnidadBase = (TList<LineaIncidencia>) UnidadesBase.MakeCopyOf(this.LineaIncidenciaCollectionGetByIdUnidadBase, existingCopies);
				_tmp.ConversionUnidadesCollectionGetByIdUnidadOrigen = (TList<ConversionUnidades>) UnidadesBase.MakeCopyOf(this.ConversionUnidadesCollectionGetByIdUnidadOrigen, existingCopies);
				_tmp.LineaEmpleadoOFCollectionGetByIdUnidadBase = (TList<LineaEmpleadoOF>) UnidadesBase.MakeCopyOf(this.LineaEmpleadoOFCollectionGetByIdUnidadBase, existingCopies);
				_tmp.TarifaArticuloCollection = (TList<TarifaArticulo>) UnidadesBase.MakeCopyOf(this.TarifaArticuloCollection, existingCopies);
				_tmp.ArticulosCollectionGetByIdUnidadPeriodoVida = (TList<Articulos>) UnidadesBase.MakeCopyOf(this.ArticulosCollectionGetByIdUnidadPeriodoVida, existingCopies);
				_tmp.TarifaCollection = (TList<Tarifa>) UnidadesBase.MakeCopyOf(this.TarifaCollection, existingCopies);
				_tmp.OFCollection = (TList<OF>) UnidadesBase.MakeCopyOf(this.OFCollection, existingCopies);
				_tmp.LineasContratosCompraCollection = (TList<LineasContratosCompra>) UnidadesBase.MakeCopyOf(this.LineasContratosCompraCollection, existingCopies);
				_tmp.StockCollection = (TList<Stock>) UnidadesBase.MakeCopyOf(this.StockCollection, existingCopies);
				_tmp.DominioUnidadCollectionGetByIdUnidadReferenciaPrecio = (TList<DominioUnidad>) UnidadesBase.MakeCopyOf(this.DominioUnidadCollectionGetByIdUnidadReferenciaPrecio, existingCopies);
				_tmp.ArticulosCollectionGetByIdUnidadCaducidad = (TList<Articulos>) UnidadesBase.MakeCopyOf(this.ArticulosCollectionGetByIdUnidadCaducidad, existingCopies);
				_tmp.LineaFormulaCollection = (TList<LineaFormula>) UnidadesBase.MakeCopyOf(this.LineaFormulaCollection, existingCopies);
				_tmp.LineaParteOFCollectionGetByIdUnidadPrecio = (TList<LineaParteOF>) UnidadesBase.MakeCopyOf(this.LineaParteOFCollectionGetByIdUnidadPrecio, existingCopies);
				_tmp.LineaDUACollection = (TList<LineaDUA>) UnidadesBase.MakeCopyOf(this.LineaDUACollection, existingCopies);
				_tmp.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>) UnidadesBase.MakeCopyOf(this.LineasPedidosCompraCollection, existingCopies);
				_tmp.ObjetoNoConformidadCollection = (TList<ObjetoNoConformidad>) UnidadesBase.MakeCopyOf(this.ObjetoNoConformidadCollection, existingCopies);
				_tmp.LineaCompuestoCollectionGetByIdUnidadPrecio = (TList<LineaCompuesto>) UnidadesBase.MakeCopyOf(this.LineaCompuestoCollectionGetByIdUnidadPrecio, existingCopies);
				_tmp.LineaPlantillaAnaliticaCollection = (TList<LineaPlantillaAnalitica>) UnidadesBase.MakeCopyOf(this.LineaPlantillaAnaliticaCollection, existingCopies);
				_tmp.IdUnidadDestinoUnidadesCollection_From_ConversionUnidades = (TList<Unidades>) UnidadesBase.MakeCopyOf(this.IdUnidadDestinoUnidadesCollection_From_ConversionUnidades, existingCopies);
				_tmp.LineasPedidosCollection = (TList<LineasPedidos>) UnidadesBase.MakeCopyOf(this.LineasPedidosCollection, existingCopies);
				_tmp.CosteProyectoCollectionGetByIdUnidadBase = (TList<CosteProyecto>) UnidadesBase.MakeCopyOf(this.CosteProyectoCollectionGetByIdUnidadBase, existingCopies);
				// Every relation field on the result has now been assigned, whereas Clone() leaves
				// unused relations null.
				_tmp.LineasContratosCollectionGetByIdUnidadOriginal = (TList<LineasContratos>) UnidadesBase.MakeCopyOf(this.LineasContratosCollectionGetByIdUnidadOriginal, existingCopies);
				
				// The state is copied last and overrides the Added value the new object started
				// with.
				_tmp.EntityState = this.EntityState;
				
				// The caller owns the returned object, since it is not registered in the map.
				return _tmp;
			}
			
			#endregion

			/// <summary>
			/// Any state can be written here. There is no check on which transitions are allowed.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get {return this.currentEntityState;}
				set {this.currentEntityState = value;}
			}
			/// <summary>
			/// New data starts as Added. Only code outside this class, such as loading or
			/// AcceptChanges, moves it to Unchanged.
			/// </summary>
			EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
		}
		#endregion UnidadesEntityData struct

		/// <summary>
		/// Raised after the validation rules of an entity have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Occurs when a column in the current row is changing.
		/// </summary>
		[field:NonSerialized]
		public event UnidadesEventHandler ColumnChanging;

		/// <summary>
		/// Occurs when a column in the current row has been changed.
		/// </summary>
		[field:NonSerialized]
		public event UnidadesEventHandler ColumnChanged;

		/// <summary>
		/// Handler for the <see cref="CancelAddNew" /> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		#region Initialiation methods
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public UnidadesBase()
		{
			// No backup exists until BeginEdit, and no original exists until AcceptChanges.
			this.entityData = new UnidadesEntityData();
			// inTxn keeps its false default, so the first BeginEdit will take a snapshot.
			this.backupData = null;
		}

		/// <summary> 
		/// Initializes a new instance of the <see cref="UnidadesBase"/> class.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <param name="_unidad"></param>
		/// <param name="_abreviatura"></param>
		/// <param name="_idSysObject"></param>
		/// <param name="_idSysInternal"></param>
		/// <param name="_idDominioUnidad"></param>
		public UnidadesBase(string _idUnidadBase, string _unidad, string _abreviatura, long _idSysObject, bool _idSysInternal, int? _idDominioUnidad)
		{
			// The data object must exist before any setter runs, because every setter reads and
			// writes through it.
			this.entityData = new UnidadesEntityData();
			this.backupData = null;

			// A null key equals the initial null and returns early, so no EntityId is created. Any
			// other key makes the setter create EntityId during construction.
			this.IdUnidadBase = _idUnidadBase;
			this.Unidad = _unidad;
			this.Abreviatura = _abreviatura;
			// Passing 0 here, or false for the next argument, matches the defaults and returns
			// early in the setter.
			this.IdSysObject = _idSysObject;
			this.IdSysInternal = _idSysInternal;
			// Only the id is stored. IdDominioUnidadSource stays null.
			this.IdDominioUnidad = _idDominioUnidad;
		}

		
		/// <summary>
		/// Creates a new <see cref="Unidades"/> instance.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <param name="_unidad"></param>
		/// <param name="_abreviatura"></param>
		/// <param name="_idSysObject"></param>
		/// <param name="_idSysInternal"></param>
		/// <param name="_idDominioUnidad"></param>
		/// <returns>An instance of the <see cref="Unidades"/> class.</returns>
		public static Unidades CreateUnidades(string _idUnidadBase, string _unidad, string _abreviatura, long _idSysObject, bool _idSysInternal, int? _idDominioUnidad)
		{
			// The properties are set through their setters. Events fire, but the state stays Added
			// because a new entity starts that way.
			Unidades newUnidades = new Unidades();
			
			// The entity is built through the Unidades constructor, so anything that constructor
			// does runs before these assignments.
			newUnidades.IdUnidadBase = _idUnidadBase;
			newUnidades.Unidad = _unidad;
			newUnidades.Abreviatura = _abreviatura;
			newUnidades.IdSysObject = _idSysObject;
			newUnidades.IdSysInternal = _idSysInternal;
			// OriginalIdUnidadBase has no parameter, so it stays null on the new entity.
			newUnidades.IdDominioUnidad = _idDominioUnidad;
			return newUnidades;
		}
		
		#endregion
		
		#region Public Properties
				
		/// <summary>
		///	IdUnidadBase : 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string IdUnidadBase
		{
			// Reads whichever data object is current, so after CancelEdit or CancelChanges it
			// returns the restored key.
			get { return entityData.IdUnidadBase; }
			set
			{
				// Assigning the value already held is a no-op. It raises no events and leaves the
				// entity state untouched.
				if (entityData.IdUnidadBase == value) return;
				
				// ColumnChanging receives the old value and ColumnChanged the new one. Handlers
				// that compare the two depend on this order.
				OnColumnChanging(UnidadesColumn.IdUnidadBase, entityData.IdUnidadBase);
				// ColumnChanging handlers ran before this write, so they still saw the old key on
				// the entity.
				entityData.IdUnidadBase = value;
				// The key object mirrors the primary key. This keeps EntityId in step with
				// IdUnidadBase after every change.
				this.EntityId.IdUnidadBase = value;
	
				// Only Unchanged becomes Changed. Added and any other state are kept, so a new
				// record is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				// By now the value, EntityId and state are all updated, so ColumnChanged handlers
				// see the finished change.
				OnColumnChanged(UnidadesColumn.IdUnidadBase, entityData.IdUnidadBase);
				// PropertyChanged is raised even when SuppressEntityEvents is set, because only
				// the column events check that flag.
				OnPropertyChanged("IdUnidadBase");
			}
		}
		
		/// <summary>
		///	Origin IdUnidadBase : 
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdUnidadBase
		{
			// Within this file it changes only when assigned here or when entityData is replaced
			// or copied.
			get { return entityData.OriginalIdUnidadBase; }
			// This is stored without events or a state change. It holds the key value the record
			// had before edits.
			set { entityData.OriginalIdUnidadBase = value; }
		}

		/// <summary>
		///	Unidad : 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string Unidad
		{
			get { return entityData.Unidad; }
			set
			{
				// String == is ordinal and case-sensitive, so changing 'kg' to 'KG' counts as a
				// change and marks an Unchanged entity as Changed.
				if (entityData.Unidad == value) return;
				
				OnColumnChanging(UnidadesColumn.Unidad, entityData.Unidad);
				// No length check happens here. The 75-character limit applies only when
				// validation runs.
				entityData.Unidad = value;
	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(UnidadesColumn.Unidad, entityData.Unidad);
				OnPropertyChanged("Unidad");
			}
		}
		
		/// <summary>
		///	Abreviatura : 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string Abreviatura
		{
			get { return entityData.Abreviatura; }
			set
			{
				// Same pattern as Unidad: a value longer than 5 characters is still stored and
				// still raises both column events.
				if (entityData.Abreviatura == value) return;
				
				OnColumnChanging(UnidadesColumn.Abreviatura, entityData.Abreviatura);
				entityData.Abreviatura = value;
	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(UnidadesColumn.Abreviatura, entityData.Abreviatura);
				OnPropertyChanged("Abreviatura");
			}
		}
		
		/// <summary>
		///	IdSysObject : 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual long IdSysObject
		{
			get { return entityData.IdSysObject; }
			set
			{
				if (entityData.IdSysObject == value) return;
				
				// The old long value is boxed into the event arguments.
				OnColumnChanging(UnidadesColumn.IdSysObject, entityData.IdSysObject);
				entityData.IdSysObject = value;
	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(UnidadesColumn.IdSysObject, entityData.IdSysObject);
				OnPropertyChanged("IdSysObject");
			}
		}
		
		/// <summary>
		///	IdSysInternal : 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual bool IdSysInternal
		{
			get { return entityData.IdSysInternal; }
			set
			{
				// IsInternal follows this flag with no caching of its own.
				if (entityData.IdSysInternal == value) return;
				
				OnColumnChanging(UnidadesColumn.IdSysInternal, entityData.IdSysInternal);
				entityData.IdSysInternal = value;
	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(UnidadesColumn.IdSysInternal, entityData.IdSysInternal);
				OnPropertyChanged("IdSysInternal");
			}
		}
		
		/// <summary>
		///	IdDominioUnidad : 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int? IdDominioUnidad
		{
			get { return entityData.IdDominioUnidad; }
			set
			{
				// The comparison is lifted, so null to 5 and 5 to null are changes, while null to
				// null returns here.
				if (entityData.IdDominioUnidad == value) return;
				
				// This setter neither clears nor reloads the parent held in IdDominioUnidadSource.
				OnColumnChanging(UnidadesColumn.IdDominioUnidad, entityData.IdDominioUnidad);
				entityData.IdDominioUnidad = value;
	
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(UnidadesColumn.IdDominioUnidad, entityData.IdDominioUnidad);
				OnPropertyChanged("IdDominioUnidad");
			}
		}
		
		/// <summary>
		/// Holder of single source object
		/// </summary>
		[XmlIgnore]
		[Browsable(false), Bindable(false)]
		public virtual DominioUnidad IdDominioUnidadSource
		{
			// Unlike the scalar properties, reading and writing the parent raises no events,
			// leaves EntityState alone and skips PropertyChanged.
			get { return entityData.IdDominioUnidadSource; }
			set { entityData.IdDominioUnidadSource = value; }
		}
		
		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<Contenedor> ContenedorCollection
		{
			// A list obtained here belongs to the current data object. Once CancelEdit or
			// CancelChanges replaces that object, the entity reads a different list and the old
			// reference no longer belongs to it.
			get { return entityData.ContenedorCollection; }
			// Assigning a list raises no column or property events and does not change
			// EntityState, so replacing a relation alone does not mark the entity Changed.
			set { entityData.ContenedorCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<Estimacion> EstimacionCollection
		{
			// Reading this on an entity that never used the list creates an empty list in the data
			// object, which Clone() will then copy.
			get { return entityData.EstimacionCollection; }
			set { entityData.EstimacionCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaCosteIncidencia> LineaCosteIncidenciaCollectionGetByIdUnidadPrecio
		{
			// One of two LineaCosteIncidencia lists; the GetByIdUnidadBase one comes further down,
			// and each is stored and copied on its own.
			get { return entityData.LineaCosteIncidenciaCollectionGetByIdUnidadPrecio; }
			set { entityData.LineaCosteIncidenciaCollectionGetByIdUnidadPrecio = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<Almacen> AlmacenCollection
		{
			get { return entityData.AlmacenCollection; }
			set { entityData.AlmacenCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaInventario> LineaInventarioCollectionGetByIdUnidadBase
		{
			// First of two LineaInventario lists. Adding an item here does not add it to
			// LineaInventarioCollectionGetByIdUnidadPrecio.
			get { return entityData.LineaInventarioCollectionGetByIdUnidadBase; }
			set { entityData.LineaInventarioCollectionGetByIdUnidadBase = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<Programacion> ProgramacionCollection
		{
			get { return entityData.ProgramacionCollection; }
			set { entityData.ProgramacionCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<AccionFormativa> AccionFormativaCollection
		{
			get { return entityData.AccionFormativaCollection; }
			set { entityData.AccionFormativaCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<Formula> FormulaCollection
		{
			get { return entityData.FormulaCollection; }
			set { entityData.FormulaCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaOperacionOF> LineaOperacionOFCollection
		{
			get { return entityData.LineaOperacionOFCollection; }
			set { entityData.LineaOperacionOFCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<GastoEmpleado> GastoEmpleadoCollectionGetByIdUnidadBase
		{
			// GastoEmpleado has two lists on this entity: this one and
			// GastoEmpleadoCollectionGetByIdUnidadPrecio.
			get { return entityData.GastoEmpleadoCollectionGetByIdUnidadBase; }
			set { entityData.GastoEmpleadoCollectionGetByIdUnidadBase = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaCompuesto> LineaCompuestoCollectionGetByIdUnidadBase
		{
			// Paired with LineaCompuestoCollectionGetByIdUnidadPrecio, and each is a separate
			// list.
			get { return entityData.LineaCompuestoCollectionGetByIdUnidadBase; }
			set { entityData.LineaCompuestoCollectionGetByIdUnidadBase = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaIncidencia> LineaIncidenciaCollectionGetByIdUnidadPrecio
		{
			// Paired with LineaIncidenciaCollectionGetByIdUnidadBase.
			get { return entityData.LineaIncidenciaCollectionGetByIdUnidadPrecio; }
			set { entityData.LineaIncidenciaCollectionGetByIdUnidadPrecio = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<DominioUnidad> DominioUnidadCollectionGetByIdUnidadReferenciaBase
		{
			// A list of DominioUnidad records, separate both from the single IdDominioUnidadSource
			// parent and from DominioUnidadCollectionGetByIdUnidadReferenciaPrecio.
			get { return entityData.DominioUnidadCollectionGetByIdUnidadReferenciaBase; }
			set { entityData.DominioUnidadCollectionGetByIdUnidadReferenciaBase = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaInventario> LineaInventarioCollectionGetByIdUnidadPrecio
		{
			get { return entityData.LineaInventarioCollectionGetByIdUnidadPrecio; }
			set { entityData.LineaInventarioCollectionGetByIdUnidadPrecio = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaOTM> LineaOTMCollectionGetByIdUnidadPrecio
		{
			// Paired with LineaOTMCollectionGetByIdUnidadBase.
			get { return entityData.LineaOTMCollectionGetByIdUnidadPrecio; }
			set { entityData.LineaOTMCollectionGetByIdUnidadPrecio = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaEmpleadoOF> LineaEmpleadoOFCollectionGetByIdUnidadPrecio
		{
			// Paired with LineaEmpleadoOFCollectionGetByIdUnidadBase.
			get { return entityData.LineaEmpleadoOFCollectionGetByIdUnidadPrecio; }
			set { entityData.LineaEmpleadoOFCollectionGetByIdUnidadPrecio = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<ArticuloEmpresa> ArticuloEmpresaCollectionGetByIdUnidadPrecio
		{
			// Paired with ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida.
			get { return entityData.ArticuloEmpresaCollectionGetByIdUnidadPrecio; }
			set { entityData.ArticuloEmpresaCollectionGetByIdUnidadPrecio = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaPalet> LineaPaletCollection
		{
			get { return entityData.LineaPaletCollection; }
			set { entityData.LineaPaletCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<ParteOF> ParteOFCollectionGetByIdUnidadBase
		{
			// First of three ParteOF lists (GetByIdUnidadBase, GetByIdUnidadTiempo,
			// GetByIdUnidadPrecio). Each is stored, copied and cloned separately, so adding to one
			// leaves the others unchanged.
			get { return entityData.ParteOFCollectionGetByIdUnidadBase; }
			set { entityData.ParteOFCollectionGetByIdUnidadBase = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection
		{
			get { return entityData.HistoricoLineaFormulaCollection; }
			set { entityData.HistoricoLineaFormulaCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<ParteOF> ParteOFCollectionGetByIdUnidadTiempo
		{
			// Second ParteOF list; see ParteOFCollectionGetByIdUnidadBase.
			get { return entityData.ParteOFCollectionGetByIdUnidadTiempo; }
			set { entityData.ParteOFCollectionGetByIdUnidadTiempo = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<ParteOTM> ParteOTMCollectionGetByIdUnidadPrecio
		{
			// Paired with ParteOTMCollectionGetByIdUnidadBase.
			get { return entityData.ParteOTMCollectionGetByIdUnidadPrecio; }
			set { entityData.ParteOTMCollectionGetByIdUnidadPrecio = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineasContratos> LineasContratosCollectionGetByIdUnidadBase
		{
			// Paired with LineasContratosCollectionGetByIdUnidadOriginal.
			get { return entityData.LineasContratosCollectionGetByIdUnidadBase; }
			set { entityData.LineasContratosCollectionGetByIdUnidadBase = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaContenedor> LineaContenedorCollection
		{
			get { return entityData.LineaContenedorCollection; }
			set { entityData.LineaContenedorCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaParteOTM> LineaParteOTMCollectionGetByIdUnidadPrecio
		{
			// This property and the next are the two LineaParteOTM lists.
			get { return entityData.LineaParteOTMCollectionGetByIdUnidadPrecio; }
			set { entityData.LineaParteOTMCollectionGetByIdUnidadPrecio = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaParteOTM> LineaParteOTMCollectionGetByIdUnidadBase
		{
			get { return entityData.LineaParteOTMCollectionGetByIdUnidadBase; }
			set { entityData.LineaParteOTMCollectionGetByIdUnidadBase = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<Palet> PaletCollection
		{
			get { return entityData.PaletCollection; }
			set { entityData.PaletCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<Articulos> ArticulosCollectionGetByIdUnidadCC
		{
			// First of five Articulos lists: GetByIdUnidadCC, GetByIdUnidadBase,
			// GetByIdUnidadPrecio, GetByIdUnidadPeriodoVida and GetByIdUnidadCaducidad.
			get { return entityData.ArticulosCollectionGetByIdUnidadCC; }
			set { entityData.ArticulosCollectionGetByIdUnidadCC = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaAnalitica> LineaAnaliticaCollection
		{
			get { return entityData.LineaAnaliticaCollection; }
			set { entityData.LineaAnaliticaCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<HistoricoFormula> HistoricoFormulaCollection
		{
			get { return entityData.HistoricoFormulaCollection; }
			set { entityData.HistoricoFormulaCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<CosteProyecto> CosteProyectoCollectionGetByIdUnidadPrecio
		{
			// Paired with CosteProyectoCollectionGetByIdUnidadBase.
			get { return entityData.CosteProyectoCollectionGetByIdUnidadPrecio; }
			set { entityData.CosteProyectoCollectionGetByIdUnidadPrecio = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaOTM> LineaOTMCollectionGetByIdUnidadBase
		{
			get { return entityData.LineaOTMCollectionGetByIdUnidadBase; }
			set { entityData.LineaOTMCollectionGetByIdUnidadBase = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<MovimientoStock> MovimientoStockCollectionGetByIdUnidadBase
		{
			// Paired with MovimientoStockCollectionGetByIdUnidadBase2.
			get { return entityData.MovimientoStockCollectionGetByIdUnidadBase; }
			set { entityData.MovimientoStockCollectionGetByIdUnidadBase = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<PaletLineaOF> PaletLineaOFCollection
		{
			get { return entityData.PaletLineaOFCollection; }
			set { entityData.PaletLineaOFCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineasAlbaranes> LineasAlbaranesCollection
		{
			get { return entityData.LineasAlbaranesCollection; }
			set { entityData.LineasAlbaranesCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
		{
			get { return entityData.LineaAlbaranCompraCollection; }
			set { entityData.LineaAlbaranCompraCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<GPArticulo> GPArticuloCollection
		{
			get { return entityData.GPArticuloCollection; }
			set { entityData.GPArticuloCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<ExtraPalletWeightSCRAP> ExtraPalletWeightSCRAPCollection
		{
			get { return entityData.ExtraPalletWeightSCRAPCollection; }
			set { entityData.ExtraPalletWeightSCRAPCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaCosteIncidencia> LineaCosteIncidenciaCollectionGetByIdUnidadBase
		{
			// Second LineaCosteIncidencia list.
			get { return entityData.LineaCosteIncidenciaCollectionGetByIdUnidadBase; }
			set { entityData.LineaCosteIncidenciaCollectionGetByIdUnidadBase = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineasOfertas> LineasOfertasCollection
		{
			get { return entityData.LineasOfertasCollection; }
			set { entityData.LineasOfertasCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaEmpleadoParteOF> LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio
		{
			// Paired with LineaEmpleadoParteOFCollectionGetByIdUnidadBase.
			get { return entityData.LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio; }
			set { entityData.LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaParteOF> LineaParteOFCollectionGetByIdUnidadBase
		{
			// Paired with LineaParteOFCollectionGetByIdUnidadPrecio.
			get { return entityData.LineaParteOFCollectionGetByIdUnidadBase; }
			set { entityData.LineaParteOFCollectionGetByIdUnidadBase = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<ParteOF> ParteOFCollectionGetByIdUnidadPrecio
		{
			// Third ParteOF list.
			get { return entityData.ParteOFCollectionGetByIdUnidadPrecio; }
			set { entityData.ParteOFCollectionGetByIdUnidadPrecio = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaPlantillaIncidencia> LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio
		{
			// Paired with LineaPlantillaIncidenciaCollectionGetByIdUnidadBase.
			get { return entityData.LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio; }
			set { entityData.LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<GPParametro> GPParametroCollection
		{
			get { return entityData.GPParametroCollection; }
			set { entityData.GPParametroCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<SGALineaOrdenReetiquetado> SGALineaOrdenReetiquetadoCollection
		{
			get { return entityData.SGALineaOrdenReetiquetadoCollection; }
			set { entityData.SGALineaOrdenReetiquetadoCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<ArticuloEmpresa> ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida
		{
			get { return entityData.ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida; }
			set { entityData.ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<ParteOTM> ParteOTMCollectionGetByIdUnidadBase
		{
			get { return entityData.ParteOTMCollectionGetByIdUnidadBase; }
			set { entityData.ParteOTMCollectionGetByIdUnidadBase = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<Articulos> ArticulosCollectionGetByIdUnidadBase
		{
			// Second of the five Articulos lists.
			get { return entityData.ArticulosCollectionGetByIdUnidadBase; }
			set { entityData.ArticulosCollectionGetByIdUnidadBase = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<GastoEmpleado> GastoEmpleadoCollectionGetByIdUnidadPrecio
		{
			get { return entityData.GastoEmpleadoCollectionGetByIdUnidadPrecio; }
			set { entityData.GastoEmpleadoCollectionGetByIdUnidadPrecio = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaEmpleadoParteOF> LineaEmpleadoParteOFCollectionGetByIdUnidadBase
		{
			get { return entityData.LineaEmpleadoParteOFCollectionGetByIdUnidadBase; }
			set { entityData.LineaEmpleadoParteOFCollectionGetByIdUnidadBase = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<ConversionUnidades> ConversionUnidadesCollectionGetByIdUnidadDestino
		{
			// Paired with ConversionUnidadesCollectionGetByIdUnidadOrigen.
			get { return entityData.ConversionUnidadesCollectionGetByIdUnidadDestino; }
			set { entityData.ConversionUnidadesCollectionGetByIdUnidadDestino = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<GPOperacionEnsaque> GPOperacionEnsaqueCollection
		{
			get { return entityData.GPOperacionEnsaqueCollection; }
			set { entityData.GPOperacionEnsaqueCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<SGALineaPedidoEntrada> SGALineaPedidoEntradaCollection
		{
			get { return entityData.SGALineaPedidoEntradaCollection; }
			set { entityData.SGALineaPedidoEntradaCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<Articulos> ArticulosCollectionGetByIdUnidadPrecio
		{
			// Third Articulos list.
			get { return entityData.ArticulosCollectionGetByIdUnidadPrecio; }
			set { entityData.ArticulosCollectionGetByIdUnidadPrecio = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaPlantillaIncidencia> LineaPlantillaIncidenciaCollectionGetByIdUnidadBase
		{
			get { return entityData.LineaPlantillaIncidenciaCollectionGetByIdUnidadBase; }
			set { entityData.LineaPlantillaIncidenciaCollectionGetByIdUnidadBase = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<UT> UTCollection
		{
			get { return entityData.UTCollection; }
			set { entityData.UTCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<PotencialClienteFamilia> PotencialClienteFamiliaCollection
		{
			get { return entityData.PotencialClienteFamiliaCollection; }
			set { entityData.PotencialClienteFamiliaCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<Unidades> IdUnidadOrigenUnidadesCollection_From_ConversionUnidades
		{
			// Holds Unidades objects, so copying this list may meet this entity again; see the map
			// registration in Copy.
			get { return entityData.IdUnidadOrigenUnidadesCollection_From_ConversionUnidades; }
			set { entityData.IdUnidadOrigenUnidadesCollection_From_ConversionUnidades = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<SGALineaPedidoSalida> SGALineaPedidoSalidaCollection
		{
			get { return entityData.SGALineaPedidoSalidaCollection; }
			set { entityData.SGALineaPedidoSalidaCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaTransporte> LineaTransporteCollection
		{
			get { return entityData.LineaTransporteCollection; }
			set { entityData.LineaTransporteCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaOperacionFormula> LineaOperacionFormulaCollection
		{
			get { return entityData.LineaOperacionFormulaCollection; }
			set { entityData.LineaOperacionFormulaCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollection
		{
			get { return entityData.SGAOrdenMovimientoCollection; }
			set { entityData.SGAOrdenMovimientoCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<StockUT> StockUTCollection
		{
			get { return entityData.StockUTCollection; }
			set { entityData.StockUTCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<SGARecepcionPedido> SGARecepcionPedidoCollection
		{
			get { return entityData.SGARecepcionPedidoCollection; }
			set { entityData.SGARecepcionPedidoCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaOF> LineaOFCollection
		{
			get { return entityData.LineaOFCollection; }
			set { entityData.LineaOFCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<PrecioArticuloEmpresa> PrecioArticuloEmpresaCollection
		{
			get { return entityData.PrecioArticuloEmpresaCollection; }
			set { entityData.PrecioArticuloEmpresaCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<MovimientoStock> MovimientoStockCollectionGetByIdUnidadBase2
		{
			// Second MovimientoStock list.
			get { return entityData.MovimientoStockCollectionGetByIdUnidadBase2; }
			set { entityData.MovimientoStockCollectionGetByIdUnidadBase2 = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection
		{
			get { return entityData.SGAExpedicionPedidoCollection; }
			set { entityData.SGAExpedicionPedidoCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaIncidencia> LineaIncidenciaCollectionGetByIdUnidadBase
		{
			get { return entityData.LineaIncidenciaCollectionGetByIdUnidadBase; }
			set { entityData.LineaIncidenciaCollectionGetByIdUnidadBase = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<ConversionUnidades> ConversionUnidadesCollectionGetByIdUnidadOrigen
		{
			get { return entityData.ConversionUnidadesCollectionGetByIdUnidadOrigen; }
			set { entityData.ConversionUnidadesCollectionGetByIdUnidadOrigen = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaEmpleadoOF> LineaEmpleadoOFCollectionGetByIdUnidadBase
		{
			get { return entityData.LineaEmpleadoOFCollectionGetByIdUnidadBase; }
			set { entityData.LineaEmpleadoOFCollectionGetByIdUnidadBase = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<TarifaArticulo> TarifaArticuloCollection
		{
			get { return entityData.TarifaArticuloCollection; }
			set { entityData.TarifaArticuloCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<Articulos> ArticulosCollectionGetByIdUnidadPeriodoVida
		{
			// Fourth Articulos list.
			get { return entityData.ArticulosCollectionGetByIdUnidadPeriodoVida; }
			set { entityData.ArticulosCollectionGetByIdUnidadPeriodoVida = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<Tarifa> TarifaCollection
		{
			get { return entityData.TarifaCollection; }
			set { entityData.TarifaCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<OF> OFCollection
		{
			get { return entityData.OFCollection; }
			set { entityData.OFCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineasContratosCompra> LineasContratosCompraCollection
		{
			get { return entityData.LineasContratosCompraCollection; }
			set { entityData.LineasContratosCompraCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<Stock> StockCollection
		{
			get { return entityData.StockCollection; }
			set { entityData.StockCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<DominioUnidad> DominioUnidadCollectionGetByIdUnidadReferenciaPrecio
		{
			// Second DominioUnidad list.
			get { return entityData.DominioUnidadCollectionGetByIdUnidadReferenciaPrecio; }
			set { entityData.DominioUnidadCollectionGetByIdUnidadReferenciaPrecio = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<Articulos> ArticulosCollectionGetByIdUnidadCaducidad
		{
			// Fifth Articulos list.
			get { return entityData.ArticulosCollectionGetByIdUnidadCaducidad; }
			set { entityData.ArticulosCollectionGetByIdUnidadCaducidad = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaFormula> LineaFormulaCollection
		{
			get { return entityData.LineaFormulaCollection; }
			set { entityData.LineaFormulaCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaParteOF> LineaParteOFCollectionGetByIdUnidadPrecio
		{
			get { return entityData.LineaParteOFCollectionGetByIdUnidadPrecio; }
			set { entityData.LineaParteOFCollectionGetByIdUnidadPrecio = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaDUA> LineaDUACollection
		{
			get { return entityData.LineaDUACollection; }
			set { entityData.LineaDUACollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineasPedidosCompra> LineasPedidosCompraCollection
		{
			get { return entityData.LineasPedidosCompraCollection; }
			set { entityData.LineasPedidosCompraCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<ObjetoNoConformidad> ObjetoNoConformidadCollection
		{
			get { return entityData.ObjetoNoConformidadCollection; }
			set { entityData.ObjetoNoConformidadCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaCompuesto> LineaCompuestoCollectionGetByIdUnidadPrecio
		{
			get { return entityData.LineaCompuestoCollectionGetByIdUnidadPrecio; }
			set { entityData.LineaCompuestoCollectionGetByIdUnidadPrecio = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaPlantillaAnalitica> LineaPlantillaAnaliticaCollection
		{
			get { return entityData.LineaPlantillaAnaliticaCollection; }
			set { entityData.LineaPlantillaAnaliticaCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<Unidades> IdUnidadDestinoUnidadesCollection_From_ConversionUnidades
		{
			// Second list of Unidades objects; see
			// IdUnidadOrigenUnidadesCollection_From_ConversionUnidades.
			get { return entityData.IdUnidadDestinoUnidadesCollection_From_ConversionUnidades; }
			set { entityData.IdUnidadDestinoUnidadesCollection_From_ConversionUnidades = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineasPedidos> LineasPedidosCollection
		{
			get { return entityData.LineasPedidosCollection; }
			set { entityData.LineasPedidosCollection = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<CosteProyecto> CosteProyectoCollectionGetByIdUnidadBase
		{
			get { return entityData.CosteProyectoCollectionGetByIdUnidadBase; }
			set { entityData.CosteProyectoCollectionGetByIdUnidadBase = value; }
		}

		/// <summary>
		/// Holder of bundled records
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineasContratos> LineasContratosCollectionGetByIdUnidadOriginal
		{
			// Last relation property. A new relation needs a field and a lazy getter in
			// UnidadesEntityData, copies in both of its Clone methods, a line in Copy and a
			// forwarding property here.
			get { return entityData.LineasContratosCollectionGetByIdUnidadOriginal; }
			set { entityData.LineasContratosCollectionGetByIdUnidadOriginal = value; }
		}

		#endregion

		#region Validation methods
		/// <summary>
		/// Add our custom validation rules here
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdUnidadBase is required and limited to 10 characters. Unidad is limited to 75
			// characters and Abreviatura to 5. Unidad and Abreviatura may be null.
			ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			// Rules are only registered here; this method checks no values itself.
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base",10));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Unidad", "Unidad",75));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Abreviatura", "Abreviatura",5));
			// The static hook runs after the built-in rules, so handlers can add rules for every
			// Unidades instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		/// <summary>
		/// The table name which this entity represents.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			// EntityTrackingKey writes the same table name as a literal of its own, so a rename
			// has to change both places.
			get { return "Unidades"; }
		}
		
		/// <summary>
		/// The table column names which this entity represents.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get {
			
				// This order matches the constructor and CreateUnidades parameters and the
				// ToString placeholders.
				return new string[] {"IdUnidadBase", "Unidad", "Abreviatura", "IdSysObject", "IdSysInternal", "IdDominioUnidad"};
			}
		}
		
		#endregion

							        
		#region Abstract methods implementation
		/// <summary>
		/// The field is NonSerialized, so its handlers are dropped when the entity is serialized.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// Raises the <see cref="CancelAddNew" /> event.
		public void OnCancelAddNew()
		{
			// Suppression silences this event in the same way it silences the column events.
			if (!this.SuppressEntityEvents)
			{
				// Copied to a local first, so the null test and the call use the same delegate
				// even if a handler is removed in between.
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
			
		#region IEditableObject interface
		/// <summary>
		/// Serialized with the entity, unlike parentCollection. OnEntityChanged also reads it.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Nested BeginEdit calls are ignored. Only the first snapshot is kept until EndEdit or
		/// CancelEdit.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if( !inTxn )
			{
				// The map-less Clone is used, so relations that were never read stay unset in both
				// the snapshot and the live data.
				this.backupData = this.entityData.Clone() as UnidadesEntityData;
				this.inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if( this.inTxn )
			{
				// Restores the snapshot taken at BeginEdit, including its entity state. Relation
				// lists that were not yet created at BeginEdit become empty again on their next
				// read.
				this.entityData = this.backupData;
				// The backup object itself is now the live data, so no second copy remains. A new
				// BeginEdit is needed before another cancel can restore anything.
				this.backupData = null;
				this.inTxn = false;
				// A row added through binding and then cancelled is removed from its owning list,
				// so it does not remain as an empty new item.
				if( this.bindingIsNew )
				{
					// With no parent list, the row is only restored, not removed.
					if( this.parentCollection != null )
						this.parentCollection.Remove((Unidades)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if( inTxn )
			{
				// Edits made since BeginEdit are kept; only the rollback copy is dropped.
				backupData = null;
				
				// A binding-new row that was edited is marked Added. An existing Unchanged row
				// becomes Changed.
				if( IsDirty )
				{
					if( bindingIsNew )
					{
						// Set even when the state is already Added.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}
				// The new-row flag is cleared even when nothing was edited, so a later cancel no
				// longer removes the row.
				bindingIsNew = false;
				// Closing the edit lets OnEntityChanged reach the parent list again. Changes made
				// during the edit were not reported to that list and are not reported now either.
				this.inTxn = false;
			}
		}
		#endregion
		
		#region properties
		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get {return parentCollection;}
			set
			{
				// Any value that is not a TList<Unidades> leaves the parent collection null.
				parentCollection = value as TList<Unidades>;
			}
		}
		#endregion
		
		private void OnEntityChanged()
		{
			// Change notices to the owning list are held back while an edit transaction is open or
			// when events are suppressed.
			if (!this.SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as Unidades);
			}
		}
		
		///<summary>
		/// Deep Copy
		///</summary>
		protected virtual Unidades Copy(IDictionary existingCopies)
		{
			// The same map must be passed through the whole copy so shared objects and cycles map
			// to a single copy.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			// The copy is always a Unidades built by its parameterless constructor, whatever the
			// runtime type of this entity.
			Unidades copy = new Unidades();
			// The copy is registered before any relation is copied. A relation that points back to
			// this entity then finds the copy already in the map instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled, so the property setters raise no
			// column events and notify no parent collection.
			copy.SuppressEntityEvents = true;
					// Setters are used instead of replacing entityData, so the copy's EntityId is
					// set from the key along the way.
					copy.IdUnidadBase = this.IdUnidadBase;
					// OriginalIdUnidadBase has a plain setter, so it is copied as is.
					copy.OriginalIdUnidadBase = this.OriginalIdUnidadBase;
					copy.Unidad = this.Unidad;
					copy.Abreviatura = this.Abreviatura;
					copy.IdSysObject = this.IdSysObject;
					copy.IdSysInternal = this.IdSysInternal;
					copy.IdDominioUnidad = this.IdDominioUnidad;
					// The same parent lookup as in UnidadesEntityData.Clone(IDictionary). A null
					// parent fails the first test, and MakeCopyOf(null, ...) returns null.
					if (this.IdDominioUnidadSource != null && existingCopies.Contains(this.IdDominioUnidadSource))
						copy.IdDominioUnidadSource = existingCopies[this.IdDominioUnidadSource] as DominioUnidad;
					else
						copy.IdDominioUnidadSource = MakeCopyOf(this.IdDominioUnidadSource, existingCopies) as DominioUnidad;
					// Custom fields are copied by key and value, so their values are shared rather
					// than cloned.
					foreach (DictionaryEntry customField in this.CustomFields)
						copy.SetPropertyValue(customField.Key.ToString(), customField.Value);
					// Each source getter creates its list if it is missing, so after Copy both the
					// source and the copy hold every relation list, empty or not.
					copy.ContenedorCollection = (TList<Contenedor>) MakeCopyOf(this.ContenedorCollection, existingCopies);
					// MakeCopyOf looks nothing up in the map by itself, unlike
					// TipoGastoBase.MakeCopyOf. Reuse of copies inside a list depends on that
					// list's own Clone(existingCopies).
					copy.EstimacionCollection = (TList<Estimacion>) MakeCopyOf(this.EstimacionCollection, existingCopies);
					copy.LineaCosteIncidenciaCollectionGetByIdUnidadPrecio = (TList<LineaCosteIncidencia>) MakeCopyOf(this.LineaCosteIncidenciaCollectionGetByIdUnidadPrecio, existingCopies);
					copy.AlmacenCollection = (TList<Almacen>) MakeCopyOf(this.AlmacenCollection, existingCopies);
					copy.LineaInventarioCollectionGetByIdUnidadBase = (TList<LineaInventario>) MakeCopyOf(this.LineaInventarioCollectionGetByIdUnidadBase, existingCopies);
					copy.ProgramacionCollection = (TList<Programacion>) MakeCopyOf(this.ProgramacionCollection, existingCopies);
					copy.AccionFormativaCollection = (TList<AccionFormativa>) MakeCopyOf(this.AccionFormativaCollection, existingCopies);
					copy.FormulaCollection = (TList<Formula>) MakeCopyOf(this.FormulaCollection, existingCopies);
					copy.LineaOperacionOFCollection = (TList<LineaOperacionOF>) MakeCopyOf(this.LineaOperacionOFCollection, existingCopies);
					copy.GastoEmpleadoCollectionGetByIdUnidadBase = (TList<GastoEmpleado>) MakeCopyOf(this.GastoEmpleadoCollectionGetByIdUnidadBase, existingCopies);
					copy.LineaCompuestoCollectionGetByIdUnidadBase = (TList<LineaCompuesto>) MakeCopyOf(this.LineaCompuestoCollectionGetByIdUnidadBase, existingCopies);
					copy.LineaIncidenciaCollectionGetByIdUnidadPrecio = (TList<LineaIncidencia>) MakeCopyOf(this.LineaIncidenciaCollectionGetByIdUnidadPrecio, existingCopies);
					copy.DominioUnidadCollectionGetByIdUnidadReferenciaBase = (TList<DominioUnidad>) MakeCopyOf(this.DominioUnidadCollectionGetByIdUnidadReferenciaBase, existingCopies);
					copy.LineaInventarioCollectionGetByIdUnidadPrecio = (TList<LineaInventario>) MakeCopyOf(this.LineaInventarioCollectionGetByIdUnidadPrecio, existingCopies);
					copy.LineaOTMCollectionGetByIdUnidadPrecio = (TList<LineaOTM>) MakeCopyOf(this.LineaOTMCollectionGetByIdUnidadPrecio, existingCopies);
					copy.LineaEmpleadoOFCollectionGetByIdUnidadPrecio = (TList<LineaEmpleadoOF>) MakeCopyOf(this.LineaEmpleadoOFCollectionGetByIdUnidadPrecio, existingCopies);
					copy.ArticuloEmpresaCollectionGetByIdUnidadPrecio = (TList<ArticuloEmpresa>) MakeCopyOf(this.ArticuloEmpresaCollectionGetByIdUnidadPrecio, existingCopies);
					copy.LineaPaletCollection = (TList<LineaPalet>) MakeCopyOf(this.LineaPaletCollection, existingCopies);
					// The three ParteOF lists are copied one after another with the same map.
					copy.ParteOFCollectionGetByIdUnidadBase = (TList<ParteOF>) MakeCopyOf(this.ParteOFCollectionGetByIdUnidadBase, existingCopies);
					copy.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>) MakeCopyOf(this.HistoricoLineaFormulaCollection, existingCopies);
					copy.ParteOFCollectionGetByIdUnidadTiempo = (TList<ParteOF>) MakeCopyOf(this.ParteOFCollectionGetByIdUnidadTiempo, existingCopies);
					copy.ParteOTMCollectionGetByIdUnidadPrecio = (TList<ParteOTM>) MakeCopyOf(this.ParteOTMCollectionGetByIdUnidadPrecio, existingCopies);
					copy.LineasContratosCollectionGetByIdUnidadBase = (TList<LineasContratos>) MakeCopyOf(this.LineasContratosCollectionGetByIdUnidadBase, existingCopies);
					copy.LineaContenedorCollection = (TList<LineaContenedor>) MakeCopyOf(this.LineaContenedorCollection, existingCopies);
					copy.LineaParteOTMCollectionGetByIdUnidadPrecio = (TList<LineaParteOTM>) MakeCopyOf(this.LineaParteOTMCollectionGetByIdUnidadPrecio, existingCopies);
					copy.LineaParteOTMCollectionGetByIdUnidadBase = (TList<LineaParteOTM>) MakeCopyOf(this.LineaParteOTMCollectionGetByIdUnidadBase, existingCopies);
					copy.PaletCollection = (TList<Palet>) MakeCopyOf(this.PaletCollection, existingCopies);
					// First of the five Articulos lists copied here, and each gets its own copied
					// list.
					copy.ArticulosCollectionGetByIdUnidadCC = (TList<Articulos>) MakeCopyOf(this.ArticulosCollectionGetByIdUnidadCC, existingCopies);
					copy.LineaAnaliticaCollection = (TList<LineaAnalitica>) MakeCopyOf(this.LineaAnaliticaCollection, existingCopies);
					copy.HistoricoFormulaCollection = (TList<HistoricoFormula>) MakeCopyOf(this.HistoricoFormulaCollection, existingCopies);
					copy.CosteProyectoCollectionGetByIdUnidadPrecio = (TList<CosteProyecto>) MakeCopyOf(this.CosteProyectoCollectionGetByIdUnidadPrecio, existingCopies);
					copy.LineaOTMCollectionGetByIdUnidadBase = (TList<LineaOTM>) MakeCopyOf(this.LineaOTMCollectionGetByIdUnidadBase, existingCopies);
					copy.MovimientoStockCollectionGetByIdUnidadBase = (TList<MovimientoStock>) MakeCopyOf(this.MovimientoStockCollectionGetByIdUnidadBase, existingCopies);
					copy.PaletLineaOFCollection = (TList<PaletLineaOF>) MakeCopyOf(this.PaletLineaOFCollection, existingCopies);
					copy.LineasAlbaranesCollection = (TList<LineasAlbaranes>) MakeCopyOf(this.LineasAlbaranesCollection, existingCopies);
					copy.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) MakeCopyOf(this.LineaAlbaranCompraCollection, existingCopies);
					copy.GPArticuloCollection = (TList<GPArticulo>) MakeCopyOf(this.GPArticuloCollection, existingCopies);
					copy.ExtraPalletWeightSCRAPCollection = (TList<ExtraPalletWeightSCRAP>) MakeCopyOf(this.ExtraPalletWeightSCRAPCollection, existingCopies);
					copy.LineaCosteIncidenciaCollectionGetByIdUnidadBase = (TList<LineaCosteIncidencia>) MakeCopyOf(this.LineaCosteIncidenciaCollectionGetByIdUnidadBase, existingCopies);
					copy.LineasOfertasCollection = (TList<LineasOfertas>) MakeCopyOf(this.LineasOfertasCollection, existingCopies);
					copy.LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio = (TList<LineaEmpleadoParteOF>) MakeCopyOf(this.LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio, existingCopies);
					copy.LineaParteOFCollectionGetByIdUnidadBase = (TList<LineaParteOF>) MakeCopyOf(this.LineaParteOFCollectionGetByIdUnidadBase, existingCopies);
					copy.ParteOFCollectionGetByIdUnidadPrecio = (TList<ParteOF>) MakeCopyOf(this.ParteOFCollectionGetByIdUnidadPrecio, existingCopies);
					copy.LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio = (TList<LineaPlantillaIncidencia>) MakeCopyOf(this.LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio, existingCopies);
					copy.GPParametroCollection = (TList<GPParametro>) MakeCopyOf(this.GPParametroCollection, existingCopies);
					copy.SGALineaOrdenReetiquetadoCollection = (TList<SGALineaOrdenReetiquetado>) MakeCopyOf(this.SGALineaOrdenReetiquetadoCollection, existingCopies);
					copy.ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida = (TList<ArticuloEmpresa>) MakeCopyOf(this.ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida, existingCopies);
					copy.ParteOTMCollectionGetByIdUnidadBase = (TList<ParteOTM>) MakeCopyOf(this.ParteOTMCollectionGetByIdUnidadBase, existingCopies);
					copy.ArticulosCollectionGetByIdUnidadBase = (TList<Articulos>) MakeCopyOf(this.ArticulosCollectionGetByIdUnidadBase, existingCopies);
					copy.GastoEmpleadoCollectionGetByIdUnidadPrecio = (TList<GastoEmpleado>) MakeCopyOf(this.GastoEmpleadoCollectionGetByIdUnidadPrecio, existingCopies);
					copy.LineaEmpleadoParteOFCollectionGetByIdUnidadBase = (TList<LineaEmpleadoParteOF>) MakeCopyOf(this.LineaEmpleadoParteOFCollectionGetByIdUnidadBase, existingCopies);
					copy.ConversionUnidadesCollectionGetByIdUnidadDestino = (TList<ConversionUnidades>) MakeCopyOf(this.ConversionUnidadesCollectionGetByIdUnidadDestino, existingCopies);
					copy.GPOperacionEnsaqueCollection = (TList<GPOperacionEnsaque>) MakeCopyOf(this.GPOperacionEnsaqueCollection, existingCopies);
					copy.SGALineaPedidoEntradaCollection = (TList<SGALineaPedidoEntrada>) MakeCopyOf(this.SGALineaPedidoEntradaCollection, existingCopies);
					copy.ArticulosCollectionGetByIdUnidadPrecio = (TList<Articulos>) MakeCopyOf(this.ArticulosCollectionGetByIdUnidadPrecio, existingCopies);
					copy.LineaPlantillaIncidenciaCollectionGetByIdUnidadBase = (TList<LineaPlantillaIncidencia>) MakeCopyOf(this.LineaPlantillaIncidenciaCollectionGetByIdUnidadBase, existingCopies);
					copy.UTCollection = (TList<UT>) MakeCopyOf(this.UTCollection, existingCopies);
					copy.PotencialClienteFamiliaCollection = (TList<PotencialClienteFamilia>) MakeCopyOf(this.PotencialClienteFamiliaCollection, existingCopies);
					// Lists of Unidades receive the same map, which already holds this entity and
					// its copy.
					copy.IdUnidadOrigenUnidadesCollection_From_ConversionUnidades = (TList<Unidades>) MakeCopyOf(this.IdUnidadOrigenUnidadesCollection_From_ConversionUnidades, existingCopies);
					copy.SGALineaPedidoSalidaCollection = (TList<SGALineaPedidoSalida>) MakeCopyOf(this.SGALineaPedidoSalidaCollection, existingCopies);
					copy.LineaTransporteCollection = (TList<LineaTransporte>) MakeCopyOf(this.LineaTransporteCollection, existingCopies);
					copy.LineaOperacionFormulaCollection = (TList<LineaOperacionFormula>) MakeCopyOf(this.LineaOperacionFormulaCollection, existingCopies);
					copy.SGAOrdenMovimientoCollection = (TList<SGAOrdenMovimiento>) MakeCopyOf(this.SGAOrdenMovimientoCollection, existingCopies);
					copy.StockUTCollection = (TList<StockUT>) MakeCopyOf(this.StockUTCollection, existingCopies);
					copy.SGARecepcionPedidoCollection = (TList<SGARecepcionPedido>) MakeCopyOf(this.SGARecepcionPedidoCollection, existingCopies);
					copy.LineaOFCollection = (TList<LineaOF>) MakeCopyOf(this.LineaOFCollection, existingCopies);
					copy.PrecioArticuloEmpresaCollection = (TList<PrecioArticuloEmpresa>) MakeCopyOf(this.PrecioArticuloEmpresaCollection, existingCopies);
					copy.MovimientoStockCollectionGetByIdUnidadBase2 = (TList<MovimientoStock>) MakeCopyOf(this.MovimientoStockCollectionGetByIdUnidadBase2, existingCopies);
					copy.SGAExpedicionPedidoCollection = (TList<SGAExpedicionPedido>) MakeCopyOf(this.SGAExpedicionPedidoCollection, existingCopies);
					copy.LineaIncidenciaCollectionGetByIdUnidadBase = (TList<LineaIncidencia>) MakeCopyOf(this.LineaIncidenciaCollectionGetByIdUnidadBase, existingCopies);
					copy.ConversionUnidadesCollectionGetByIdUnidadOrigen = (TList<ConversionUnidades>) MakeCopyOf(this.ConversionUnidadesCollectionGetByIdUnidadOrigen, existingCopies);
					copy.LineaEmpleadoOFCollectionGetByIdUnidadBase = (TList<LineaEmpleadoOF>) MakeCopyOf(this.LineaEmpleadoOFCollectionGetByIdUnidadBase, existingCopies);
					copy.TarifaArticuloCollection = (TList<TarifaArticulo>) MakeCopyOf(this.TarifaArticuloCollection, existingCopies);
					copy.ArticulosCollectionGetByIdUnidadPeriodoVida = (TList<Articulos>) MakeCopyOf(this.ArticulosCollectionGetByIdUnidadPeriodoVida, existingCopies);
					copy.TarifaCollection = (TList<Tarifa>) MakeCopyOf(this.TarifaCollection, existingCopies);
					copy.OFCollection = (TList<OF>) MakeCopyOf(this.OFCollection, existingCopies);
					copy.LineasContratosCompraCollection = (TList<LineasContratosCompra>) MakeCopyOf(this.LineasContratosCompraCollection, existingCopies);
					copy.StockCollection = (TList<Stock>) MakeCopyOf(this.StockCollection, existingCopies);
					copy.DominioUnidadCollectionGetByIdUnidadReferenciaPrecio = (TList<DominioUnidad>) MakeCopyOf(this.DominioUnidadCollectionGetByIdUnidadReferenciaPrecio, existingCopies);
					copy.ArticulosCollectionGetByIdUnidadCaducidad = (TList<Articulos>) MakeCopyOf(this.ArticulosCollectionGetByIdUnidadCaducidad, existingCopies);
					copy.LineaFormulaCollection = (TList<LineaFormula>) MakeCopyOf(this.LineaFormulaCollection, existingCopies);
					copy.LineaParteOFCollectionGetByIdUnidadPrecio = (TList<LineaParteOF>) MakeCopyOf(this.LineaParteOFCollectionGetByIdUnidadPrecio, existingCopies);
					copy.LineaDUACollection = (TList<LineaDUA>) MakeCopyOf(this.LineaDUACollection, existingCopies);
					copy.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>) MakeCopyOf(this.LineasPedidosCompraCollection, existingCopies);
					copy.ObjetoNoConformidadCollection = (TList<ObjetoNoConformidad>) MakeCopyOf(this.ObjetoNoConformidadCollection, existingCopies);
					copy.LineaCompuestoCollectionGetByIdUnidadPrecio = (TList<LineaCompuesto>) MakeCopyOf(this.LineaCompuestoCollectionGetByIdUnidadPrecio, existingCopies);
					copy.LineaPlantillaAnaliticaCollection = (TList<LineaPlantillaAnalitica>) MakeCopyOf(this.LineaPlantillaAnaliticaCollection, existingCopies);
					copy.IdUnidadDestinoUnidadesCollection_From_ConversionUnidades = (TList<Unidades>) MakeCopyOf(this.IdUnidadDestinoUnidadesCollection_From_ConversionUnidades, existingCopies);
					copy.LineasPedidosCollection = (TList<LineasPedidos>) MakeCopyOf(this.LineasPedidosCollection, existingCopies);
					copy.CosteProyectoCollectionGetByIdUnidadBase = (TList<CosteProyecto>) MakeCopyOf(this.CosteProyectoCollectionGetByIdUnidadBase, existingCopies);
					// Last relation. Keep this run of assignments in step with the properties
					// above when adding one.
					copy.LineasContratosCollectionGetByIdUnidadOriginal = (TList<LineasContratos>) MakeCopyOf(this.LineasContratosCollectionGetByIdUnidadOriginal, existingCopies);
			// The state is set last. Without this, the setter calls above would leave it as Added
			// or Changed instead of the source's state.
			copy.EntityState = this.EntityState;
			// Events are enabled again only after the copy is complete, so listeners never see a
			// half-filled copy.
			copy.SuppressEntityEvents = false;
			// The copy keeps the source's state but has no parent collection, no open edit and no
			// original snapshot, so HasDataChanged on it reports true until AcceptChanges runs on
			// it.
			return copy;
		}
		
		///<summary>
		/// Creates a deep copy of the current entity.
		///</summary>
		///<returns>
		///	A new Unidades object.
		///</returns>		
		public virtual Unidades Copy()
		{
			// Passing null starts a new copy map for this graph.
			return Copy(null);
		}

		///<summary>
		/// Creates a deep copy of the current entity.
		///</summary>
		///<returns>
		///	A new Unidades instance.
		///</returns>
		public object Clone()
		{
			// Same as Copy(), but typed as object to satisfy ICloneable.
			return this.Copy(null);
		}
		
		///<summary>
		/// Deep copy
		///</summary>
		public object Clone(IDictionary existingCopies)
		{
			// MakeCopyOf reaches this method when a Unidades sits inside another graph, so this
			// entity joins that graph's map.
			return this.Copy(existingCopies);
		}
		
		///<summary>
		/// Will make a ICloneable copy of the object passed in
		///</summary>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null. Any object that is not ICloneable throws
			// NotSupportedException.
			if( x == null )
				return null;
			else if( x is ICloneable )
			{
				// How deep the copy goes is decided by the object's own Clone.
				return (x as ICloneable).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		///<summary>
		/// Will make a ICloneable copy of the object passed in
		///</summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is preferred, so the shared map reaches nested objects. Plain
			// ICloneable objects are copied without the map and cannot rejoin shared references.
			if( x == null )
				return null;
			else if (x is ICloneableEx)
				return (x as ICloneableEx).Clone(existingCopies);
			else if (x is ICloneable)
				return (x as ICloneable).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}		
		
		#region DeepCopy
		/// <summary>
		///		A simple deep copy method.  Performs a MemberwiseClone on this class,
		///		Then does a Copy on any child's found in the properties.
		/// </summary>
		public virtual Unidades DeepCopy()
		{
			// This goes through EntityHelper instead of Copy, so the copy rules are those of that
			// helper.
			return EntityHelper.Clone<Unidades>(this as Unidades);
		}
		#endregion
		#endregion

		#region TrackChanges methods
		/// <summary>
		/// Resets the properties with the original data held.
		/// </summary>			
		public override void CancelChanges()
		{
			// Any open edit transaction is rolled back first, so its backup cannot overwrite the
			// data restored below.
			IEditableObject _tmp = this as IEditableObject;
			// CancelEdit does nothing when no edit is open.
			_tmp.CancelEdit();
			// _originalData itself is left in place, so calling CancelChanges again restores the
			// same values.
			this.entityData = null;
			
			// Example: AcceptChanges runs with Unidad 'Kilo', then Unidad is set to 'Kilogramo'.
			// This restores 'Kilo', together with the state held in the snapshot.
			if (_originalData != null)
			{
				// A clone of the original is restored, so later edits do not change the stored
				// original.
				this.entityData = _originalData.Clone() as UnidadesEntityData;
			}
			else
			{
				// Without an original snapshot, the entity is reset to empty data with the Added
				// state.
				this.entityData = new UnidadesEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the changes and keeps a copy of the current data as the original data.
		/// </summary>		
		public override void AcceptChanges()
		{
			// The base class runs first. The snapshot taken afterwards then includes whatever
			// state it sets.
			base.AcceptChanges();
			
			// reset our backup copy
			_originalData = null;
			// The new original is a clone, so edits after this call show up as differences in
			// HasDataChanged and IsPropertyChanged.
			_originalData = this.entityData.Clone() as UnidadesEntityData;
		}
		
		/// <summary>
		/// Determines whether this property has changed or not
		/// </summary>
		/// <param name="column">
		/// UnidadesColumnType - The column you want to check.
		/// </param>
		/// <returns>
		///	A value indicating whether the live data differs from the original data.
		/// </returns>
		public bool IsPropertyChanged(UnidadesColumn column)
		{
			// Only the six scalar columns are compared. A column not listed here is reported as
			// unchanged.
			if (_originalData == null)
				return true;
			// With an original present, each case compares the live value against it.
			switch( column )
			{
				case UnidadesColumn.IdUnidadBase:
					// Ordinal string compare, so 'KG' against an original 'kg' reports true.
					return ( entityData.IdUnidadBase != _originalData.IdUnidadBase ); 
				case UnidadesColumn.Unidad:
					return ( entityData.Unidad != _originalData.Unidad ); 
				case UnidadesColumn.Abreviatura:
					return ( entityData.Abreviatura != _originalData.Abreviatura ); 
				case UnidadesColumn.IdSysObject:
					return ( entityData.IdSysObject != _originalData.IdSysObject ); 
				case UnidadesColumn.IdSysInternal:
					return ( entityData.IdSysInternal != _originalData.IdSysInternal ); 
				case UnidadesColumn.IdDominioUnidad:
					// Lifted !=, so null against 3 is true and null against null is false.
					return ( entityData.IdDominioUnidad != _originalData.IdDominioUnidad ); 
				default:
					return false;
			}
		}
		
		///<summary>
		/// Determines whether this instance has data changed in comparison to the original data.
		/// The comparison is done on the entityData and origEntityData members.
		///</summary> 		
		public bool HasDataChanged()
		{
			// The check covers scalar fields only. Edits inside the relation lists, or to the
			// parent record, are not seen.
			bool result = false;
			// Before the first AcceptChanges, every entity counts as changed.
			if (_originalData == null)
				return true;
			
			// The || short-circuits, so once one field differs the rest are not compared. The
			// result is the same as OR-ing all six comparisons.
			result = result || entityData.IdUnidadBase != _originalData.IdUnidadBase;
			result = result || entityData.Unidad != _originalData.Unidad;
			result = result || entityData.Abreviatura != _originalData.Abreviatura;
			result = result || entityData.IdSysObject != _originalData.IdSysObject;
			result = result || entityData.IdSysInternal != _originalData.IdSysInternal;
			result = result || entityData.IdDominioUnidad != _originalData.IdDominioUnidad;
			return result;
		}
		
		///<summary>
		///	Return the un-modified copy of the entity (property values) as read from the database.
		///</summary>			
		public Unidades GetOriginalEntity()
		{
			// The original is rebuilt from scalar values only, so it has no relations and the
			// Added state. Without an original snapshot, a full copy of the current entity is
			// returned.
			if (_originalData != null)
				return CreateUnidades(_originalData.IdUnidadBase, _originalData.Unidad, _originalData.Abreviatura, _originalData.IdSysObject, _originalData.IdSysInternal, _originalData.IdDominioUnidad);
			else
				return (Unidades)this.Clone();
		}
		#endregion
		
		#region IComparable members

		///<summary>
		/// Compares the entity based on an indice.
		///</summary>
		///<param name="Object1">A <see cref="Object"/></param> 
		///<returns>true or false</returns>		
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to this entity.
			if( Object1 != null && Object1 != DBNull.Value && Object1 is UnidadesBase )
				return ValueEquals(this, (UnidadesBase)Object1);
			else
				return false;
		}
		
		///<summary>
		/// Generates a hash for the entity based on its field values.
		///</summary>
		///<returns>A hash code.</returns> 		
		public override int GetHashCode()
		{
			// The hash is an XOR of the field hashes, so it changes whenever a field changes. An
			// entity used as a hash key must not be edited while it is stored.
			return ((IdUnidadBase == null) ? string.Empty : IdUnidadBase).GetHashCode() ^
				(Unidad == null ? string.Empty : Unidad.ToString()).GetHashCode() ^
				(Abreviatura == null ? string.Empty : Abreviatura.ToString()).GetHashCode() ^
				IdSysObject.GetHashCode() ^
				IdSysInternal.GetHashCode() ^
				(!IdDominioUnidad.HasValue ? string.Empty : IdDominioUnidad.ToString()).GetHashCode();
		}

		///<summary>
		/// Compares to the object passed in.
		///</summary>
		///<returns>true or false</returns>		
		public virtual bool Equals(UnidadesBase toObject)
		{
			if (toObject == null)
				return false;

			// Value equality: two entities with the same IdUnidadBase but a different Abreviatura
			// are unequal, while two separate objects with equal fields are equal.
			return ValueEquals(this, toObject);
		}
		
		///<summary>
		/// Compares two entities based on their field values
		///</summary>
		///<param name="Object1">A <see cref="Object1"/></param>
		///<param name="Object2">A <see cref="Object2"/></param> 
		///<returns>true or false</returns>		
		public static bool ValueEquals(UnidadesBase Object1, UnidadesBase Object2)
		{
			// Two null references count as equal, and exactly one null counts as unequal.
			if (System.Object.ReferenceEquals(Object1, null) && System.Object.ReferenceEquals(Object2, null))
               return true;

			// This point is reached only when at least one side is non-null, so the test is true
			// exactly when one side is null.
			if ((System.Object.ReferenceEquals(Object1, null) && !System.Object.ReferenceEquals(Object2, null)) ||
               (!System.Object.ReferenceEquals(Object1, null) && System.Object.ReferenceEquals(Object2, null)))
               return false;
			
			// Starts true and only ever flips to false, and every field is checked even after a
			// mismatch.
			bool equal = true;

			// Only the six scalar fields are compared. Relation lists, the parent record and the
			// entity state do not affect equality.
			if (Object1.IdUnidadBase != Object2.IdUnidadBase)
				equal = false;
			
			// Null and null are equal for nullable fields, while null and an empty string are not.
			if (Object1.Unidad != null && Object2.Unidad != null)
			{		
				// Both sides are non-null here, and the compare is ordinal, so 'kg' and 'KG'
				// differ.
				if (Object1.Unidad != Object2.Unidad)
					equal = false;
			}
			else if (Object1.Unidad == null ^ Object2.Unidad == null)
			{
				// XOR is true when exactly one side is null, for example null against empty text.
				equal = false;
			}

			if (Object1.Abreviatura != null && Object2.Abreviatura != null)
			{		
				// Same rule as for Unidad.
				if (Object1.Abreviatura != Object2.Abreviatura)
					equal = false;
			}
			else if (Object1.Abreviatura == null ^ Object2.Abreviatura == null)
			{
				equal = false;
			}

			// Value types are compared directly, with no null handling needed.
			if (Object1.IdSysObject != Object2.IdSysObject)
				equal = false;
			if (Object1.IdSysInternal != Object2.IdSysInternal)
				equal = false;
			// Both sides have values inside this branch, so != compares the numbers.
			if (Object1.IdDominioUnidad != null && Object2.IdDominioUnidad != null)
			{
				if (Object1.IdDominioUnidad != Object2.IdDominioUnidad)
					equal = false;
			}
			else if (Object1.IdDominioUnidad == null ^ Object2.IdDominioUnidad == null)
			{
				// One side null and the other a number, for example null against 0, counts as
				// unequal.
				equal = false;
			}

			
			return equal;
		}

		#endregion 
		
		#region Public Method

		#region ToString Methods
		
		/// <summary>
		/// Example: key KG, Unidad 'Kilogramo', Abreviatura 'kg', IdSysObject 3, IdSysInternal
		/// false and no domain give the type name, then lines from '- IdUnidadBase: KG' to '-
		/// IdDominioUnidad: ' with nothing after the colon, each ending in a line break. The flag
		/// prints as False.
		/// </summary>
		public override string ToString()
		{
			// Placeholder {6} is the line break and {7} is the runtime type name. Null fields
			// print as empty text.
			return string.Format(CultureInfo.InvariantCulture,
                @"{7}{6}- IdUnidadBase: {0}{6}- Unidad: {1}{6}- Abreviatura: {2}{6}- IdSysObject: {3}{6}- IdSysInternal: {4}{6}- IdDominioUnidad: {5}{6}",
				IdUnidadBase,
				Unidad == null ? string.Empty : Unidad.ToString(),
				Abreviatura == null ? string.Empty : Abreviatura.ToString(),
				IdSysObject,
				IdSysInternal,
				!IdDominioUnidad.HasValue ? string.Empty : IdDominioUnidad.ToString(),
                System.Environment.NewLine,
				GetType());
		}
		#endregion
				
		#region Events
			
		/// <summary>
		/// Occurs when a column in the current row is changing.
		/// </summary>
		/// <param name="column">The <see cref="UnidadesColumn" /> key to the column that is changing.</param>
		public virtual void OnColumnChanging(UnidadesColumn column) 
		{
			// The single-argument overloads report null as the value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Occurs when a column has last been changed in the current row.
		/// </summary>
		/// <param name="column">The <see cref="UnidadesColumn" /> key to the column that has been changed.</param>
		public virtual void OnColumnChanged(UnidadesColumn column)
		{
			// This overload still ends in the two-argument version, so the parent list is told of
			// the change.
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Occurs when a column in the current row is changing.
		/// </summary>
		/// <param name="column">The <see cref="UnidadesColumn" /> key to the column that is changing.</param>
		/// <param name="value">An <see cref="object"/> instance representing the proposed value.</param>
		public virtual void OnColumnChanging(UnidadesColumn column, object value) 
		{
			// When events are suppressed, the entity changes silently and the parent collection is
			// not notified.
			if (!this.SuppressEntityEvents)
			{
				// Copied to a local so the null test and the call see the same delegate.
				UnidadesEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					// Property setters pass the old value here.
					handler(this, new UnidadesEventArgs(column, value));
				}
			}
		}
        
		/// <summary>
		/// Occurs when a column has last been changed in the current row.
		/// </summary>
		/// <param name="column">The <see cref="UnidadesColumn" /> key to the column that has been changed.</param>
		/// <param name="value">An <see cref="object"/> instance representing the new value.</param>
        public virtual void OnColumnChanged(UnidadesColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				UnidadesEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					// Setters pass the new value here, read back from the data after the write.
					handler(this, new UnidadesEventArgs(column, value));
				}
			
				// The owning collection is told of the change only after ColumnChanged handlers
				// have run.
				OnEntityChanged();
			}
		}
		#endregion
		#endregion

		#region Private Properties

		/// <summary>
		///	Original Property copy of UnidadesEntityData class 
		/// </summary>
		[Browsable(false)]
		public UnidadesEntityData OriginalData
		{
			// Returns the stored snapshot itself, not a copy, so writing its fields changes what
			// HasDataChanged and IsPropertyChanged compare against.
			get { return this._originalData; }
		}
		#endregion
				
		#region Private Members
		
		/// <summary>
		/// The live row. BeginEdit, AcceptChanges and Copy read it, while CancelEdit and
		/// CancelChanges replace it whole.
		/// </summary>
		private UnidadesEntityData entityData;
		/// <summary>
		/// Null until the first AcceptChanges. While it is null, HasDataChanged and
		/// IsPropertyChanged report true and GetOriginalEntity returns a copy of the live entity.
		/// </summary>
		private UnidadesEntityData _originalData;
		/// <summary>
		/// Set by BeginEdit, made live by CancelEdit and dropped by EndEdit.
		/// </summary>
		private UnidadesEntityData backupData;
		/// <summary>
		/// Cache filled by the EntityTrackingKey getter.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so after deserialization no parent list is notified and CancelEdit
		/// removes nothing until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<Unidades> parentCollection;
		#endregion

		#region " Source-specific members "
		#region EntityId
		
		/// <summary>
		/// Null until EntityId is first read, either by a caller or by the IdUnidadBase setter.
		/// </summary>
		private UnidadesKey _entityId;
		
		/// <summary>
		///		Gets or sets the EntityId of this Entity
		/// </summary>
		/// <value>An <see cref="UnidadesKey">UnidadesKey</see> instance that represents the entity's primary key</value>
		[XmlIgnore]
		public virtual UnidadesKey EntityId 
		{
			get
			{ 
				// The key is created on first read and bound to this entity.
				if ( _entityId == null )
				{
					_entityId = new UnidadesKey(this);
				}
				return _entityId;
			}
			
			set
			{
				// Assigning null clears the key, and the next read builds a fresh one bound to
				// this entity.
				if ( value != null )
				{
					// An assigned key is rebound to this entity, so a key taken from another
					// entity stops reading from that one.
					value.Entity = this;
				}

				_entityId = value;
			}
		}
		#endregion
		#endregion

		#region EntityState
		/// <summary>
		/// Gets or sets the EntityState of the underlying DataSource.
		/// </summary>
		/// <value>An <see cref="Obvobex.Zennolin.Model.EntityState" /> instance.</value>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get
			{ 
				// State lives in the data object, so swapping the data in CancelEdit or
				// CancelChanges also swaps the state.
				return entityData.EntityState;
			}
			
			set
			{
				// No event is raised for a state change. Setters, EndEdit and Copy write it
				// directly.
				entityData.EntityState = value;
			}

			
		}

		#endregion
		
		#region Events Code	
		/// <summary>
		/// Only stored and returned; nothing in this file reads it.
		/// </summary>
		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		/// <summary>
		/// Declared with new, so it hides any Disposed event of the same name on the base class,
		/// and Dispose(bool) raises only this one.
		/// </summary>
		[field:NonSerialized]
		new public event System.EventHandler Disposed;
		
		///<summary>
		///	Dispose
		///</summary> 		
		public virtual new void Dispose() 
		{
			// The owning list is released before Disposed is raised, so handlers no longer see
			// this entity in it.
			this.parentCollection = null;
			// Subclasses that override Dispose(bool) hook in here, and the parent list is already
			// cleared by then.
			Dispose(true);
			// Tells the runtime not to finalize this object, since disposal has already run.
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the disposing path, which is the call from Dispose().
			if (disposing)
			{
				if (this.Disposed != null)
					this.Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion

		#region EntityTrackingKey
		/// <summary>
		///		Gets or sets the key used to track the state of this entity in the 
		///		<see cref="DataRepository" />.
		/// </summary>
		/// <value>A <see cref="String" /> instance representing the key.</value>
		/// <remarks>
		///		The string is made of the Table Name and PK.
		///		Used By: <see cref="EntityManager" />.
		/// </remarks>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{ 
				// Built once, for example "Unidades|KG" for key KG. A later change to IdUnidadBase
				// does not update it. It throws if IdUnidadBase is null on first read.
				if ( this.entityTrackingKey == null )
					this.entityTrackingKey = new System.Text.StringBuilder("Unidades").Append("|").Append( this.IdUnidadBase.ToString() ).ToString();
				return this.entityTrackingKey; 
			}
			
			set
			{
				// Assigning null is ignored and keeps the current key.
				if ( value != null )
					this.entityTrackingKey = value; 
			}
		}
		#endregion
		
		#region IsInternal Property
		
		/// <summary>
		///	Gets or sets a boolean value indicating if this entity is internal.
		/// </summary>
		/// <value>A <see cref="bool"/> instance representing the entity's internal state.</value>
		/// <seealso cref="Obvobex.Zennolin.Model"/>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				// This mirrors the IdSysInternal column, so it reads the current value, which may
				// not yet be saved.
				return IdSysInternal;
			}
		}
		#endregion
	}
}
