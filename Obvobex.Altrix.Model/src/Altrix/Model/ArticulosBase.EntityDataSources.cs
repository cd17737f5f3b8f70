using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	public abstract partial class ArticulosBase : EntityBase, IArticulos, IEntityId<ArticulosKey>
	{
		#region ToString Method		
				
		/// <summary>
		/// Returns the string representation of this instance.
		/// </summary>
		public override string ToString()
		{
			// Index 73 is the line break and index 74 is the runtime type name, so the output
			// starts with the type name and each field sits on its own line. If a field is added,
			// give it the next free index and move the line-break and type arguments up to stay
			// last, or every label after it will show the wrong value.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{74}{73}- IdArticulo: {0}{73}- IdSysObject: {1}{73}- DescripcionArticulo: {2}{73}- IdFamilia: {3}{73}- TipoArticulo: {4}{73}- IdArancelario: {5}{73}- IdArticulo2: {6}{73}- DescripcionImpresion: {7}{73}- MargenVentas: {8}{73}- PrecioCoste: {9}{73}- DtoVentas: {10}{73}- PrecioVenta: {11}{73}- IdTipoIVA: {12}{73}- SituacionArticulo: {13}{73}- PeriodoVida: {14}{73}- StockMinimo: {15}{73}- RespuestaACaducidad: {16}{73}- RespuestaARoturaStock: {17}{73}- TratamientoLote: {18}{73}- Fabricado: {19}{73}- PesoBruto: {20}{73}- PesoNeto: {21}{73}- Alto: {22}{73}- Ancho: {23}{73}- Largo: {24}{73}- IdDepartamento: {25}{73}- IdUnidadBase: {26}{73}- IdUnidadPrecio: {27}{73}- ControlStock: {28}{73}- CantidadReposicion: {29}{73}- IdMoneda: {30}{73}- IVAIncluido: {31}{73}- UnidadesPorBulto: {32}{73}- UnidadesPorPalet: {33}{73}- CuentaCompras: {34}{73}- CuentaVentas: {35}{73}- IdSubFamilia: {36}{73}- IdFabricante: {37}{73}- ObservacionesArticulo: {38}{73}- IdEnvase: {39}{73}- IdProveedor: {40}{73}- IdTarifa: {41}{73}- InspeccionCC: {42}{73}- TiempoInspeccion: {43}{73}- IdUnidadCC: {44}{73}- EnPalets: {45}{73}- IdSysFormula: {46}{73}- AplicaComision: {47}{73}- EsCompuesto: {48}{73}- CalculoPrecioCompuesto: {49}{73}- CalculoStockCompuesto: {50}{73}- IncluirComponentes: {51}{73}- TipoAsignacionLote: {52}{73}- IdSerieLoteRecepcion: {53}{73}- IdEnvasePalet: {54}{73}- IdFormula: {55}{73}- StockMaximo: {56}{73}- IdSysAlmacen: {57}{73}- EAN13Venta: {58}{73}- EAN13Interno: {59}{73}- EAN14Venta: {60}{73}- EAN14Interno: {61}{73}- PrecioMedio: {62}{73}- IdTipoControlCalidad: {63}{73}- Bloqueado: {64}{73}- VersionEspecificaciones: {65}{73}- VersionEspecificacionesUE: {66}{73}- IdOrigenTorta: {67}{73}- IdUnidadPeriodoVida: {68}{73}- Caducidad: {69}{73}- IdUnidadCaducidad: {70}{73}- PesoPlasticoNoReciclado: {71}{73}- PesoPlasticoTotal: {72}{73}",
				IdArticulo,
				IdSysObject,
				DescripcionArticulo == null ? String.Empty : DescripcionArticulo.ToString(),
				IdFamilia == null ? String.Empty : IdFamilia.ToString(),
				TipoArticulo,
				IdArancelario == null ? String.Empty : IdArancelario.ToString(),
				IdArticulo2 == null ? String.Empty : IdArticulo2.ToString(),
				DescripcionImpresion == null ? String.Empty : DescripcionImpresion.ToString(),
				MargenVentas,
				PrecioCoste,
				DtoVentas,
				PrecioVenta,
				IdTipoIVA == null ? String.Empty : IdTipoIVA.ToString(),
				SituacionArticulo,
				PeriodoVida.HasValue ? PeriodoVida.ToString() : String.Empty,
				StockMinimo.HasValue ? StockMinimo.ToString() : String.Empty,
				RespuestaACaducidad,
				RespuestaARoturaStock,
				TratamientoLote,
				Fabricado,
				PesoBruto.HasValue ? PesoBruto.ToString() : String.Empty,
				PesoNeto.HasValue ? PesoNeto.ToString() : String.Empty,
				Alto.HasValue ? Alto.ToString() : String.Empty,
				Ancho.HasValue ? Ancho.ToString() : String.Empty,
				Largo.HasValue ? Largo.ToString() : String.Empty,
				IdDepartamento == null ? String.Empty : IdDepartamento.ToString(),
				IdUnidadBase == null ? String.Empty : IdUnidadBase.ToString(),
				IdUnidadPrecio == null ? String.Empty : IdUnidadPrecio.ToString(),
				ControlStock,
				CantidadReposicion.HasValue ? CantidadReposicion.ToString() : String.Empty,
				IdMoneda == null ? String.Empty : IdMoneda.ToString(),
				IVAIncluido,
				UnidadesPorBulto.HasValue ? UnidadesPorBulto.ToString() : String.Empty,
				UnidadesPorPalet.HasValue ? UnidadesPorPalet.ToString() : String.Empty,
				CuentaCompras.HasValue ? CuentaCompras.ToString() : String.Empty,
				CuentaVentas.HasValue ? CuentaVentas.ToString() : String.Empty,
				IdSubFamilia == null ? String.Empty : IdSubFamilia.ToString(),
				IdFabricante == null ? String.Empty : IdFabricante.ToString(),
				ObservacionesArticulo == null ? String.Empty : ObservacionesArticulo.ToString(),
				IdEnvase == null ? String.Empty : IdEnvase.ToString(),
				IdProveedor == null ? String.Empty : IdProveedor.ToString(),
				IdTarifa.HasValue ? IdTarifa.ToString() : String.Empty,
				InspeccionCC.HasValue ? InspeccionCC.ToString() : String.Empty,
				TiempoInspeccion.HasValue ? TiempoInspeccion.ToString() : String.Empty,
				IdUnidadCC == null ? String.Empty : IdUnidadCC.ToString(),
				EnPalets,
				IdSysFormula.HasValue ? IdSysFormula.ToString() : String.Empty,
				AplicaComision,
				EsCompuesto,
				CalculoPrecioCompuesto,
				CalculoStockCompuesto,
				IncluirComponentes,
				TipoAsignacionLote,
				IdSerieLoteRecepcion == null ? String.Empty : IdSerieLoteRecepcion.ToString(),
				IdEnvasePalet == null ? String.Empty : IdEnvasePalet.ToString(),
				IdFormula == null ? String.Empty : IdFormula.ToString(),
				StockMaximo.HasValue ? StockMaximo.ToString() : String.Empty,
				IdSysAlmacen.HasValue ? IdSysAlmacen.ToString() : String.Empty,
				EAN13Venta == null ? String.Empty : EAN13Venta.ToString(),
				EAN13Interno == null ? String.Empty : EAN13Interno.ToString(),
				EAN14Venta == null ? String.Empty : EAN14Venta.ToString(),
				EAN14Interno == null ? String.Empty : EAN14Interno.ToString(),
				PrecioMedio.HasValue ? PrecioMedio.ToString() : String.Empty,
				IdTipoControlCalidad.HasValue ? IdTipoControlCalidad.ToString() : String.Empty,
				Bloqueado.HasValue ? Bloqueado.ToString() : String.Empty,
				VersionEspecificaciones.HasValue ? VersionEspecificaciones.ToString() : String.Empty,
				VersionEspecificacionesUE.HasValue ? VersionEspecificacionesUE.ToString() : String.Empty,
				IdOrigenTorta == null ? String.Empty : IdOrigenTorta.ToString(),
				IdUnidadPeriodoVida == null ? String.Empty : IdUnidadPeriodoVida.ToString(),
				Caducidad.HasValue ? Caducidad.ToString() : String.Empty,
				IdUnidadCaducidad == null ? String.Empty : IdUnidadCaducidad.ToString(),
				PesoPlasticoNoReciclado.HasValue ? PesoPlasticoNoReciclado.ToString() : String.Empty,
				PesoPlasticoTotal.HasValue ? PesoPlasticoTotal.ToString() : String.Empty,
				System.Environment.NewLine,
				this.GetType());
		}
				
		#endregion
		
		#region Delegates
		
		/// <summary>
		/// Convenience overload. Listeners receive a null value and cannot tell it from a real null
		/// being assigned.
		/// </summary>
		public virtual void OnColumnChanging(ArticulosColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Convenience overload. Listeners receive a null value, and OnEntityChanged still runs
		/// unless events are suppressed.
		/// </summary>
		public virtual void OnColumnChanged(ArticulosColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises ColumnChanging before a column value is replaced. Nothing is raised while
		/// SuppressEntityEvents is set.
		/// </summary>
		public virtual void OnColumnChanging(ArticulosColumn column, object value)
		{
			if (!this.SuppressEntityEvents) 
			{
				// The handler is copied to a local first so that a subscriber removed between the
				// null check and the call cannot cause a null invocation.
				ArticulosEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new ArticulosEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises ColumnChanged and then OnEntityChanged, in that order, so column listeners run
		/// before the entity-wide notification. Neither is raised while SuppressEntityEvents is
		/// set.
		/// </summary>
		public virtual void OnColumnChanged(ArticulosColumn column, object value)
		{
			if (!this.SuppressEntityEvents) 
			{
				ArticulosEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new ArticulosEventArgs(column, value));
				}
				// This runs even when nobody is subscribed to ColumnChanged. Only the changed side
				// reports an entity change; the changing side never does.
				this.OnEntityChanged();
			}
		}
		
		
		#endregion	

        #region Data Properties
		
		/// <summary>
		/// Gets the underlying <c>ArticulosEntityData</c> instance.
		/// </summary>
		[Browsable(false)]
		public ArticulosEntityData OriginalData
		{
			// Returns the stored data object itself, with no copy, so changes made through it
			// reach this entity's original values.
			get { return this._originalData; }
		}
		#endregion
		
       	#region Misc Properties
		/// <summary>
		/// Gets a value indicating whether the record represented by this entity is an internal
		/// entity, such as audit or history data.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false: an item record is never treated as audit or history data.
			get
			{ return false; }
		}
		#endregion

		#region ArticulosEntityData
		
		/// <summary>
		/// This type supports the framework's infrastructure and is not intended to be used directly from your code.
		/// Holds entity's members for internal use.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable()]
		public partial class ArticulosEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Fields of current items key. 
			/// Used also to save original key, if corresponding property was changed.
			/// </summary>
			public string IdArticulo;
			
			/// <summary>
			/// Used to hold old values of properties which are part of PK and were changed.
			/// </summary>
			public string OriginalIdArticulo;
			
			///<summary>
			/// Holds Entity reference for Foreign Key "RestriccionArticuloEmpresa.ReglaParametro" property.
			///</summary>
			private TList<ReglaParametro> _reglaParametroIdArticulo;
			
			///<summary>
			/// Holds Entity reference for Foreign Key "GPArticulo.Articulos1" property.
			///</summary>
			private GPArticulo _gPArticuloIdSysArticulo;
			
			///<summary>
			/// Holds Entity reference for Foreign Key "TarifaArticulo.Tarifa1" property.
			///</summary>
			private TList<Tarifa> idTarifaTarifaCollectionFromTarifaArticulo;

			///<summary>
			/// Holds Entity collections for Left Foreign Key "SGAOrdenReetiquetado.SGAOrdenReetiquetado.IdArticuloReetiquetadoGetByIdArticuloOriginal" association.
			///</summary>
			private TList<SGAOrdenReetiquetado> _sGAOrdenReetiquetadoIdArticuloReetiquetadoGetByIdArticuloOriginal;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "LineaInventario.LineaInventario.IdArticulo" association.
			///</summary>
			private TList<LineaInventario> _lineaInventarioIdArticulo;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "SGAEtiquetas.SGAEtiquetas.IdArticulo" association.
			///</summary>
			private TList<SGAEtiquetas> _sGAEtiquetasIdArticulo;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "Formula.Formula.IdArticulo.IdSysArticulo.GetByIdSysArticulo" association.
			///</summary>
			private TList<Formula> _formulaIdArticuloGetByIdSysArticulo;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "ParametrosEspecificacionesArticulos.ParametrosEspecificacionesArticulos.IdArticulo" association.
			///</summary>
			private TList<ParametrosEspecificacionesArticulos> _parametrosEspecificacionesArticulosIdArticulo;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "GastoEmpleado.GastoEmpleado.IdArticulo" association.
			///</summary>
			private TList<GastoEmpleado> _gastoEmpleadoIdArticulo;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "FacturacionContratoCompra.FacturacionContratoCompra.IdArticulo.FacturaEstimada" association.
			///</summary>
			private TList<FacturacionContratoCompra> _facturacionContratoCompraIdArticuloFacturaEstimada;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "ArticuloComposicionSCRAP.ArticuloComposicionSCRAP.IdSysArticuloSCRAP.GetByIdSysArticulo" association.
			///</summary>
			private TList<ArticuloComposicionSCRAP> _articuloComposicionSCRAPIdSysArticuloSCRAPGetByIdSysArticulo;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "CuentasContablesArticulos.CuentasContablesArticulos.IdArticulo" association.
			///</summary>
			private TList<CuentasContablesArticulos> _cuentasContablesArticulosIdArticulo;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "ArticuloEmpresa.ArticuloEmpresa.IdArticulo" association.
			///</summary>
			private TList<ArticuloEmpresa> _articuloEmpresaIdArticulo;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "LineaPalet.LineaPalet.IdArticulo" association.
			///</summary>
			private TList<LineaPalet> _lineaPaletIdArticulo;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "MuestraCalidad.MuestraCalidad.IdArticulo" association.
			///</summary>
			private TList<MuestraCalidad> _muestraCalidadIdArticulo;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "Configuracion.Configuracion.IdArticuloOperacion.GetByIdArticuloOperacion" association.
			///</summary>
			private TList<Configuracion> _configuracionIdArticuloOperacionGetByIdArticuloOperacion;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "HistoricoLineaFormula.HistoricoLineaFormula.IdArticulo" association.
			///</summary>
			private TList<HistoricoLineaFormula> _historicoLineaFormulaIdArticulo;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "OrganizacionArticulo.OrganizacionArticulo.IdArticulo" association.
			///</summary>
			private TList<OrganizacionArticulo> _organizacionArticuloIdArticulo;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "LineasContratos.LineasContratos.IdArticuloOriginal.GetByIdArticulo" association.
			///</summary>
			private TList<LineasContratos> _lineasContratosIdArticuloOriginalGetByIdArticulo;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "LineaContenedor.LineaContenedor.IdArticulo" association.
			///</summary>
			private TList<LineaContenedor> _lineaContenedorIdArticulo;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "PrioridadNodo.PrioridadNodo.IdArticulo" association.
			///</summary>
			private TList<PrioridadNodo> _prioridadNodoIdArticulo;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "Formula.Formula.IdArticulo.GetByIdArticulo" association.
			///</summary>
			private TList<Formula> _formulaIdArticuloGetByIdArticulo;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "LineaParteOTM.LineaParteOTM.IdArticulo" association.
			///</summary>
			private TList<LineaParteOTM> _lineaParteOTMIdArticulo;
			///<summary>
			/// Holds Entity collections for Left Foreign Key "ParametroArticuloSCRAP.ParametroArticuloSCRAP.IdArticulo" association.
			///</summary>
			private TList<ParametroArticuloSCRAP> _parametroArticuloSCRAPIdArticulo;
			
			/// <summary>
			/// XmlIgnore keeps this related entity out of XML serialization, so it is null after a
			/// round trip and must be loaded again. The same holds for every Source property below.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Almacen IdSysAlmacenSource
			{
				// A plain field read with no lazy loading, so it stays null until something
				// assigns it.
				get { return this._idSysAlmacenSource; }
				// Assigning here raises no column-change events and does not update the matching
				// key field; the two can disagree until the caller syncs them.
				set	{ this._idSysAlmacenSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Departamentos IdDepartamentoSource
			{
				get { return this._idDepartamentoSource; }
				// Like the other Source setters, this neither raises events nor changes
				// IdDepartamento.
				set	{ this._idDepartamentoSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Envase IdEnvaseSource
			{
				get { return this._idEnvaseSource; }
				set	{ this._idEnvaseSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Envase IdEnvasePaletSource
			{
				get { return this._idEnvasePaletSource; }
				// Both this and IdEnvaseSource hold an Envase; they are separate links, and
				// setting one leaves the other unchanged.
				set	{ this._idEnvasePaletSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Familias IdFamiliaSource
			{
				get { return this._idFamiliaSource; }
				set	{ this._idFamiliaSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Formula IdSysFormulaSource
			{
				get { return this._idSysFormulaSource; }
				set	{ this._idSysFormulaSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Monedas IdMonedaSource
			{
				get { return this._idMonedaSource; }
				set	{ this._idMonedaSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Origen IdOrigenTortaSource
			{
				get { return this._idOrigenTortaSource; }
				set	{ this._idOrigenTortaSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Proveedor IdFabricanteSource
			{
				get { return this._idFabricanteSource; }
				// Both this and IdProveedorSource hold a Proveedor, for different key fields.
				set	{ this._idFabricanteSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Proveedor IdProveedorSource
			{
				get { return this._idProveedorSource; }
				set	{ this._idProveedorSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Series IdSerieLoteRecepcionSource
			{
				get { return this._idSerieLoteRecepcionSource; }
				set	{ this._idSerieLoteRecepcionSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Subfamilias IdSubFamiliaSource
			{
				get { return this._idSubFamiliaSource; }
				set	{ this._idSubFamiliaSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Tarifa IdTarifaSource
			{
				get { return this._idTarifaSource; }
				set	{ this._idTarifaSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoControlCalidad IdTipoControlCalidadSource
			{
				get { return this._idTipoControlCalidadSource; }
				set	{ this._idTipoControlCalidadSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoIVA IdTipoIVASource
			{
				get { return this._idTipoIVASource; }
				set	{ this._idTipoIVASource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return this._idUnidadBaseSource; }
				// Five Source properties hold Unidades, each for its own unit field. Assigning one
				// does not affect the others.
				set	{ this._idUnidadBaseSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadPrecioSource
			{
				get { return this._idUnidadPrecioSource; }
				set	{ this._idUnidadPrecioSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadCCSource
			{
				get { return this._idUnidadCCSource; }
				set	{ this._idUnidadCCSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadCaducidadSource
			{
				get { return this._idUnidadCaducidadSource; }
				set	{ this._idUnidadCaducidadSource = value; }
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadPeriodoVidaSource
			{
				get { return this._idUnidadPeriodoVidaSource; }
				set	{ this._idUnidadPeriodoVidaSource = value; }
			}

            /// <summary>
            /// Collection of <c>ReglaParametro</c> items.
            /// </summary>
			public TList<ReglaParametro> ReglaParametroCollection
			{
				// Created empty on first read, so this getter never returns null. The empty list
				// only means nothing has been loaded, not that no related rows exist.
				get
				{
					if(_reglaParametroIdArticulo == null)
					{
						_reglaParametroIdArticulo = new TList<ReglaParametro>();
					}
					return _reglaParametroIdArticulo;
				}
				// Stores the given list by reference. Assigning null throws away the current
				// contents, and the next read returns a new empty list.
				set{ _reglaParametroIdArticulo = value;}
			}
			
			public GPArticulo GPArticulo
			{
				// Unlike the collections, this is not created on demand and returns null until
				// assigned.
				get { return _gPArticuloIdSysArticulo; }
				set	{ _gPArticuloIdSysArticulo = value; }
			}
			
			/// <summary>
			/// Same lazy rule as the other collections: never null on read, and an assigned null is
			/// replaced by a new empty list on the next read.
			/// </summary>
			public TList<Tarifa> IdTarifaTarifaCollection_From_TarifaArticulo
			{
				get
				{
					if(idTarifaTarifaCollectionFromTarifaArticulo == null)
					{
						idTarifaTarifaCollectionFromTarifaArticulo = new TList<Tarifa>();
					}
					return idTarifaTarifaCollectionFromTarifaArticulo;
				}
				set{ idTarifaTarifaCollectionFromTarifaArticulo = value;}
			}

			///<summary>
			/// Collection of SGAOrdenReetiquetado for Left Foreign Key "SGAOrdenReetiquetado.SGAOrdenReetiquetado.IdArticuloReetiquetadoGetByIdArticuloOriginal" association.
			///</summary>
			public TList<SGAOrdenReetiquetado> SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal
			{
				// This collection and SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado
				// are kept in separate fields. Filling one leaves the other empty.
				get
				{
					if(_sGAOrdenReetiquetadoIdArticuloReetiquetadoGetByIdArticuloOriginal == null)
					{
						_sGAOrdenReetiquetadoIdArticuloReetiquetadoGetByIdArticuloOriginal = new TList<SGAOrdenReetiquetado>();
					}
					return _sGAOrdenReetiquetadoIdArticuloReetiquetadoGetByIdArticuloOriginal;
				}
				
				set{ _sGAOrdenReetiquetadoIdArticuloReetiquetadoGetByIdArticuloOriginal = value;}
			}
			///<summary>
			/// Collection of LineaInventario for Left Foreign Key "LineaInventario.LineaInventario.IdArticulo" association.
			///</summary>
			public TList<LineaInventario> LineaInventarioCollection
			{
				// Created empty on first read. An assigned null is replaced by a new empty list on
				// the next read.
				get
				{
					if(_lineaInventarioIdArticulo == null)
					{
						_lineaInventarioIdArticulo = new TList<LineaInventario>();
					}
					return _lineaInventarioIdArticulo;
				}
				
				set{ _lineaInventarioIdArticulo = value;}
			}
			///<summary>
			/// Collection of SGAEtiquetas for Left Foreign Key "SGAEtiquetas.SGAEtiquetas.IdArticulo" association.
			///</summary>
			public TList<SGAEtiquetas> SGAEtiquetasCollection
			{
				get
				{
					if(_sGAEtiquetasIdArticulo == null)
					{
						_sGAEtiquetasIdArticulo = new TList<SGAEtiquetas>();
					}
					return _sGAEtiquetasIdArticulo;
				}
				
				set{ _sGAEtiquetasIdArticulo = value;}
			}

			///<summary>
			/// Collection of Formula for Left Foreign Key "Formula.Formula.IdArticulo.IdSysArticulo.GetByIdSysArticulo" association.
			///</summary>
			public TList<Formula> FormulaCollectionGetByIdSysArticulo
			{
				// This Formula collection and FormulaCollectionGetByIdArticulo are separate lists,
				// filled independently.
				get
				{
					if(_formulaIdArticuloGetByIdSysArticulo == null)
					{
						_formulaIdArticuloGetByIdSysArticulo = new TList<Formula>();
					}
					return _formulaIdArticuloGetByIdSysArticulo;
				}
				
				set{ _formulaIdArticuloGetByIdSysArticulo = value;}
			}
			///<summary>
			/// Collection of ParametrosEspecificacionesArticulos for Left Foreign Key "ParametrosEspecificacionesArticulos.ParametrosEspecificacionesArticulos.IdArticulo" association.
			///</summary>
			public TList<ParametrosEspecificacionesArticulos> ParametrosEspecificacionesArticulosCollection
			{
				get
				{
					if(_parametrosEspecificacionesArticulosIdArticulo == null)
					{
						_parametrosEspecificacionesArticulosIdArticulo = new TList<ParametrosEspecificacionesArticulos>();
					}
					return _parametrosEspecificacionesArticulosIdArticulo;
				}
				
				set{ _parametrosEspecificacionesArticulosIdArticulo = value;}
			}
			///<summary>
			/// Collection of GastoEmpleado for Left Foreign Key "GastoEmpleado.GastoEmpleado.IdArticulo" association.
			///</summary>
			public TList<GastoEmpleado> GastoEmpleadoCollection
			{
				get
				{
					if(_gastoEmpleadoIdArticulo == null)
					{
						_gastoEmpleadoIdArticulo = new TList<GastoEmpleado>();
					}
					return _gastoEmpleadoIdArticulo;
				}
				
				set{ _gastoEmpleadoIdArticulo = value;}
			}

			///<summary>
			/// Collection of FacturacionContratoCompra for Left Foreign Key "FacturacionContratoCompra.FacturacionContratoCompra.IdArticulo.FacturaEstimada" association.
			///</summary>
			public TList<FacturacionContratoCompra> FacturacionContratoCompraCollection
			{
				get
				{
					if(_facturacionContratoCompraIdArticuloFacturaEstimada == null)
					{
						_facturacionContratoCompraIdArticuloFacturaEstimada = new TList<FacturacionContratoCompra>();
					}
					return _facturacionContratoCompraIdArticuloFacturaEstimada;
				}
				
				set{ _facturacionContratoCompraIdArticuloFacturaEstimada = value;}
			}

			///<summary>
			/// Collection of ArticuloComposicionSCRAP for Left Foreign Key "ArticuloComposicionSCRAP.ArticuloComposicionSCRAP.IdSysArticuloSCRAP.GetByIdSysArticulo" association.
			///</summary>
			public TList<ArticuloComposicionSCRAP> ArticuloComposicionSCRAPCollectionGetByIdSysArticulo
			{
				// This collection and the one backed by
				// _articuloComposicionSCRAPIdSysArticuloSCRAPGetByIdSysArticuloSCRAP are separate
				// lists of the same type.
				get
				{
					if(_articuloComposicionSCRAPIdSysArticuloSCRAPGetByIdSysArticulo == null)
					{
						_articuloComposicionSCRAPIdSysArticuloSCRAPGetByIdSysArticulo = new TList<ArticuloComposicionSCRAP>();
					}
					return _articuloComposicionSCRAPIdSysArticuloSCRAPGetByIdSysArticulo;
				}
				
				set{ _articuloComposicionSCRAPIdSysArticuloSCRAPGetByIdSysArticulo = value;}
			}
			///<summary>
			/// Collection of CuentasContablesArticulos for Left Foreign Key "CuentasContablesArticulos.CuentasContablesArticulos.IdArticulo" association.
			///</summary>
			public TList<CuentasContablesArticulos> CuentasContablesArticulosCollection
			{
				get
				{
					if(_cuentasContablesArticulosIdArticulo == null)
					{
						_cuentasContablesArticulosIdArticulo = new TList<CuentasContablesArticulos>();
					}
					return _cuentasContablesArticulosIdArticulo;
				}
				
				set{ _cuentasContablesArticulosIdArticulo = value;}
			}
			///<summary>
			/// Collection of ArticuloEmpresa for Left Foreign Key "ArticuloEmpresa.ArticuloEmpresa.IdArticulo" association.
			///</summary>
			public TList<ArticuloEmpresa> ArticuloEmpresaCollection
			{
				get
				{
					if(_articuloEmpresaIdArticulo == null)
					{
						_articuloEmpresaIdArticulo = new TList<ArticuloEmpresa>();
					}
					return _articuloEmpresaIdArticulo;
				}
				
				set{ _articuloEmpresaIdArticulo = value;}
			}
			///<summary>
			/// Collection of LineaPalet for Left Foreign Key "LineaPalet.LineaPalet.IdArticulo" association.
			///</summary>
			public TList<LineaPalet> LineaPaletCollection
			{
				get
				{
					if(_lineaPaletIdArticulo == null)
					{
						_lineaPaletIdArticulo = new TList<LineaPalet>();
					}
					return _lineaPaletIdArticulo;
				}
				
				set{ _lineaPaletIdArticulo = value;}
			}
			///<summary>
			/// Collection of MuestraCalidad for Left Foreign Key "MuestraCalidad.MuestraCalidad.IdArticulo" association.
			///</summary>
			public TList<MuestraCalidad> MuestraCalidadCollection
			{
				get
				{
					if(_muestraCalidadIdArticulo == null)
					{
						_muestraCalidadIdArticulo = new TList<MuestraCalidad>();
					}
					return _muestraCalidadIdArticulo;
				}
				
				set{ _muestraCalidadIdArticulo = value;}
			}

			///<summary>
			/// Collection of Configuracion for Left Foreign Key "Configuracion.Configuracion.IdArticuloOperacion.GetByIdArticuloOperacion" association.
			///</summary>
			public TList<Configuracion> ConfiguracionCollectionGetByIdArticuloOperacion
			{
				// Configuracion is linked through several separate collections. Each is lazily
				// created on its own and does not share items with the others.
				get
				{
					if(_configuracionIdArticuloOperacionGetByIdArticuloOperacion == null)
					{
						_configuracionIdArticuloOperacionGetByIdArticuloOperacion = new TList<Configuracion>();
					}
					return _configuracionIdArticuloOperacionGetByIdArticuloOperacion;
				}
				
				set{ _configuracionIdArticuloOperacionGetByIdArticuloOperacion = value;}
			}
			///<summary>
			/// Collection of HistoricoLineaFormula for Left Foreign Key "HistoricoLineaFormula.HistoricoLineaFormula.IdArticulo" association.
			///</summary>
			public TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection
			{
				get
				{
					if(_historicoLineaFormulaIdArticulo == null)
					{
						_historicoLineaFormulaIdArticulo = new TList<HistoricoLineaFormula>();
					}
					return _historicoLineaFormulaIdArticulo;
				}
				
				set{ _historicoLineaFormulaIdArticulo = value;}
			}
			///<summary>
			/// Collection of OrganizacionArticulo for Left Foreign Key "OrganizacionArticulo.OrganizacionArticulo.IdArticulo" association.
			///</summary>
			public TList<OrganizacionArticulo> OrganizacionArticuloCollection
			{
				get
				{
					if(_organizacionArticuloIdArticulo == null)
					{
						_organizacionArticuloIdArticulo = new TList<OrganizacionArticulo>();
					}
					return _organizacionArticuloIdArticulo;
				}
				
				set{ _organizacionArticuloIdArticulo = value;}
			}

			///<summary>
			/// Collection of LineasContratos for Left Foreign Key "LineasContratos.LineasContratos.IdArticuloOriginal.GetByIdArticulo" association.
			///</summary>
			public TList<LineasContratos> LineasContratosCollectionGetByIdArticulo
			{
				// This LineasContratos list is separate from the one behind
				// _lineasContratosIdArticuloOriginalGetByIdArticuloOriginal.
				get
				{
					if(_lineasContratosIdArticuloOriginalGetByIdArticulo == null)
					{
						_lineasContratosIdArticuloOriginalGetByIdArticulo = new TList<LineasContratos>();
					}
					return _lineasContratosIdArticuloOriginalGetByIdArticulo;
				}
				
				set{ _lineasContratosIdArticuloOriginalGetByIdArticulo = value;}
			}
			///<summary>
			/// Collection of LineaContenedor for Left Foreign Key "LineaContenedor.LineaContenedor.IdArticulo" association.
			///</summary>
			public TList<LineaContenedor> LineaContenedorCollection
			{
				get
				{
					if(_lineaContenedorIdArticulo == null)
					{
						_lineaContenedorIdArticulo = new TList<LineaContenedor>();
					}
					return _lineaContenedorIdArticulo;
				}
				
				set{ _lineaContenedorIdArticulo = value;}
			}
			///<summary>
			/// Collection of PrioridadNodo for Left Foreign Key "PrioridadNodo.PrioridadNodo.IdArticulo" association.
			///</summary>
			public TList<PrioridadNodo> PrioridadNodoCollection
			{
				get
				{
					if(_prioridadNodoIdArticulo == null)
					{
						_prioridadNodoIdArticulo = new TList<PrioridadNodo>();
					}
					return _prioridadNodoIdArticulo;
				}
				
				set{ _prioridadNodoIdArticulo = value;}
			}

			///<summary>
			/// Collection of Formula for Left Foreign Key "Formula.Formula.IdArticulo.GetByIdArticulo" association.
			///</summary>
			public TList<Formula> FormulaCollectionGetByIdArticulo
			{
				// Separate from FormulaCollectionGetByIdSysArticulo; reading one never fills the
				// other.
				get
				{
					if(_formulaIdArticuloGetByIdArticulo == null)
					{
						_formulaIdArticuloGetByIdArticulo = new TList<Formula>();
					}
					return _formulaIdArticuloGetByIdArticulo;
				}
				
				set{ _formulaIdArticuloGetByIdArticulo = value;}
			}
			///<summary>
			/// Collection of LineaParteOTM for Left Foreign Key "LineaParteOTM.LineaParteOTM.IdArticulo" association.
			///</summary>
			public TList<LineaParteOTM> LineaParteOTMCollection
			{
				get
				{
					if(_lineaParteOTMIdArticulo == null)
					{
						_lineaParteOTMIdArticulo = new TList<LineaParteOTM>();
					}
					return _lineaParteOTMIdArticulo;
				}
				
				set{ _lineaParteOTMIdArticulo = value;}
			}
			///<summary>
			/// Collection of ParametroArticuloSCRAP for Left Foreign Key "ParametroArticuloSCRAP.ParametroArticuloSCRAP.IdArticulo" association.
			///</summary>
			public TList<ParametroArticuloSCRAP> ParametroArticuloSCRAPCollection
			{
				get
				{
					if(_parametroArticuloSCRAPIdArticulo == null)
					{
						_parametroArticuloSCRAPIdArticulo = new TList<ParametroArticuloSCRAP>();
					}
					return _parametroArticuloSCRAPIdArticulo;
				}
				
				set{ _parametroArticuloSCRAPIdArticulo = value;}
			}
		}
		#endregion
	}
}
