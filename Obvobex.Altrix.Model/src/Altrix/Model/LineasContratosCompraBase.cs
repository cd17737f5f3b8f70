/*
 * Abstract entity base for one row of the LineasContratosCompra table. It keeps the 46 column
 * values, the related source objects, the child lists and the EntityState together in one nested
 * data object. Every column setter raises ColumnChanging, stores the value, raises ColumnChanged
 * (which also notifies the owning TList) and then PropertyChanged. Data-binding edits work on that
 * same object: BeginEdit clones it as a backup, CancelEdit swaps the backup back in, and EndEdit
 * settles the state. AcceptChanges stores a clone as the original snapshot, which
 * IsPropertyChanged, HasDataChanged, CancelChanges and GetOriginalEntity read, so those compare
 * real values only after AcceptChanges has run. Copying, value equality, hashing and ToString all
 * walk the same column list.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="LineasContratosCompra"/> implementation. It provides virtual property accessors 
	/// for each column that is mapped using the LineasContratosCompra table. In the generated class, you 
	/// can override as needed.
	/// </summary>	
	[System.Serializable()]
	[CLSCompliant(true)]
	public abstract class LineasContratosCompraBase
		: EntityBase, ILineasContratosCompra, IEntityId<LineasContratosCompraKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
	
	
		#region Variable Declarations
		/// <summary>
		/// Holds the current column values, the related source objects, the child lists and the
		/// EntityState. Swapping this one reference, as CancelEdit and CancelChanges do, restores
		/// all of them at once, the state included.
		/// </summary>
		private LineasContratosCompraEntityData entityData;
		/// <summary>
		/// The snapshot is assigned only by AcceptChanges and is null before the first call. While
		/// it is null, IsPropertyChanged and HasDataChanged report true, and GetOriginalEntity
		/// falls back to a copy of the current values.
		/// </summary>
		private LineasContratosCompraEntityData _originalData;
		/// <summary>
		/// A clone of entityData taken by IEditableObject.BeginEdit. CancelEdit swaps it back in
		/// and EndEdit drops it, so it is null whenever no edit is open.
		/// </summary>
		private LineasContratosCompraEntityData backupData;
		/// <summary>
		/// Built lazily by EntityTrackingKey from IdLineaContrato and then kept. A null assignment
		/// through the property is ignored.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// The owning list is not serialized, so a deserialized entity has no parent until
		/// ParentCollection is set again. Until then, CancelEdit removal and the EntityChanged
		/// notice have no list to act on.
		/// </summary>
		[NonSerialized]
		private TList<LineasContratosCompra> parentCollection;
		/// <summary>
		/// Created on the first read of EntityId. The IdLineaContrato setter reads EntityId, so a
		/// key change also creates it.
		/// </summary>
		private LineasContratosCompraKey _entityId;
		/// <summary>
		/// True from the first BeginEdit until EndEdit or CancelEdit. It makes nested BeginEdit
		/// calls keep the first backup, and it holds back the per-column notices to the parent
		/// list.
		/// </summary>
		private bool inTxn = false;
		#endregion
		
		#region Events
	
		/// <summary>
		/// Occurs after the validation rules of a <see cref="LineasContratosCompra"/> instance have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion

		#region Data Properties
			
		/// <summary>
		/// The data structure of the current instance of the <see cref="LineasContratosCompra"/> class that 
		/// holds the information from the database.
		/// </summary>
		[Browsable(false)]
		public LineasContratosCompraEntityData OriginalData
		{
			// Returns the snapshot object itself, whose fields are public. A caller that writes to
			// it changes what IsPropertyChanged, HasDataChanged, CancelChanges and
			// GetOriginalEntity later compare against or restore.
			get { return _originalData; }		
		}

		/// <summary>
		/// Indicates whether or not this is an internal database record.
		/// </summary>
		/// <remarks>
		/// If this value is <c>true</c> then this record was not generated from an actual 
		/// database query.  It is usually a developer generated <see cref="LineasContratosCompra"/> class.
		/// </remarks>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Hard-coded; no field or state of the instance affects the result.
			get { return false; }
		}
		
		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineasContratosCompraBase"/> class.
		/// </summary>
		public LineasContratosCompraBase()
		{
			// A fresh data object reports EntityState.Added, so an entity built here counts as
			// added until something assigns another state.
			entityData = new LineasContratosCompraEntityData();
			// Null backup means no edit is open; IEditableObject.BeginEdit is the only place that
			// fills it.
			backupData = null;
		}

		/// <summary>
			/// Initializes a new instance of the <see cref="LineasContratosCompraBase"/> class.
			/// </summary>
			/// <param name="_ejercicioContrato"></param>
			/// <param name="_idContrato"></param>
			/// <param name="_idLineaContrato"></param>
			/// <param name="_idArticulo"></param>
			/// <param name="_descripcionArticulo"></param>
			/// <param name="_unidades"></param>
			/// <param name="_precioCoste"></param>
			/// <param name="_baseImponible"></param>
			/// <param name="_importeTotal"></param>
			/// <param name="_importeIVA"></param>
			/// <param name="_idUnidadBase"></param>
			/// <param name="_iVAIncluido"></param>
			/// <param name="_idTipoIVA"></param>
			/// <param name="_observacionesLinea"></param>
			/// <param name="_cantidadPedida"></param>
			/// <param name="_cantidadPendientePedir"></param>
			/// <param name="_cantidadEntregada"></param>
			/// <param name="_cantidadPendienteEntregar"></param>
			/// <param name="_dtoComprasLinea"></param>
			/// <param name="_idTarifa"></param>
			/// <param name="_idSysContrato"></param>
			/// <param name="_idUnidadPrecio"></param>
			/// <param name="_precioDDPEuro"></param>
			/// <param name="_idSysArticuloEmpresa"></param>
			/// <param name="_idFabricante"></param>
			/// <param name="_idContinenteFabricante"></param>
			/// <param name="_calidadArticulo"></param>
			/// <param name="_idRegionFabricante"></param>
			/// <param name="_idArticuloComercial"></param>
			/// <param name="_idSysAlmacen"></param>
			/// <param name="_valorRatio"></param>
			/// <param name="_idSysPosicionActual"></param>
			/// <param name="_valorPosicionActual"></param>
			/// <param name="_tipoCambioActual"></param>
			/// <param name="_prima"></param>
			/// <param name="_idArticuloOriginal"></param>
			/// <param name="_descripcionArticuloOriginal"></param>
			/// <param name="_unidadesOriginal"></param>
			/// <param name="_idUnidadOriginal"></param>
			/// <param name="_precioCosteOriginal"></param>
			/// <param name="_idSysPosicionInicial"></param>
			/// <param name="_valorPosicionInicial"></param>
			/// <param name="_tipoCambioInicial"></param>
			/// <param name="_posicionFijada"></param>
			/// <param name="_fechaPosicionFijada"></param>
			/// <param name="_usuarioPosicionFijada"></param>
		public LineasContratosCompraBase(int _ejercicioContrato, string _idContrato, long _idLineaContrato, string _idArticulo, string _descripcionArticulo, decimal _unidades, decimal _precioCoste, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, string _idUnidadBase, bool _iVAIncluido, string _idTipoIVA, string _observacionesLinea, decimal _cantidadPedida, decimal _cantidadPendientePedir, decimal _cantidadEntregada, decimal _cantidadPendienteEntregar, decimal _dtoComprasLinea, long? _idTarifa, long? _idSysContrato, string _idUnidadPrecio, decimal _precioDDPEuro, long? _idSysArticuloEmpresa, string _idFabricante, int? _idContinenteFabricante, int? _calidadArticulo, string _idRegionFabricante, string _idArticuloComercial, int? _idSysAlmacen, decimal? _valorRatio, long? _idSysPosicionActual, decimal? _valorPosicionActual, decimal? _tipoCambioActual, decimal? _prima, string _idArticuloOriginal, string _descripcionArticuloOriginal, decimal? _unidadesOriginal, string _idUnidadOriginal, decimal? _precioCosteOriginal, long? _idSysPosicionInicial, decimal? _valorPosicionInicial, decimal? _tipoCambioInicial, bool? _posicionFijada, DateTime? _fechaPosicionFijada, string _usuarioPosicionFijada)
			{
				// The data object must exist before the assignments below, because each one goes
				// through the property setter, which reads and writes entityData.
				entityData = new LineasContratosCompraEntityData();
				backupData = null;

				// Values equal to the data defaults (0, an empty IdContrato or IdArticulo, null
				// elsewhere) return early in their setters and raise nothing. Other values raise
				// ColumnChanging, ColumnChanged and PropertyChanged, but no handler can be
				// attached yet. The state starts as Added, so none of these setters moves it to
				// Changed.
				this.EjercicioContrato = _ejercicioContrato;
				this.IdContrato = _idContrato;
				// Setting the key column also writes it into EntityId, which creates the key
				// object during construction.
				IdLineaContrato = _idLineaContrato;
				IdArticulo = _idArticulo;
				DescripcionArticulo = _descripcionArticulo;
				this.Unidades = _unidades;
				PrecioCoste = _precioCoste;
				BaseImponible = _baseImponible;
				ImporteTotal = _importeTotal;
				ImporteIVA = _importeIVA;
				IdUnidadBase = _idUnidadBase;
				IVAIncluido = _iVAIncluido;
				IdTipoIVA = _idTipoIVA;
				ObservacionesLinea = _observacionesLinea;
				CantidadPedida = _cantidadPedida;
				CantidadPendientePedir = _cantidadPendientePedir;
				CantidadEntregada = _cantidadEntregada;
				CantidadPendienteEntregar = _cantidadPendienteEntregar;
				DtoComprasLinea = _dtoComprasLinea;
				IdTarifa = _idTarifa;
				IdSysContrato = _idSysContrato;
				IdUnidadPrecio = _idUnidadPrecio;
				PrecioDDPEuro = _precioDDPEuro;
				IdSysArticuloEmpresa = _idSysArticuloEmpresa;
				IdFabricante = _idFabricante;
				IdContinenteFabricante = _idContinenteFabricante;
				CalidadArticulo = _calidadArticulo;
				IdRegionFabricante = _idRegionFabricante;
				IdArticuloComercial = _idArticuloComercial;
				IdSysAlmacen = _idSysAlmacen;
				ValorRatio = _valorRatio;
				IdSysPosicionActual = _idSysPosicionActual;
				ValorPosicionActual = _valorPosicionActual;
				TipoCambioActual = _tipoCambioActual;
				Prima = _prima;
				IdArticuloOriginal = _idArticuloOriginal;
				DescripcionArticuloOriginal = _descripcionArticuloOriginal;
				UnidadesOriginal = _unidadesOriginal;
				IdUnidadOriginal = _idUnidadOriginal;
				PrecioCosteOriginal = _precioCosteOriginal;
				IdSysPosicionInicial = _idSysPosicionInicial;
				ValorPosicionInicial = _valorPosicionInicial;
				TipoCambioInicial = _tipoCambioInicial;
				PosicionFijada = _posicionFijada;
				FechaPosicionFijada = _fechaPosicionFijada;
				UsuarioPosicionFijada = _usuarioPosicionFijada;
			}

			/// <summary>
			/// Builds the derived LineasContratosCompra with its parameterless constructor, then
			/// assigns every column through the setters, the same path as the long constructor.
			/// GetOriginalEntity uses it to rebuild an entity from the snapshot. Related source
			/// objects, child lists and OriginalIdLineaContrato are not set here.
			/// </summary>
			public static LineasContratosCompra CreateLineasContratosCompra(int _ejercicioContrato, string _idContrato, long _idLineaContrato, string _idArticulo, string _descripcionArticulo, decimal _unidades, decimal _precioCoste, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, string _idUnidadBase, bool _iVAIncluido, string _idTipoIVA, string _observacionesLinea, decimal _cantidadPedida, decimal _cantidadPendientePedir, decimal _cantidadEntregada, decimal _cantidadPendienteEntregar, decimal _dtoComprasLinea, long? _idTarifa, long? _idSysContrato, string _idUnidadPrecio, decimal _precioDDPEuro, long? _idSysArticuloEmpresa, string _idFabricante, int? _idContinenteFabricante, int? _calidadArticulo, string _idRegionFabricante, string _idArticuloComercial, int? _idSysAlmacen, decimal? _valorRatio, long? _idSysPosicionActual, decimal? _valorPosicionActual, decimal? _tipoCambioActual, decimal? _prima, string _idArticuloOriginal, string _descripcionArticuloOriginal, decimal? _unidadesOriginal, string _idUnidadOriginal, decimal? _precioCosteOriginal, long? _idSysPosicionInicial, decimal? _valorPosicionInicial, decimal? _tipoCambioInicial, bool? _posicionFijada, DateTime? _fechaPosicionFijada, string _usuarioPosicionFijada)
			{
				LineasContratosCompra newLineasContratosCompra = new LineasContratosCompra();
				newLineasContratosCompra.EjercicioContrato = _ejercicioContrato;
				newLineasContratosCompra.IdContrato = _idContrato;
				newLineasContratosCompra.IdLineaContrato = _idLineaContrato;
				newLineasContratosCompra.IdArticulo = _idArticulo;
				newLineasContratosCompra.DescripcionArticulo = _descripcionArticulo;
				newLineasContratosCompra.Unidades = _unidades;
				newLineasContratosCompra.PrecioCoste = _precioCoste;
				newLineasContratosCompra.BaseImponible = _baseImponible;
				newLineasContratosCompra.ImporteTotal = _importeTotal;
				newLineasContratosCompra.ImporteIVA = _importeIVA;
				newLineasContratosCompra.IdUnidadBase = _idUnidadBase;
				newLineasContratosCompra.IVAIncluido = _iVAIncluido;
				newLineasContratosCompra.IdTipoIVA = _idTipoIVA;
				newLineasContratosCompra.ObservacionesLinea = _observacionesLinea;
				newLineasContratosCompra.CantidadPedida = _cantidadPedida;
				newLineasContratosCompra.CantidadPendientePedir = _cantidadPendientePedir;
				newLineasContratosCompra.CantidadEntregada = _cantidadEntregada;
				newLineasContratosCompra.CantidadPendienteEntregar = _cantidadPendienteEntregar;
				newLineasContratosCompra.DtoComprasLinea = _dtoComprasLinea;
				newLineasContratosCompra.IdTarifa = _idTarifa;
				newLineasContratosCompra.IdSysContrato = _idSysContrato;
				newLineasContratosCompra.IdUnidadPrecio = _idUnidadPrecio;
				newLineasContratosCompra.PrecioDDPEuro = _precioDDPEuro;
				newLineasContratosCompra.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
				newLineasContratosCompra.IdFabricante = _idFabricante;
				newLineasContratosCompra.IdContinenteFabricante = _idContinenteFabricante;
				newLineasContratosCompra.CalidadArticulo = _calidadArticulo;
				newLineasContratosCompra.IdRegionFabricante = _idRegionFabricante;
				newLineasContratosCompra.IdArticuloComercial = _idArticuloComercial;
				newLineasContratosCompra.IdSysAlmacen = _idSysAlmacen;
				newLineasContratosCompra.ValorRatio = _valorRatio;
				newLineasContratosCompra.IdSysPosicionActual = _idSysPosicionActual;
				newLineasContratosCompra.ValorPosicionActual = _valorPosicionActual;
				newLineasContratosCompra.TipoCambioActual = _tipoCambioActual;
				newLineasContratosCompra.Prima = _prima;
				newLineasContratosCompra.IdArticuloOriginal = _idArticuloOriginal;
				newLineasContratosCompra.DescripcionArticuloOriginal = _descripcionArticuloOriginal;
				newLineasContratosCompra.UnidadesOriginal = _unidadesOriginal;
				newLineasContratosCompra.IdUnidadOriginal = _idUnidadOriginal;
				newLineasContratosCompra.PrecioCosteOriginal = _precioCosteOriginal;
				newLineasContratosCompra.IdSysPosicionInicial = _idSysPosicionInicial;
				newLineasContratosCompra.ValorPosicionInicial = _valorPosicionInicial;
				newLineasContratosCompra.TipoCambioInicial = _tipoCambioInicial;
				newLineasContratosCompra.PosicionFijada = _posicionFijada;
				newLineasContratosCompra.FechaPosicionFijada = _fechaPosicionFijada;
				newLineasContratosCompra.UsuarioPosicionFijada = _usuarioPosicionFijada;
				// The caller gets an entity whose values all passed through the setters, so any
				// handler logic in them has already run.
				return newLineasContratosCompra;
			}
		#endregion

			#region Properties
			
			/// <summary>
			/// Gets or sets the value for EjercicioContrato in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual int EjercicioContrato
			{
				get
				{ 
					return entityData.EjercicioContrato;
				}
				set
				{
					// Every column setter keeps this order: skip when the value is unchanged,
					// raise ColumnChanging, store, promote Unchanged to Changed, raise
					// ColumnChanged, then PropertyChanged. Skipping an equal value means that
					// re-assigning the same year raises no event and leaves the state untouched.
					if (entityData.EjercicioContrato == value)
						return;
						
					// ColumnChanging receives the value being replaced, because the assignment has
					// not happened yet; ColumnChanged below receives the stored one. Example:
					// going from 5 to 6 reports 5 here and 6 afterwards.
					OnColumnChanging(LineasContratosCompraColumn.EjercicioContrato, entityData.EjercicioContrato);
					entityData.EjercicioContrato = value;
					// Only Unchanged is promoted. An entity still marked Added stays Added through
					// any number of edits, and any other state is also left as it is.
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					// OnColumnChanged also passes the change on to the parent collection, unless
					// events are suppressed or an edit transaction is open.
					OnColumnChanged(LineasContratosCompraColumn.EjercicioContrato, entityData.EjercicioContrato);
					OnPropertyChanged("EjercicioContrato");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for IdContrato in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual string IdContrato
			{
				get
				{ 
					return entityData.IdContrato;
				}
				set
				{
					// Strings compare by value, so an equal string built elsewhere raises nothing.
					// The default is an empty string. The NotNull rule and the 15-character cap
					// live in AddValidationRules, so a null or an overlong value is stored here
					// without complaint.
					if (entityData.IdContrato == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.IdContrato, entityData.IdContrato);
					entityData.IdContrato = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.IdContrato, entityData.IdContrato);
					OnPropertyChanged("IdContrato");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for IdLineaContrato in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual long IdLineaContrato
			{
				get
				{ 
					return entityData.IdLineaContrato;
				}
				set
				{
					// Nothing here checks a key against other lines; any long, including 0 or a
					// negative number, is stored.
					if (entityData.IdLineaContrato == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.IdLineaContrato, entityData.IdLineaContrato);
					entityData.IdLineaContrato = value;
					// Keeps the key object in step with the column. Reading EntityId creates the
					// key if needed, so there is always one to write to. An EntityTrackingKey that
					// has already been built still holds the old id.
					EntityId.IdLineaContrato = value;
									
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.IdLineaContrato, entityData.IdLineaContrato);
					OnPropertyChanged("IdLineaContrato");
				}
			}
			
			/// <summary>
			/// Gets or sets the original value for IdLineaContrato in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			[Browsable(false)]
			public virtual long OriginalIdLineaContrato
			{
				// A plain pass-through: no change events, no state change and no equality check.
				// Copy and both data clones carry it; the constructors and
				// CreateLineasContratosCompra do not set it.
				get
				{ 
					return entityData.OriginalIdLineaContrato;
				}
				set
				{
					entityData.OriginalIdLineaContrato = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the value for IdArticulo in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual string IdArticulo
			{
				get
				{ 
					return entityData.IdArticulo;
				}
				set
				{
					// Starts as an empty string, like IdContrato. AddValidationRules requires it
					// to be non-null and at most 20 characters. IdArticuloSource is not updated
					// when this id changes.
					if (entityData.IdArticulo == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.IdArticulo, entityData.IdArticulo);
					entityData.IdArticulo = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.IdArticulo, entityData.IdArticulo);
					OnPropertyChanged("IdArticulo");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for DescripcionArticulo in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual string DescripcionArticulo
			{
				get
				{ 
					return entityData.DescripcionArticulo;
				}
				set
				{
					// Defaults to null, with a 150-character cap in the validation rules. Null and
					// an empty string are different values here, so switching from one to the
					// other counts as a change and raises the events.
					if (entityData.DescripcionArticulo == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.DescripcionArticulo, entityData.DescripcionArticulo);
					entityData.DescripcionArticulo = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.DescripcionArticulo, entityData.DescripcionArticulo);
					OnPropertyChanged("DescripcionArticulo");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for Unidades in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual decimal Unidades
			{
				get
				{ 
					return entityData.Unidades;
				}
				set
				{
					// Decimal equality ignores trailing zeros. Assigning 1.0 when 1.00 is stored
					// compares equal, so nothing is raised and the stored scale stays 1.00.
					if (entityData.Unidades == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.Unidades, entityData.Unidades);
					entityData.Unidades = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.Unidades, entityData.Unidades);
					OnPropertyChanged("Unidades");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for PrecioCoste in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual decimal PrecioCoste
			{
				get
				{ 
					return entityData.PrecioCoste;
				}
				set
				{
					// Non-nullable with default 0. The 0 counts as a real value in ValueEquals and
					// HasDataChanged; there is no unset state.
					if (entityData.PrecioCoste == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.PrecioCoste, entityData.PrecioCoste);
					entityData.PrecioCoste = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.PrecioCoste, entityData.PrecioCoste);
					OnPropertyChanged("PrecioCoste");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for BaseImponible in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual decimal BaseImponible
			{
				get
				{ 
					return entityData.BaseImponible;
				}
				set
				{
					// Stored exactly as given. No setter in this type derives it from Unidades,
					// PrecioCoste or DtoComprasLinea.
					if (entityData.BaseImponible == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.BaseImponible, entityData.BaseImponible);
					entityData.BaseImponible = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.BaseImponible, entityData.BaseImponible);
					OnPropertyChanged("BaseImponible");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for ImporteTotal in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual decimal ImporteTotal
			{
				get
				{ 
					return entityData.ImporteTotal;
				}
				set
				{
					// Independent of BaseImponible and ImporteIVA here. Changing any of the three
					// never recalculates the others.
					if (entityData.ImporteTotal == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.ImporteTotal, entityData.ImporteTotal);
					entityData.ImporteTotal = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.ImporteTotal, entityData.ImporteTotal);
					OnPropertyChanged("ImporteTotal");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for ImporteIVA in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual decimal ImporteIVA
			{
				get
				{ 
					return entityData.ImporteIVA;
				}
				set
				{
					// A plain decimal with no validation rule, so any value, including a negative
					// one, passes both the setter and AddValidationRules.
					if (entityData.ImporteIVA == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.ImporteIVA, entityData.ImporteIVA);
					entityData.ImporteIVA = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.ImporteIVA, entityData.ImporteIVA);
					OnPropertyChanged("ImporteIVA");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for IdUnidadBase in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual string IdUnidadBase
			{
				get
				{ 
					return entityData.IdUnidadBase;
				}
				set
				{
					// Null by default and capped at 10 characters by the validation rules. Its
					// related object lives in IdUnidadBaseSource, which this setter leaves
					// untouched, so the id and that object can disagree.
					if (entityData.IdUnidadBase == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.IdUnidadBase, entityData.IdUnidadBase);
					entityData.IdUnidadBase = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.IdUnidadBase, entityData.IdUnidadBase);
					OnPropertyChanged("IdUnidadBase");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for IVAIncluido in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual bool IVAIncluido
			{
				get
				{ 
					return entityData.IVAIncluido;
				}
				set
				{
					// A plain bool with default false. Unlike PosicionFijada, it has no null
					// state.
					if (entityData.IVAIncluido == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.IVAIncluido, entityData.IVAIncluido);
					entityData.IVAIncluido = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.IVAIncluido, entityData.IVAIncluido);
					OnPropertyChanged("IVAIncluido");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for IdTipoIVA in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual string IdTipoIVA
			{
				get
				{ 
					return entityData.IdTipoIVA;
				}
				set
				{
					// Capped at 10 characters by the validation rules. IdTipoIVASource keeps
					// whatever object was set before, whatever id is stored here.
					if (entityData.IdTipoIVA == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.IdTipoIVA, entityData.IdTipoIVA);
					entityData.IdTipoIVA = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.IdTipoIVA, entityData.IdTipoIVA);
					OnPropertyChanged("IdTipoIVA");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for ObservacionesLinea in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual string ObservacionesLinea
			{
				get
				{ 
					return entityData.ObservacionesLinea;
				}
				set
				{
					// The longest text column, capped at 2048 characters by the validation rules,
					// and null by default.
					if (entityData.ObservacionesLinea == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.ObservacionesLinea, entityData.ObservacionesLinea);
					entityData.ObservacionesLinea = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.ObservacionesLinea, entityData.ObservacionesLinea);
					OnPropertyChanged("ObservacionesLinea");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for CantidadPedida in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual decimal CantidadPedida
			{
				get
				{ 
					return entityData.CantidadPedida;
				}
				set
				{
					// The four quantity columns are independent. Assigning CantidadPedida does not
					// recompute CantidadPendientePedir, and the same holds for every other pair.
					if (entityData.CantidadPedida == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.CantidadPedida, entityData.CantidadPedida);
					entityData.CantidadPedida = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.CantidadPedida, entityData.CantidadPedida);
					OnPropertyChanged("CantidadPedida");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for CantidadPendientePedir in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual decimal CantidadPendientePedir
			{
				get
				{ 
					return entityData.CantidadPendientePedir;
				}
				set
				{
					// Not derived from CantidadPedida or Unidades; whatever the caller passes is
					// stored.
					if (entityData.CantidadPendientePedir == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.CantidadPendientePedir, entityData.CantidadPendientePedir);
					entityData.CantidadPendientePedir = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.CantidadPendientePedir, entityData.CantidadPendientePedir);
					OnPropertyChanged("CantidadPendientePedir");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for CantidadEntregada in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual decimal CantidadEntregada
			{
				get
				{ 
					return entityData.CantidadEntregada;
				}
				set
				{
					// A delivered quantity that, like the others, is set on its own.
					// CantidadPendienteEntregar is not adjusted when this changes.
					if (entityData.CantidadEntregada == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.CantidadEntregada, entityData.CantidadEntregada);
					entityData.CantidadEntregada = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.CantidadEntregada, entityData.CantidadEntregada);
					OnPropertyChanged("CantidadEntregada");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for CantidadPendienteEntregar in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual decimal CantidadPendienteEntregar
			{
				get
				{ 
					return entityData.CantidadPendienteEntregar;
				}
				set
				{
					// The CantidadPendienteEntregar case in IsPropertyChanged compares this field
					// like every other column.
					if (entityData.CantidadPendienteEntregar == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.CantidadPendienteEntregar, entityData.CantidadPendienteEntregar);
					entityData.CantidadPendienteEntregar = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.CantidadPendienteEntregar, entityData.CantidadPendienteEntregar);
					OnPropertyChanged("CantidadPendienteEntregar");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for DtoComprasLinea in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual decimal DtoComprasLinea
			{
				get
				{ 
					return entityData.DtoComprasLinea;
				}
				set
				{
					// Stored as given. No setter here applies it to PrecioCoste or to the amount
					// columns.
					if (entityData.DtoComprasLinea == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.DtoComprasLinea, entityData.DtoComprasLinea);
					entityData.DtoComprasLinea = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.DtoComprasLinea, entityData.DtoComprasLinea);
					OnPropertyChanged("DtoComprasLinea");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for IdTarifa in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual long? IdTarifa
			{
				get
				{ 
					return entityData.IdTarifa;
				}
				set
				{
					// Comparison on long? is lifted: null equals null, and null differs from every
					// number. Going from null to 0 therefore counts as a change and raises the
					// events.
					if (entityData.IdTarifa == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.IdTarifa, entityData.IdTarifa);
					entityData.IdTarifa = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.IdTarifa, entityData.IdTarifa);
					OnPropertyChanged("IdTarifa");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for IdSysContrato in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual long? IdSysContrato
			{
				get
				{ 
					return entityData.IdSysContrato;
				}
				set
				{
					// Changing this id leaves IdSysContratoSource pointing at whatever
					// ContratosCompra object was set before.
					if (entityData.IdSysContrato == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.IdSysContrato, entityData.IdSysContrato);
					entityData.IdSysContrato = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.IdSysContrato, entityData.IdSysContrato);
					OnPropertyChanged("IdSysContrato");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for IdUnidadPrecio in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual string IdUnidadPrecio
			{
				get
				{ 
					return entityData.IdUnidadPrecio;
				}
				set
				{
					// Capped at 10 characters by the validation rules; not checked against
					// IdUnidadBase.
					if (entityData.IdUnidadPrecio == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
					entityData.IdUnidadPrecio = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
					OnPropertyChanged("IdUnidadPrecio");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for PrecioDDPEuro in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual decimal PrecioDDPEuro
			{
				get
				{ 
					return entityData.PrecioDDPEuro;
				}
				set
				{
					// Non-nullable with default 0, unlike the nullable price and value columns
					// further down.
					if (entityData.PrecioDDPEuro == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.PrecioDDPEuro, entityData.PrecioDDPEuro);
					entityData.PrecioDDPEuro = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.PrecioDDPEuro, entityData.PrecioDDPEuro);
					OnPropertyChanged("PrecioDDPEuro");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for IdSysArticuloEmpresa in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual long? IdSysArticuloEmpresa
			{
				get
				{ 
					return entityData.IdSysArticuloEmpresa;
				}
				set
				{
					// Nullable id; IdSysArticuloEmpresaSource is independent of it and is not
					// cleared when this becomes null.
					if (entityData.IdSysArticuloEmpresa == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);
					entityData.IdSysArticuloEmpresa = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);
					OnPropertyChanged("IdSysArticuloEmpresa");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for IdFabricante in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual string IdFabricante
			{
				get
				{ 
					return entityData.IdFabricante;
				}
				set
				{
					// Capped at 20 characters. The related supplier object is kept in
					// IdFabricanteSource, which this setter does not touch.
					if (entityData.IdFabricante == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.IdFabricante, entityData.IdFabricante);
					entityData.IdFabricante = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.IdFabricante, entityData.IdFabricante);
					OnPropertyChanged("IdFabricante");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for IdContinenteFabricante in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual int? IdContinenteFabricante
			{
				get
				{ 
					return entityData.IdContinenteFabricante;
				}
				set
				{
					// Nullable int compared with lifted equality, so null to 0 is a change.
					if (entityData.IdContinenteFabricante == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.IdContinenteFabricante, entityData.IdContinenteFabricante);
					entityData.IdContinenteFabricante = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.IdContinenteFabricante, entityData.IdContinenteFabricante);
					OnPropertyChanged("IdContinenteFabricante");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for CalidadArticulo in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual int? CalidadArticulo
			{
				get
				{ 
					return entityData.CalidadArticulo;
				}
				set
				{
					// Nullable int with no range rule in AddValidationRules, so any int or null is
					// accepted.
					if (entityData.CalidadArticulo == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.CalidadArticulo, entityData.CalidadArticulo);
					entityData.CalidadArticulo = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.CalidadArticulo, entityData.CalidadArticulo);
					OnPropertyChanged("CalidadArticulo");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for IdRegionFabricante in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual string IdRegionFabricante
			{
				get
				{ 
					return entityData.IdRegionFabricante;
				}
				set
				{
					// Capped at 15 characters by the validation rules; IdRegionFabricanteSource is
					// independent of it.
					if (entityData.IdRegionFabricante == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.IdRegionFabricante, entityData.IdRegionFabricante);
					entityData.IdRegionFabricante = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.IdRegionFabricante, entityData.IdRegionFabricante);
					OnPropertyChanged("IdRegionFabricante");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for IdArticuloComercial in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual string IdArticuloComercial
			{
				get
				{ 
					return entityData.IdArticuloComercial;
				}
				set
				{
					// Capped at 20 characters. Its related object is IdArticuloComercialSource, a
					// separate field from IdArticuloSource even though both hold Articulos.
					if (entityData.IdArticuloComercial == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.IdArticuloComercial, entityData.IdArticuloComercial);
					entityData.IdArticuloComercial = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.IdArticuloComercial, entityData.IdArticuloComercial);
					OnPropertyChanged("IdArticuloComercial");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for IdSysAlmacen in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual int? IdSysAlmacen
			{
				get
				{ 
					return entityData.IdSysAlmacen;
				}
				set
				{
					// Nullable int; IdSysAlmacenSource is independent of it.
					if (entityData.IdSysAlmacen == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.IdSysAlmacen, entityData.IdSysAlmacen);
					entityData.IdSysAlmacen = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.IdSysAlmacen, entityData.IdSysAlmacen);
					OnPropertyChanged("IdSysAlmacen");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for ValorRatio in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual decimal? ValorRatio
			{
				get
				{ 
					return entityData.ValorRatio;
				}
				set
				{
					// decimal? comparison compares numeric values. 2.50 and 2.5 count as equal, so
					// nothing is raised and the stored scale is kept.
					if (entityData.ValorRatio == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.ValorRatio, entityData.ValorRatio);
					entityData.ValorRatio = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.ValorRatio, entityData.ValorRatio);
					OnPropertyChanged("ValorRatio");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for IdSysPosicionActual in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual long? IdSysPosicionActual
			{
				get
				{ 
					return entityData.IdSysPosicionActual;
				}
				set
				{
					// The Actual and Inicial position columns are separate fields. Setting one
					// group never copies values into the other.
					if (entityData.IdSysPosicionActual == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.IdSysPosicionActual, entityData.IdSysPosicionActual);
					entityData.IdSysPosicionActual = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.IdSysPosicionActual, entityData.IdSysPosicionActual);
					OnPropertyChanged("IdSysPosicionActual");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for ValorPosicionActual in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual decimal? ValorPosicionActual
			{
				get
				{ 
					return entityData.ValorPosicionActual;
				}
				set
				{
					// Independent of IdSysPosicionActual; a value can be stored with or without a
					// position id.
					if (entityData.ValorPosicionActual == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.ValorPosicionActual, entityData.ValorPosicionActual);
					entityData.ValorPosicionActual = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.ValorPosicionActual, entityData.ValorPosicionActual);
					OnPropertyChanged("ValorPosicionActual");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for TipoCambioActual in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual decimal? TipoCambioActual
			{
				get
				{ 
					return entityData.TipoCambioActual;
				}
				set
				{
					// Stored as given; nothing here multiplies it into any price or amount column.
					if (entityData.TipoCambioActual == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.TipoCambioActual, entityData.TipoCambioActual);
					entityData.TipoCambioActual = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.TipoCambioActual, entityData.TipoCambioActual);
					OnPropertyChanged("TipoCambioActual");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for Prima in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual decimal? Prima
			{
				get
				{ 
					return entityData.Prima;
				}
				set
				{
					// Nullable and unvalidated: null, 0 and negative values are all accepted.
					if (entityData.Prima == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.Prima, entityData.Prima);
					entityData.Prima = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.Prima, entityData.Prima);
					OnPropertyChanged("Prima");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for IdArticuloOriginal in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual string IdArticuloOriginal
			{
				get
				{ 
					return entityData.IdArticuloOriginal;
				}
				set
				{
					// Capped at 20 characters. Independent of IdArticulo; nothing here copies one
					// into the other.
					if (entityData.IdArticuloOriginal == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.IdArticuloOriginal, entityData.IdArticuloOriginal);
					entityData.IdArticuloOriginal = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.IdArticuloOriginal, entityData.IdArticuloOriginal);
					OnPropertyChanged("IdArticuloOriginal");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for DescripcionArticuloOriginal in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual string DescripcionArticuloOriginal
			{
				get
				{ 
					return entityData.DescripcionArticuloOriginal;
				}
				set
				{
					// Capped at 150 characters, the same limit as DescripcionArticulo; the two are
					// stored separately.
					if (entityData.DescripcionArticuloOriginal == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.DescripcionArticuloOriginal, entityData.DescripcionArticuloOriginal);
					entityData.DescripcionArticuloOriginal = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.DescripcionArticuloOriginal, entityData.DescripcionArticuloOriginal);
					OnPropertyChanged("DescripcionArticuloOriginal");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for UnidadesOriginal in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual decimal? UnidadesOriginal
			{
				get
				{ 
					return entityData.UnidadesOriginal;
				}
				set
				{
					// Nullable counterpart of Unidades; the two are never synchronized.
					if (entityData.UnidadesOriginal == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.UnidadesOriginal, entityData.UnidadesOriginal);
					entityData.UnidadesOriginal = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.UnidadesOriginal, entityData.UnidadesOriginal);
					OnPropertyChanged("UnidadesOriginal");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for IdUnidadOriginal in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual string IdUnidadOriginal
			{
				get
				{ 
					return entityData.IdUnidadOriginal;
				}
				set
				{
					// Capped at 10 characters, like IdUnidadBase, and likewise has no source
					// object kept for it.
					if (entityData.IdUnidadOriginal == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.IdUnidadOriginal, entityData.IdUnidadOriginal);
					entityData.IdUnidadOriginal = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.IdUnidadOriginal, entityData.IdUnidadOriginal);
					OnPropertyChanged("IdUnidadOriginal");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for PrecioCosteOriginal in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual decimal? PrecioCosteOriginal
			{
				get
				{ 
					return entityData.PrecioCosteOriginal;
				}
				set
				{
					// Nullable counterpart of PrecioCoste; setting one leaves the other as it was.
					if (entityData.PrecioCosteOriginal == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.PrecioCosteOriginal, entityData.PrecioCosteOriginal);
					entityData.PrecioCosteOriginal = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.PrecioCosteOriginal, entityData.PrecioCosteOriginal);
					OnPropertyChanged("PrecioCosteOriginal");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for IdSysPosicionInicial in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual long? IdSysPosicionInicial
			{
				get
				{ 
					return entityData.IdSysPosicionInicial;
				}
				set
				{
					// The Inicial position group is set independently of the Actual group.
					if (entityData.IdSysPosicionInicial == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.IdSysPosicionInicial, entityData.IdSysPosicionInicial);
					entityData.IdSysPosicionInicial = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.IdSysPosicionInicial, entityData.IdSysPosicionInicial);
					OnPropertyChanged("IdSysPosicionInicial");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for ValorPosicionInicial in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual decimal? ValorPosicionInicial
			{
				get
				{ 
					return entityData.ValorPosicionInicial;
				}
				set
				{
					// Lifted decimal? comparison, so null and 0 are different values.
					if (entityData.ValorPosicionInicial == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.ValorPosicionInicial, entityData.ValorPosicionInicial);
					entityData.ValorPosicionInicial = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.ValorPosicionInicial, entityData.ValorPosicionInicial);
					OnPropertyChanged("ValorPosicionInicial");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for TipoCambioInicial in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual decimal? TipoCambioInicial
			{
				get
				{ 
					return entityData.TipoCambioInicial;
				}
				set
				{
					// Stored as given; TipoCambioActual is not touched.
					if (entityData.TipoCambioInicial == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.TipoCambioInicial, entityData.TipoCambioInicial);
					entityData.TipoCambioInicial = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.TipoCambioInicial, entityData.TipoCambioInicial);
					OnPropertyChanged("TipoCambioInicial");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for PosicionFijada in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual bool? PosicionFijada
			{
				get
				{ 
					return entityData.PosicionFijada;
				}
				set
				{
					// bool? has three states. Going from null to false is a change, since lifted
					// equality treats null as distinct from false.
					if (entityData.PosicionFijada == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.PosicionFijada, entityData.PosicionFijada);
					entityData.PosicionFijada = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.PosicionFijada, entityData.PosicionFijada);
					OnPropertyChanged("PosicionFijada");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for FechaPosicionFijada in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual DateTime? FechaPosicionFijada
			{
				get
				{ 
					return entityData.FechaPosicionFijada;
				}
				set
				{
					// DateTime equality compares ticks only. A value that differs from the stored
					// one only in DateTimeKind is treated as unchanged and is not stored.
					if (entityData.FechaPosicionFijada == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.FechaPosicionFijada, entityData.FechaPosicionFijada);
					entityData.FechaPosicionFijada = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.FechaPosicionFijada, entityData.FechaPosicionFijada);
					OnPropertyChanged("FechaPosicionFijada");
				}
			}
			
			/// <summary>
			/// Gets or sets the value for UsuarioPosicionFijada in the underlying <see cref="LineasContratosCompraEntityData"/> instance. 
			/// </summary>
			
			[Description("")]			
			[Bindable(BindableSupport.Yes)]					
			public virtual string UsuarioPosicionFijada
			{
				get
				{ 
					return entityData.UsuarioPosicionFijada;
				}
				set
				{
					// Capped at 50 characters. The three PosicionFijada columns are set
					// independently; none of these setters fills in the others.
					if (entityData.UsuarioPosicionFijada == value)
						return;
						
					OnColumnChanging(LineasContratosCompraColumn.UsuarioPosicionFijada, entityData.UsuarioPosicionFijada);
					entityData.UsuarioPosicionFijada = value;
					if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}
					OnColumnChanged(LineasContratosCompraColumn.UsuarioPosicionFijada, entityData.UsuarioPosicionFijada);
					OnPropertyChanged("UsuarioPosicionFijada");
				}
			}
		
		#endregion
		
		#region Source Properties
		/// <summary>
		/// 	Gets a <see cref="Almacen"/> instance for the IdSysAlmacen property of the current instance,
		/// 	using the IdSysAlmacenSource property.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Almacen IdSysAlmacenSource
		{
			// Source objects are stored in entityData with no event, no EntityState change and no
			// check against IdSysAlmacen, so the object and the id can disagree. Because they live
			// in entityData, CancelEdit and CancelChanges revert them together with the columns.
			// XmlIgnore keeps them out of XML serialization.
			get { return entityData.IdSysAlmacenSource; }
			set { entityData.IdSysAlmacenSource = value; }
		}
		/// <summary>
		/// 	Gets a <see cref="ArticuloEmpresa"/> instance for the IdSysArticuloEmpresa property of the current instance,
		/// 	using the IdSysArticuloEmpresaSource property.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual ArticuloEmpresa IdSysArticuloEmpresaSource
		{
			// Same plain pass-through as every other source property; reading it never loads
			// anything.
			get { return entityData.IdSysArticuloEmpresaSource; }
			set { entityData.IdSysArticuloEmpresaSource = value; }
		}
		/// <summary>
		/// 	Gets a <see cref="Articulos"/> instance for the IdArticulo property of the current instance,
		/// 	using the IdArticuloSource property.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			// IdArticuloSource and IdArticuloComercialSource are two separate fields. Setting one
			// leaves the other alone, even if both should refer to the same Articulos.
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
		/// <summary>
		/// 	Gets a <see cref="Articulos"/> instance for the IdArticuloComercial property of the current instance,
		/// 	using the IdArticuloComercialSource property.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloComercialSource
		{
			get { return entityData.IdArticuloComercialSource; }
			set { entityData.IdArticuloComercialSource = value; }
		}
		/// <summary>
		/// 	Gets a <see cref="Continente"/> instance for the IdContinenteFabricante property of the current instance,
		/// 	using the IdContinenteFabricanteSource property.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Continente IdContinenteFabricanteSource
		{
			get { return entityData.IdContinenteFabricanteSource; }
			set { entityData.IdContinenteFabricanteSource = value; }
		}
		/// <summary>
		/// 	Gets a <see cref="ContratosCompra"/> instance for the IdSysContrato property of the current instance,
		/// 	using the IdSysContratoSource property.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual ContratosCompra IdSysContratoSource
		{
			// Setting the contract object does not change IdSysContrato, and setting IdSysContrato
			// does not clear this object.
			get { return entityData.IdSysContratoSource; }
			set { entityData.IdSysContratoSource = value; }
		}
		/// <summary>
		/// 	Gets a <see cref="Proveedor"/> instance for the IdFabricante property of the current instance,
		/// 	using the IdFabricanteSource property.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Proveedor IdFabricanteSource
		{
			get { return entityData.IdFabricanteSource; }
			set { entityData.IdFabricanteSource = value; }
		}
		/// <summary>
		/// 	Gets a <see cref="Regiones"/> instance for the IdRegionFabricante property of the current instance,
		/// 	using the IdRegionFabricanteSource property.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Regiones IdRegionFabricanteSource
		{
			get { return entityData.IdRegionFabricanteSource; }
			set { entityData.IdRegionFabricanteSource = value; }
		}
		/// <summary>
		/// 	Gets a <see cref="Tarifa"/> instance for the IdTarifa property of the current instance,
		/// 	using the IdTarifaSource property.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Tarifa IdTarifaSource
		{
			get { return entityData.IdTarifaSource; }
			set { entityData.IdTarifaSource = value; }
		}
		/// <summary>
		/// 	Gets a <see cref="TipoIVA"/> instance for the IdTipoIVA property of the current instance,
		/// 	using the IdTipoIVASource property.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual TipoIVA IdTipoIVASource
		{
			// Plain storage; IdTipoIVA keeps its own string regardless of the object set here.
			get { return entityData.IdTipoIVASource; }
			set { entityData.IdTipoIVASource = value; }
		}
		/// <summary>
		/// 	Gets a <see cref="Unidades"/> instance for the IdUnidadBase property of the current instance,
		/// 	using the IdUnidadBaseSource property.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
			get { return entityData.IdUnidadBaseSource; }
			set { entityData.IdUnidadBaseSource = value; }
		}
		#endregion
		
		
		#region Children Collections
		/// <summary>
		/// 	Gets the LineaAlbaranCompra collection for the current
		/// 	LineasContratosCompra instance using the IdLineaContrato property.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
		{
			get 
			{ 
				// Never returns null: the data object creates an empty TList on the first read.
				// Assigning null is allowed, and the next read replaces it with a new empty list.
				return entityData.LineaAlbaranCompraCollection; 			
			}
			
			set 
			{ 
				// The assigned list is stored as is, not copied, so later changes made through the
				// caller's reference show up here.
				entityData.LineaAlbaranCompraCollection = value; 
			} 

		}
		/// <summary>
		/// 	Gets the LineasPedidosCompra collection for the current
		/// 	LineasContratosCompra instance using the IdLineaContrato property.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineasPedidosCompra> LineasPedidosCompraCollection
		{
			get 
			{ 
				// Same lazy creation as the other child lists; each has its own backing field.
				return entityData.LineasPedidosCompraCollection; 			
			}
			
			set 
			{ 
				entityData.LineasPedidosCompraCollection = value; 
			} 

		}
		/// <summary>
		/// 	Gets the GPPesadaEntrada collection for the current
		/// 	LineasContratosCompra instance using the IdLineaContrato property.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<GPPesadaEntrada> GPPesadaEntradaCollection
		{
			get 
			{ 
				// Lazily created like the other two child lists, and copied by Copy and both data
				// clones.
				return entityData.GPPesadaEntradaCollection; 			
			}
			
			set 
			{ 
				entityData.GPPesadaEntradaCollection = value; 
			} 

		}
		#endregion
		
		#region View Source Properties

		#endregion

		#region Add and Remove Validation Rules

		#region Validate Methods
		
		/// <summary>
		/// Only IdContrato and IdArticulo get a NotNull rule; the other strings get only a length
		/// cap, so null passes for them. Numeric, boolean and date columns get no rule at all.
		/// </summary>
		protected override void AddValidationRules()
		{
	
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("IdContrato", "Id Contrato"));

			// The caps mirror the column sizes: a 16-character IdContrato breaks this rule, while
			// 15 characters pass.
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdContrato", "Id Contrato", 15));
			
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("IdArticulo", "Id Articulo"));

			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			
			// Each cap counts characters of the property value; null values are covered only by
			// the separate NotNull rules above.
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("DescripcionArticulo", "Descripcion Articulo", 150));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdTipoIVA", "Id Tipo IVA", 10));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("ObservacionesLinea", "Observaciones Linea", 2048));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdFabricante", "Id Fabricante", 20));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdRegionFabricante", "Id Region Fabricante", 15));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdArticuloComercial", "Id Articulo Comercial", 20));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdArticuloOriginal", "Id Articulo Original", 20));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("DescripcionArticuloOriginal", "Descripcion Articulo Original", 150));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdUnidadOriginal", "Id Unidad Original", 10));
			
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("UsuarioPosicionFijada", "Usuario Posicion Fijada", 50));						

			// AfterAddValidationRules is static, so one subscriber runs for every instance whose
			// rules are being added, after the built-in rules. The entity is passed both as sender
			// and inside the event args.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion
		#endregion


		#region Source / Linq

		/// <summary>
		/// Gets the name of the source database table of this <see cref="LineasContratosCompra"/>.
		/// </summary>
		/// <value>This property always returns "LineasContratosCompra".</value>
		[XmlIgnore()]
		[Browsable(false)]
		public override string TableName
		{
			// A constant; this is the name that EntityTrackingKey also uses as its prefix.
			get {return "LineasContratosCompra";}
		}

		/// <summary>
		/// Gets a list containing the names of the columns in the database for this <see cref="LineasContratosCompra"/>.
		/// </summary>
		/// <value>This property always returns a string array containing 46 items.</value>
		[XmlIgnore()]
		[Browsable(false)]
		public override string[] TableColumns
		{
		    // Returns a new array on every read, so a caller may change it without affecting later
		    // reads. The order matches the constructor parameters and the ToString indexes 0 to
		    // 45.
		    get { return new string[]{"EjercicioContrato", "IdContrato", "IdLineaContrato", "IdArticulo", "DescripcionArticulo", "Unidades", "PrecioCoste", "BaseImponible", "ImporteTotal", "ImporteIVA", "IdUnidadBase", "IVAIncluido", "IdTipoIVA", "ObservacionesLinea", "CantidadPedida", "CantidadPendientePedir", "CantidadEntregada", "CantidadPendienteEntregar", "DtoComprasLinea", "IdTarifa", "IdSysContrato", "IdUnidadPrecio", "PrecioDDPEuro", "IdSysArticuloEmpresa", "IdFabricante", "IdContinenteFabricante", "CalidadArticulo", "IdRegionFabricante", "IdArticuloComercial", "IdSysAlmacen", "ValorRatio", "IdSysPosicionActual", "ValorPosicionActual", "TipoCambioActual", "Prima", "IdArticuloOriginal", "DescripcionArticuloOriginal", "UnidadesOriginal", "IdUnidadOriginal", "PrecioCosteOriginal", "IdSysPosicionInicial", "ValorPosicionInicial", "TipoCambioInicial", "PosicionFijada", "FechaPosicionFijada", "UsuarioPosicionFijada"};}
		}

		#endregion

		#region Business / Utility
		/// <summary>
		/// Occurs when the adding of this <see cref="LineasContratosCompraBase"/> to a list is cancelled.
		/// </summary>
		[field:NonSerialized]
		public event LineasContratosCompraBase.CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="LineasContratosCompraBase.CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// SuppressEntityEvents silences this event in the same way as the column events.
			if (SuppressEntityEvents) {
				return;	
			}
			
			// Copying the delegate into a local before the null check means a handler removed on
			// another thread between the check and the call cannot cause a null invocation.
			CancelAddNewEventHandler handler = this.CancelAddNew;
			if(handler != null)
			{
				handler(this, System.EventArgs.Empty);
			}		
		}

		#region IEditableObject Members

		/// <summary>
		/// Data binding can call BeginEdit several times. Only the first call while no edit is open
		/// takes the backup, so later calls keep the state from the start of the edit. The backup
		/// comes from the data object's parameterless Clone, which also clones related sources and
		/// existing child lists.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				backupData = entityData.Clone() as LineasContratosCompraEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Does nothing unless an edit is open. Otherwise it restores the backup object itself,
		/// including its EntityState, so the entity returns to both the values and the state it had
		/// at BeginEdit.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// bindingIsNew is inherited and marks an entity created through data binding.
				// Cancelling its first edit takes it back out of the owning list; without a parent
				// collection it simply stays where it is.
				if (this.bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((LineasContratosCompra) this);
				}
			}
		}

		/// <summary>
		/// Commits the edit by dropping the backup; the current data object stays. Does nothing
		/// unless an edit is open.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;

				// If dirty, a binding-new entity becomes Added and an Unchanged one becomes
				// Changed; otherwise the state is left alone.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// Cleared whether or not anything changed, so a later CancelEdit no longer removes
				// the entity from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion
		
		/// <summary>
		/// Typed as object to match the base member. XmlIgnore keeps the back-reference out of XML
		/// output.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			} 
			// The as-cast turns anything that is not a TList<LineasContratosCompra> into null, so
			// assigning another kind of list detaches the entity without an error.
			set
			{
				parentCollection = value as TList<LineasContratosCompra>;
			}
		}
		
		/// <summary>
		/// Called from OnColumnChanged after the handlers. While an edit is open, the list is not
		/// told about each column change; outside an edit, every stored change is reported.
		/// </summary>
		private void OnEntityChanged()
		{
			if (SuppressEntityEvents)
				return;

			if (!inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as LineasContratosCompra);
			}
		}
		#endregion

		#region Copy Methods
		
		/// <summary>
		/// Creates an object copy of the current instance.
		/// </summary>
		/// <returns>An object identical with the current instance.</returns>
		/// <remarks>The returned object will be a different instance of LineasContratosCompra with all members having 
		/// the same value, references to collections are copied as well.</remarks>
		protected virtual LineasContratosCompra Copy(IDictionary existingCopies)
		{
			// A null map starts a fresh copy graph. Passing one shares the map of already-copied
			// objects, so each related object is copied once and references back to this entity
			// resolve to the copy.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			// shallow copy the entity
			LineasContratosCompra copy = new LineasContratosCompra();
			// Registering the copy before copying related objects lets a source or child that
			// points back here find it in the map instead of recursing. If this entity is already
			// in the map, the earlier entry is kept.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are off on the copy while its setters run, so ColumnChanging, ColumnChanged
			// and the parent notice are skipped. Since a new entity starts as Added, the setters
			// also leave its state alone until the state is copied at the end.
			copy.SuppressEntityEvents = true;
			copy.EjercicioContrato = this.EjercicioContrato;
			copy.IdContrato = this.IdContrato;
			copy.IdLineaContrato = this.IdLineaContrato;
			// The original key goes through its plain setter. _originalData itself is not copied,
			// so the copy has no snapshot and IsPropertyChanged reports every column as changed on
			// it.
			copy.OriginalIdLineaContrato = this.OriginalIdLineaContrato;
			copy.IdArticulo = this.IdArticulo;
			copy.DescripcionArticulo = this.DescripcionArticulo;
			copy.Unidades = this.Unidades;
			copy.PrecioCoste = this.PrecioCoste;
			copy.BaseImponible = this.BaseImponible;
			copy.ImporteTotal = this.ImporteTotal;
			copy.ImporteIVA = this.ImporteIVA;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.IVAIncluido = this.IVAIncluido;
			copy.IdTipoIVA = this.IdTipoIVA;
			copy.ObservacionesLinea = this.ObservacionesLinea;
			copy.CantidadPedida = this.CantidadPedida;
			copy.CantidadPendientePedir = this.CantidadPendientePedir;
			copy.CantidadEntregada = this.CantidadEntregada;
			copy.CantidadPendienteEntregar = this.CantidadPendienteEntregar;
			copy.DtoComprasLinea = this.DtoComprasLinea;
			copy.IdTarifa = this.IdTarifa;
			copy.IdSysContrato = this.IdSysContrato;
			copy.IdUnidadPrecio = this.IdUnidadPrecio;
			copy.PrecioDDPEuro = this.PrecioDDPEuro;
			copy.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
			copy.IdFabricante = this.IdFabricante;
			copy.IdContinenteFabricante = this.IdContinenteFabricante;
			copy.CalidadArticulo = this.CalidadArticulo;
			copy.IdRegionFabricante = this.IdRegionFabricante;
			copy.IdArticuloComercial = this.IdArticuloComercial;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			copy.ValorRatio = this.ValorRatio;
			copy.IdSysPosicionActual = this.IdSysPosicionActual;
			copy.ValorPosicionActual = this.ValorPosicionActual;
			copy.TipoCambioActual = this.TipoCambioActual;
			copy.Prima = this.Prima;
			copy.IdArticuloOriginal = this.IdArticuloOriginal;
			copy.DescripcionArticuloOriginal = this.DescripcionArticuloOriginal;
			copy.UnidadesOriginal = this.UnidadesOriginal;
			copy.IdUnidadOriginal = this.IdUnidadOriginal;
			copy.PrecioCosteOriginal = this.PrecioCosteOriginal;
			copy.IdSysPosicionInicial = this.IdSysPosicionInicial;
			copy.ValorPosicionInicial = this.ValorPosicionInicial;
			copy.TipoCambioInicial = this.TipoCambioInicial;
			copy.PosicionFijada = this.PosicionFijada;
			copy.FechaPosicionFijada = this.FechaPosicionFijada;
			copy.UsuarioPosicionFijada = this.UsuarioPosicionFijada;
			// For each related source: reuse the copy already in the map, otherwise copy it
			// through MakeCopyOf with the map. A null source gives null, and an object
			// implementing neither clone interface makes MakeCopyOf throw NotSupportedException.
			if (IdSysAlmacenSource != null && existingCopies.Contains(IdSysAlmacenSource))
				copy.IdSysAlmacenSource = existingCopies[IdSysAlmacenSource] as Almacen;
			else
				copy.IdSysAlmacenSource = MakeCopyOf(IdSysAlmacenSource, existingCopies) as Almacen;
			
			if (IdSysArticuloEmpresaSource != null && existingCopies.Contains(IdSysArticuloEmpresaSource))
				copy.IdSysArticuloEmpresaSource = existingCopies[IdSysArticuloEmpresaSource] as ArticuloEmpresa;
			else
				copy.IdSysArticuloEmpresaSource = MakeCopyOf(IdSysArticuloEmpresaSource, existingCopies) as ArticuloEmpresa;
			
			if (IdArticuloSource != null && existingCopies.Contains(IdArticuloSource))
				copy.IdArticuloSource = existingCopies[IdArticuloSource] as Articulos;
			else
				copy.IdArticuloSource = MakeCopyOf(IdArticuloSource, existingCopies) as Articulos;
			
			if (IdArticuloComercialSource != null && existingCopies.Contains(IdArticuloComercialSource))
				copy.IdArticuloComercialSource = existingCopies[IdArticuloComercialSource] as Articulos;
			else
				copy.IdArticuloComercialSource = MakeCopyOf(IdArticuloComercialSource, existingCopies) as Articulos;
			
			if (IdContinenteFabricanteSource != null && existingCopies.Contains(IdContinenteFabricanteSource))
				copy.IdContinenteFabricanteSource = existingCopies[IdContinenteFabricanteSource] as Continente;
			else
				copy.IdContinenteFabricanteSource = MakeCopyOf(IdContinenteFabricanteSource, existingCopies) as Continente;
			
			if (IdSysContratoSource != null && existingCopies.Contains(IdSysContratoSource))
				copy.IdSysContratoSource = existingCopies[IdSysContratoSource] as ContratosCompra;
			else
				copy.IdSysContratoSource = MakeCopyOf(IdSysContratoSource, existingCopies) as ContratosCompra;
			
			if (IdFabricanteSource != null && existingCopies.Contains(IdFabricanteSource))
				copy.IdFabricanteSource = existingCopies[IdFabricanteSource] as Proveedor;
			else
				copy.IdFabricanteSource = MakeCopyOf(IdFabricanteSource, existingCopies) as Proveedor;
			
			if (IdRegionFabricanteSource != null && existingCopies.Contains(IdRegionFabricanteSource))
				copy.IdRegionFabricanteSource = existingCopies[IdRegionFabricanteSource] as Regiones;
			else
				copy.IdRegionFabricanteSource = MakeCopyOf(IdRegionFabricanteSource, existingCopies) as Regiones;
			
			if (IdTarifaSource != null && existingCopies.Contains(IdTarifaSource))
				copy.IdTarifaSource = existingCopies[IdTarifaSource] as Tarifa;
			else
				copy.IdTarifaSource = MakeCopyOf(IdTarifaSource, existingCopies) as Tarifa;
			
			if (IdTipoIVASource != null && existingCopies.Contains(IdTipoIVASource))
				copy.IdTipoIVASource = existingCopies[IdTipoIVASource] as TipoIVA;
			else
				copy.IdTipoIVASource = MakeCopyOf(IdTipoIVASource, existingCopies) as TipoIVA;
			
			if (IdUnidadBaseSource != null && existingCopies.Contains(IdUnidadBaseSource))
				copy.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Unidades;
			else
				copy.IdUnidadBaseSource = MakeCopyOf(IdUnidadBaseSource, existingCopies) as Unidades;
			// Custom fields are replayed by key name through SetPropertyValue, so the copy's
			// custom fields go through the same path as any property set by name.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// The lists are read through the getters, which create empty ones if missing, so the
			// copy always gets all three lists. The explicit cast throws InvalidCastException if
			// MakeCopyOf returns another type.
			copy.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>)MakeCopyOf(LineaAlbaranCompraCollection, existingCopies);
			copy.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>)MakeCopyOf(LineasPedidosCompraCollection, existingCopies);
			copy.GPPesadaEntradaCollection = (TList<GPPesadaEntrada>)MakeCopyOf(GPPesadaEntradaCollection, existingCopies);
			// The state is copied last, so nothing above can overwrite it, and events are switched
			// back on only after that.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates an object copy of the current instance.
		/// </summary>
		/// <returns>An object identical with the current instance.</returns>
		/// <remarks>The returned object will be a different instance of LineasContratosCompra with all members having 
		/// the same value, references to collections are copied as well.</remarks>
		public virtual LineasContratosCompra Copy()
		{
			// The cast picks the IDictionary overload; a null map makes Copy start a new one.
			return Copy((IDictionary)null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>An object identical with the current instance.</returns>
		/// <remarks>The returned object will be a different instance of LineasContratosCompra with all members having the 
		/// same value, references to collections are copied as well.
		/// This is a member of <see cref="ICloneableEx"/> interface implementation..</remarks>
		public object Clone(IDictionary existingCopies)
		{
			// ICloneableEx entry point. It forwards the caller's map, so a larger copy graph can
			// include this entity without copying it twice.
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>An object identical with the passed in instance.</returns>
		/// <remarks>The returned object will be a different instance of LineasContratosCompra with all members having the 
		/// same value, references to collections are copied as well.
		/// This method checks if it's passed in a null value</remarks>
		public static object MakeCopyOf(object x)
		{
			// Null in gives null out; otherwise the object must implement ICloneable, or
			// NotSupportedException is thrown. The data object's Clone uses this overload, so it
			// has no shared map, and an object reached twice is cloned twice.
			if (x == null) 
				return null;

			else if (x is ICloneable) 
				return ((ICloneable)x).Clone();

			else 
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>An object identical with the passed in instance.</returns>
		/// <remarks>The returned object will be a different instance of LineasContratosCompra with all members having the 
		/// same value, references to collections are copied as well.
		/// This method checks if it's passed in a null value.</remarks>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is checked first so the shared map travels into the related object's
			// copy. A plain ICloneable falls back to Clone() and loses the map for that branch of
			// the graph.
			if (x == null) 
				return null;

			else if (x is ICloneableEx) 
				return ((ICloneableEx)x).Clone(existingCopies);

			else if (x is ICloneable) 
				return ((ICloneable)x).Clone();

			else 
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>An object identical with the passed in instance.</returns>
		/// <remarks>The returned object will be a different instance of LineasContratosCompra with all members having the 
		/// same value, references to collections are copied as well.
		/// This creates a deep copy of the current Instance.</remarks>
		public virtual LineasContratosCompra DeepCopy()
		{
			// Delegates to EntityHelper.Clone for the derived type; how deep that copy goes is
			// decided there, not by the map logic above.
			return EntityHelper.Clone<LineasContratosCompra>(this as LineasContratosCompra);
		}
		#endregion
		
		#region NET 1.1 - Nested Classes
		
		#region LineasContratosCompraEntityData class

		/// <summary>
		/// This class holds all the underlying database column values for the 
		/// associated <see cref="LineasContratosCompra"/> class's properties.
		/// </summary>
		/// <remarks>Holding these private variables in a separate data class makes inheritance
		/// simpler.</remarks>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LineasContratosCompraEntityData: ICloneable, ICloneableEx
		{
			#region Protected Variables Members
			/// <summary>
			/// IdLineaContrato and OriginalIdLineaContrato have no initializer and start at 0.
			/// </summary>
			public long IdLineaContrato;
			public long OriginalIdLineaContrato;
			public int EjercicioContrato = 0;
			/// <summary>
			/// IdContrato and IdArticulo start as empty strings and the other strings as null.
			/// Because the setters compare values first, assigning an empty string to a fresh
			/// IdContrato raises nothing.
			/// </summary>
			public string IdContrato = string.Empty;
			public string IdArticulo = string.Empty;
			public string DescripcionArticulo = null;
			/// <summary>
			/// 0.0m and 0m are equal decimals, so the differing initializers do not affect any
			/// comparison.
			/// </summary>
			public decimal Unidades = 0.0m;
			public decimal PrecioCoste = 0m;
			public decimal BaseImponible = 0m;
			public decimal ImporteTotal = 0m;
			public decimal ImporteIVA = 0m;
			public string IdUnidadBase = null;
			public bool IVAIncluido = false;
			public string IdTipoIVA = null;
			public string ObservacionesLinea = null;
			public decimal CantidadPedida = 0.0m;
			public decimal CantidadPendientePedir = 0.0m;
			public decimal CantidadEntregada = 0.0m;
			public decimal CantidadPendienteEntregar = 0.0m;
			public decimal DtoComprasLinea = 0.0m;
			public long? IdTarifa = null;
			public long? IdSysContrato = null;
			public string IdUnidadPrecio = null;
			public decimal PrecioDDPEuro = 0m;
			public long? IdSysArticuloEmpresa = null;
			public string IdFabricante = null;
			public int? IdContinenteFabricante = null;
			public int? CalidadArticulo = null;
			public string IdRegionFabricante = null;
			public string IdArticuloComercial = null;
			public int? IdSysAlmacen = null;
			public decimal? ValorRatio = null;
			public long? IdSysPosicionActual = null;
			public decimal? ValorPosicionActual = null;
			public decimal? TipoCambioActual = null;
			public decimal? Prima = null;
			public string IdArticuloOriginal = null;
			public string DescripcionArticuloOriginal = null;
			public decimal? UnidadesOriginal = null;
			public string IdUnidadOriginal = null;
			public decimal? PrecioCosteOriginal = null;
			public long? IdSysPosicionInicial = null;
			public decimal? ValorPosicionInicial = null;
			public decimal? TipoCambioInicial = null;
			public bool? PosicionFijada = null;
			public DateTime? FechaPosicionFijada = null;
			public string UsuarioPosicionFijada = null;
			/// <summary>
			/// Source objects are private behind plain properties. Unlike the column fields,
			/// nothing outside this class writes them directly.
			/// </summary>
			private Almacen _idSysAlmacenSource	= null; 
			private ArticuloEmpresa _idSysArticuloEmpresaSource	= null; 
			private Articulos _idArticuloSource	= null; 
			private Articulos _idArticuloComercialSource	= null; 
			private Continente _idContinenteFabricanteSource	= null; 
			private ContratosCompra _idSysContratoSource	= null; 
			private Proveedor _idFabricanteSource	= null; 
			private Regiones _idRegionFabricanteSource	= null; 
			private Tarifa _idTarifaSource	= null; 
			private TipoIVA _idTipoIVASource	= null; 
			private Unidades _idUnidadBaseSource	= null; 
			/// <summary>
			/// The child fields have no initializer and stay null until a getter creates an empty
			/// list. Clone() checks these fields directly, so it does not create lists that were
			/// never read.
			/// </summary>
			TList<LineaAlbaranCompra> _lineaAlbaranCompraIdLineaContrato;
			TList<LineasPedidosCompra> _lineasPedidosCompraIdLineaContrato;
			TList<GPPesadaEntrada> _gPPesadaEntradaIdLineaContrato;

			#endregion
			
			#region Properties
			[XmlIgnore()]
			[Browsable(false)]				
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			/// <summary>
			/// A new data object reports Added. The entity's EntityState reads and writes this
			/// field, so every swap of the data object also swaps the state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
			
			#region Source Properties
			/// <summary>
			/// 	Gets a <see cref="Almacen"/> instance for the IdSysAlmacen property,
			/// 	using the IdSysAlmacenSource property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Almacen IdSysAlmacenSource
			{
				get	{ return _idSysAlmacenSource; }
				set	{ _idSysAlmacenSource = value; 	 }
			}
			/// <summary>
			/// 	Gets a <see cref="ArticuloEmpresa"/> instance for the IdSysArticuloEmpresa property,
			/// 	using the IdSysArticuloEmpresaSource property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual ArticuloEmpresa IdSysArticuloEmpresaSource
			{
				get	{ return _idSysArticuloEmpresaSource; }
				set	{ _idSysArticuloEmpresaSource = value; 	 }
			}
			/// <summary>
			/// 	Gets a <see cref="Articulos"/> instance for the IdArticulo property,
			/// 	using the IdArticuloSource property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get	{ return _idArticuloSource; }
				set	{ _idArticuloSource = value; 	 }
			}
			/// <summary>
			/// 	Gets a <see cref="Articulos"/> instance for the IdArticuloComercial property,
			/// 	using the IdArticuloComercialSource property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Articulos IdArticuloComercialSource
			{
				get	{ return _idArticuloComercialSource; }
				set	{ _idArticuloComercialSource = value; 	 }
			}
			/// <summary>
			/// 	Gets a <see cref="Continente"/> instance for the IdContinenteFabricante property,
			/// 	using the IdContinenteFabricanteSource property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Continente IdContinenteFabricanteSource
			{
				get	{ return _idContinenteFabricanteSource; }
				set	{ _idContinenteFabricanteSource = value; 	 }
			}
			/// <summary>
			/// 	Gets a <see cref="ContratosCompra"/> instance for the IdSysContrato property,
			/// 	using the IdSysContratoSource property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual ContratosCompra IdSysContratoSource
			{
				get	{ return _idSysContratoSource; }
				set	{ _idSysContratoSource = value; 	 }
			}
			/// <summary>
			/// 	Gets a <see cref="Proveedor"/> instance for the IdFabricante property,
			/// 	using the IdFabricanteSource property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Proveedor IdFabricanteSource
			{
				get	{ return _idFabricanteSource; }
				set	{ _idFabricanteSource = value; 	 }
			}
			/// <summary>
			/// 	Gets a <see cref="Regiones"/> instance for the IdRegionFabricante property,
			/// 	using the IdRegionFabricanteSource property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Regiones IdRegionFabricanteSource
			{
				get	{ return _idRegionFabricanteSource; }
				set	{ _idRegionFabricanteSource = value; 	 }
			}
			/// <summary>
			/// 	Gets a <see cref="Tarifa"/> instance for the IdTarifa property,
			/// 	using the IdTarifaSource property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Tarifa IdTarifaSource
			{
				get	{ return _idTarifaSource; }
				set	{ _idTarifaSource = value; 	 }
			}
			/// <summary>
			/// 	Gets a <see cref="TipoIVA"/> instance for the IdTipoIVA property,
			/// 	using the IdTipoIVASource property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual TipoIVA IdTipoIVASource
			{
				get	{ return _idTipoIVASource; }
				set	{ _idTipoIVASource = value; 	 }
			}
			/// <summary>
			/// 	Gets a <see cref="Unidades"/> instance for the IdUnidadBase property,
			/// 	using the IdUnidadBaseSource property.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get	{ return _idUnidadBaseSource; }
				set	{ _idUnidadBaseSource = value; 	 }
			}
			#endregion
						
			#region Children Properties		
			/// <summary>
			/// 	Gets the LineaAlbaranCompra collection for the current
			/// 	LineasContratosCompra instance using the IdLineaContrato property.
			/// </summary>			
			public TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
			{
				get
				{
					// Lazy creation: the list appears on the first read and is kept for later
					// reads and clones.
					if( _lineaAlbaranCompraIdLineaContrato == null )
					{
						_lineaAlbaranCompraIdLineaContrato = new TList<LineaAlbaranCompra>();
					}
					return _lineaAlbaranCompraIdLineaContrato;
				}
				// Accepts null; the getter above then recreates an empty list on the next read.
				set { _lineaAlbaranCompraIdLineaContrato = value; }
			}
	
			/// <summary>
			/// 	Gets the LineasPedidosCompra collection for the current
			/// 	LineasContratosCompra instance using the IdLineaContrato property.
			/// </summary>			
			public TList<LineasPedidosCompra> LineasPedidosCompraCollection
			{
				get
				{
					if( _lineasPedidosCompraIdLineaContrato == null )
					{
						_lineasPedidosCompraIdLineaContrato = new TList<LineasPedidosCompra>();
					}
					return _lineasPedidosCompraIdLineaContrato;
				}
				set { _lineasPedidosCompraIdLineaContrato = value; }
			}
	
			/// <summary>
			/// 	Gets the GPPesadaEntrada collection for the current
			/// 	LineasContratosCompra instance using the IdLineaContrato property.
			/// </summary>			
			public TList<GPPesadaEntrada> GPPesadaEntradaCollection
			{
				get
				{
					if( _gPPesadaEntradaIdLineaContrato == null )
					{
						_gPPesadaEntradaIdLineaContrato = new TList<GPPesadaEntrada>();
					}
					return _gPPesadaEntradaIdLineaContrato;
				}
				set { _gPPesadaEntradaIdLineaContrato = value; }
			}
			#endregion
			
			#region Clone Methods

			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>An object identical with the current instance.</returns>
			public object Clone()
			{
				// Builds a new data object field by field. Value types and strings are assigned
				// directly, while related sources and child lists are cloned through the
				// one-argument MakeCopyOf. BeginEdit, CancelChanges and AcceptChanges all rely on
				// this method.
				LineasContratosCompraBase.LineasContratosCompraEntityData _tmp = new LineasContratosCompraBase.LineasContratosCompraEntityData();
				
				_tmp.IdLineaContrato = this.IdLineaContrato;
				_tmp.OriginalIdLineaContrato = this.OriginalIdLineaContrato;
				_tmp.EjercicioContrato = this.EjercicioContrato;
				_tmp.IdContrato = this.IdContrato;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.DescripcionArticulo = this.DescripcionArticulo;
				_tmp.Unidades = this.Unidades;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.BaseImponible = this.BaseImponible;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.ImporteIVA = this.ImporteIVA;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.IVAIncluido = this.IVAIncluido;
				_tmp.IdTipoIVA = this.IdTipoIVA;
				_tmp.ObservacionesLinea = this.ObservacionesLinea;
				_tmp.CantidadPedida = this.CantidadPedida;
				_tmp.CantidadPendientePedir = this.CantidadPendientePedir;
				_tmp.CantidadEntregada = this.CantidadEntregada;
				_tmp.CantidadPendienteEntregar = this.CantidadPendienteEntregar;
				_tmp.DtoComprasLinea = this.DtoComprasLinea;
				_tmp.IdTarifa = this.IdTarifa;
				_tmp.IdSysContrato = this.IdSysContrato;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.PrecioDDPEuro = this.PrecioDDPEuro;
				_tmp.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
				_tmp.IdFabricante = this.IdFabricante;
				_tmp.IdContinenteFabricante = this.IdContinenteFabricante;
				_tmp.CalidadArticulo = this.CalidadArticulo;
				_tmp.IdRegionFabricante = this.IdRegionFabricante;
				_tmp.IdArticuloComercial = this.IdArticuloComercial;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.ValorRatio = this.ValorRatio;
				_tmp.IdSysPosicionActual = this.IdSysPosicionActual;
				_tmp.ValorPosicionActual = this.ValorPosicionActual;
				_tmp.TipoCambioActual = this.TipoCambioActual;
				_tmp.Prima = this.Prima;
				_tmp.IdArticuloOriginal = this.IdArticuloOriginal;
				_tmp.DescripcionArticuloOriginal = this.DescripcionArticuloOriginal;
				_tmp.UnidadesOriginal = this.UnidadesOriginal;
				_tmp.IdUnidadOriginal = this.IdUnidadOriginal;
				_tmp.PrecioCosteOriginal = this.PrecioCosteOriginal;
				_tmp.IdSysPosicionInicial = this.IdSysPosicionInicial;
				_tmp.ValorPosicionInicial = this.ValorPosicionInicial;
				_tmp.TipoCambioInicial = this.TipoCambioInicial;
				_tmp.PosicionFijada = this.PosicionFijada;
				_tmp.FechaPosicionFijada = this.FechaPosicionFijada;
				_tmp.UsuarioPosicionFijada = this.UsuarioPosicionFijada;
				// Null sources are skipped, so the new object keeps its null default. No map is
				// passed, so if IdArticuloSource and IdArticuloComercialSource are the same
				// object, the clone gets two separate copies.
				if (IdSysAlmacenSource != null)
					_tmp.IdSysAlmacenSource = LineasContratosCompraBase.MakeCopyOf(IdSysAlmacenSource) as Almacen;
				if (IdSysArticuloEmpresaSource != null)
					_tmp.IdSysArticuloEmpresaSource = LineasContratosCompraBase.MakeCopyOf(IdSysArticuloEmpresaSource) as ArticuloEmpresa;
				if (IdArticuloSource != null)
					_tmp.IdArticuloSource = LineasContratosCompraBase.MakeCopyOf(IdArticuloSource) as Articulos;
				if (IdArticuloComercialSource != null)
					_tmp.IdArticuloComercialSource = LineasContratosCompraBase.MakeCopyOf(IdArticuloComercialSource) as Articulos;
				if (IdContinenteFabricanteSource != null)
					_tmp.IdContinenteFabricanteSource = LineasContratosCompraBase.MakeCopyOf(IdContinenteFabricanteSource) as Continente;
				if (IdSysContratoSource != null)
					_tmp.IdSysContratoSource = LineasContratosCompraBase.MakeCopyOf(IdSysContratoSource) as ContratosCompra;
				if (IdFabricanteSource != null)
					_tmp.IdFabricanteSource = LineasContratosCompraBase.MakeCopyOf(IdFabricanteSource) as Proveedor;
				if (IdRegionFabricanteSource != null)
					_tmp.IdRegionFabricanteSource = LineasContratosCompraBase.MakeCopyOf(IdRegionFabricanteSource) as Regiones;
				if (IdTarifaSource != null)
					_tmp.IdTarifaSource = LineasContratosCompraBase.MakeCopyOf(IdTarifaSource) as Tarifa;
				if (IdTipoIVASource != null)
					_tmp.IdTipoIVASource = LineasContratosCompraBase.MakeCopyOf(IdTipoIVASource) as TipoIVA;
				if (IdUnidadBaseSource != null)
					_tmp.IdUnidadBaseSource = LineasContratosCompraBase.MakeCopyOf(IdUnidadBaseSource) as Unidades;
				// Testing the backing field rather than the property avoids creating an empty list
				// just to clone it, so a list that was never read stays null in the clone too.
				if (this._lineaAlbaranCompraIdLineaContrato != null)
					_tmp.LineaAlbaranCompraCollection = LineasContratosCompraBase.MakeCopyOf(this.LineaAlbaranCompraCollection) as TList<LineaAlbaranCompra>;
				if (this._lineasPedidosCompraIdLineaContrato != null)
					_tmp.LineasPedidosCompraCollection = LineasContratosCompraBase.MakeCopyOf(this.LineasPedidosCompraCollection) as TList<LineasPedidosCompra>;
				if (this._gPPesadaEntradaIdLineaContrato != null)
					_tmp.GPPesadaEntradaCollection = LineasContratosCompraBase.MakeCopyOf(this.GPPesadaEntradaCollection) as TList<GPPesadaEntrada>;
				// The state travels with the data, so restoring this clone, as CancelEdit and
				// CancelChanges do, restores the state too.
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			/// <summary>
			/// Creates a copy of the current instance, reusing the copies already made.
			/// </summary>
			/// <returns>An object identical with the current instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// Same field copy as Clone(), but related objects go through the shared map. This
				// data object itself is not entered into the map.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				LineasContratosCompraBase.LineasContratosCompraEntityData _tmp = new LineasContratosCompraBase.LineasContratosCompraEntityData();
				
				_tmp.IdLineaContrato = this.IdLineaContrato;
				_tmp.OriginalIdLineaContrato = this.OriginalIdLineaContrato;
				_tmp.EjercicioContrato = this.EjercicioContrato;
				_tmp.IdContrato = this.IdContrato;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.DescripcionArticulo = this.DescripcionArticulo;
				_tmp.Unidades = this.Unidades;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.BaseImponible = this.BaseImponible;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.ImporteIVA = this.ImporteIVA;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.IVAIncluido = this.IVAIncluido;
				_tmp.IdTipoIVA = this.IdTipoIVA;
				_tmp.ObservacionesLinea = this.ObservacionesLinea;
				_tmp.CantidadPedida = this.CantidadPedida;
				_tmp.CantidadPendientePedir = this.CantidadPendientePedir;
				_tmp.CantidadEntregada = this.CantidadEntregada;
				_tmp.CantidadPendienteEntregar = this.CantidadPendienteEntregar;
				_tmp.DtoComprasLinea = this.DtoComprasLinea;
				_tmp.IdTarifa = this.IdTarifa;
				_tmp.IdSysContrato = this.IdSysContrato;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.PrecioDDPEuro = this.PrecioDDPEuro;
				_tmp.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
				_tmp.IdFabricante = this.IdFabricante;
				_tmp.IdContinenteFabricante = this.IdContinenteFabricante;
				_tmp.CalidadArticulo = this.CalidadArticulo;
				_tmp.IdRegionFabricante = this.IdRegionFabricante;
				_tmp.IdArticuloComercial = this.IdArticuloComercial;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.ValorRatio = this.ValorRatio;
				_tmp.IdSysPosicionActual = this.IdSysPosicionActual;
				_tmp.ValorPosicionActual = this.ValorPosicionActual;
				_tmp.TipoCambioActual = this.TipoCambioActual;
				_tmp.Prima = this.Prima;
				_tmp.IdArticuloOriginal = this.IdArticuloOriginal;
				_tmp.DescripcionArticuloOriginal = this.DescripcionArticuloOriginal;
				_tmp.UnidadesOriginal = this.UnidadesOriginal;
				_tmp.IdUnidadOriginal = this.IdUnidadOriginal;
				_tmp.PrecioCosteOriginal = this.PrecioCosteOriginal;
				_tmp.IdSysPosicionInicial = this.IdSysPosicionInicial;
				_tmp.ValorPosicionInicial = this.ValorPosicionInicial;
				_tmp.TipoCambioInicial = this.TipoCambioInicial;
				_tmp.PosicionFijada = this.PosicionFijada;
				_tmp.FechaPosicionFijada = this.FechaPosicionFijada;
				_tmp.UsuarioPosicionFijada = this.UsuarioPosicionFijada;
				// Reuse a copy already made in this graph; otherwise copy the source through
				// MakeCopyOf, which returns null for a null source.
				if (IdSysAlmacenSource != null && existingCopies.Contains(IdSysAlmacenSource))
					_tmp.IdSysAlmacenSource = existingCopies[IdSysAlmacenSource] as Almacen;
				else
					_tmp.IdSysAlmacenSource = LineasContratosCompraBase.MakeCopyOf(IdSysAlmacenSource, existingCopies) as Almacen;
				
				if (IdSysArticuloEmpresaSource != null && existingCopies.Contains(IdSysArticuloEmpresaSource))
					_tmp.IdSysArticuloEmpresaSource = existingCopies[IdSysArticuloEmpresaSource] as ArticuloEmpresa;
				else
					_tmp.IdSysArticuloEmpresaSource = LineasContratosCompraBase.MakeCopyOf(IdSysArticuloEmpresaSource, existingCopies) as ArticuloEmpresa;
				
				if (IdArticuloSource != null && existingCopies.Contains(IdArticuloSource))
					_tmp.IdArticuloSource = existingCopies[IdArticuloSource] as Articulos;
				else
					_tmp.IdArticuloSource = LineasContratosCompraBase.MakeCopyOf(IdArticuloSource, existingCopies) as Articulos;
				
				if (IdArticuloComercialSource != null && existingCopies.Contains(IdArticuloComercialSource))
					_tmp.IdArticuloComercialSource = existingCopies[IdArticuloComercialSource] as Articulos;
				else
					_tmp.IdArticuloComercialSource = LineasContratosCompraBase.MakeCopyOf(IdArticuloComercialSource, existingCopies) as Articulos;
				
				if (IdContinenteFabricanteSource != null && existingCopies.Contains(IdContinenteFabricanteSource))
					_tmp.IdContinenteFabricanteSource = existingCopies[IdContinenteFabricanteSource] as Continente;
				else
					_tmp.IdContinenteFabricanteSource = LineasContratosCompraBase.MakeCopyOf(IdContinenteFabricanteSource, existingCopies) as Continente;
				
				if (IdSysContratoSource != null && existingCopies.Contains(IdSysContratoSource))
					_tmp.IdSysContratoSource = existingCopies[IdSysContratoSource] as ContratosCompra;
				else
					_tmp.IdSysContratoSource = LineasContratosCompraBase.MakeCopyOf(IdSysContratoSource, existingCopies) as ContratosCompra;
				
				if (IdFabricanteSource != null && existingCopies.Contains(IdFabricanteSource))
					_tmp.IdFabricanteSource = existingCopies[IdFabricanteSource] as Proveedor;
				else
					_tmp.IdFabricanteSource = LineasContratosCompraBase.MakeCopyOf(IdFabricanteSource, existingCopies) as Proveedor;
				
				if (IdRegionFabricanteSource != null && existingCopies.Contains(IdRegionFabricanteSource))
					_tmp.IdRegionFabricanteSource = existingCopies[IdRegionFabricanteSource] as Regiones;
				else
					_tmp.IdRegionFabricanteSource = LineasContratosCompraBase.MakeCopyOf(IdRegionFabricanteSource, existingCopies) as Regiones;
				
				if (IdTarifaSource != null && existingCopies.Contains(IdTarifaSource))
					_tmp.IdTarifaSource = existingCopies[IdTarifaSource] as Tarifa;
				else
					_tmp.IdTarifaSource = LineasContratosCompraBase.MakeCopyOf(IdTarifaSource, existingCopies) as Tarifa;
				
				if (IdTipoIVASource != null && existingCopies.Contains(IdTipoIVASource))
					_tmp.IdTipoIVASource = existingCopies[IdTipoIVASource] as TipoIVA;
				else
					_tmp.IdTipoIVASource = LineasContratosCompraBase.MakeCopyOf(IdTipoIVASource, existingCopies) as TipoIVA;
				
				if (IdUnidadBaseSource != null && existingCopies.Contains(IdUnidadBaseSource))
					_tmp.IdUnidadBaseSource = existingCopies[IdUnidadBaseSource] as Unidades;
				else
					_tmp.IdUnidadBaseSource = LineasContratosCompraBase.MakeCopyOf(IdUnidadBaseSource, existingCopies) as Unidades;
				// Here the lists are read through the property getters, so a never-read list is
				// created empty on this object and in its clone. Unlike Clone(), the result always
				// has all three lists.
				_tmp.LineaAlbaranCompraCollection = LineasContratosCompraBase.MakeCopyOf(this.LineaAlbaranCompraCollection, existingCopies) as TList<LineaAlbaranCompra>;
				_tmp.LineasPedidosCompraCollection = LineasContratosCompraBase.MakeCopyOf(this.LineasPedidosCompraCollection, existingCopies) as TList<LineasPedidosCompra>;
				_tmp.GPPesadaEntradaCollection = LineasContratosCompraBase.MakeCopyOf(this.GPPesadaEntradaCollection, existingCopies) as TList<GPPesadaEntrada>;
				// The state is copied last, as in Clone().
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			#endregion
	
		}
		#endregion

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion

		#region EntityId Property
		
		/// <summary>
		/// XmlIgnore keeps the key object, which points back at this entity, out of XML output.
		/// </summary>
		[XmlIgnore]
		public virtual LineasContratosCompraKey EntityId
		{
			get
			{			
				// Built on the first read from this entity. The IdLineaContrato setter relies on
				// this, so the key always exists when it writes the column through.
				if( _entityId == null )
				{
					_entityId = new LineasContratosCompraKey(this);	
				}
				return _entityId;
			}
			set
			{
				// An assigned key is re-pointed at this entity. Null clears the field, and the
				// next read builds a fresh key.
				if( value != null )
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}


		#endregion
	
	#region OriginalData property

		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// Stored in entityData rather than on the entity, so replacing entityData also
			// replaces the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
		  get
			{
				// Built on the first read as the table name, a bar and IdLineaContrato, for
				// example "LineasContratosCompra|42" for id 42. It is kept afterwards, so later
				// key changes do not alter it.
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("LineasContratosCompra")
					.Append("|").Append( this.IdLineaContrato.ToString() ).ToString();
				return entityTrackingKey;
			}
			// A null assignment is ignored, so the key can be replaced but never reset to be
			// rebuilt.
			set {if( value != null ) entityTrackingKey = value;} 
		}

#endregion

	public override string ToString()
	{
		// Index 47, the runtime type, comes first, and index 46, a newline, goes before every "-
		// Name: value" line and after the last. Nulls print as empty. The invariant culture covers
		// only values that String.Format itself formats (non-nullable numbers and bools). Nullable
		// values are turned into strings earlier, using the current culture. Example: under a
		// comma-decimal culture, Unidades 1.5 shows "1.5" while ValorRatio 1.5 shows "1,5".
		return  String.Format
		(
			System.Globalization.CultureInfo.InvariantCulture,
			"{47}" +
			"{46}- EjercicioContrato: {0}{46}- IdContrato: {1}{46}- IdLineaContrato: {2}{46}- IdArticulo: {3}{46}- DescripcionArticulo: {4}{46}- Unidades: {5}{46}- PrecioCoste: {6}{46}- BaseImponible: {7}{46}- ImporteTotal: {8}{46}- ImporteIVA: {9}{46}- IdUnidadBase: {10}{46}- IVAIncluido: {11}{46}- IdTipoIVA: {12}{46}- ObservacionesLinea: {13}{46}- CantidadPedida: {14}{46}- CantidadPendientePedir: {15}{46}- CantidadEntregada: {16}{46}- CantidadPendienteEntregar: {17}{46}- DtoComprasLinea: {18}{46}- IdTarifa: {19}{46}- IdSysContrato: {20}{46}- IdUnidadPrecio: {21}{46}- PrecioDDPEuro: {22}{46}- IdSysArticuloEmpresa: {23}{46}- IdFabricante: {24}{46}- IdContinenteFabricante: {25}{46}- CalidadArticulo: {26}{46}- IdRegionFabricante: {27}{46}- IdArticuloComercial: {28}{46}- IdSysAlmacen: {29}{46}- ValorRatio: {30}{46}- IdSysPosicionActual: {31}{46}- ValorPosicionActual: {32}{46}- TipoCambioActual: {33}{46}- Prima: {34}{46}- IdArticuloOriginal: {35}{46}- DescripcionArticuloOriginal: {36}{46}- UnidadesOriginal: {37}{46}- IdUnidadOriginal: {38}{46}- PrecioCosteOriginal: {39}{46}- IdSysPosicionInicial: {40}{46}- ValorPosicionInicial: {41}{46}- TipoCambioInicial: {42}{46}- PosicionFijada: {43}{46}- FechaPosicionFijada: {44}{46}- UsuarioPosicionFijada: {45}{46}",
			this.EjercicioContrato, this.IdContrato, this.IdLineaContrato, this.IdArticulo, (this.DescripcionArticulo == null ?  System.String.Empty : this.DescripcionArticulo.ToString()), this.Unidades, this.PrecioCoste, this.BaseImponible, this.ImporteTotal, this.ImporteIVA, (this.IdUnidadBase == null ?  System.String.Empty : this.IdUnidadBase.ToString()), this.IVAIncluido, (this.IdTipoIVA == null ?  System.String.Empty : this.IdTipoIVA.ToString()), (this.ObservacionesLinea == null ?  System.String.Empty : this.ObservacionesLinea.ToString()), this.CantidadPedida, this.CantidadPendientePedir, this.CantidadEntregada, this.CantidadPendienteEntregar, this.DtoComprasLinea, (!this.IdTarifa.HasValue ?  System.String.Empty : this.IdTarifa.ToString()), (!this.IdSysContrato.HasValue ?  System.String.Empty : this.IdSysContrato.ToString()), (this.IdUnidadPrecio == null ?  System.String.Empty : this.IdUnidadPrecio.ToString()), this.PrecioDDPEuro, (!this.IdSysArticuloEmpresa.HasValue ?  System.String.Empty : this.IdSysArticuloEmpresa.ToString()), (this.IdFabricante == null ?  System.String.Empty : this.IdFabricante.ToString()), (!this.IdContinenteFabricante.HasValue ?  System.String.Empty : this.IdContinenteFabricante.ToString()), (!this.CalidadArticulo.HasValue ?  System.String.Empty : this.CalidadArticulo.ToString()), (this.IdRegionFabricante == null ?  System.String.Empty : this.IdRegionFabricante.ToString()), (this.IdArticuloComercial == null ?  System.String.Empty : this.IdArticuloComercial.ToString()), (!this.IdSysAlmacen.HasValue ?  System.String.Empty : this.IdSysAlmacen.ToString()), (!this.ValorRatio.HasValue ?  System.String.Empty : this.ValorRatio.ToString()), (!this.IdSysPosicionActual.HasValue ?  System.String.Empty : this.IdSysPosicionActual.ToString()), (!this.ValorPosicionActual.HasValue ?  System.String.Empty : this.ValorPosicionActual.ToString()), (!this.TipoCambioActual.HasValue ?  System.String.Empty : this.TipoCambioActual.ToString()), (!this.Prima.HasValue ?  System.String.Empty : this.Prima.ToString()), (this.IdArticuloOriginal == null ?  System.String.Empty : this.IdArticuloOriginal.ToString()), (this.DescripcionArticuloOriginal == null ?  System.String.Empty : this.DescripcionArticuloOriginal.ToString()), (!this.UnidadesOriginal.HasValue ?  System.String.Empty : this.UnidadesOriginal.ToString()), (this.IdUnidadOriginal == null ?  System.String.Empty : this.IdUnidadOriginal.ToString()), (!this.PrecioCosteOriginal.HasValue ?  System.String.Empty : this.PrecioCosteOriginal.ToString()), (!this.IdSysPosicionInicial.HasValue ?  System.String.Empty : this.IdSysPosicionInicial.ToString()), (!this.ValorPosicionInicial.HasValue ?  System.String.Empty : this.ValorPosicionInicial.ToString()), (!this.TipoCambioInicial.HasValue ?  System.String.Empty : this.TipoCambioInicial.ToString()), (!this.PosicionFijada.HasValue ?  System.String.Empty : this.PosicionFijada.ToString()), (!this.FechaPosicionFijada.HasValue ?  System.String.Empty : this.FechaPosicionFijada.ToString()), (this.UsuarioPosicionFijada == null ?  System.String.Empty : this.UsuarioPosicionFijada.ToString()), System.Environment.NewLine, GetType()
		);
	}

		/// <summary>
		/// Raised when a column value is being changed in the data source.
		/// </summary>
		[field:NonSerialized]
		public event LineasContratosCompraEventHandler ColumnChanging;
		
		/// <summary>
		/// Raised when a column value has changed in the data source.
		/// </summary>
		[field:NonSerialized]
		public event LineasContratosCompraEventHandler ColumnChanged;
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The property having changed to raise the event for.</param>
		public virtual void OnColumnChanging(LineasContratosCompraColumn column)
		{
			// The overloads without a value report null as the value.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The property having changed to raise the event for.</param>
		public virtual void OnColumnChanged(LineasContratosCompraColumn column)
		{
			// Still ends in OnEntityChanged, so a change raised without a value also reaches the
			// parent list.
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new value set to the column.</param>
		public virtual void OnColumnChanging(LineasContratosCompraColumn column, object value)
		{
			// A suppressed entity raises nothing here.
			if (SuppressEntityEvents)
				return;

			// Copying into a local guards against a handler being removed between the null check
			// and the call.
			LineasContratosCompraEventHandler handler = this.ColumnChanging;
			if (handler != null)
			{
				handler(this, new LineasContratosCompraEventArgs(column, value));
			}		
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column that was changed.</param>
		/// <param name="value">The new value set to the column.</param>
		public virtual void OnColumnChanged(LineasContratosCompraColumn column, object value)
		{
			// When events are suppressed, the parent-list notice below is skipped as well.
			if (SuppressEntityEvents)
				return;

			LineasContratosCompraEventHandler handler = this.ColumnChanged;
			if (handler != null)
			{
				handler(this, new LineasContratosCompraEventArgs(column, value));
			}		
			// Runs after the handlers, so the list hears of the change only once the value is
			// stored and the handlers have run.
			OnEntityChanged();
		}
	
		#region Misc

		/// <summary>
		/// Cancels the data changes made to the current instance of <see cref="LineasContratosCompra"/>.
		/// </summary>
		public override void CancelChanges()
		{
			// First closes any open edit through CancelEdit, which can also remove a binding-new
			// entity from its list; then the current data is discarded.
			System.ComponentModel.IEditableObject obj = (System.ComponentModel.IEditableObject) this;
			obj.CancelEdit();
			this.entityData = null;
			// With a snapshot, a clone is used so later edits do not reach the snapshot, and the
			// state becomes the snapshot's. Without one, the entity returns to the defaults with
			// state Added.
			if (_originalData != null)
			{
				this.entityData = _originalData.Clone() as LineasContratosCompraEntityData;
			}
			else
			{
				this.entityData = new LineasContratosCompraEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the data changes made to the current instance of <see cref="LineasContratosCompra"/>.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base runs first, so the snapshot taken afterwards holds whatever state the base
			// leaves. The snapshot is a clone, so later setters do not reach it.
			base.AcceptChanges();
			
			//force reload of _originalData
			_originalData = null;
			_originalData = this.entityData.Clone() as LineasContratosCompraEntityData;
		}
		
		#endregion
		/// <summary>
		/// 	Determines whether the specific property value has changed from the <see cref="OriginalData"/>.
		/// </summary>
		/// <param name="column">The <see cref="LineasContratosCompraColumn"/> to check for changes.</param>
		/// <returns>
		/// 	<c>true</c> if a changes has occurred; otherwise, <c>false</c>.
		/// </returns>
		/// <remarks>
		/// This method does not check for nested changes if the property in question represents a child entity.
		/// </remarks>
		public bool IsPropertyChanged(LineasContratosCompraColumn column)
		{
			// Without a snapshot, every column is treated as changed.
			if (this._originalData == null)
				return true;
			// Strings compare by value and nullables are lifted: null against null is unchanged,
			// while null against 0 is changed.
			switch(column)
			{
				case LineasContratosCompraColumn.EjercicioContrato:
					return this.entityData.EjercicioContrato != this._originalData.EjercicioContrato;
				case LineasContratosCompraColumn.IdContrato:
					return this.entityData.IdContrato != this._originalData.IdContrato;
				case LineasContratosCompraColumn.IdLineaContrato:
					return this.entityData.IdLineaContrato != this._originalData.IdLineaContrato;
				case LineasContratosCompraColumn.IdArticulo:
					return this.entityData.IdArticulo != this._originalData.IdArticulo;
				case LineasContratosCompraColumn.DescripcionArticulo:
					return this.entityData.DescripcionArticulo != this._originalData.DescripcionArticulo;
				case LineasContratosCompraColumn.Unidades:
					return this.entityData.Unidades != this._originalData.Unidades;
				case LineasContratosCompraColumn.PrecioCoste:
					return this.entityData.PrecioCoste != this._originalData.PrecioCoste;
				case LineasContratosCompraColumn.BaseImponible:
					return this.entityData.BaseImponible != this._originalData.BaseImponible;
				case LineasContratosCompraColumn.ImporteTotal:
					return this.entityData.ImporteTotal != this._originalData.ImporteTotal;
				case LineasContratosCompraColumn.ImporteIVA:
					return this.entityData.ImporteIVA != this._originalData.ImporteIVA;
				case LineasContratosCompraColumn.IdUnidadBase:
					return this.entityData.IdUnidadBase != this._originalData.IdUnidadBase;
				case LineasContratosCompraColumn.IVAIncluido:
					return this.entityData.IVAIncluido != this._originalData.IVAIncluido;
				case LineasContratosCompraColumn.IdTipoIVA:
					return this.entityData.IdTipoIVA != this._originalData.IdTipoIVA;
				case LineasContratosCompraColumn.ObservacionesLinea:
					return this.entityData.ObservacionesLinea != this._originalData.ObservacionesLinea;
				case LineasContratosCompraColumn.CantidadPedida:
					return this.entityData.CantidadPedida != this._originalData.CantidadPedida;
				case LineasContratosCompraColumn.CantidadPendientePedir:
					return this.entityData.CantidadPendientePedir != this._originalData.CantidadPendientePedir;
				case LineasContratosCompraColumn.CantidadEntregada:
					return this.entityData.CantidadEntregada != this._originalData.CantidadEntregada;
				case LineasContratosCompraColumn.CantidadPendienteEntregar:
					// The ImporteTotal comparison in IsPropertyChanged reads _originalData
					// directly, but _originalData is only assigned in AcceptChanges, and before
					// that the check above counts the entity as changed.
					return this.entityData.CantidadPendienteEntregar != this._originalData.CantidadPendienteEntregar;
				case LineasContratosCompraColumn.DtoComprasLinea:
					return this.entityData.DtoComprasLinea != this._originalData.DtoComprasLinea;
				case LineasContratosCompraColumn.IdTarifa:
					return this.entityData.IdTarifa != this._originalData.IdTarifa;
				case LineasContratosCompraColumn.IdSysContrato:
					return this.entityData.IdSysContrato != this._originalData.IdSysContrato;
				case LineasContratosCompraColumn.IdUnidadPrecio:
					return this.entityData.IdUnidadPrecio != this._originalData.IdUnidadPrecio;
				case LineasContratosCompraColumn.PrecioDDPEuro:
					return this.entityData.PrecioDDPEuro != this._originalData.PrecioDDPEuro;
				case LineasContratosCompraColumn.IdSysArticuloEmpresa:
					return this.entityData.IdSysArticuloEmpresa != this._originalData.IdSysArticuloEmpresa;
				case LineasContratosCompraColumn.IdFabricante:
					return this.entityData.IdFabricante != this._originalData.IdFabricante;
				case LineasContratosCompraColumn.IdContinenteFabricante:
					return this.entityData.IdContinenteFabricante != this._originalData.IdContinenteFabricante;
				case LineasContratosCompraColumn.CalidadArticulo:
					return this.entityData.CalidadArticulo != this._originalData.CalidadArticulo;
				case LineasContratosCompraColumn.IdRegionFabricante:
					return this.entityData.IdRegionFabricante != this._originalData.IdRegionFabricante;
				case LineasContratosCompraColumn.IdArticuloComercial:
					return this.entityData.IdArticuloComercial != this._originalData.IdArticuloComercial;
				case LineasContratosCompraColumn.IdSysAlmacen:
					return this.entityData.IdSysAlmacen != this._originalData.IdSysAlmacen;
				case LineasContratosCompraColumn.ValorRatio:
					return this.entityData.ValorRatio != this._originalData.ValorRatio;
				case LineasContratosCompraColumn.IdSysPosicionActual:
					return this.entityData.IdSysPosicionActual != this._originalData.IdSysPosicionActual;
				case LineasContratosCompraColumn.ValorPosicionActual:
					return this.entityData.ValorPosicionActual != this._originalData.ValorPosicionActual;
				case LineasContratosCompraColumn.TipoCambioActual:
					return this.entityData.TipoCambioActual != this._originalData.TipoCambioActual;
				case LineasContratosCompraColumn.Prima:
					return this.entityData.Prima != this._originalData.Prima;
				case LineasContratosCompraColumn.IdArticuloOriginal:
					return this.entityData.IdArticuloOriginal != this._originalData.IdArticuloOriginal;
				case LineasContratosCompraColumn.DescripcionArticuloOriginal:
					return this.entityData.DescripcionArticuloOriginal != this._originalData.DescripcionArticuloOriginal;
				case LineasContratosCompraColumn.UnidadesOriginal:
					return this.entityData.UnidadesOriginal != this._originalData.UnidadesOriginal;
				case LineasContratosCompraColumn.IdUnidadOriginal:
					return this.entityData.IdUnidadOriginal != this._originalData.IdUnidadOriginal;
				case LineasContratosCompraColumn.PrecioCosteOriginal:
					return this.entityData.PrecioCosteOriginal != this._originalData.PrecioCosteOriginal;
				case LineasContratosCompraColumn.IdSysPosicionInicial:
					return this.entityData.IdSysPosicionInicial != this._originalData.IdSysPosicionInicial;
				case LineasContratosCompraColumn.ValorPosicionInicial:
					return this.entityData.ValorPosicionInicial != this._originalData.ValorPosicionInicial;
				case LineasContratosCompraColumn.TipoCambioInicial:
					return this.entityData.TipoCambioInicial != this._originalData.TipoCambioInicial;
				case LineasContratosCompraColumn.PosicionFijada:
					return this.entityData.PosicionFijada != this._originalData.PosicionFijada;
				case LineasContratosCompraColumn.FechaPosicionFijada:
					return this.entityData.FechaPosicionFijada != this._originalData.FechaPosicionFijada;
				case LineasContratosCompraColumn.UsuarioPosicionFijada:
					return this.entityData.UsuarioPosicionFijada != this._originalData.UsuarioPosicionFijada;
				// A column not listed above is reported as unchanged.
				default:
					return false;
			}
		}
		
		public bool HasDataChanged()
		{
			// As in IsPropertyChanged, HasDataChanged counts the entity as changed until
			// AcceptChanges sets _originalData. Once any comparison is true, the || short-circuits
			// the remaining comparisons, but every assignment still runs.
			bool _dataChanged = false;
			if (this._originalData == null)
				return true;
			// Only the 46 column fields are compared; OriginalIdLineaContrato, sources, child
			// lists and EntityState do not count. Example: after AcceptChanges, replacing only
			// IdTarifaSource leaves the result false.
			_dataChanged = _dataChanged || this.entityData.EjercicioContrato != this._originalData.EjercicioContrato;
			_dataChanged = _dataChanged || this.entityData.IdContrato != this._originalData.IdContrato;
			_dataChanged = _dataChanged || this.entityData.IdLineaContrato != this._originalData.IdLineaContrato;
			_dataChanged = _dataChanged || this.entityData.IdArticulo != this._originalData.IdArticulo;
			_dataChanged = _dataChanged || this.entityData.DescripcionArticulo != this._originalData.DescripcionArticulo;
			_dataChanged = _dataChanged || this.entityData.Unidades != this._originalData.Unidades;
			_dataChanged = _dataChanged || this.entityData.PrecioCoste != this._originalData.PrecioCoste;
			_dataChanged = _dataChanged || this.entityData.BaseImponible != this._originalData.BaseImponible;
			_dataChanged = _dataChanged || this.entityData.ImporteTotal != this._originalData.ImporteTotal;
			_dataChanged = _dataChanged || this.entityData.ImporteIVA != this._originalData.ImporteIVA;
			_dataChanged = _dataChanged || this.entityData.IdUnidadBase != this._originalData.IdUnidadBase;
			_dataChanged = _dataChanged || this.entityData.IVAIncluido != this._originalData.IVAIncluido;
			_dataChanged = _dataChanged || this.entityData.IdTipoIVA != this._originalData.IdTipoIVA;
			_dataChanged = _dataChanged || this.entityData.ObservacionesLinea != this._originalData.ObservacionesLinea;
			_dataChanged = _dataChanged || this.entityData.CantidadPedida != this._originalData.CantidadPedida;
			_dataChanged = _dataChanged || this.entityData.CantidadPendientePedir != this._originalData.CantidadPendientePedir;
			_dataChanged = _dataChanged || this.entityData.CantidadEntregada != this._originalData.CantidadEntregada;
			_dataChanged = _dataChanged || this.entityData.CantidadPendienteEntregar != this._originalData.CantidadPendienteEntregar;
			_dataChanged = _dataChanged || this.entityData.DtoComprasLinea != this._originalData.DtoComprasLinea;
			_dataChanged = _dataChanged || this.entityData.IdTarifa != this._originalData.IdTarifa;
			_dataChanged = _dataChanged || this.entityData.IdSysContrato != this._originalData.IdSysContrato;
			_dataChanged = _dataChanged || this.entityData.IdUnidadPrecio != this._originalData.IdUnidadPrecio;
			_dataChanged = _dataChanged || this.entityData.PrecioDDPEuro != this._originalData.PrecioDDPEuro;
			_dataChanged = _dataChanged || this.entityData.IdSysArticuloEmpresa != this._originalData.IdSysArticuloEmpresa;
			_dataChanged = _dataChanged || this.entityData.IdFabricante != this._originalData.IdFabricante;
			_dataChanged = _dataChanged || this.entityData.IdContinenteFabricante != this._originalData.IdContinenteFabricante;
			_dataChanged = _dataChanged || this.entityData.CalidadArticulo != this._originalData.CalidadArticulo;
			_dataChanged = _dataChanged || this.entityData.IdRegionFabricante != this._originalData.IdRegionFabricante;
			_dataChanged = _dataChanged || this.entityData.IdArticuloComercial != this._originalData.IdArticuloComercial;
			_dataChanged = _dataChanged || this.entityData.IdSysAlmacen != this._originalData.IdSysAlmacen;
			_dataChanged = _dataChanged || this.entityData.ValorRatio != this._originalData.ValorRatio;
			_dataChanged = _dataChanged || this.entityData.IdSysPosicionActual != this._originalData.IdSysPosicionActual;
			_dataChanged = _dataChanged || this.entityData.ValorPosicionActual != this._originalData.ValorPosicionActual;
			_dataChanged = _dataChanged || this.entityData.TipoCambioActual != this._originalData.TipoCambioActual;
			_dataChanged = _dataChanged || this.entityData.Prima != this._originalData.Prima;
			_dataChanged = _dataChanged || this.entityData.IdArticuloOriginal != this._originalData.IdArticuloOriginal;
			_dataChanged = _dataChanged || this.entityData.DescripcionArticuloOriginal != this._originalData.DescripcionArticuloOriginal;
			_dataChanged = _dataChanged || this.entityData.UnidadesOriginal != this._originalData.UnidadesOriginal;
			_dataChanged = _dataChanged || this.entityData.IdUnidadOriginal != this._originalData.IdUnidadOriginal;
			_dataChanged = _dataChanged || this.entityData.PrecioCosteOriginal != this._originalData.PrecioCosteOriginal;
			_dataChanged = _dataChanged || this.entityData.IdSysPosicionInicial != this._originalData.IdSysPosicionInicial;
			_dataChanged = _dataChanged || this.entityData.ValorPosicionInicial != this._originalData.ValorPosicionInicial;
			_dataChanged = _dataChanged || this.entityData.TipoCambioInicial != this._originalData.TipoCambioInicial;
			_dataChanged = _dataChanged || this.entityData.PosicionFijada != this._originalData.PosicionFijada;
			_dataChanged = _dataChanged || this.entityData.FechaPosicionFijada != this._originalData.FechaPosicionFijada;
			_dataChanged = _dataChanged || this.entityData.UsuarioPosicionFijada != this._originalData.UsuarioPosicionFijada;
			return _dataChanged;
		}
		
		/// <summary>
		/// Get the Original Values as an <see cref="LineasContratosCompra"/> object. 
		/// </summary>
		/// <remarks>Nested Child Collections are set to <c>NULL</c>.</remarks>
		public LineasContratosCompra GetOriginalEntity()
		{
			// With a snapshot, the entity is rebuilt through CreateLineasContratosCompra from the
			// snapshot's columns, so it carries no related sources and no OriginalIdLineaContrato.
			// Without a snapshot, Clone returns a full copy of the current values instead, sources
			// and child lists included.
			if (_originalData != null)
				 return CreateLineasContratosCompra(_originalData.EjercicioContrato, _originalData.IdContrato, _originalData.IdLineaContrato, _originalData.IdArticulo, _originalData.DescripcionArticulo, _originalData.Unidades, _originalData.PrecioCoste, _originalData.BaseImponible, _originalData.ImporteTotal, _originalData.ImporteIVA, _originalData.IdUnidadBase, _originalData.IVAIncluido, _originalData.IdTipoIVA, _originalData.ObservacionesLinea, _originalData.CantidadPedida, _originalData.CantidadPendientePedir, _originalData.CantidadEntregada, _originalData.CantidadPendienteEntregar, _originalData.DtoComprasLinea, _originalData.IdTarifa, _originalData.IdSysContrato, _originalData.IdUnidadPrecio, _originalData.PrecioDDPEuro, _originalData.IdSysArticuloEmpresa, _originalData.IdFabricante, _originalData.IdContinenteFabricante, _originalData.CalidadArticulo, _originalData.IdRegionFabricante, _originalData.IdArticuloComercial, _originalData.IdSysAlmacen, _originalData.ValorRatio, _originalData.IdSysPosicionActual, _originalData.ValorPosicionActual, _originalData.TipoCambioActual, _originalData.Prima, _originalData.IdArticuloOriginal, _originalData.DescripcionArticuloOriginal, _originalData.UnidadesOriginal, _originalData.IdUnidadOriginal, _originalData.PrecioCosteOriginal, _originalData.IdSysPosicionInicial, _originalData.ValorPosicionInicial, _originalData.TipoCambioInicial, _originalData.PosicionFijada, _originalData.FechaPosicionFijada, _originalData.UsuarioPosicionFijada);
			else
				return (LineasContratosCompra)this.Clone();
		}

		#region Object Member Overrides
		
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal 
		/// to the current <see cref="System.Object"/> using value compareison.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with the current <see cref="System.Object"/>.</param>
		/// <returns>
		///		<c>true</c> if the <see cref="System.Object"/> is equal to the current 
		///		<see cref="System.Object"/>; otherwise, <c>false</c>.
		///		</returns>
		/// <remarks>Does a value level comparison.</remarks>
		public override bool Equals(object Object1)
		{
			// DBNull.Value is rejected explicitly. Any LineasContratosCompraBase, of whatever
			// derived type, is compared column by column.
			if (Object1 != null && Object1 !=  System.DBNull.Value && Object1 is LineasContratosCompraBase)
				return LineasContratosCompraBase.ValueEquals(this, (LineasContratosCompraBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Serves as a hash function for this <see cref="LineasContratosCompra"/>.
		/// </summary>
		/// <returns>A hash code for the current <see cref="LineasContratosCompra"/>.</returns>
		public override int GetHashCode()
		{
			 // An XOR of per-column hashes, so the order does not matter and two equal hashes
			 // cancel. Example: CantidadPedida and CantidadEntregada both 5 cancel out, so
			 // changing both to 7 leaves the hash unchanged. The hash follows the current values
			 // and moves when any column changes.
			 int hash= 0;
			 hash = hash ^ this.EjercicioContrato.GetHashCode();
			 // IdContrato and IdArticulo start empty, and a null one hashes as empty too.
			 hash = hash ^ (this.IdContrato == null ?  System.String.Empty : this.IdContrato.ToString()).GetHashCode();
			 hash = hash ^ this.IdLineaContrato.GetHashCode();
			 hash = hash ^ (this.IdArticulo == null ?  System.String.Empty : this.IdArticulo.ToString()).GetHashCode();
			 hash = hash ^ (this.DescripcionArticulo == null ?  System.String.Empty : this.DescripcionArticulo.ToString()).GetHashCode();
			 hash = hash ^ this.Unidades.GetHashCode();
			 hash = hash ^ this.PrecioCoste.GetHashCode();
			 hash = hash ^ this.BaseImponible.GetHashCode();
			 hash = hash ^ this.ImporteTotal.GetHashCode();
			 hash = hash ^ this.ImporteIVA.GetHashCode();
			 hash = hash ^ (this.IdUnidadBase == null ?  System.String.Empty : this.IdUnidadBase.ToString()).GetHashCode();
			 hash = hash ^ this.IVAIncluido.GetHashCode();
			 hash = hash ^ (this.IdTipoIVA == null ?  System.String.Empty : this.IdTipoIVA.ToString()).GetHashCode();
			 hash = hash ^ (this.ObservacionesLinea == null ?  System.String.Empty : this.ObservacionesLinea.ToString()).GetHashCode();
			 hash = hash ^ this.CantidadPedida.GetHashCode();
			 hash = hash ^ this.CantidadPendientePedir.GetHashCode();
			 hash = hash ^ this.CantidadEntregada.GetHashCode();
			 hash = hash ^ this.CantidadPendienteEntregar.GetHashCode();
			 hash = hash ^ this.DtoComprasLinea.GetHashCode();
			 // Nullable values are hashed through their ToString text, and a missing value through
			 // the empty string.
			 hash = hash ^ (!this.IdTarifa.HasValue ?  System.String.Empty : this.IdTarifa.ToString()).GetHashCode();
			 hash = hash ^ (!this.IdSysContrato.HasValue ?  System.String.Empty : this.IdSysContrato.ToString()).GetHashCode();
			 hash = hash ^ (this.IdUnidadPrecio == null ?  System.String.Empty : this.IdUnidadPrecio.ToString()).GetHashCode();
			 hash = hash ^ this.PrecioDDPEuro.GetHashCode();
			 hash = hash ^ (!this.IdSysArticuloEmpresa.HasValue ?  System.String.Empty : this.IdSysArticuloEmpresa.ToString()).GetHashCode();
			 hash = hash ^ (this.IdFabricante == null ?  System.String.Empty : this.IdFabricante.ToString()).GetHashCode();
			 hash = hash ^ (!this.IdContinenteFabricante.HasValue ?  System.String.Empty : this.IdContinenteFabricante.ToString()).GetHashCode();
			 hash = hash ^ (!this.CalidadArticulo.HasValue ?  System.String.Empty : this.CalidadArticulo.ToString()).GetHashCode();
			 hash = hash ^ (this.IdRegionFabricante == null ?  System.String.Empty : this.IdRegionFabricante.ToString()).GetHashCode();
			 hash = hash ^ (this.IdArticuloComercial == null ?  System.String.Empty : this.IdArticuloComercial.ToString()).GetHashCode();
			 hash = hash ^ (!this.IdSysAlmacen.HasValue ?  System.String.Empty : this.IdSysAlmacen.ToString()).GetHashCode();
			 hash = hash ^ (!this.ValorRatio.HasValue ?  System.String.Empty : this.ValorRatio.ToString()).GetHashCode();
			 hash = hash ^ (!this.IdSysPosicionActual.HasValue ?  System.String.Empty : this.IdSysPosicionActual.ToString()).GetHashCode();
			 hash = hash ^ (!this.ValorPosicionActual.HasValue ?  System.String.Empty : this.ValorPosicionActual.ToString()).GetHashCode();
			 hash = hash ^ (!this.TipoCambioActual.HasValue ?  System.String.Empty : this.TipoCambioActual.ToString()).GetHashCode();
			 hash = hash ^ (!this.Prima.HasValue ?  System.String.Empty : this.Prima.ToString()).GetHashCode();
			 hash = hash ^ (this.IdArticuloOriginal == null ?  System.String.Empty : this.IdArticuloOriginal.ToString()).GetHashCode();
			 hash = hash ^ (this.DescripcionArticuloOriginal == null ?  System.String.Empty : this.DescripcionArticuloOriginal.ToString()).GetHashCode();
			 hash = hash ^ (!this.UnidadesOriginal.HasValue ?  System.String.Empty : this.UnidadesOriginal.ToString()).GetHashCode();
			 hash = hash ^ (this.IdUnidadOriginal == null ?  System.String.Empty : this.IdUnidadOriginal.ToString()).GetHashCode();
			 hash = hash ^ (!this.PrecioCosteOriginal.HasValue ?  System.String.Empty : this.PrecioCosteOriginal.ToString()).GetHashCode();
			 hash = hash ^ (!this.IdSysPosicionInicial.HasValue ?  System.String.Empty : this.IdSysPosicionInicial.ToString()).GetHashCode();
			 hash = hash ^ (!this.ValorPosicionInicial.HasValue ?  System.String.Empty : this.ValorPosicionInicial.ToString()).GetHashCode();
			 hash = hash ^ (!this.TipoCambioInicial.HasValue ?  System.String.Empty : this.TipoCambioInicial.ToString()).GetHashCode();
			 hash = hash ^ (!this.PosicionFijada.HasValue ?  System.String.Empty : this.PosicionFijada.ToString()).GetHashCode();
			 hash = hash ^ (!this.FechaPosicionFijada.HasValue ?  System.String.Empty : this.FechaPosicionFijada.ToString()).GetHashCode();
			 hash = hash ^ (this.UsuarioPosicionFijada == null ?  System.String.Empty : this.UsuarioPosicionFijada.ToString()).GetHashCode();
			return hash;
		}

		/// <summary>
		/// Determines whether the specified <see cref="LineasContratosCompraBase"/> is equal to the current instance using value comparison.
		/// </summary>
		/// <param name="toObject">The <see cref="LineasContratosCompraBase"/> to compare with the current instance.</param>
		/// <returns><c>true</c> if the values are equal; otherwise, <c>false</c>.</returns>
		public virtual bool Equals(LineasContratosCompraBase toObject)
		{
			// A null argument is unequal. Anything else goes to the same column comparison as
			// Equals(object).
			if (toObject == null)
				return false;
			else
				return LineasContratosCompraBase.ValueEquals(this, toObject);
		}
		
		#endregion
		
		#region Static Methods
			
		/// <summary>
		/// Determines whether the specified <see cref="LineasContratosCompraBase"/> instances are considered equal using value equalilty.
		/// </summary>
		/// <param name="Object1">The first object to compare.</param>
		/// <param name="Object2">The second object to compare.</param>
		/// <remarks>Does a value level comparison.</remarks>
		public static bool ValueEquals(LineasContratosCompraBase Object1, LineasContratosCompraBase Object2)
		{
			// Two nulls are equal; exactly one null is not.
			if (Object1 == null || Object2 == null)
			{
				if ((Object1 == null) && (Object2 == null))
					return true;
				else
					return false;
			}
			
			// Every column is checked even after a difference is found; the flag only ever goes
			// from true to false.
			bool equal = true;
			
			if (Object1.EjercicioContrato != Object2.EjercicioContrato) equal = false;
			// The two default-empty strings are compared directly, where null == null holds.
			if (Object1.IdContrato != Object2.IdContrato) equal = false;
			if (Object1.IdLineaContrato != Object2.IdLineaContrato) equal = false;
			if (Object1.IdArticulo != Object2.IdArticulo) equal = false;
			// For the nullable columns: both set means the values are compared, exactly one null
			// means unequal, and both null leaves them equal. Example: DescripcionArticulo null on
			// one side and "" on the other gives false, though GetHashCode treats the two alike.
			if (Object1.DescripcionArticulo != null && Object2.DescripcionArticulo != null)
			{
				if (Object1.DescripcionArticulo != Object2.DescripcionArticulo) equal = false;
			}
			else if ( (Object1.DescripcionArticulo == null) ^ (Object2.DescripcionArticulo == null) ) 
			{
				equal = false;
			}
			if (Object1.Unidades != Object2.Unidades) equal = false;
			if (Object1.PrecioCoste != Object2.PrecioCoste) equal = false;
			if (Object1.BaseImponible != Object2.BaseImponible) equal = false;
			if (Object1.ImporteTotal != Object2.ImporteTotal) equal = false;
			if (Object1.ImporteIVA != Object2.ImporteIVA) equal = false;
			if (Object1.IdUnidadBase != null && Object2.IdUnidadBase != null)
			{
				if (Object1.IdUnidadBase != Object2.IdUnidadBase) equal = false;
			}
			else if ( (Object1.IdUnidadBase == null) ^ (Object2.IdUnidadBase == null) ) 
			{
				equal = false;
			}
			if (Object1.IVAIncluido != Object2.IVAIncluido) equal = false;
			if (Object1.IdTipoIVA != null && Object2.IdTipoIVA != null)
			{
				if (Object1.IdTipoIVA != Object2.IdTipoIVA) equal = false;
			}
			else if ( (Object1.IdTipoIVA == null) ^ (Object2.IdTipoIVA == null) ) 
			{
				equal = false;
			}
			if (Object1.ObservacionesLinea != null && Object2.ObservacionesLinea != null)
			{
				if (Object1.ObservacionesLinea != Object2.ObservacionesLinea) equal = false;
			}
			else if ( (Object1.ObservacionesLinea == null) ^ (Object2.ObservacionesLinea == null) ) 
			{
				equal = false;
			}
			if (Object1.CantidadPedida != Object2.CantidadPedida) equal = false;
			if (Object1.CantidadPendientePedir != Object2.CantidadPendientePedir) equal = false;
			if (Object1.CantidadEntregada != Object2.CantidadEntregada) equal = false;
			if (Object1.CantidadPendienteEntregar != Object2.CantidadPendienteEntregar) equal = false;
			if (Object1.DtoComprasLinea != Object2.DtoComprasLinea) equal = false;
			// Same three-way pattern on a long?: both values set compares them, one missing gives
			// false, and both missing counts as equal.
			if (Object1.IdTarifa != null && Object2.IdTarifa != null)
			{
				if (Object1.IdTarifa != Object2.IdTarifa) equal = false;
			}
			else if ( (Object1.IdTarifa == null) ^ (Object2.IdTarifa == null) ) 
			{
				equal = false;
			}
			if (Object1.IdSysContrato != null && Object2.IdSysContrato != null)
			{
				if (Object1.IdSysContrato != Object2.IdSysContrato) equal = false;
			}
			else if ( (Object1.IdSysContrato == null) ^ (Object2.IdSysContrato == null) ) 
			{
				equal = false;
			}
			if (Object1.IdUnidadPrecio != null && Object2.IdUnidadPrecio != null)
			{
				if (Object1.IdUnidadPrecio != Object2.IdUnidadPrecio) equal = false;
			}
			else if ( (Object1.IdUnidadPrecio == null) ^ (Object2.IdUnidadPrecio == null) ) 
			{
				equal = false;
			}
			if (Object1.PrecioDDPEuro != Object2.PrecioDDPEuro) equal = false;
			if (Object1.IdSysArticuloEmpresa != null && Object2.IdSysArticuloEmpresa != null)
			{
				if (Object1.IdSysArticuloEmpresa != Object2.IdSysArticuloEmpresa) equal = false;
			}
			else if ( (Object1.IdSysArticuloEmpresa == null) ^ (Object2.IdSysArticuloEmpresa == null) ) 
			{
				equal = false;
			}
			if (Object1.IdFabricante != null && Object2.IdFabricante != null)
			{
				if (Object1.IdFabricante != Object2.IdFabricante) equal = false;
			}
			else if ( (Object1.IdFabricante == null) ^ (Object2.IdFabricante == null) ) 
			{
				equal = false;
			}
			if (Object1.IdContinenteFabricante != null && Object2.IdContinenteFabricante != null)
			{
				if (Object1.IdContinenteFabricante != Object2.IdContinenteFabricante) equal = false;
			}
			else if ( (Object1.IdContinenteFabricante == null) ^ (Object2.IdContinenteFabricante == null) ) 
			{
				equal = false;
			}
			if (Object1.CalidadArticulo != null && Object2.CalidadArticulo != null)
			{
				if (Object1.CalidadArticulo != Object2.CalidadArticulo) equal = false;
			}
			else if ( (Object1.CalidadArticulo == null) ^ (Object2.CalidadArticulo == null) ) 
			{
				equal = false;
			}
			if (Object1.IdRegionFabricante != null && Object2.IdRegionFabricante != null)
			{
				if (Object1.IdRegionFabricante != Object2.IdRegionFabricante) equal = false;
			}
			else if ( (Object1.IdRegionFabricante == null) ^ (Object2.IdRegionFabricante == null) ) 
			{
				equal = false;
			}
			if (Object1.IdArticuloComercial != null && Object2.IdArticuloComercial != null)
			{
				if (Object1.IdArticuloComercial != Object2.IdArticuloComercial) equal = false;
			}
			else if ( (Object1.IdArticuloComercial == null) ^ (Object2.IdArticuloComercial == null) ) 
			{
				equal = false;
			}
			if (Object1.IdSysAlmacen != null && Object2.IdSysAlmacen != null)
			{
				if (Object1.IdSysAlmacen != Object2.IdSysAlmacen) equal = false;
			}
			else if ( (Object1.IdSysAlmacen == null) ^ (Object2.IdSysAlmacen == null) ) 
			{
				equal = false;
			}
			if (Object1.ValorRatio != null && Object2.ValorRatio != null)
			{
				if (Object1.ValorRatio != Object2.ValorRatio) equal = false;
			}
			else if ( (Object1.ValorRatio == null) ^ (Object2.ValorRatio == null) ) 
			{
				equal = false;
			}
			if (Object1.IdSysPosicionActual != null && Object2.IdSysPosicionActual != null)
			{
				if (Object1.IdSysPosicionActual != Object2.IdSysPosicionActual) equal = false;
			}
			else if ( (Object1.IdSysPosicionActual == null) ^ (Object2.IdSysPosicionActual == null) ) 
			{
				equal = false;
			}
			if (Object1.ValorPosicionActual != null && Object2.ValorPosicionActual != null)
			{
				if (Object1.ValorPosicionActual != Object2.ValorPosicionActual) equal = false;
			}
			else if ( (Object1.ValorPosicionActual == null) ^ (Object2.ValorPosicionActual == null) ) 
			{
				equal = false;
			}
			if (Object1.TipoCambioActual != null && Object2.TipoCambioActual != null)
			{
				if (Object1.TipoCambioActual != Object2.TipoCambioActual) equal = false;
			}
			else if ( (Object1.TipoCambioActual == null) ^ (Object2.TipoCambioActual == null) ) 
			{
				equal = false;
			}
			if (Object1.Prima != null && Object2.Prima != null)
			{
				if (Object1.Prima != Object2.Prima) equal = false;
			}
			else if ( (Object1.Prima == null) ^ (Object2.Prima == null) ) 
			{
				equal = false;
			}
			if (Object1.IdArticuloOriginal != null && Object2.IdArticuloOriginal != null)
			{
				if (Object1.IdArticuloOriginal != Object2.IdArticuloOriginal) equal = false;
			}
			else if ( (Object1.IdArticuloOriginal == null) ^ (Object2.IdArticuloOriginal == null) ) 
			{
				equal = false;
			}
			if (Object1.DescripcionArticuloOriginal != null && Object2.DescripcionArticuloOriginal != null)
			{
				if (Object1.DescripcionArticuloOriginal != Object2.DescripcionArticuloOriginal) equal = false;
			}
			else if ( (Object1.DescripcionArticuloOriginal == null) ^ (Object2.DescripcionArticuloOriginal == null) ) 
			{
				equal = false;
			}
			if (Object1.UnidadesOriginal != null && Object2.UnidadesOriginal != null)
			{
				if (Object1.UnidadesOriginal != Object2.UnidadesOriginal) equal = false;
			}
			else if ( (Object1.UnidadesOriginal == null) ^ (Object2.UnidadesOriginal == null) ) 
			{
				equal = false;
			}
			if (Object1.IdUnidadOriginal != null && Object2.IdUnidadOriginal != null)
			{
				if (Object1.IdUnidadOriginal != Object2.IdUnidadOriginal) equal = false;
			}
			else if ( (Object1.IdUnidadOriginal == null) ^ (Object2.IdUnidadOriginal == null) ) 
			{
				equal = false;
			}
			if (Object1.PrecioCosteOriginal != null && Object2.PrecioCosteOriginal != null)
			{
				if (Object1.PrecioCosteOriginal != Object2.PrecioCosteOriginal) equal = false;
			}
			else if ( (Object1.PrecioCosteOriginal == null) ^ (Object2.PrecioCosteOriginal == null) ) 
			{
				equal = false;
			}
			if (Object1.IdSysPosicionInicial != null && Object2.IdSysPosicionInicial != null)
			{
				if (Object1.IdSysPosicionInicial != Object2.IdSysPosicionInicial) equal = false;
			}
			else if ( (Object1.IdSysPosicionInicial == null) ^ (Object2.IdSysPosicionInicial == null) ) 
			{
				equal = false;
			}
			if (Object1.ValorPosicionInicial != null && Object2.ValorPosicionInicial != null)
			{
				if (Object1.ValorPosicionInicial != Object2.ValorPosicionInicial) equal = false;
			}
			else if ( (Object1.ValorPosicionInicial == null) ^ (Object2.ValorPosicionInicial == null) ) 
			{
				equal = false;
			}
			if (Object1.TipoCambioInicial != null && Object2.TipoCambioInicial != null)
			{
				if (Object1.TipoCambioInicial != Object2.TipoCambioInicial) equal = false;
			}
			else if ( (Object1.TipoCambioInicial == null) ^ (Object2.TipoCambioInicial == null) ) 
			{
				equal = false;
			}
			if (Object1.PosicionFijada != null && Object2.PosicionFijada != null)
			{
				if (Object1.PosicionFijada != Object2.PosicionFijada) equal = false;
			}
			else if ( (Object1.PosicionFijada == null) ^ (Object2.PosicionFijada == null) ) 
			{
				equal = false;
			}
			if (Object1.FechaPosicionFijada != null && Object2.FechaPosicionFijada != null)
			{
				if (Object1.FechaPosicionFijada != Object2.FechaPosicionFijada) equal = false;
			}
			else if ( (Object1.FechaPosicionFijada == null) ^ (Object2.FechaPosicionFijada == null) ) 
			{
				equal = false;
			}
			if (Object1.UsuarioPosicionFijada != null && Object2.UsuarioPosicionFijada != null)
			{
				if (Object1.UsuarioPosicionFijada != Object2.UsuarioPosicionFijada) equal = false;
			}
			else if ( (Object1.UsuarioPosicionFijada == null) ^ (Object2.UsuarioPosicionFijada == null) ) 
			{
				equal = false;
			}
			// Only the 46 columns decide the result. OriginalIdLineaContrato, EntityState, sources
			// and child lists are ignored.
			return equal;
		}
		#endregion
		
		#region ICloneable members
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			// Routes through Copy with a new map, so the ICloneable result is a full copy that
			// includes related objects.
			return this.Copy();
		}
		
		#endregion

		#region IComponent Members

		/// <summary>
		/// XmlIgnore and SoapIgnore keep the site reference out of both serializers.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site {
			get { return this._site; }
			set { this._site = value; }
		}
		/// <summary>
		/// Stored only for IComponent; nothing else in this type reads it.
		/// </summary>
		private ISite _site = null;

		#endregion


	#region IDisposable members


		[field:NonSerialized]
		public event System.EventHandler Disposed;

		public virtual void Dispose ()
		{
			// Detaches from the owning list first, so after disposal no CancelEdit removal or
			// change notice reaches that list.
			this.parentCollection = null;
			// The public path always passes true, so Disposed is raised on every explicit call.
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			// Disposed fires only on the explicit path. There is no flag, so each Dispose call
			// raises it again.
			if ( disposing ) {
				System.EventHandler eh = Disposed;
				if (eh != null)
					eh(this, System.EventArgs.Empty);
			}
		}


		#endregion

	}
}
