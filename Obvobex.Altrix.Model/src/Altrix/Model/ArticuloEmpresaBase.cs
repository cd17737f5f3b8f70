/*
 * Holds one company-level article record in memory and tracks how it is edited. Every mapped
 * column lives in a nested ArticuloEmpresaEntityData object. Each property setter writes there,
 * raises the column-changing and column-changed events, moves an Unchanged state to Changed, and
 * notifies the owning TList. Three data objects share the work: entityData is the live copy,
 * backupData is taken by IEditableObject.BeginEdit and restored by CancelEdit, and _originalData
 * is taken by AcceptChanges and read by CancelChanges, IsPropertyChanged, HasDataChanged and
 * GetOriginalEntity. EntityState is stored inside the data object, so swapping a snapshot back in
 * also restores the state. Copy and the Clone overloads duplicate related Source objects and child
 * collections, using a dictionary to reuse copies already made when objects are shared.
 */
#region Using directives
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;    
using Obvobex.Altrix.Model.Validation;
    
#endregion

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		This class is the base class for the <see cref="ArticuloEmpresa"/> class.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class ArticuloEmpresaBase : EntityBase, IArticuloEmpresa, Obvobex.Altrix.Model.IEntityId<ArticuloEmpresaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{

		#region Variable Declarations

		/// <summary>
		/// Live column values, related Source objects, child collections and the EntityState. Every
		/// public property reads and writes through this object. CancelEdit and CancelChanges
		/// replace the whole object rather than single fields.
		/// </summary>
		private ArticuloEmpresaEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges, and null until the first AcceptChanges. While it is
		/// null, IsPropertyChanged and HasDataChanged report a change, CancelChanges falls back to
		/// an empty data object, and GetOriginalEntity returns a Copy instead.
		/// </summary>
		private ArticuloEmpresaEntityData _originalData;
		/// <summary>
		/// Copy of entityData made on the first BeginEdit. It is non-null only while inTxn is true;
		/// CancelEdit swaps it back in and EndEdit drops it.
		/// </summary>
		private ArticuloEmpresaEntityData backupData;
		
		/// <summary>
        /// A key that uniquely identifies the underlying data store from other data stores.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		///	The <see cref="TList{T}"/> this item belongs to, if any.
		///	We'll use it to notify the collection when changes are made that might affect
		///	its place inside a sorted collection.
		/// </summary>
		[NonSerialized()]
		private TList<ArticuloEmpresa> parentCollection;

		/// <summary>
		/// Fires after the validation rules have been added.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Fires before a value is changed for a column.
		/// </summary>
		[field:NonSerialized()]
		public event ArticuloEmpresaEventHandler ColumnChanging;

		/// <summary>
		/// Fires after a value is changed for a column.
		/// </summary>
		[field:NonSerialized()]
		public event ArticuloEmpresaEventHandler ColumnChanged;
		
		/// <summary>
        /// A flag to indicate the bound item is used in a transaction.
		/// </summary>
		private bool inTxn = false;
		
		/// <summary>
		/// Created on first read by the EntityId getter. The IdSysArticuloEmpresa setter keeps its
		/// key field equal to the current identifier.
		/// </summary>
		private ArticuloEmpresaKey _entityId;
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		///		Initializes a new instance of the <see cref="ArticuloEmpresaBase"/> class.
		/// </summary>
		public ArticuloEmpresaBase() 
		{
		
			// A fresh data object starts with the defaults declared in ArticuloEmpresaEntityData,
			// including EntityState.Added. A newly built entity therefore counts as added until
			// something else sets its state.
			this.entityData = new ArticuloEmpresaEntityData();
			this.backupData = null;
		}
		
		/// <summary>
        ///		Initializes a new instance of the <c>ArticuloEmpresaBase</c> class.
		/// </summary>
		public ArticuloEmpresaBase(long _idSysArticuloEmpresa, string _idArticulo, string _idArticuloEmpresa, decimal _precioCoste, string _idMoneda, string _observaciones, string _idUnidadPrecio, string _descripcionArticulo, string _claseEmpresa, decimal _precioVenta, decimal _margenVentas, DateTime _fechaPrecio, decimal _dtoVentas, int? _diasEnServir, string _descripcionImpresion, string _observacionesPrecio, bool _iVAIncluido, decimal _dtoComprasLinea, long? _idTarifa, long? _idSysFormula, long _idSysEmpresa, decimal? _unidadesPorBulto, string _idFormula, int? _idSysAlmacen, string _eAN13Proveedor, string _eAN14Proveedor, int? _periodoVida, string _idUnidadPeriodoVida, decimal? _unidadesPorPalet)
		{
			// Values are applied through the public setters rather than written straight into
			// entityData, so change events and the EntityId update run. A setter given the data
			// default (for example an empty IdArticulo or a null DiasEnServir) returns early and
			// does nothing. The state starts as Added and setters only move Unchanged to Changed,
			// so the entity is still Added after construction.
			this.entityData = new ArticuloEmpresaEntityData();
			this.backupData = null;

			// A zero identifier equals the default and is skipped. Any other value also creates
			// EntityId through its lazy getter.
			this.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			this.IdArticulo = _idArticulo;
			this.IdArticuloEmpresa = _idArticuloEmpresa;
			this.PrecioCoste = _precioCoste;
			this.IdMoneda = _idMoneda;
			this.Observaciones = _observaciones;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.DescripcionArticulo = _descripcionArticulo;
			this.ClaseEmpresa = _claseEmpresa;
			this.PrecioVenta = _precioVenta;
			this.MargenVentas = _margenVentas;
			this.FechaPrecio = _fechaPrecio;
			this.DtoVentas = _dtoVentas;
			this.DiasEnServir = _diasEnServir;
			this.DescripcionImpresion = _descripcionImpresion;
			this.ObservacionesPrecio = _observacionesPrecio;
			this.IVAIncluido = _iVAIncluido;
			this.DtoComprasLinea = _dtoComprasLinea;
			this.IdTarifa = _idTarifa;
			this.IdSysFormula = _idSysFormula;
			this.IdSysEmpresa = _idSysEmpresa;
			this.UnidadesPorBulto = _unidadesPorBulto;
			this.IdFormula = _idFormula;
			this.IdSysAlmacen = _idSysAlmacen;
			this.EAN13Proveedor = _eAN13Proveedor;
			this.EAN14Proveedor = _eAN14Proveedor;
			this.PeriodoVida = _periodoVida;
			this.IdUnidadPeriodoVida = _idUnidadPeriodoVida;
			this.UnidadesPorPalet = _unidadesPorPalet;
		}
		#endregion
		
		#region Factory Methods
		
		/// <summary>
		/// 	Creates a new <see cref="ArticuloEmpresa"/> object.
		/// 	Use this method to create new instances of the <see cref="ArticuloEmpresa"/> class.
		/// </summary>
		/// <returns>A <see cref="ArticuloEmpresa"/> object.</returns>
		public static ArticuloEmpresa CreateArticuloEmpresa(long _idSysArticuloEmpresa, string _idArticulo, string _idArticuloEmpresa, decimal _precioCoste, string _idMoneda, string _observaciones, string _idUnidadPrecio, string _descripcionArticulo, string _claseEmpresa, decimal _precioVenta, decimal _margenVentas, DateTime _fechaPrecio, decimal _dtoVentas, int? _diasEnServir, string _descripcionImpresion, string _observacionesPrecio, bool _iVAIncluido, decimal _dtoComprasLinea, long? _idTarifa, long? _idSysFormula, long _idSysEmpresa, decimal? _unidadesPorBulto, string _idFormula, int? _idSysAlmacen, string _eAN13Proveedor, string _eAN14Proveedor, int? _periodoVida, string _idUnidadPeriodoVida, decimal? _unidadesPorPalet)
		{
			// Same result as the full constructor, but the concrete ArticuloEmpresa is built with
			// its parameterless constructor and each value is then applied through the setters.
			// Arguments equal to the data defaults are skipped in the same way. GetOriginalEntity
			// uses this factory to rebuild an entity from the AcceptChanges snapshot.
			ArticuloEmpresa item = new ArticuloEmpresa();
			
			item.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			item.IdArticulo = _idArticulo;
			item.IdArticuloEmpresa = _idArticuloEmpresa;
			item.PrecioCoste = _precioCoste;
			item.IdMoneda = _idMoneda;
			item.Observaciones = _observaciones;
			item.IdUnidadPrecio = _idUnidadPrecio;
			item.DescripcionArticulo = _descripcionArticulo;
			item.ClaseEmpresa = _claseEmpresa;
			item.PrecioVenta = _precioVenta;
			item.MargenVentas = _margenVentas;
			item.FechaPrecio = _fechaPrecio;
			item.DtoVentas = _dtoVentas;
			item.DiasEnServir = _diasEnServir;
			item.DescripcionImpresion = _descripcionImpresion;
			item.ObservacionesPrecio = _observacionesPrecio;
			item.IVAIncluido = _iVAIncluido;
			item.DtoComprasLinea = _dtoComprasLinea;
			item.IdTarifa = _idTarifa;
			item.IdSysFormula = _idSysFormula;
			item.IdSysEmpresa = _idSysEmpresa;
			item.UnidadesPorBulto = _unidadesPorBulto;
			item.IdFormula = _idFormula;
			item.IdSysAlmacen = _idSysAlmacen;
			item.EAN13Proveedor = _eAN13Proveedor;
			item.EAN14Proveedor = _eAN14Proveedor;
			item.PeriodoVida = _periodoVida;
			item.IdUnidadPeriodoVida = _idUnidadPeriodoVida;
			item.UnidadesPorPalet = _unidadesPorPalet;
			return item;
		}
		#endregion
		
		#region Properties

			
		/// <summary>
		/// The IdSysArticuloEmpresa property maps to the 'IdSysArticuloEmpresa' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual long IdSysArticuloEmpresa
		{
			get {  return entityData.IdSysArticuloEmpresa; }
			set
			{
				// Every mapped setter follows the same order. An equal value returns before any
				// event or state change. Otherwise the changing event gets the old value, the
				// field is written, an Unchanged entity becomes Changed, the changed event gets
				// the new value, and PropertyChanged fires last. Added and any other state are
				// left as they are.
				if (entityData.IdSysArticuloEmpresa == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);
				entityData.IdSysArticuloEmpresa = value;
				// Only this setter also writes the value into the key object. Reading EntityId
				// here creates the key if none exists, so the key always mirrors the current
				// identifier.
				EntityId.IdSysArticuloEmpresa = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				// OnColumnChanged also tells the parent collection that the entity changed, unless
				// events are suppressed or an edit transaction is open.
				OnColumnChanged(ArticuloEmpresaColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);
				OnPropertyChanged("IdSysArticuloEmpresa");
			}
		}
		
		/// <summary>
		/// Gets or sets the original IdSysArticuloEmpresa.
		/// </summary>
		/// <remarks>
		/// This property is used for concurrency support.
		/// </remarks>

		[Browsable(false)]
		public virtual long OriginalIdSysArticuloEmpresa
		{
			// Plain field access with no events and no EntityState change. Copy and both
			// data-object Clone methods carry this value over. IsPropertyChanged, HasDataChanged,
			// ValueEquals and GetOriginalEntity never read it.
			get { return entityData.OriginalIdSysArticuloEmpresa; }
			set { entityData.OriginalIdSysArticuloEmpresa = value; }
		}

			
		/// <summary>
		/// The IdArticulo property maps to the 'IdArticulo' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string IdArticulo
		{
			get { return entityData.IdArticulo; }
			set
			{
				// String == compares contents ordinally, so assigning an equal string held in a
				// different instance is ignored. A case difference such as "a" versus "A" does
				// count as a change.
				if (entityData.IdArticulo == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
			
		/// <summary>
		/// The IdArticuloEmpresa property maps to the 'IdArticuloEmpresa' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string IdArticuloEmpresa
		{
			get { return entityData.IdArticuloEmpresa; }
			set
			{
				if (entityData.IdArticuloEmpresa == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.IdArticuloEmpresa, entityData.IdArticuloEmpresa);
				entityData.IdArticuloEmpresa = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.IdArticuloEmpresa, entityData.IdArticuloEmpresa);
				OnPropertyChanged("IdArticuloEmpresa");
			}
		}
			
		/// <summary>
		/// The PrecioCoste property maps to the 'PrecioCoste' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual decimal PrecioCoste
		{
			get { return entityData.PrecioCoste; }
			set
			{
				// Decimal equality ignores scale. With 10.5m stored, setting 10.50m returns here,
				// so the stored value keeps its old scale and no change is recorded.
				if (entityData.PrecioCoste == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.PrecioCoste, entityData.PrecioCoste);
				entityData.PrecioCoste = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.PrecioCoste, entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			}
		}
			
		/// <summary>
		/// The IdMoneda property maps to the 'IdMoneda' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string IdMoneda
		{
			get { return entityData.IdMoneda; }
			set
			{
				if (entityData.IdMoneda == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.IdMoneda, entityData.IdMoneda);
				entityData.IdMoneda = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.IdMoneda, entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
			}
		}
			
		/// <summary>
		/// The Observaciones property maps to the 'Observaciones' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string Observaciones
		{
			get { return entityData.Observaciones; }
			set
			{
				if (entityData.Observaciones == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
			
		/// <summary>
		/// The IdUnidadPrecio property maps to the 'IdUnidadPrecio' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string IdUnidadPrecio
		{
			get { return entityData.IdUnidadPrecio; }
			set
			{
				if (entityData.IdUnidadPrecio == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				entityData.IdUnidadPrecio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
			}
		}
			
		/// <summary>
		/// The DescripcionArticulo property maps to the 'DescripcionArticulo' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string DescripcionArticulo
		{
			get { return entityData.DescripcionArticulo; }
			set
			{
				if (entityData.DescripcionArticulo == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				entityData.DescripcionArticulo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				OnPropertyChanged("DescripcionArticulo");
			}
		}
			
		/// <summary>
		/// The ClaseEmpresa property maps to the 'ClaseEmpresa' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string ClaseEmpresa
		{
			get { return entityData.ClaseEmpresa; }
			set
			{
				if (entityData.ClaseEmpresa == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.ClaseEmpresa, entityData.ClaseEmpresa);
				entityData.ClaseEmpresa = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.ClaseEmpresa, entityData.ClaseEmpresa);
				OnPropertyChanged("ClaseEmpresa");
			}
		}
			
		/// <summary>
		/// The PrecioVenta property maps to the 'PrecioVenta' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual decimal PrecioVenta
		{
			get { return entityData.PrecioVenta; }
			set
			{
				if (entityData.PrecioVenta == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.PrecioVenta, entityData.PrecioVenta);
				entityData.PrecioVenta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.PrecioVenta, entityData.PrecioVenta);
				OnPropertyChanged("PrecioVenta");
			}
		}
			
		/// <summary>
		/// The MargenVentas property maps to the 'MargenVentas' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual decimal MargenVentas
		{
			get { return entityData.MargenVentas; }
			set
			{
				if (entityData.MargenVentas == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.MargenVentas, entityData.MargenVentas);
				entityData.MargenVentas = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.MargenVentas, entityData.MargenVentas);
				OnPropertyChanged("MargenVentas");
			}
		}
			
		/// <summary>
		/// The FechaPrecio property maps to the 'FechaPrecio' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual DateTime FechaPrecio
		{
			get { return entityData.FechaPrecio; }
			set
			{
				// DateTime equality compares only ticks. A value with the same ticks but a
				// different Kind is treated as unchanged, and the stored Kind is kept.
				if (entityData.FechaPrecio == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.FechaPrecio, entityData.FechaPrecio);
				entityData.FechaPrecio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.FechaPrecio, entityData.FechaPrecio);
				OnPropertyChanged("FechaPrecio");
			}
		}
			
		/// <summary>
		/// The DtoVentas property maps to the 'DtoVentas' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual decimal DtoVentas
		{
			get { return entityData.DtoVentas; }
			set
			{
				if (entityData.DtoVentas == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.DtoVentas, entityData.DtoVentas);
				entityData.DtoVentas = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.DtoVentas, entityData.DtoVentas);
				OnPropertyChanged("DtoVentas");
			}
		}
			
		/// <summary>
		/// The DiasEnServir property maps to the 'DiasEnServir' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual int? DiasEnServir
		{
			get { return entityData.DiasEnServir; }
			set
			{
				// Lifted int? equality: null equals null, and null never equals a number. Clearing
				// a stored 5 to null, or setting a stored null to 0, both count as changes and
				// raise the events.
				if (entityData.DiasEnServir == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.DiasEnServir, entityData.DiasEnServir);
				entityData.DiasEnServir = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.DiasEnServir, entityData.DiasEnServir);
				OnPropertyChanged("DiasEnServir");
			}
		}
			
		/// <summary>
		/// The DescripcionImpresion property maps to the 'DescripcionImpresion' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string DescripcionImpresion
		{
			get { return entityData.DescripcionImpresion; }
			set
			{
				if (entityData.DescripcionImpresion == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.DescripcionImpresion, entityData.DescripcionImpresion);
				entityData.DescripcionImpresion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.DescripcionImpresion, entityData.DescripcionImpresion);
				OnPropertyChanged("DescripcionImpresion");
			}
		}
			
		/// <summary>
		/// The ObservacionesPrecio property maps to the 'ObservacionesPrecio' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesPrecio
		{
			get { return entityData.ObservacionesPrecio; }
			set
			{
				if (entityData.ObservacionesPrecio == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.ObservacionesPrecio, entityData.ObservacionesPrecio);
				entityData.ObservacionesPrecio = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.ObservacionesPrecio, entityData.ObservacionesPrecio);
				OnPropertyChanged("ObservacionesPrecio");
			}
		}
			
		/// <summary>
		/// The IVAIncluido property maps to the 'IVAIncluido' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual bool IVAIncluido
		{
			get { return entityData.IVAIncluido; }
			set
			{
				if (entityData.IVAIncluido == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.IVAIncluido, entityData.IVAIncluido);
				entityData.IVAIncluido = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.IVAIncluido, entityData.IVAIncluido);
				OnPropertyChanged("IVAIncluido");
			}
		}
			
		/// <summary>
		/// The DtoComprasLinea property maps to the 'DtoComprasLinea' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual decimal DtoComprasLinea
		{
			get { return entityData.DtoComprasLinea; }
			set
			{
				if (entityData.DtoComprasLinea == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.DtoComprasLinea, entityData.DtoComprasLinea);
				entityData.DtoComprasLinea = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.DtoComprasLinea, entityData.DtoComprasLinea);
				OnPropertyChanged("DtoComprasLinea");
			}
		}
			
		/// <summary>
		/// The IdTarifa property maps to the 'IdTarifa' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual long? IdTarifa
		{
			get { return entityData.IdTarifa; }
			set
			{
				// The same lifted comparison applies to long?. With 7 stored, setting 7 returns
				// here, while setting null raises both events and can move the state to Changed.
				if (entityData.IdTarifa == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.IdTarifa, entityData.IdTarifa);
				entityData.IdTarifa = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}
			
		/// <summary>
		/// The IdSysFormula property maps to the 'IdSysFormula' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual long? IdSysFormula
		{
			get { return entityData.IdSysFormula; }
			set
			{
				if (entityData.IdSysFormula == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.IdSysFormula, entityData.IdSysFormula);
				entityData.IdSysFormula = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.IdSysFormula, entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
			}
		}
			
		/// <summary>
		/// The IdSysEmpresa property maps to the 'IdSysEmpresa' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual long IdSysEmpresa
		{
			get { return entityData.IdSysEmpresa; }
			set
			{
				if (entityData.IdSysEmpresa == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				entityData.IdSysEmpresa = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				OnPropertyChanged("IdSysEmpresa");
			}
		}
			
		/// <summary>
		/// The UnidadesPorBulto property maps to the 'UnidadesPorBulto' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual decimal? UnidadesPorBulto
		{
			get { return entityData.UnidadesPorBulto; }
			set
			{
				if (entityData.UnidadesPorBulto == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);
				entityData.UnidadesPorBulto = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);
				OnPropertyChanged("UnidadesPorBulto");
			}
		}
			
		/// <summary>
		/// The IdFormula property maps to the 'IdFormula' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string IdFormula
		{
			get { return entityData.IdFormula; }
			set
			{
				if (entityData.IdFormula == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.IdFormula, entityData.IdFormula);
				entityData.IdFormula = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.IdFormula, entityData.IdFormula);
				OnPropertyChanged("IdFormula");
			}
		}
			
		/// <summary>
		/// The IdSysAlmacen property maps to the 'IdSysAlmacen' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual int? IdSysAlmacen
		{
			get { return entityData.IdSysAlmacen; }
			set
			{
				if (entityData.IdSysAlmacen == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}
			
		/// <summary>
		/// The EAN13Proveedor property maps to the 'EAN13Proveedor' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string EAN13Proveedor
		{
			get { return entityData.EAN13Proveedor; }
			set
			{
				if (entityData.EAN13Proveedor == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.EAN13Proveedor, entityData.EAN13Proveedor);
				entityData.EAN13Proveedor = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.EAN13Proveedor, entityData.EAN13Proveedor);
				OnPropertyChanged("EAN13Proveedor");
			}
		}
			
		/// <summary>
		/// The EAN14Proveedor property maps to the 'EAN14Proveedor' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string EAN14Proveedor
		{
			get { return entityData.EAN14Proveedor; }
			set
			{
				if (entityData.EAN14Proveedor == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.EAN14Proveedor, entityData.EAN14Proveedor);
				entityData.EAN14Proveedor = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.EAN14Proveedor, entityData.EAN14Proveedor);
				OnPropertyChanged("EAN14Proveedor");
			}
		}
			
		/// <summary>
		/// The PeriodoVida property maps to the 'PeriodoVida' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual int? PeriodoVida
		{
			get { return entityData.PeriodoVida; }
			set
			{
				if (entityData.PeriodoVida == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.PeriodoVida, entityData.PeriodoVida);
				entityData.PeriodoVida = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.PeriodoVida, entityData.PeriodoVida);
				OnPropertyChanged("PeriodoVida");
			}
		}
			
		/// <summary>
		/// The IdUnidadPeriodoVida property maps to the 'IdUnidadPeriodoVida' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual string IdUnidadPeriodoVida
		{
			get { return entityData.IdUnidadPeriodoVida; }
			set
			{
				if (entityData.IdUnidadPeriodoVida == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.IdUnidadPeriodoVida, entityData.IdUnidadPeriodoVida);
				entityData.IdUnidadPeriodoVida = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.IdUnidadPeriodoVida, entityData.IdUnidadPeriodoVida);
				OnPropertyChanged("IdUnidadPeriodoVida");
			}
		}
			
		/// <summary>
		/// The UnidadesPorPalet property maps to the 'UnidadesPorPalet' column in the database.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual decimal? UnidadesPorPalet
		{
			get { return entityData.UnidadesPorPalet; }
			set
			{
				// decimal? equality also ignores scale when both sides have values. With 2m
				// stored, setting 2.0m is skipped.
				if (entityData.UnidadesPorPalet == value)
					return;
					
				OnColumnChanging(ArticuloEmpresaColumn.UnidadesPorPalet, entityData.UnidadesPorPalet);
				entityData.UnidadesPorPalet = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ArticuloEmpresaColumn.UnidadesPorPalet, entityData.UnidadesPorPalet);
				OnPropertyChanged("UnidadesPorPalet");
			}
		}
		
		/// <summary>
		/// Gets or sets the IdSysAlmacenSource.
		/// </summary>
		/// <value>The IdSysAlmacenSource.</value>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Almacen IdSysAlmacenSource
		{
			// Source properties only hold a reference to a related object. Setting one raises no
			// events and leaves EntityState alone. Equals, IsPropertyChanged and HasDataChanged do
			// not compare them, and nothing here keeps them in step with the matching identifier
			// column.
			get { return entityData.IdSysAlmacenSource; }
			set { entityData.IdSysAlmacenSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdArticuloSource.
		/// </summary>
		/// <value>The IdArticuloSource.</value>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdSysEmpresaSource.
		/// </summary>
		/// <value>The IdSysEmpresaSource.</value>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Empresas IdSysEmpresaSource
		{
			get { return entityData.IdSysEmpresaSource; }
			set { entityData.IdSysEmpresaSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdSysFormulaSource.
		/// </summary>
		/// <value>The IdSysFormulaSource.</value>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Formula IdSysFormulaSource
		{
			get { return entityData.IdSysFormulaSource; }
			set { entityData.IdSysFormulaSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdMonedaSource.
		/// </summary>
		/// <value>The IdMonedaSource.</value>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Monedas IdMonedaSource
		{
			get { return entityData.IdMonedaSource; }
			set { entityData.IdMonedaSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdTarifaSource.
		/// </summary>
		/// <value>The IdTarifaSource.</value>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Tarifa IdTarifaSource
		{
			get { return entityData.IdTarifaSource; }
			set { entityData.IdTarifaSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdUnidadPrecioSource.
		/// </summary>
		/// <value>The IdUnidadPrecioSource.</value>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadPrecioSource
		{
			get { return entityData.IdUnidadPrecioSource; }
			set { entityData.IdUnidadPrecioSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdUnidadPeriodoVidaSource.
		/// </summary>
		/// <value>The IdUnidadPeriodoVidaSource.</value>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadPeriodoVidaSource
		{
			get { return entityData.IdUnidadPeriodoVidaSource; }
			set { entityData.IdUnidadPeriodoVidaSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the collection of LineasContratosCompra for which
		///	IdSysArticuloEmpresa is the IdSysArticuloEmpresa
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineasContratosCompra> LineasContratosCompraCollection
		{
			// The data object creates an empty TList the first time a collection is read, so this
			// getter never returns null. Assigning null makes the next read create a fresh empty
			// list.
			get { return entityData.LineasContratosCompraCollection; }
			set { entityData.LineasContratosCompraCollection = value; }
		}
		
		/// <summary>
		/// Gets or sets the collection of LineaCosteIncidencia for which
		///	IdSysArticuloEmpresa is the IdSysArticuloEmpresa
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection
		{
			get { return entityData.LineaCosteIncidenciaCollection; }
			set { entityData.LineaCosteIncidenciaCollection = value; }
		}
		
		/// <summary>
		/// Gets or sets the collection of LineasContratos for which
		///	IdSysArticuloEmpresa is the IdSysArticuloEmpresa
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineasContratos> LineasContratosCollection
		{
			get { return entityData.LineasContratosCollection; }
			set { entityData.LineasContratosCollection = value; }
		}
		
		/// <summary>
		/// Gets or sets the collection of LineasAlbaranes for which
		///	IdSysArticuloEmpresa is the IdSysArticuloEmpresa
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineasAlbaranes> LineasAlbaranesCollection
		{
			get { return entityData.LineasAlbaranesCollection; }
			set { entityData.LineasAlbaranesCollection = value; }
		}
		
		/// <summary>
		/// Gets or sets the collection of LineasPedidos for which
		///	IdSysArticuloEmpresa is the IdSysArticuloEmpresa
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineasPedidos> LineasPedidosCollection
		{
			get { return entityData.LineasPedidosCollection; }
			set { entityData.LineasPedidosCollection = value; }
		}
		
		/// <summary>
		/// Gets or sets the collection of LineasPedidosCompra for which
		///	IdSysArticuloEmpresa is the IdSysArticuloEmpresa
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineasPedidosCompra> LineasPedidosCompraCollection
		{
			get { return entityData.LineasPedidosCompraCollection; }
			set { entityData.LineasPedidosCompraCollection = value; }
		}
		
		/// <summary>
		/// Gets or sets the collection of LineaAlbaranCompra for which
		///	IdSysArticuloEmpresa is the IdSysArticuloEmpresa
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
		{
			get { return entityData.LineaAlbaranCompraCollection; }
			set { entityData.LineaAlbaranCompraCollection = value; }
		}
		
		/// <summary>
		/// Gets or sets the collection of LineasOfertas for which
		///	IdSysArticuloEmpresa is the IdSysArticuloEmpresa
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineasOfertas> LineasOfertasCollection
		{
			get { return entityData.LineasOfertasCollection; }
			set { entityData.LineasOfertasCollection = value; }
		}
		
		/// <summary>
		/// Gets or sets the collection of PrecioArticuloEmpresa for which
		///	IdSysArticuloEmpresa is the IdSysArticuloEmpresa
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<PrecioArticuloEmpresa> PrecioArticuloEmpresaCollection
		{
			get { return entityData.PrecioArticuloEmpresaCollection; }
			set { entityData.PrecioArticuloEmpresaCollection = value; }
		}
		#endregion

		#region ValidationRules

		/// <summary>
        /// Adds the validation rules for this object. Each field requiring validation
		/// will have at least one method responsible for validating the rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdArticulo
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			// Only string columns get rules here: four get NotNull plus a length limit and the
			// rest get only a length limit. Numeric, date and nullable columns are not checked.
			// The numbers passed, such as 20 for IdArticulo, 3 for IdMoneda and 2 for
			// ClaseEmpresa, are the limits handed to StringMaxLength.
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo",20));
			// IdArticuloEmpresa
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdArticuloEmpresa", "Id Articulo Empresa",50));
			// IdMoneda
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("IdMoneda", "Id Moneda"));
			// The NotNull rules go on the four columns whose ArticuloEmpresaEntityData default is
			// an empty string rather than null. A freshly created entity therefore already holds
			// non-null values in them.
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda",3));
			// Observaciones
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones",512));
			// IdUnidadPrecio
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("IdUnidadPrecio", "Id Unidad Precio"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio",10));
			// DescripcionArticulo
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("DescripcionArticulo", "Descripcion Articulo",150));
			// ClaseEmpresa
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("ClaseEmpresa", "Clase Empresa"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("ClaseEmpresa", "Clase Empresa",2));
			// DescripcionImpresion
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("DescripcionImpresion", "Descripcion Impresion",150));
			// ObservacionesPrecio
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("ObservacionesPrecio", "Observaciones Precio",255));
			// IdFormula
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdFormula", "Id Formula",20));
			// EAN13Proveedor
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("EAN13Proveedor", "EAN13 Proveedor",13));
			// EAN14Proveedor
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("EAN14Proveedor", "EAN14 Proveedor",14));
			// IdUnidadPeriodoVida
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdUnidadPeriodoVida", "Id Unidad Periodo Vida",10));

			// External AddValidation rule helpers
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new Obvobex.Altrix.Model.EntityEventArgs(this));
		}
		#endregion

		#region TableName
			
		/// <summary>
		/// Source table for this entity
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get 
		    { 
		        // Fixed table name. EntityTrackingKey uses the same text as its prefix.
		        return "ArticuloEmpresa"; 
		    }
		}
		#endregion

		#region TableColumns

		/// <summary>
		/// All columns for this table
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get 
		    { 
		        // A new array is built on every call, so a caller may change the one it gets. The
		        // 29 names follow the order of the constructor parameters and of ToString
		        // placeholders 0 to 28.
		        return new string[] {"IdSysArticuloEmpresa", "IdArticulo", "IdArticuloEmpresa", "PrecioCoste", "IdMoneda", "Observaciones", "IdUnidadPrecio", "DescripcionArticulo", "ClaseEmpresa", "PrecioVenta", "MargenVentas", "FechaPrecio", "DtoVentas", "DiasEnServir", "DescripcionImpresion", "ObservacionesPrecio", "IVAIncluido", "DtoComprasLinea", "IdTarifa", "IdSysFormula", "IdSysEmpresa", "UnidadesPorBulto", "IdFormula", "IdSysAlmacen", "EAN13Proveedor", "EAN14Proveedor", "PeriodoVida", "IdUnidadPeriodoVida", "UnidadesPorPalet"}; 
		    }
		}
		#endregion
		
		#region Cancel Add New Event

		/// <summary>
		/// Clients can register to know when <see cref="EntityBase.CancelAddNew"/> has been called.
		/// </summary>
		[field:NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the AddNewCanceled event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// The handler is copied to a local before the null test, so unsubscribing between the
			// test and the call cannot lead to invoking null. SuppressEntityEvents silences this
			// event just as it silences the column events.
			if (! SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion

		#region IEditableObject Members
		
		/// <summary>
		/// Starts an edit transaction for data binding.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a snapshot. Repeated calls keep the earlier backup,
			// so CancelEdit returns to the state before the first call.
			if (!inTxn)
			{
				// The snapshot comes from the data object's parameterless Clone. That Clone copies
				// Source objects and any already created child collections with MakeCopyOf. Those
				// objects must implement ICloneable, or BeginEdit throws NotSupportedException.
				backupData = this.entityData.Clone() as ArticuloEmpresaEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Rolls back the open edit transaction. It does nothing when BeginEdit has not been
		/// called.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				
				// The whole data object is replaced, so column values, Source references, child
				// collections and EntityState all return to their BeginEdit values. No
				// ColumnChanged or PropertyChanged events are raised for the restored values.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

        		// An item added through binding and then cancelled is removed from its list.
        		// bindingIsNew is an inherited flag; nothing is removed when there is no parent
        		// list.
        		if (bindingIsNew)
        		{
					if (parentCollection != null) 
					{
            			parentCollection.Remove((ArticuloEmpresa)this);
					}
       			}

			}
		}
		
		/// <summary>
		/// Commits the open edit transaction by discarding the backup and settling the state.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;

				// State changes only when IsDirty is true. An item new to binding becomes Added,
				// an Unchanged one becomes Changed, and any other state is kept.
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

				// Both flags are cleared even when nothing was dirty, so the next BeginEdit starts
				// a new transaction with a new snapshot.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		/// <summary>
        /// Gets or sets the list to which the EntityBase belongs.
		/// </summary>
		/// <remarks>
		/// Used for EntityBase remove.
		/// </remarks>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// The as-cast stores anything that is not a TList<ArticuloEmpresa> as null. That
			// switches off list notifications and the removal done by CancelEdit.
			set { parentCollection = value as TList<ArticuloEmpresa>; }
		}
		
		/// <summary>
		/// Called from OnColumnChanged after each real change. While an edit transaction is open or
		/// events are suppressed, the list hears nothing.
		/// </summary>
		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as ArticuloEmpresa);
				}
			}
		}
		#endregion

		#region Copy Methods

		/// <summary>
        /// Clones all properties from the current EntityBase into a new EntityBase instance.
		/// </summary>
		protected virtual ArticuloEmpresa Copy(IDictionary existingCopies)
		{
			// existingCopies maps each original object to its copy so that an object reached
			// twice, or a path leading back to this entity, is copied once. A null argument starts
			// a new Hashtable. The table uses the overridden Equals and GetHashCode, so two
			// distinct entities with equal column values share one entry.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			ArticuloEmpresa copy = new ArticuloEmpresa();
			// If this entity is already a key, the existing entry is kept and the new copy is not
			// registered.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Events are suppressed so the property copying below raises nothing on the copy.
			// Suppression is lifted again just before returning.
			copy.SuppressEntityEvents = true;
			copy.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
			// The original identifier has no event-raising setter, so it is copied directly.
			copy.OriginalIdSysArticuloEmpresa = this.OriginalIdSysArticuloEmpresa;
			copy.IdArticulo = this.IdArticulo;
			copy.IdArticuloEmpresa = this.IdArticuloEmpresa;
			copy.PrecioCoste = this.PrecioCoste;
			copy.IdMoneda = this.IdMoneda;
			copy.Observaciones = this.Observaciones;
			copy.IdUnidadPrecio = this.IdUnidadPrecio;
			copy.DescripcionArticulo = this.DescripcionArticulo;
			copy.ClaseEmpresa = this.ClaseEmpresa;
			copy.PrecioVenta = this.PrecioVenta;
			copy.MargenVentas = this.MargenVentas;
			copy.FechaPrecio = this.FechaPrecio;
			copy.DtoVentas = this.DtoVentas;
			copy.DiasEnServir = this.DiasEnServir;
			copy.DescripcionImpresion = this.DescripcionImpresion;
			copy.ObservacionesPrecio = this.ObservacionesPrecio;
			copy.IVAIncluido = this.IVAIncluido;
			copy.DtoComprasLinea = this.DtoComprasLinea;
			copy.IdTarifa = this.IdTarifa;
			copy.IdSysFormula = this.IdSysFormula;
			copy.IdSysEmpresa = this.IdSysEmpresa;
			copy.UnidadesPorBulto = this.UnidadesPorBulto;
			copy.IdFormula = this.IdFormula;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			copy.EAN13Proveedor = this.EAN13Proveedor;
			copy.EAN14Proveedor = this.EAN14Proveedor;
			copy.PeriodoVida = this.PeriodoVida;
			copy.IdUnidadPeriodoVida = this.IdUnidadPeriodoVida;
			copy.UnidadesPorPalet = this.UnidadesPorPalet;
			// Each Source reference reuses a copy already in the map. Otherwise MakeCopyOf clones
			// it with the same map, and a null Source stays null because MakeCopyOf returns null
			// for it.
			if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
				copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
			else
				copy.IdSysAlmacenSource = MakeCopyOf(IdSysAlmacenSource, existingCopies) as Almacen;
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			else
				copy.IdArticuloSource = MakeCopyOf(IdArticuloSource, existingCopies) as Articulos;
			if (this.IdSysEmpresaSource != null && existingCopies.Contains(this.IdSysEmpresaSource))
				copy.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
			else
				copy.IdSysEmpresaSource = MakeCopyOf(IdSysEmpresaSource, existingCopies) as Empresas;
			if (this.IdSysFormulaSource != null && existingCopies.Contains(this.IdSysFormulaSource))
				copy.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Formula;
			else
				copy.IdSysFormulaSource = MakeCopyOf(IdSysFormulaSource, existingCopies) as Formula;
			if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
				copy.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
			else
				copy.IdMonedaSource = MakeCopyOf(IdMonedaSource, existingCopies) as Monedas;
			if (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
				copy.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
			else
				copy.IdTarifaSource = MakeCopyOf(IdTarifaSource, existingCopies) as Tarifa;
			if (this.IdUnidadPrecioSource != null && existingCopies.Contains(this.IdUnidadPrecioSource))
				copy.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
			else
				copy.IdUnidadPrecioSource = MakeCopyOf(IdUnidadPrecioSource, existingCopies) as Unidades;
			if (this.IdUnidadPeriodoVidaSource != null && existingCopies.Contains(this.IdUnidadPeriodoVidaSource))
				copy.IdUnidadPeriodoVidaSource = existingCopies[this.IdUnidadPeriodoVidaSource] as Unidades;
			else
				copy.IdUnidadPeriodoVidaSource = MakeCopyOf(IdUnidadPeriodoVidaSource, existingCopies) as Unidades;
			// Custom fields are copied by name through SetPropertyValue, with each key turned into
			// a string.
			foreach(DictionaryEntry entry in CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// Reading each collection property creates an empty list on this entity if none
			// existed. The copy therefore always receives a cloned list, never null.
			copy.LineasContratosCompraCollection = (TList<LineasContratosCompra>) MakeCopyOf(LineasContratosCompraCollection, existingCopies);
			copy.LineaCosteIncidenciaCollection = (TList<LineaCosteIncidencia>) MakeCopyOf(LineaCosteIncidenciaCollection, existingCopies);
			copy.LineasContratosCollection = (TList<LineasContratos>) MakeCopyOf(LineasContratosCollection, existingCopies);
			copy.LineasAlbaranesCollection = (TList<LineasAlbaranes>) MakeCopyOf(LineasAlbaranesCollection, existingCopies);
			copy.LineasPedidosCollection = (TList<LineasPedidos>) MakeCopyOf(LineasPedidosCollection, existingCopies);
			copy.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>) MakeCopyOf(LineasPedidosCompraCollection, existingCopies);
			copy.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) MakeCopyOf(LineaAlbaranCompraCollection, existingCopies);
			copy.LineasOfertasCollection = (TList<LineasOfertas>) MakeCopyOf(LineasOfertasCollection, existingCopies);
			copy.PrecioArticuloEmpresaCollection = (TList<PrecioArticuloEmpresa>) MakeCopyOf(PrecioArticuloEmpresaCollection, existingCopies);
			// The state is copied after the setters, because the new copy would otherwise stay
			// Added. _originalData, backupData, the parent list and the tracking key are not
			// copied.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Clones all properties from the current EntityBase into a new EntityBase instance.
		/// </summary>
		public virtual ArticuloEmpresa Copy()
		{
			// Starts a fresh map, so nothing is shared with earlier copies.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clones all properties from the current EntityBase into a new EntityBase instance.
		/// </summary>
		public object Clone()
		{
			// Same as Copy(): a fresh map and a result typed as object.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clones all properties from the current EntityBase into a new EntityBase instance,
		/// reusing the copies already made.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// Passing the map from an outer copy lets related entities that point back to this one
			// receive the same copy.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Performs a basic/shallow copy of the specified <paramref name="x"/> argument.
		/// </summary>
		/// <returns>
		/// A basic clone of the specified <paramref name="x"/> object.
		/// </returns>
		/// <exception cref="NotSupportedException">
		/// When the specified <paramref name="x"/> argument is not <see langword="null"/>
		/// and does not implement the <see cref="ICloneable"/> interface.
		/// </exception>
		public static object MakeCopyOf(object x)
		{
			// The result is whatever the object's own Clone returns, so the depth of the copy is
			// decided by the cloned type.
			if (x == null)
				return null;
			if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Performs a basic/shallow copy of the specified <paramref name="x"/> argument.
		/// </summary>
		/// <returns>
		/// A basic clone of the specified <paramref name="x"/> object.
		/// </returns>
		/// <exception cref="NotSupportedException">
		/// When the specified <paramref name="x"/> argument is not <see langword="null"/>
		/// and does not implement the <see cref="ICloneable"/> or <see cref="ICloneableEx"/> interfaces.
		/// </exception>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			// ICloneableEx is tried first because its Clone takes the map and can reuse copies
			// already made. Plain ICloneable is the fallback and does not share the map.
			if (x is ICloneableEx)
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Deep copy of the current <see cref="ArticuloEmpresa"/>
		/// </summary>
		public virtual ArticuloEmpresa DeepCopy()
		{
			// The whole copy is delegated to EntityHelper.Clone rather than built member by member
			// as in Copy.
			return EntityHelper.Clone<ArticuloEmpresa>(this as ArticuloEmpresa);
		}

		#endregion

		#region Changed accessor methods

		/// <summary>
		/// Cancels the current edit process.
		/// </summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			
			// After CancelEdit rolls back any open transaction, the live data is discarded. It is
			// rebuilt from a clone of the AcceptChanges snapshot, so the snapshot stays untouched
			// for later calls. Without a snapshot the entity returns to the data defaults,
			// including EntityState.Added.
			entityData = null;
			
			if(_originalData != null)
			{
				entityData = _originalData.Clone() as ArticuloEmpresaEntityData;
			}
			else
			{
				entityData = new ArticuloEmpresaEntityData();
			}
		}

		/// <summary>
		/// Sets focus on an object created by 'new'. 
		/// This method is used when data binding.
		/// </summary>
		public override void AcceptChanges()
		{
			// base.AcceptChanges runs first, so the EntityState it leaves in entityData goes into
			// the snapshot. The snapshot is a clone, so later edits to entityData do not alter it.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as ArticuloEmpresaEntityData;
		}

		/// <summary>
		/// Determines if the specified <see cref="ArticuloEmpresaColumn"/> has changed in anyway.
		/// </summary>
		public bool IsPropertyChanged(ArticuloEmpresaColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case ArticuloEmpresaColumn.IdSysArticuloEmpresa:
					// _originalData is null until AcceptChanges has been called at least once, so
					// this method counts an entity that was built but never accepted as changed.
					return entityData.IdSysArticuloEmpresa != _originalData.IdSysArticuloEmpresa;
				case ArticuloEmpresaColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case ArticuloEmpresaColumn.IdArticuloEmpresa:
					return entityData.IdArticuloEmpresa != _originalData.IdArticuloEmpresa;
				case ArticuloEmpresaColumn.PrecioCoste:
					return entityData.PrecioCoste != _originalData.PrecioCoste;
				case ArticuloEmpresaColumn.IdMoneda:
					return entityData.IdMoneda != _originalData.IdMoneda;
				case ArticuloEmpresaColumn.Observaciones:
					return entityData.Observaciones != _originalData.Observaciones;
				case ArticuloEmpresaColumn.IdUnidadPrecio:
					return entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
				case ArticuloEmpresaColumn.DescripcionArticulo:
					return entityData.DescripcionArticulo != _originalData.DescripcionArticulo;
				case ArticuloEmpresaColumn.ClaseEmpresa:
					return entityData.ClaseEmpresa != _originalData.ClaseEmpresa;
				case ArticuloEmpresaColumn.PrecioVenta:
					return entityData.PrecioVenta != _originalData.PrecioVenta;
				case ArticuloEmpresaColumn.MargenVentas:
					return entityData.MargenVentas != _originalData.MargenVentas;
				case ArticuloEmpresaColumn.FechaPrecio:
					return entityData.FechaPrecio != _originalData.FechaPrecio;
				case ArticuloEmpresaColumn.DtoVentas:
					return entityData.DtoVentas != _originalData.DtoVentas;
				case ArticuloEmpresaColumn.DiasEnServir:
					return entityData.DiasEnServir != _originalData.DiasEnServir;
				case ArticuloEmpresaColumn.DescripcionImpresion:
					return entityData.DescripcionImpresion != _originalData.DescripcionImpresion;
				case ArticuloEmpresaColumn.ObservacionesPrecio:
					return entityData.ObservacionesPrecio != _originalData.ObservacionesPrecio;
				case ArticuloEmpresaColumn.IVAIncluido:
					return entityData.IVAIncluido != _originalData.IVAIncluido;
				case ArticuloEmpresaColumn.DtoComprasLinea:
					return entityData.DtoComprasLinea != _originalData.DtoComprasLinea;
				case ArticuloEmpresaColumn.IdTarifa:
					return entityData.IdTarifa != _originalData.IdTarifa;
				case ArticuloEmpresaColumn.IdSysFormula:
					return entityData.IdSysFormula != _originalData.IdSysFormula;
				case ArticuloEmpresaColumn.IdSysEmpresa:
					return entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
				case ArticuloEmpresaColumn.UnidadesPorBulto:
					return entityData.UnidadesPorBulto != _originalData.UnidadesPorBulto;
				case ArticuloEmpresaColumn.IdFormula:
					return entityData.IdFormula != _originalData.IdFormula;
				case ArticuloEmpresaColumn.IdSysAlmacen:
					return entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
				case ArticuloEmpresaColumn.EAN13Proveedor:
					return entityData.EAN13Proveedor != _originalData.EAN13Proveedor;
				case ArticuloEmpresaColumn.EAN14Proveedor:
					return entityData.EAN14Proveedor != _originalData.EAN14Proveedor;
				case ArticuloEmpresaColumn.PeriodoVida:
					return entityData.PeriodoVida != _originalData.PeriodoVida;
				case ArticuloEmpresaColumn.IdUnidadPeriodoVida:
					return entityData.IdUnidadPeriodoVida != _originalData.IdUnidadPeriodoVida;
				case ArticuloEmpresaColumn.UnidadesPorPalet:
					return entityData.UnidadesPorPalet != _originalData.UnidadesPorPalet;
			}
			// Reached only for a column value with no case above; it reports no change.
			return false;
		}
		
		/// <summary>
		/// Determines if there have been changes to any property.
		/// </summary>
		public bool HasDataChanged() 
		{
			// As in IsPropertyChanged, before the first AcceptChanges the entity counts as
			// changed. Only the 29 mapped columns are compared; Source objects, child collections
			// and EntityState are ignored.
			bool result = false;
			if (_originalData == null)
				return true;
			// The || short-circuits, so after the first differing column the remaining comparisons
			// are skipped. The result is the same as comparing every column.
			result = result || entityData.IdSysArticuloEmpresa != _originalData.IdSysArticuloEmpresa;
			result = result || entityData.IdArticulo != _originalData.IdArticulo;
			result = result || entityData.IdArticuloEmpresa != _originalData.IdArticuloEmpresa;
			result = result || entityData.PrecioCoste != _originalData.PrecioCoste;
			result = result || entityData.IdMoneda != _originalData.IdMoneda;
			result = result || entityData.Observaciones != _originalData.Observaciones;
			result = result || entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
			result = result || entityData.DescripcionArticulo != _originalData.DescripcionArticulo;
			result = result || entityData.ClaseEmpresa != _originalData.ClaseEmpresa;
			result = result || entityData.PrecioVenta != _originalData.PrecioVenta;
			result = result || entityData.MargenVentas != _originalData.MargenVentas;
			result = result || entityData.FechaPrecio != _originalData.FechaPrecio;
			result = result || entityData.DtoVentas != _originalData.DtoVentas;
			result = result || entityData.DiasEnServir != _originalData.DiasEnServir;
			result = result || entityData.DescripcionImpresion != _originalData.DescripcionImpresion;
			result = result || entityData.ObservacionesPrecio != _originalData.ObservacionesPrecio;
			result = result || entityData.IVAIncluido != _originalData.IVAIncluido;
			result = result || entityData.DtoComprasLinea != _originalData.DtoComprasLinea;
			result = result || entityData.IdTarifa != _originalData.IdTarifa;
			result = result || entityData.IdSysFormula != _originalData.IdSysFormula;
			result = result || entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
			result = result || entityData.UnidadesPorBulto != _originalData.UnidadesPorBulto;
			result = result || entityData.IdFormula != _originalData.IdFormula;
			result = result || entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
			result = result || entityData.EAN13Proveedor != _originalData.EAN13Proveedor;
			result = result || entityData.EAN14Proveedor != _originalData.EAN14Proveedor;
			result = result || entityData.PeriodoVida != _originalData.PeriodoVida;
			result = result || entityData.IdUnidadPeriodoVida != _originalData.IdUnidadPeriodoVida;
			result = result || entityData.UnidadesPorPalet != _originalData.UnidadesPorPalet;
			return result;
		}
		#endregion

		#region Original Object Accessor

		/// <summary>
		/// Gets an instance of the Original Entity Object.
		/// </summary>
		public ArticuloEmpresa GetOriginalEntity()
		{
			if (_originalData != null)
			{
				// A new entity is built from the snapshot's 29 column values through the factory.
				// OriginalIdSysArticuloEmpresa, Source objects, child collections and the
				// snapshot's EntityState are not carried over.
				return CreateArticuloEmpresa(_originalData.IdSysArticuloEmpresa, _originalData.IdArticulo, _originalData.IdArticuloEmpresa, _originalData.PrecioCoste, _originalData.IdMoneda, _originalData.Observaciones, _originalData.IdUnidadPrecio, _originalData.DescripcionArticulo, _originalData.ClaseEmpresa, _originalData.PrecioVenta, _originalData.MargenVentas, _originalData.FechaPrecio, _originalData.DtoVentas, _originalData.DiasEnServir, _originalData.DescripcionImpresion, _originalData.ObservacionesPrecio, _originalData.IVAIncluido, _originalData.DtoComprasLinea, _originalData.IdTarifa, _originalData.IdSysFormula, _originalData.IdSysEmpresa, _originalData.UnidadesPorBulto, _originalData.IdFormula, _originalData.IdSysAlmacen, _originalData.EAN13Proveedor, _originalData.EAN14Proveedor, _originalData.PeriodoVida, _originalData.IdUnidadPeriodoVida, _originalData.UnidadesPorPalet);
			}
			else
			{
				// Without a snapshot, a Copy of the current entity is returned instead, with its
				// related objects and current state.
				return (ArticuloEmpresa)Clone();
			}
		}
		#endregion

		#region Equals Methods
		
		/// <summary>
		/// Compares this instance to a specified object and returns an indication of their relative values.
		/// </summary>
		/// <param name="Object1"><see langword="true"/> if <c>object</c> is a <see cref="ArticuloEmpresaBase"/> and its value is the same as this instance; otherwise, <see langword="false"/>.</param>
		public override bool Equals(object Object1)
		{
			// Any object that is not an ArticuloEmpresaBase, including DBNull.Value, gives false.
			// Otherwise the comparison is by column values, not by reference.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is ArticuloEmpresaBase)
				return ValueEquals(this, (ArticuloEmpresaBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash XORs the hashes of all 29 columns, first turning nullable columns and some
			// strings into strings. Two entities that ValueEquals calls equal therefore get the
			// same hash. Every column is mutable, so the hash changes with any property; an entity
			// used as a hash key must not be edited while stored.
			return IdSysArticuloEmpresa.GetHashCode()  ^ (IdArticulo == null ? 0 : IdArticulo.GetHashCode())  ^ (IdArticuloEmpresa != null ? IdArticuloEmpresa.ToString() : String.Empty).GetHashCode()  ^ PrecioCoste.GetHashCode()  ^ (IdMoneda == null ? 0 : IdMoneda.GetHashCode())  ^ (Observaciones != null ? Observaciones.ToString() : String.Empty).GetHashCode()  ^ (IdUnidadPrecio == null ? 0 : IdUnidadPrecio.GetHashCode())  ^ (DescripcionArticulo != null ? DescripcionArticulo.ToString() : String.Empty).GetHashCode()  ^ (ClaseEmpresa == null ? 0 : ClaseEmpresa.GetHashCode())  ^ PrecioVenta.GetHashCode()  ^ MargenVentas.GetHashCode()  ^ FechaPrecio.GetHashCode()  ^ DtoVentas.GetHashCode()  ^ (DiasEnServir != null ? DiasEnServir.ToString() : String.Empty).GetHashCode()  ^ (DescripcionImpresion != null ? DescripcionImpresion.ToString() : String.Empty).GetHashCode()  ^ (ObservacionesPrecio != null ? ObservacionesPrecio.ToString() : String.Empty).GetHashCode()  ^ IVAIncluido.GetHashCode()  ^ DtoComprasLinea.GetHashCode()  ^ (IdTarifa != null ? IdTarifa.ToString() : String.Empty).GetHashCode()  ^ (IdSysFormula != null ? IdSysFormula.ToString() : String.Empty).GetHashCode()  ^ IdSysEmpresa.GetHashCode()  ^ (UnidadesPorBulto != null ? UnidadesPorBulto.ToString() : String.Empty).GetHashCode()  ^ (IdFormula != null ? IdFormula.ToString() : String.Empty).GetHashCode()  ^ (IdSysAlmacen != null ? IdSysAlmacen.ToString() : String.Empty).GetHashCode()  ^ (EAN13Proveedor != null ? EAN13Proveedor.ToString() : String.Empty).GetHashCode()  ^ (EAN14Proveedor != null ? EAN14Proveedor.ToString() : String.Empty).GetHashCode()  ^ (PeriodoVida != null ? PeriodoVida.ToString() : String.Empty).GetHashCode()  ^ (IdUnidadPeriodoVida != null ? IdUnidadPeriodoVida.ToString() : String.Empty).GetHashCode()  ^ (UnidadesPorPalet != null ? UnidadesPorPalet.ToString() : String.Empty).GetHashCode(); 					
		}

		/// <summary>
		/// Gets a value indicating whether the current instance is equal to the specified <see cref="ArticuloEmpresaBase"/>.
		/// </summary>
		/// <param name="toObject">A <see cref="ArticuloEmpresaBase"/>.</param>
		/// <returns><see langword="true"/> if the current <see cref="ArticuloEmpresaBase"/> is equal to the <paramref name="toObject"/> parameter; otherwise, <see langword="false"/>.</returns>
		public virtual bool Equals(ArticuloEmpresaBase toObject)
		{
			if(toObject == null)
			{	
				return false;
			}
			// Null gives false here. Otherwise the comparison is delegated to the static value
			// comparison.
			return Obvobex.Altrix.Model.ArticuloEmpresa.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specfied <see cref="ArticuloEmpresaBase"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="ArticuloEmpresaBase"/> to compare.</param> 
		/// <param name="Object2">The second <see cref="ArticuloEmpresaBase"/> to compare. </param>
		public static bool ValueEquals(ArticuloEmpresaBase Object1, ArticuloEmpresaBase Object2)
		{
			// Two nulls are equal and exactly one null is unequal; the XOR of the two null tests
			// picks out the second case.
			if(Object1 == null && Object2 == null)
			{ 
				return true;
			}
			else if(Object1 == null ^ Object2 == null)
			{
				return false;
			}

			// equal is only ever set to false, so every column is checked even after a mismatch.
			// OriginalIdSysArticuloEmpresa, Source objects, child collections and EntityState take
			// no part.
			bool equal = true;
			if(Object1.IdSysArticuloEmpresa != Object2.IdSysArticuloEmpresa)
			{
				equal = false;
			}
			if(Object1.IdArticulo != Object2.IdArticulo)
			{
				equal = false;
			}
			// For strings the null checks give the same answer as a direct comparison. Both null
			// is equal, one null is unequal, and two values are compared by string ==.
			if(Object1.IdArticuloEmpresa != null && Object2.IdArticuloEmpresa != null)
			{
				if(Object1.IdArticuloEmpresa != Object2.IdArticuloEmpresa)
				{
					equal = false;
				}
			}
			else if(Object1.IdArticuloEmpresa == null ^ Object2.IdArticuloEmpresa == null)
			{
				equal = false;
			}
			if(Object1.PrecioCoste != Object2.PrecioCoste)
			{
				equal = false;
			}
			if(Object1.IdMoneda != Object2.IdMoneda)
			{
				equal = false;
			}
			if(Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if(Object1.Observaciones != Object2.Observaciones)
				{
					equal = false;
				}
			}
			else if(Object1.Observaciones == null ^ Object2.Observaciones == null)
			{
				equal = false;
			}
			if(Object1.IdUnidadPrecio != Object2.IdUnidadPrecio)
			{
				equal = false;
			}
			if(Object1.DescripcionArticulo != null && Object2.DescripcionArticulo != null)
			{
				if(Object1.DescripcionArticulo != Object2.DescripcionArticulo)
				{
					equal = false;
				}
			}
			else if(Object1.DescripcionArticulo == null ^ Object2.DescripcionArticulo == null)
			{
				equal = false;
			}
			if(Object1.ClaseEmpresa != Object2.ClaseEmpresa)
			{
				equal = false;
			}
			if(Object1.PrecioVenta != Object2.PrecioVenta)
			{
				equal = false;
			}
			if(Object1.MargenVentas != Object2.MargenVentas)
			{
				equal = false;
			}
			if(Object1.FechaPrecio != Object2.FechaPrecio)
			{
				equal = false;
			}
			if(Object1.DtoVentas != Object2.DtoVentas)
			{
				equal = false;
			}
			// The same pattern applies to nullable values: both empty is equal, one empty is
			// unequal, and two values compare normally. DiasEnServir 3 and 3 match, while 3 and
			// null do not.
			if(Object1.DiasEnServir.HasValue && Object2.DiasEnServir.HasValue)
			{
				if(Object1.DiasEnServir != Object2.DiasEnServir)
				{
					equal = false;
				}
			}
			else if(!Object1.DiasEnServir.HasValue ^ !Object2.DiasEnServir.HasValue)
			{
				equal = false;
			}
			if(Object1.DescripcionImpresion != null && Object2.DescripcionImpresion != null)
			{
				if(Object1.DescripcionImpresion != Object2.DescripcionImpresion)
				{
					equal = false;
				}
			}
			else if(Object1.DescripcionImpresion == null ^ Object2.DescripcionImpresion == null)
			{
				equal = false;
			}
			if(Object1.ObservacionesPrecio != null && Object2.ObservacionesPrecio != null)
			{
				if(Object1.ObservacionesPrecio != Object2.ObservacionesPrecio)
				{
					equal = false;
				}
			}
			else if(Object1.ObservacionesPrecio == null ^ Object2.ObservacionesPrecio == null)
			{
				equal = false;
			}
			if(Object1.IVAIncluido != Object2.IVAIncluido)
			{
				equal = false;
			}
			if(Object1.DtoComprasLinea != Object2.DtoComprasLinea)
			{
				equal = false;
			}
			if(Object1.IdTarifa.HasValue && Object2.IdTarifa.HasValue)
			{
				if(Object1.IdTarifa != Object2.IdTarifa)
				{
					equal = false;
				}
			}
			else if(!Object1.IdTarifa.HasValue ^ !Object2.IdTarifa.HasValue)
			{
				equal = false;
			}
			if(Object1.IdSysFormula.HasValue && Object2.IdSysFormula.HasValue)
			{
				if(Object1.IdSysFormula != Object2.IdSysFormula)
				{
					equal = false;
				}
			}
			else if(!Object1.IdSysFormula.HasValue ^ !Object2.IdSysFormula.HasValue)
			{
				equal = false;
			}
			if(Object1.IdSysEmpresa != Object2.IdSysEmpresa)
			{
				equal = false;
			}
			if(Object1.UnidadesPorBulto.HasValue && Object2.UnidadesPorBulto.HasValue)
			{
				if(Object1.UnidadesPorBulto != Object2.UnidadesPorBulto)
				{
					equal = false;
				}
			}
			else if(!Object1.UnidadesPorBulto.HasValue ^ !Object2.UnidadesPorBulto.HasValue)
			{
				equal = false;
			}
			if(Object1.IdFormula != null && Object2.IdFormula != null)
			{
				if(Object1.IdFormula != Object2.IdFormula)
				{
					equal = false;
				}
			}
			else if(Object1.IdFormula == null ^ Object2.IdFormula == null)
			{
				equal = false;
			}
			if(Object1.IdSysAlmacen.HasValue && Object2.IdSysAlmacen.HasValue)
			{
				if(Object1.IdSysAlmacen != Object2.IdSysAlmacen)
				{
					equal = false;
				}
			}
			else if(!Object1.IdSysAlmacen.HasValue ^ !Object2.IdSysAlmacen.HasValue)
			{
				equal = false;
			}
			if(Object1.EAN13Proveedor != null && Object2.EAN13Proveedor != null)
			{
				if(Object1.EAN13Proveedor != Object2.EAN13Proveedor)
				{
					equal = false;
				}
			}
			else if(Object1.EAN13Proveedor == null ^ Object2.EAN13Proveedor == null)
			{
				equal = false;
			}
			if(Object1.EAN14Proveedor != null && Object2.EAN14Proveedor != null)
			{
				if(Object1.EAN14Proveedor != Object2.EAN14Proveedor)
				{
					equal = false;
				}
			}
			else if(Object1.EAN14Proveedor == null ^ Object2.EAN14Proveedor == null)
			{
				equal = false;
			}
			if(Object1.PeriodoVida.HasValue && Object2.PeriodoVida.HasValue)
			{
				if(Object1.PeriodoVida != Object2.PeriodoVida)
				{
					equal = false;
				}
			}
			else if(!Object1.PeriodoVida.HasValue ^ !Object2.PeriodoVida.HasValue)
			{
				equal = false;
			}
			if(Object1.IdUnidadPeriodoVida != null && Object2.IdUnidadPeriodoVida != null)
			{
				if(Object1.IdUnidadPeriodoVida != Object2.IdUnidadPeriodoVida)
				{
					equal = false;
				}
			}
			else if(Object1.IdUnidadPeriodoVida == null ^ Object2.IdUnidadPeriodoVida == null)
			{
				equal = false;
			}
			if(Object1.UnidadesPorPalet.HasValue && Object2.UnidadesPorPalet.HasValue)
			{
				if(Object1.UnidadesPorPalet != Object2.UnidadesPorPalet)
				{
					equal = false;
				}
			}
			else if(!Object1.UnidadesPorPalet.HasValue ^ !Object2.UnidadesPorPalet.HasValue)
			{
				equal = false;
			}
			return equal;
		}
		#endregion
		
		#region IComponent Members
		
		/// <summary>
		/// Gets or sets the <see cref="ISite"/> associated with the <b>ArticuloEmpresa</b>.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			// Only stored and returned; no other member here uses it.
			get { return _site; }
			set { _site = value; }
		}
		
		/// <summary>
		/// The site of the control.
		/// </summary>
		/// <seealso cref="System.ComponentModel.ISite"/>
		private ISite _site = null;

		/// <summary>
		/// Fires when the component is disposed.
		/// </summary>
		[field:NonSerialized()]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Dispose call
		/// </summary>
		public virtual void Dispose()
		{
			// The parent list is dropped first, so a disposed entity no longer notifies a
			// collection or removes itself from one. Data, snapshots and event subscriptions are
			// left in place.
			parentCollection = null;
			
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
        /// Dispose EntityBase object
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only for an explicit Dispose; a call with disposing false does
			// nothing.
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId<ArticuloEmpresaKey> Members
		/// <summary>
		/// Gets or sets the EntityId
		/// </summary>
		[XmlIgnore]
		public virtual ArticuloEmpresaKey EntityId
		{
			get 
			{ 
				// The key is created on first read and bound to this entity. Later reads return
				// the same object, which the IdSysArticuloEmpresa setter updates.
				if(_entityId == null)
				{
					_entityId = new ArticuloEmpresaKey(this);
				}
				return _entityId;
			}
			set
			{
				// A non-null key is pointed back at this entity before it is stored. Null clears
				// the field, so the next read builds a fresh key from this entity.
				if(value != null)
				{
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion

		/// <summary>
		/// The current <see cref="Obvobex.Altrix.Model.EntityState"/> of the EntityBase.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()] 
		public override EntityState EntityState
		{
			// EntityState is held inside entityData, so it is snapshotted, restored and cloned
			// together with the column values.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
        /// A unique tracking key that identifies the EntityBase's datastore.
		/// </summary>
		[XmlIgnore]		
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the identifier and then cached. With IdSysArticuloEmpresa 42 the
				// key is "ArticuloEmpresa|42". Changing the identifier later does not change the
				// cached key.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("ArticuloEmpresa").Append("|").Append(this.IdSysArticuloEmpresa.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared to force a
				// rebuild.
				if(value != null)
					entityTrackingKey = value;
			}
		}

        /// <summary>
		/// Returns the string value of this instance.
		/// </summary>
		/// <remarks>
		/// Returns a string containing the values of the current instance.  
		/// </remarks>
		public override string ToString()
		{
			// Placeholder 29 is the line break before each field and 30 is the runtime type
			// written first. Nullable columns print as empty text when null. InvariantCulture
			// keeps number and date formatting independent of the current culture, so a
			// PrecioCoste of 12.5 always prints as 12.5.
			return string.Format(CultureInfo.InvariantCulture, @"{30}{29}- IdSysArticuloEmpresa: {0}{29}- IdArticulo: {1}{29}- IdArticuloEmpresa: {2}{29}- PrecioCoste: {3}{29}- IdMoneda: {4}{29}- Observaciones: {5}{29}- IdUnidadPrecio: {6}{29}- DescripcionArticulo: {7}{29}- ClaseEmpresa: {8}{29}- PrecioVenta: {9}{29}- MargenVentas: {10}{29}- FechaPrecio: {11}{29}- DtoVentas: {12}{29}- DiasEnServir: {13}{29}- DescripcionImpresion: {14}{29}- ObservacionesPrecio: {15}{29}- IVAIncluido: {16}{29}- DtoComprasLinea: {17}{29}- IdTarifa: {18}{29}- IdSysFormula: {19}{29}- IdSysEmpresa: {20}{29}- UnidadesPorBulto: {21}{29}- IdFormula: {22}{29}- IdSysAlmacen: {23}{29}- EAN13Proveedor: {24}{29}- EAN14Proveedor: {25}{29}- PeriodoVida: {26}{29}- IdUnidadPeriodoVida: {27}{29}- UnidadesPorPalet: {28}{29}"
							, IdSysArticuloEmpresa
							, IdArticulo
							, IdArticuloEmpresa
							, PrecioCoste
							, IdMoneda
							, Observaciones
							, IdUnidadPrecio
							, DescripcionArticulo
							, ClaseEmpresa
							, PrecioVenta
							, MargenVentas
							, FechaPrecio
							, DtoVentas
							, (DiasEnServir != null ? DiasEnServir.ToString() : String.Empty)
							, DescripcionImpresion
							, ObservacionesPrecio
							, IVAIncluido
							, DtoComprasLinea
							, (IdTarifa != null ? IdTarifa.ToString() : String.Empty)
							, (IdSysFormula != null ? IdSysFormula.ToString() : String.Empty)
							, IdSysEmpresa
							, (UnidadesPorBulto != null ? UnidadesPorBulto.ToString() : String.Empty)
							, IdFormula
							, (IdSysAlmacen != null ? IdSysAlmacen.ToString() : String.Empty)
							, EAN13Proveedor
							, EAN14Proveedor
							, (PeriodoVida != null ? PeriodoVida.ToString() : String.Empty)
							, IdUnidadPeriodoVida
							, (UnidadesPorPalet != null ? UnidadesPorPalet.ToString() : String.Empty)
							, Environment.NewLine
							, GetType());
		}
		#region OnColumnChanging/OnColumnChanged
		
		/// <summary>
		/// Raises the ColumnChanging event without a value.
		/// </summary>
		/// <param name="column">A <see cref="ArticuloEmpresaColumn"/> in the <b>ArticuloEmpresa</b>.</param>
		public virtual void OnColumnChanging(ArticuloEmpresaColumn column)
		{
			// The overloads without a value pass null as the value in the event arguments.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanged event without a value.
		/// </summary>
		/// <param name="column">A <see cref="ArticuloEmpresaColumn"/> in the <b>ArticuloEmpresa</b>.</param>
		public virtual void OnColumnChanged(ArticuloEmpresaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">A <see cref="ArticuloEmpresaColumn"/> in the <b>ArticuloEmpresa</b>.</param>
		/// <param name="value">The value of the column</param>
		public virtual void OnColumnChanging(ArticuloEmpresaColumn column, object value)
		{
			// Raised before the field is written, with the old value. SuppressEntityEvents, which
			// Copy turns on, silences it.
			if (! SuppressEntityEvents)
			{
				ArticuloEmpresaEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new ArticuloEmpresaEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		/// </summary>
		/// <param name="column">A <see cref="ArticuloEmpresaColumn"/> in the <b>ArticuloEmpresa</b>.</param>
		/// <param name="value">The value of the column</param>
		public virtual void OnColumnChanged(ArticuloEmpresaColumn column, object value)
		{
			if (! SuppressEntityEvents)
			{
				ArticuloEmpresaEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new ArticuloEmpresaEventArgs(column, value));
				}
		
				// The parent-list notification is inside the suppression check, so a suppressed
				// change neither raises ColumnChanged nor reaches the list.
				OnEntityChanged();
			}
		}
		#endregion


		#region Data Properties


		/// <summary>
        /// Gets the underlying EntityBase data object.
		/// </summary>
		[Browsable(false)]
		public ArticuloEmpresaEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy, and null before the first
			// AcceptChanges. Changes made through this reference alter what CancelChanges and the
			// change checks compare against.
			get { return _originalData; }
		}


		/// <summary>
        /// Gets or sets a value indicating whether this instance is internal.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is internal; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
		    // Fixed false for this entity; no state affects it.
		    get { return false; }
		}


		#endregion

		#region ArticuloEmpresaEntityData class
	
		/// <summary>
		/// This class represents the underlying data object for <see cref="ArticuloEmpresaBase"/>.
		/// </summary>
	    [Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ArticuloEmpresaEntityData: ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// These defaults decide what a fresh entity holds and which constructor or factory
			/// arguments the setters' equality checks skip. Required strings start as empty text,
			/// optional strings and nullable numbers as null, other numbers as zero, and
			/// FechaPrecio as DateTime.MinValue.
			/// </summary>
			public long IdSysArticuloEmpresa = (long) 0;

			/// <summary>
			/// Starts at zero like the identifier. It changes only through its own property or a
			/// copy, never through the IdSysArticuloEmpresa setter.
			/// </summary>
			public long OriginalIdSysArticuloEmpresa = (long) 0;
			public string IdArticulo = "";

			public string IdArticuloEmpresa = null;

			public decimal PrecioCoste = (decimal) 0;

			public string IdMoneda = "";

			public string Observaciones = null;

			public string IdUnidadPrecio = "";

			public string DescripcionArticulo = null;

			public string ClaseEmpresa = "";

			public decimal PrecioVenta = (decimal) 0;

			public decimal MargenVentas = 0.0m;

			public DateTime FechaPrecio = DateTime.MinValue;

			public decimal DtoVentas = 0.0m;

			public int? DiasEnServir = (int?) null;

			public string DescripcionImpresion = null;

			public string ObservacionesPrecio = null;

			public bool IVAIncluido = false;

			public decimal DtoComprasLinea = 0.0m;

			public long? IdTarifa = (long?) null;

			public long? IdSysFormula = (long?) null;

			public long IdSysEmpresa = (long) 0;

			public decimal? UnidadesPorBulto = (decimal?) null;

			public string IdFormula = null;

			public int? IdSysAlmacen = (int?) null;

			public string EAN13Proveedor = null;

			public string EAN14Proveedor = null;

			public int? PeriodoVida = (int?) null;

			public string IdUnidadPeriodoVida = null;

			public decimal? UnidadesPorPalet = (decimal?) null;
            
			/// <summary>
			/// Related objects start null and are set only by callers. Both Clone methods copy them
			/// when present.
			/// </summary>
			private Almacen _idSysAlmacenSource = null;

			private Articulos _idArticuloSource = null;

			private Empresas _idSysEmpresaSource = null;

			private Formula _idSysFormulaSource = null;

			private Monedas _idMonedaSource = null;

			private Tarifa _idTarifaSource = null;

			private Unidades _idUnidadPrecioSource = null;

			private Unidades _idUnidadPeriodoVidaSource = null;
			
			/// <summary>
			/// Backing fields stay null until their collection property is first read. The
			/// parameterless Clone relies on this to tell an untouched collection from an empty
			/// one.
			/// </summary>
			private TList<LineasContratosCompra> _lineasContratosCompraIdSysArticuloEmpresa;

			private TList<LineaCosteIncidencia> _lineaCosteIncidenciaIdSysArticuloEmpresa;

			private TList<LineasContratos> _lineasContratosIdSysArticuloEmpresa;

			private TList<LineasAlbaranes> _lineasAlbaranesIdSysArticuloEmpresa;

			private TList<LineasPedidos> _lineasPedidosIdSysArticuloEmpresa;

			private TList<LineasPedidosCompra> _lineasPedidosCompraIdSysArticuloEmpresa;

			private TList<LineaAlbaranCompra> _lineaAlbaranCompraIdSysArticuloEmpresa;

			private TList<LineasOfertas> _lineasOfertasIdSysArticuloEmpresa;

			private TList<PrecioArticuloEmpresa> _precioArticuloEmpresaIdSysArticuloEmpresa;
			#endregion

			#region Source Accessors

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Almacen IdSysAlmacenSource
			{
				get { return _idSysAlmacenSource; }
				set	{ _idSysAlmacenSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set	{ _idArticuloSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Empresas IdSysEmpresaSource
			{
				get { return _idSysEmpresaSource; }
				set	{ _idSysEmpresaSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Formula IdSysFormulaSource
			{
				get { return _idSysFormulaSource; }
				set	{ _idSysFormulaSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Monedas IdMonedaSource
			{
				get { return _idMonedaSource; }
				set	{ _idMonedaSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Tarifa IdTarifaSource
			{
				get { return _idTarifaSource; }
				set	{ _idTarifaSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Unidades IdUnidadPrecioSource
			{
				get { return _idUnidadPrecioSource; }
				set	{ _idUnidadPrecioSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Unidades IdUnidadPeriodoVidaSource
			{
				get { return _idUnidadPeriodoVidaSource; }
				set	{ _idUnidadPeriodoVidaSource = value; }
			}
			#endregion

			#region Children Collections
			public TList<LineasContratosCompra> LineasContratosCompraCollection
			{
				get
				{ 	
					// Creates an empty list on first read, so the property never returns null.
					if (_lineasContratosCompraIdSysArticuloEmpresa == null)
					{
						_lineasContratosCompraIdSysArticuloEmpresa = new TList<LineasContratosCompra>();
					}

					return _lineasContratosCompraIdSysArticuloEmpresa;
				}
				set { _lineasContratosCompraIdSysArticuloEmpresa = value; }
			}
			public TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection
			{
				get
				{ 	
					if (_lineaCosteIncidenciaIdSysArticuloEmpresa == null)
					{
						_lineaCosteIncidenciaIdSysArticuloEmpresa = new TList<LineaCosteIncidencia>();
					}

					return _lineaCosteIncidenciaIdSysArticuloEmpresa;
				}
				set { _lineaCosteIncidenciaIdSysArticuloEmpresa = value; }
			}
			public TList<LineasContratos> LineasContratosCollection
			{
				get
				{ 	
					if (_lineasContratosIdSysArticuloEmpresa == null)
					{
						_lineasContratosIdSysArticuloEmpresa = new TList<LineasContratos>();
					}

					return _lineasContratosIdSysArticuloEmpresa;
				}
				set { _lineasContratosIdSysArticuloEmpresa = value; }
			}
			public TList<LineasAlbaranes> LineasAlbaranesCollection
			{
				get
				{ 	
					if (_lineasAlbaranesIdSysArticuloEmpresa == null)
					{
						_lineasAlbaranesIdSysArticuloEmpresa = new TList<LineasAlbaranes>();
					}

					return _lineasAlbaranesIdSysArticuloEmpresa;
				}
				set { _lineasAlbaranesIdSysArticuloEmpresa = value; }
			}
			public TList<LineasPedidos> LineasPedidosCollection
			{
				get
				{ 	
					if (_lineasPedidosIdSysArticuloEmpresa == null)
					{
						_lineasPedidosIdSysArticuloEmpresa = new TList<LineasPedidos>();
					}

					return _lineasPedidosIdSysArticuloEmpresa;
				}
				set { _lineasPedidosIdSysArticuloEmpresa = value; }
			}
			public TList<LineasPedidosCompra> LineasPedidosCompraCollection
			{
				get
				{ 	
					if (_lineasPedidosCompraIdSysArticuloEmpresa == null)
					{
						_lineasPedidosCompraIdSysArticuloEmpresa = new TList<LineasPedidosCompra>();
					}

					return _lineasPedidosCompraIdSysArticuloEmpresa;
				}
				set { _lineasPedidosCompraIdSysArticuloEmpresa = value; }
			}
			public TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
			{
				get
				{ 	
					if (_lineaAlbaranCompraIdSysArticuloEmpresa == null)
					{
						_lineaAlbaranCompraIdSysArticuloEmpresa = new TList<LineaAlbaranCompra>();
					}

					return _lineaAlbaranCompraIdSysArticuloEmpresa;
				}
				set { _lineaAlbaranCompraIdSysArticuloEmpresa = value; }
			}
			public TList<LineasOfertas> LineasOfertasCollection
			{
				get
				{ 	
					if (_lineasOfertasIdSysArticuloEmpresa == null)
					{
						_lineasOfertasIdSysArticuloEmpresa = new TList<LineasOfertas>();
					}

					return _lineasOfertasIdSysArticuloEmpresa;
				}
				set { _lineasOfertasIdSysArticuloEmpresa = value; }
			}
			public TList<PrecioArticuloEmpresa> PrecioArticuloEmpresaCollection
			{
				get
				{ 	
					if (_precioArticuloEmpresaIdSysArticuloEmpresa == null)
					{
						_precioArticuloEmpresaIdSysArticuloEmpresa = new TList<PrecioArticuloEmpresa>();
					}

					return _precioArticuloEmpresaIdSysArticuloEmpresa;
				}
				set { _precioArticuloEmpresaIdSysArticuloEmpresa = value; }
			}
			#endregion

			#region ICloneable Members
			
			/// <summary>
            /// Clones all properties from the current <see cref="Obvobex.Altrix.Model.ArticuloEmpresaBase.ArticuloEmpresaEntityData"/> object.
			/// </summary>
			public object Clone()
			{
				// Values are copied one by one. Source objects are cloned with the single-argument
				// MakeCopyOf, which shares no map. A collection is cloned only when its backing
				// field is already set, so an untouched collection stays uncreated on both
				// objects.
				ArticuloEmpresaEntityData _tmp = new ArticuloEmpresaEntityData();
				_tmp.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
				_tmp.OriginalIdSysArticuloEmpresa = this.OriginalIdSysArticuloEmpresa;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdArticuloEmpresa = this.IdArticuloEmpresa;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.DescripcionArticulo = this.DescripcionArticulo;
				_tmp.ClaseEmpresa = this.ClaseEmpresa;
				_tmp.PrecioVenta = this.PrecioVenta;
				_tmp.MargenVentas = this.MargenVentas;
				_tmp.FechaPrecio = this.FechaPrecio;
				_tmp.DtoVentas = this.DtoVentas;
				_tmp.DiasEnServir = this.DiasEnServir;
				_tmp.DescripcionImpresion = this.DescripcionImpresion;
				_tmp.ObservacionesPrecio = this.ObservacionesPrecio;
				_tmp.IVAIncluido = this.IVAIncluido;
				_tmp.DtoComprasLinea = this.DtoComprasLinea;
				_tmp.IdTarifa = this.IdTarifa;
				_tmp.IdSysFormula = this.IdSysFormula;
				_tmp.IdSysEmpresa = this.IdSysEmpresa;
				_tmp.UnidadesPorBulto = this.UnidadesPorBulto;
				_tmp.IdFormula = this.IdFormula;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.EAN13Proveedor = this.EAN13Proveedor;
				_tmp.EAN14Proveedor = this.EAN14Proveedor;
				_tmp.PeriodoVida = this.PeriodoVida;
				_tmp.IdUnidadPeriodoVida = this.IdUnidadPeriodoVida;
				_tmp.UnidadesPorPalet = this.UnidadesPorPalet;
				// The null test matters because MakeCopyOf returns null for null anyway, but
				// skipping it leaves the new object's default in place.
				if (this.IdSysAlmacenSource != null)
					_tmp.IdSysAlmacenSource = MakeCopyOf(IdSysAlmacenSource) as Almacen;
				if (this.IdArticuloSource != null)
					_tmp.IdArticuloSource = MakeCopyOf(IdArticuloSource) as Articulos;
				if (this.IdSysEmpresaSource != null)
					_tmp.IdSysEmpresaSource = MakeCopyOf(IdSysEmpresaSource) as Empresas;
				if (this.IdSysFormulaSource != null)
					_tmp.IdSysFormulaSource = MakeCopyOf(IdSysFormulaSource) as Formula;
				if (this.IdMonedaSource != null)
					_tmp.IdMonedaSource = MakeCopyOf(IdMonedaSource) as Monedas;
				if (this.IdTarifaSource != null)
					_tmp.IdTarifaSource = MakeCopyOf(IdTarifaSource) as Tarifa;
				if (this.IdUnidadPrecioSource != null)
					_tmp.IdUnidadPrecioSource = MakeCopyOf(IdUnidadPrecioSource) as Unidades;
				if (this.IdUnidadPeriodoVidaSource != null)
					_tmp.IdUnidadPeriodoVidaSource = MakeCopyOf(IdUnidadPeriodoVidaSource) as Unidades;
				// The backing field is tested rather than the property, so no empty list is
				// created just to be copied.
				if (_lineasContratosCompraIdSysArticuloEmpresa != null)
					_tmp.LineasContratosCompraCollection = (TList<LineasContratosCompra>) MakeCopyOf(LineasContratosCompraCollection);
				if (_lineaCosteIncidenciaIdSysArticuloEmpresa != null)
					_tmp.LineaCosteIncidenciaCollection = (TList<LineaCosteIncidencia>) MakeCopyOf(LineaCosteIncidenciaCollection);
				if (_lineasContratosIdSysArticuloEmpresa != null)
					_tmp.LineasContratosCollection = (TList<LineasContratos>) MakeCopyOf(LineasContratosCollection);
				if (_lineasAlbaranesIdSysArticuloEmpresa != null)
					_tmp.LineasAlbaranesCollection = (TList<LineasAlbaranes>) MakeCopyOf(LineasAlbaranesCollection);
				if (_lineasPedidosIdSysArticuloEmpresa != null)
					_tmp.LineasPedidosCollection = (TList<LineasPedidos>) MakeCopyOf(LineasPedidosCollection);
				if (_lineasPedidosCompraIdSysArticuloEmpresa != null)
					_tmp.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>) MakeCopyOf(LineasPedidosCompraCollection);
				if (_lineaAlbaranCompraIdSysArticuloEmpresa != null)
					_tmp.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) MakeCopyOf(LineaAlbaranCompraCollection);
				if (_lineasOfertasIdSysArticuloEmpresa != null)
					_tmp.LineasOfertasCollection = (TList<LineasOfertas>) MakeCopyOf(LineasOfertasCollection);
				if (_precioArticuloEmpresaIdSysArticuloEmpresa != null)
					_tmp.PrecioArticuloEmpresaCollection = (TList<PrecioArticuloEmpresa>) MakeCopyOf(PrecioArticuloEmpresaCollection);
				// EntityState is copied last; a new data object would otherwise start as Added.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
            /// Clones all properties from the current <see cref="Obvobex.Altrix.Model.ArticuloEmpresaBase.ArticuloEmpresaEntityData"/> object.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null map starts a new one, so shared objects are still reused within this
				// call.
				if(existingCopies == null)
					existingCopies = new Hashtable();
				ArticuloEmpresaEntityData _tmp = new ArticuloEmpresaEntityData();
				_tmp.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
				_tmp.OriginalIdSysArticuloEmpresa = this.OriginalIdSysArticuloEmpresa;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.IdArticuloEmpresa = this.IdArticuloEmpresa;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.DescripcionArticulo = this.DescripcionArticulo;
				_tmp.ClaseEmpresa = this.ClaseEmpresa;
				_tmp.PrecioVenta = this.PrecioVenta;
				_tmp.MargenVentas = this.MargenVentas;
				_tmp.FechaPrecio = this.FechaPrecio;
				_tmp.DtoVentas = this.DtoVentas;
				_tmp.DiasEnServir = this.DiasEnServir;
				_tmp.DescripcionImpresion = this.DescripcionImpresion;
				_tmp.ObservacionesPrecio = this.ObservacionesPrecio;
				_tmp.IVAIncluido = this.IVAIncluido;
				_tmp.DtoComprasLinea = this.DtoComprasLinea;
				_tmp.IdTarifa = this.IdTarifa;
				_tmp.IdSysFormula = this.IdSysFormula;
				_tmp.IdSysEmpresa = this.IdSysEmpresa;
				_tmp.UnidadesPorBulto = this.UnidadesPorBulto;
				_tmp.IdFormula = this.IdFormula;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.EAN13Proveedor = this.EAN13Proveedor;
				_tmp.EAN14Proveedor = this.EAN14Proveedor;
				_tmp.PeriodoVida = this.PeriodoVida;
				_tmp.IdUnidadPeriodoVida = this.IdUnidadPeriodoVida;
				_tmp.UnidadesPorPalet = this.UnidadesPorPalet;
				// A Source object already in the map reuses its copy. Others are cloned with the
				// same map, and null stays null.
				if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
					_tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				else
					_tmp.IdSysAlmacenSource = MakeCopyOf(IdSysAlmacenSource, existingCopies) as Almacen;
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else
					_tmp.IdArticuloSource = MakeCopyOf(IdArticuloSource, existingCopies) as Articulos;
				if (this.IdSysEmpresaSource != null && existingCopies.Contains(this.IdSysEmpresaSource))
					_tmp.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
				else
					_tmp.IdSysEmpresaSource = MakeCopyOf(IdSysEmpresaSource, existingCopies) as Empresas;
				if (this.IdSysFormulaSource != null && existingCopies.Contains(this.IdSysFormulaSource))
					_tmp.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Formula;
				else
					_tmp.IdSysFormulaSource = MakeCopyOf(IdSysFormulaSource, existingCopies) as Formula;
				if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
					_tmp.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
				else
					_tmp.IdMonedaSource = MakeCopyOf(IdMonedaSource, existingCopies) as Monedas;
				if (this.IdTarifaSource != null && existingCopies.Contains(this.IdTarifaSource))
					_tmp.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
				else
					_tmp.IdTarifaSource = MakeCopyOf(IdTarifaSource, existingCopies) as Tarifa;
				if (this.IdUnidadPrecioSource != null && existingCopies.Contains(this.IdUnidadPrecioSource))
					_tmp.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
				else
					_tmp.IdUnidadPrecioSource = MakeCopyOf(IdUnidadPrecioSource, existingCopies) as Unidades;
				if (this.IdUnidadPeriodoVidaSource != null && existingCopies.Contains(this.IdUnidadPeriodoVidaSource))
					_tmp.IdUnidadPeriodoVidaSource = existingCopies[this.IdUnidadPeriodoVidaSource] as Unidades;
				else
					_tmp.IdUnidadPeriodoVidaSource = MakeCopyOf(IdUnidadPeriodoVidaSource, existingCopies) as Unidades;
				// Unlike the parameterless Clone, each collection is read through its property
				// without a null test. Every collection is therefore created on this object, and
				// the copy always gets a cloned list.
				_tmp.LineasContratosCompraCollection = (TList<LineasContratosCompra>) MakeCopyOf(LineasContratosCompraCollection, existingCopies);
				_tmp.LineaCosteIncidenciaCollection = (TList<LineaCosteIncidencia>) MakeCopyOf(LineaCosteIncidenciaCollection, existingCopies);
				_tmp.LineasContratosCollection = (TList<LineasContratos>) MakeCopyOf(LineasContratosCollection, existingCopies);
				_tmp.LineasAlbaranesCollection = (TList<LineasAlbaranes>) MakeCopyOf(LineasAlbaranesCollection, existingCopies);
				_tmp.LineasPedidosCollection = (TList<LineasPedidos>) MakeCopyOf(LineasPedidosCollection, existingCopies);
				_tmp.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>) MakeCopyOf(LineasPedidosCompraCollection, existingCopies);
				_tmp.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) MakeCopyOf(LineaAlbaranCompraCollection, existingCopies);
				_tmp.LineasOfertasCollection = (TList<LineasOfertas>) MakeCopyOf(LineasOfertasCollection, existingCopies);
				_tmp.PrecioArticuloEmpresaCollection = (TList<PrecioArticuloEmpresa>) MakeCopyOf(PrecioArticuloEmpresaCollection, existingCopies);
				// EntityState is copied last, as in the parameterless Clone.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// The current <see cref="Obvobex.Altrix.Model.EntityState"/> status.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{         
				get { return currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// New data objects start as Added. The constructors, CancelChanges without a snapshot
			/// and the clone methods all start from this default.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
		}
		#endregion
	}
}
