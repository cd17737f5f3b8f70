/*
 * Holds one row of the MovimientoStock table as an editable, bindable entity whose column values,
 * related objects and state all live in one nested MovimientoStockEntityData object, so rollback
 * and copying work by cloning or swapping that object. Every column setter takes the same path:
 * skip an equal value, raise ColumnChanging, store the value, move Unchanged to Changed, raise
 * ColumnChanged, which also notifies the parent list, then raise PropertyChanged. Three snapshots
 * exist side by side: entityData holds the current values, backupData lives only during a
 * BeginEdit, and _originalData is the baseline set by AcceptChanges. CancelChanges,
 * IsPropertyChanged, HasDataChanged and GetOriginalEntity read that baseline, and Copy shares a
 * map of already-copied objects with MakeCopyOf.
 */
#region Using Directives

using System;
using System.Data;
using System.Text;
using System.Collections;
using System.ComponentModel;
using Entity = Obvobex.Altrix.Model.EntityBase;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
	#region MovimientoStockBase Class

	/// <summary>
	/// Encapsulates the 'MovimientoStock' table
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class MovimientoStockBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IMovimientoStock, IEntityId<MovimientoStockKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Current column values, related Source objects and the EntityState all live here, and
		/// every public property reads and writes through this object. Replacing it, as CancelEdit
		/// and CancelChanges do, therefore rolls back values and state in one step.
		/// </summary>
		private MovimientoStockBase.MovimientoStockEntityData entityData;
		/// <summary>
		/// Baseline snapshot, null until AcceptChanges runs. While it is null, HasDataChanged
		/// reports a change and GetOriginalEntity falls back to a copy of the current entity.
		/// </summary>
		private MovimientoStockBase.MovimientoStockEntityData _originalData;
		/// <summary>
		/// Clone of entityData taken by BeginEdit and held only while inTxn is true; CancelEdit
		/// puts it back, and both CancelEdit and EndEdit clear it.
		/// </summary>
		private MovimientoStockBase.MovimientoStockEntityData backupData;
		/// <summary>
		/// Cache behind EntityTrackingKey; null means not yet computed, and the setter never puts
		/// null back.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Owning list, kept out of serialization. OnEntityChanged notifies it, CancelEdit removes
		/// this entity from it for a cancelled new binding row, and Dispose clears it.
		/// </summary>
		[NonSerialized] private TList<MovimientoStock> parentCollection;

		// Key fields
		private MovimientoStockKey _entityId;

		/// <summary>
		/// Static, so one subscription applies to every instance of this type: AddValidationRules
		/// raises it after the built-in rules are registered, letting outside code add further
		/// rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion Variable Declarations

        #region Internal Members

        #region Helper Variables

        /// <summary>
        /// True between IEditableObject.BeginEdit and EndEdit or CancelEdit. It makes repeated
        /// BeginEdit calls keep the first backup, and it stops OnEntityChanged from notifying the
        /// parent list while an edit is open.
        /// </summary>
        private bool inTxn = false;
		
		#endregion Helper Variables
		
        #endregion
        #region Events

		/// <summary>
		/// Occurs when a property value is changing.
		/// </summary>
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.MovimientoStockEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a property value is changed.
		/// </summary>
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.MovimientoStockEventHandler ColumnChanged;
	
		#endregion Events
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the MovimientoStockBase class.
		/// </summary>
		public MovimientoStockBase()
		{
			// A fresh data object starts in EntityState.Added with the defaults declared in
			// MovimientoStockEntityData, so a new entity counts as added until something moves its
			// state.
			this.entityData = new MovimientoStockBase.MovimientoStockEntityData();
			// No edit is open yet, so there is no backup to restore.
			this.backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the MovimientoStockBase class.
		/// </summary>
		public MovimientoStockBase(System.DateTime _fechaMovimiento, System.Nullable<System.Int64> _idTransaccion, string _idArticulo, string _idLote, string _idUnidadBase, int _origenMovimiento, string _idDocumento, int _tipoMovimiento, decimal _unidades, decimal _precio, string _observaciones, string _idUnidadBase2, decimal _unidades2, System.Nullable<System.Int32> _idTipoMovimientoStock, string _idUnidadPrecio, System.Nullable<System.Int32> _idTipoTratamiento, System.Nullable<System.Int32> _idSysAlmacen, string _idUnico, bool _medicado, string _idUsuario, System.Nullable<System.Int64> _idSysPalet, System.Nullable<System.Int64> _idSysFormula) : this()
		{
			// Values go through the public setters, so each one runs the setter path. Because the
			// fresh data is Added, the Unchanged-to-Changed step never fires here. No
			// ColumnChanging or ColumnChanged handler can be attached yet. IdMovimientoStock is
			// not a parameter and stays 0.
			this.FechaMovimiento = _fechaMovimiento;
			this.IdTransaccion = _idTransaccion;
			this.IdArticulo = _idArticulo;
			this.IdLote = _idLote;
			this.IdUnidadBase = _idUnidadBase;
			this.OrigenMovimiento = _origenMovimiento;
			this.IdDocumento = _idDocumento;
			this.TipoMovimiento = _tipoMovimiento;
			this.Unidades = _unidades;
			this.Precio = _precio;
			this.Observaciones = _observaciones;
			this.IdUnidadBase2 = _idUnidadBase2;
			this.Unidades2 = _unidades2;
			this.IdTipoMovimientoStock = _idTipoMovimientoStock;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.IdTipoTratamiento = _idTipoTratamiento;
			this.IdSysAlmacen = _idSysAlmacen;
			this.IdUnico = _idUnico;
			this.Medicado = _medicado;
			this.IdUsuario = _idUsuario;
			this.IdSysPalet = _idSysPalet;
			this.IdSysFormula = _idSysFormula;
		}
		
		/// <summary>
		/// Create a new <see cref="MovimientoStock"/>
		/// and set the properties on
		/// the object that have 'Required'
		/// set in the database schema.
		/// </summary>
		public static MovimientoStock CreateMovimientoStock(System.DateTime _fechaMovimiento, System.Nullable<System.Int64> _idTransaccion, string _idArticulo, string _idLote, string _idUnidadBase, int _origenMovimiento, string _idDocumento, int _tipoMovimiento, decimal _unidades, decimal _precio, string _observaciones, string _idUnidadBase2, decimal _unidades2, System.Nullable<System.Int32> _idTipoMovimientoStock, string _idUnidadPrecio, System.Nullable<System.Int32> _idTipoTratamiento, System.Nullable<System.Int32> _idSysAlmacen, string _idUnico, bool _medicado, string _idUsuario, System.Nullable<System.Int64> _idSysPalet, System.Nullable<System.Int64> _idSysFormula)
		{
			// Builds the concrete MovimientoStock rather than the abstract base, then assigns
			// every column except IdMovimientoStock, which keeps its default of 0. The new entity
			// stays Added because its setters only move an Unchanged state.
			MovimientoStock newMovimientoStock = new MovimientoStock();
			newMovimientoStock.FechaMovimiento = _fechaMovimiento;
			newMovimientoStock.IdTransaccion = _idTransaccion;
			newMovimientoStock.IdArticulo = _idArticulo;
			newMovimientoStock.IdLote = _idLote;
			newMovimientoStock.IdUnidadBase = _idUnidadBase;
			newMovimientoStock.OrigenMovimiento = _origenMovimiento;
			newMovimientoStock.IdDocumento = _idDocumento;
			newMovimientoStock.TipoMovimiento = _tipoMovimiento;
			newMovimientoStock.Unidades = _unidades;
			newMovimientoStock.Precio = _precio;
			newMovimientoStock.Observaciones = _observaciones;
			newMovimientoStock.IdUnidadBase2 = _idUnidadBase2;
			newMovimientoStock.Unidades2 = _unidades2;
			newMovimientoStock.IdTipoMovimientoStock = _idTipoMovimientoStock;
			newMovimientoStock.IdUnidadPrecio = _idUnidadPrecio;
			newMovimientoStock.IdTipoTratamiento = _idTipoTratamiento;
			newMovimientoStock.IdSysAlmacen = _idSysAlmacen;
			newMovimientoStock.IdUnico = _idUnico;
			newMovimientoStock.Medicado = _medicado;
			newMovimientoStock.IdUsuario = _idUsuario;
			newMovimientoStock.IdSysPalet = _idSysPalet;
			newMovimientoStock.IdSysFormula = _idSysFormula;
			return newMovimientoStock;
		}

		#endregion Constructors
		
		#region Public Properties
		
		/// <summary>
		/// The primary key column; ReadOnly(false) leaves it editable in designers and property
		/// grids, and its setter, unlike the others, also updates EntityId.
		/// </summary>
		[System.ComponentModel.ReadOnly(false), Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdMovimientoStock
		{
			get
			{
				return this.entityData.IdMovimientoStock; 
			}
			
			set
			{
				// Assigning the value already held returns before any event or state change, so
				// rebinding the same key is silent.
				if (this.entityData.IdMovimientoStock == value)
					return;
			
				// Handlers receive the value held before the assignment, because the event is
				// raised before entityData is updated.
				OnColumnChanging(MovimientoStockColumn.IdMovimientoStock, this.entityData.IdMovimientoStock);
				this.entityData.IdMovimientoStock = value;
				// Keeps the key object in step with the column. Reading EntityId here creates the
				// key first if none exists, so after this setter the key carries the new
				// identifier.
				this.EntityId.IdMovimientoStock = value;
				// Only Unchanged becomes Changed; an entity in Added or any other state keeps that
				// state, so a new row stays Added however often it is edited.
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				// Raised after the store, with the new value. Through OnColumnChanged it also
				// calls OnEntityChanged, so the parent list hears of the change unless events are
				// suppressed or an edit is open.
				OnColumnChanged(MovimientoStockColumn.IdMovimientoStock, this.entityData.IdMovimientoStock);
				// Raised last, so a binding client that reads the property on this notification
				// sees the stored value.
				this.OnPropertyChanged("IdMovimientoStock");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaMovimiento
		{
			get
			{
				return this.entityData.FechaMovimiento; 
			}
			
			set
			{
				// DateTime equality compares ticks only, so a value that differs just in Kind, for
				// example local against UTC with the same ticks, counts as equal and is ignored.
				if (this.entityData.FechaMovimiento == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.FechaMovimiento, this.entityData.FechaMovimiento);
				this.entityData.FechaMovimiento = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.FechaMovimiento, this.entityData.FechaMovimiento);
				this.OnPropertyChanged("FechaMovimiento");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdTransaccion
		{
			get
			{
				return this.entityData.IdTransaccion; 
			}
			
			set
			{
				// Lifted Nullable equality: null against null is equal and returns early, while
				// null against a number is a change, so clearing the transaction id raises events
				// like any other edit.
				if (this.entityData.IdTransaccion == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.IdTransaccion, this.entityData.IdTransaccion);
				this.entityData.IdTransaccion = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.IdTransaccion, this.entityData.IdTransaccion);
				this.OnPropertyChanged("IdTransaccion");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.String IdArticulo
		{
			get
			{
				return this.entityData.IdArticulo; 
			}
			
			set
			{
				// String == compares contents ordinally, so assigning an equal string from another
				// source does nothing. Null and empty differ, so moving IdArticulo from its
				// default string.Empty to null counts as a change.
				if (this.entityData.IdArticulo == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.IdArticulo, this.entityData.IdArticulo);
				this.entityData.IdArticulo = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.IdArticulo, this.entityData.IdArticulo);
				this.OnPropertyChanged("IdArticulo");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.String IdLote
		{
			get
			{
				return this.entityData.IdLote; 
			}
			
			set
			{
				// IdLote is optional: its data default is null, and validation only limits its
				// length to 30.
				if (this.entityData.IdLote == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.IdLote, this.entityData.IdLote);
				this.entityData.IdLote = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.IdLote, this.entityData.IdLote);
				this.OnPropertyChanged("IdLote");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.String IdUnidadBase
		{
			get
			{
				return this.entityData.IdUnidadBase; 
			}
			
			set
			{
				// IdUnidadBase is one of the required columns. Its default is string.Empty, so it
				// holds null only when that is set explicitly.
				if (this.entityData.IdUnidadBase == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				this.entityData.IdUnidadBase = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				this.OnPropertyChanged("IdUnidadBase");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Int32 OrigenMovimiento
		{
			get
			{
				return this.entityData.OrigenMovimiento; 
			}
			
			set
			{
				// OrigenMovimiento and TipoMovimiento are plain ints that default to 0, so a fresh
				// entity holds 0 in both until they are assigned.
				if (this.entityData.OrigenMovimiento == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.OrigenMovimiento, this.entityData.OrigenMovimiento);
				this.entityData.OrigenMovimiento = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.OrigenMovimiento, this.entityData.OrigenMovimiento);
				this.OnPropertyChanged("OrigenMovimiento");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.String IdDocumento
		{
			get
			{
				return this.entityData.IdDocumento; 
			}
			
			set
			{
				// IdDocumento defaults to null, so setting null on a fresh entity returns early
				// and marks nothing.
				if (this.entityData.IdDocumento == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.IdDocumento, this.entityData.IdDocumento);
				this.entityData.IdDocumento = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.IdDocumento, this.entityData.IdDocumento);
				this.OnPropertyChanged("IdDocumento");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Int32 TipoMovimiento
		{
			get
			{
				return this.entityData.TipoMovimiento; 
			}
			
			set
			{
				if (this.entityData.TipoMovimiento == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.TipoMovimiento, this.entityData.TipoMovimiento);
				this.entityData.TipoMovimiento = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.TipoMovimiento, this.entityData.TipoMovimiento);
				this.OnPropertyChanged("TipoMovimiento");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Decimal Unidades
		{
			get
			{
				return this.entityData.Unidades; 
			}
			
			set
			{
				// Decimal equality ignores scale: 5.0M and 5.00M compare equal, so setting one
				// over the other raises no event and keeps the stored scale.
				if (this.entityData.Unidades == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.Unidades, this.entityData.Unidades);
				this.entityData.Unidades = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.Unidades, this.entityData.Unidades);
				this.OnPropertyChanged("Unidades");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Decimal Precio
		{
			get
			{
				return this.entityData.Precio; 
			}
			
			set
			{
				if (this.entityData.Precio == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.Precio, this.entityData.Precio);
				this.entityData.Precio = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.Precio, this.entityData.Precio);
				this.OnPropertyChanged("Precio");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.String Observaciones
		{
			get
			{
				return this.entityData.Observaciones; 
			}
			
			set
			{
				// The setter accepts text of any length; the 512 limit for Observaciones is only a
				// rule registered in AddValidationRules.
				if (this.entityData.Observaciones == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.Observaciones, this.entityData.Observaciones);
				this.entityData.Observaciones = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.Observaciones, this.entityData.Observaciones);
				this.OnPropertyChanged("Observaciones");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.String IdUnidadBase2
		{
			get
			{
				return this.entityData.IdUnidadBase2; 
			}
			
			set
			{
				// IdUnidadBase2 is required like IdUnidadBase and also defaults to string.Empty;
				// its related entity is held separately in IdUnidadBase2Source.
				if (this.entityData.IdUnidadBase2 == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.IdUnidadBase2, this.entityData.IdUnidadBase2);
				this.entityData.IdUnidadBase2 = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.IdUnidadBase2, this.entityData.IdUnidadBase2);
				this.OnPropertyChanged("IdUnidadBase2");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Decimal Unidades2
		{
			get
			{
				return this.entityData.Unidades2; 
			}
			
			set
			{
				// Unidades and Unidades2 are independent columns; nothing in this class converts
				// one into the other.
				if (this.entityData.Unidades2 == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.Unidades2, this.entityData.Unidades2);
				this.entityData.Unidades2 = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.Unidades2, this.entityData.Unidades2);
				this.OnPropertyChanged("Unidades2");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdTipoMovimientoStock
		{
			get
			{
				return this.entityData.IdTipoMovimientoStock; 
			}
			
			set
			{
				if (this.entityData.IdTipoMovimientoStock == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.IdTipoMovimientoStock, this.entityData.IdTipoMovimientoStock);
				this.entityData.IdTipoMovimientoStock = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.IdTipoMovimientoStock, this.entityData.IdTipoMovimientoStock);
				this.OnPropertyChanged("IdTipoMovimientoStock");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.String IdUnidadPrecio
		{
			get
			{
				return this.entityData.IdUnidadPrecio; 
			}
			
			set
			{
				// IdUnidadPrecio is optional and shares the length limit of 10 with the two unit
				// columns, but it has no related Source property here.
				if (this.entityData.IdUnidadPrecio == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.IdUnidadPrecio, this.entityData.IdUnidadPrecio);
				this.entityData.IdUnidadPrecio = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.IdUnidadPrecio, this.entityData.IdUnidadPrecio);
				this.OnPropertyChanged("IdUnidadPrecio");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdTipoTratamiento
		{
			get
			{
				return this.entityData.IdTipoTratamiento; 
			}
			
			set
			{
				if (this.entityData.IdTipoTratamiento == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.IdTipoTratamiento, this.entityData.IdTipoTratamiento);
				this.entityData.IdTipoTratamiento = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.IdTipoTratamiento, this.entityData.IdTipoTratamiento);
				this.OnPropertyChanged("IdTipoTratamiento");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdSysAlmacen
		{
			get
			{
				return this.entityData.IdSysAlmacen; 
			}
			
			set
			{
				if (this.entityData.IdSysAlmacen == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.IdSysAlmacen, this.entityData.IdSysAlmacen);
				this.entityData.IdSysAlmacen = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.IdSysAlmacen, this.entityData.IdSysAlmacen);
				this.OnPropertyChanged("IdSysAlmacen");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.String IdUnico
		{
			get
			{
				return this.entityData.IdUnico; 
			}
			
			set
			{
				// IdUnico is optional text limited to 30 by validation, with no related Source
				// property.
				if (this.entityData.IdUnico == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.IdUnico, this.entityData.IdUnico);
				this.entityData.IdUnico = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.IdUnico, this.entityData.IdUnico);
				this.OnPropertyChanged("IdUnico");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Boolean Medicado
		{
			get
			{
				return this.entityData.Medicado; 
			}
			
			set
			{
				// A bool column changes only on a real flip; setting true twice raises events only
				// the first time.
				if (this.entityData.Medicado == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.Medicado, this.entityData.Medicado);
				this.entityData.Medicado = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.Medicado, this.entityData.Medicado);
				this.OnPropertyChanged("Medicado");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.String IdUsuario
		{
			get
			{
				return this.entityData.IdUsuario; 
			}
			
			set
			{
				// IdUsuario is optional and limited to 50 by validation.
				if (this.entityData.IdUsuario == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.IdUsuario, this.entityData.IdUsuario);
				this.entityData.IdUsuario = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.IdUsuario, this.entityData.IdUsuario);
				this.OnPropertyChanged("IdUsuario");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdSysPalet
		{
			get
			{
				return this.entityData.IdSysPalet; 
			}
			
			set
			{
				// Same nullable pattern as the other Int64 ids; IdSysPalet pairs with
				// IdSysPaletSource, which is set independently.
				if (this.entityData.IdSysPalet == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.IdSysPalet, this.entityData.IdSysPalet);
				this.entityData.IdSysPalet = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.IdSysPalet, this.entityData.IdSysPalet);
				this.OnPropertyChanged("IdSysPalet");
			}
		}

		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdSysFormula
		{
			get
			{
				return this.entityData.IdSysFormula; 
			}
			
			set
			{
				if (this.entityData.IdSysFormula == value)
					return;
			
				OnColumnChanging(MovimientoStockColumn.IdSysFormula, this.entityData.IdSysFormula);
				this.entityData.IdSysFormula = value;
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(MovimientoStockColumn.IdSysFormula, this.entityData.IdSysFormula);
				this.OnPropertyChanged("IdSysFormula");
			}
		}

		#endregion Public Properties
		
		#region Source Properties
		
		/// <summary>
		/// Represents the 'Almacen' class that is related to this entity through 
		/// a MANY-TO-ONE relationship on the MovimientoStock.IdSysAlmacen column.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore, Browsable(false)] 
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)] 
		public virtual Almacen IdSysAlmacenSource
		{
			// Storage for the related entity only: setting it touches neither IdSysAlmacen nor
			// EntityState and raises no event, so the caller keeps the reference and the id column
			// in step.
			get { return entityData.IdSysAlmacenSource; }
			set { entityData.IdSysAlmacenSource = value; }
		}
		
		/// <summary>
		/// Represents the 'Articulos' class that is related to this entity through 
		/// a MANY-TO-ONE relationship on the MovimientoStock.IdArticulo column.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore, Browsable(false)] 
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)] 
		public virtual Articulos IdArticuloSource
		{
			// Like every Source property, this reads and writes the reference held in entityData,
			// so BeginEdit backups and AcceptChanges baselines include it.
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
		
		/// <summary>
		/// Represents the 'Formula' class that is related to this entity through 
		/// a MANY-TO-ONE relationship on the MovimientoStock.IdSysFormula column.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore, Browsable(false)] 
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)] 
		public virtual Formula IdSysFormulaSource
		{
			get { return entityData.IdSysFormulaSource; }
			set { entityData.IdSysFormulaSource = value; }
		}
		
		/// <summary>
		/// Represents the 'Palet' class that is related to this entity through 
		/// a MANY-TO-ONE relationship on the MovimientoStock.IdSysPalet column.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore, Browsable(false)] 
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)] 
		public virtual Palet IdSysPaletSource
		{
			get { return entityData.IdSysPaletSource; }
			set { entityData.IdSysPaletSource = value; }
		}
		
		/// <summary>
		/// Represents the 'TipoMovimientoStock' class that is related to this entity through 
		/// a MANY-TO-ONE relationship on the MovimientoStock.IdTipoMovimientoStock column.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore, Browsable(false)] 
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)] 
		public virtual TipoMovimientoStock IdTipoMovimientoStockSource
		{
			get { return entityData.IdTipoMovimientoStockSource; }
			set { entityData.IdTipoMovimientoStockSource = value; }
		}
		
		/// <summary>
		/// Represents the 'TipoTratamiento' class that is related to this entity through 
		/// a MANY-TO-ONE relationship on the MovimientoStock.IdTipoTratamiento column.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore, Browsable(false)] 
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)] 
		public virtual TipoTratamiento IdTipoTratamientoSource
		{
			get { return entityData.IdTipoTratamientoSource; }
			set { entityData.IdTipoTratamientoSource = value; }
		}
		
		/// <summary>
		/// Represents the 'Unidades' class that is related to this entity through 
		/// a MANY-TO-ONE relationship on the MovimientoStock.IdUnidadBase column.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore, Browsable(false)] 
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)] 
		public virtual Unidades IdUnidadBaseSource
		{
			// IdUnidadBaseSource and IdUnidadBase2Source share a type but are stored apart, each
			// tied to its own column.
			get { return entityData.IdUnidadBaseSource; }
			set { entityData.IdUnidadBaseSource = value; }
		}
		
		/// <summary>
		/// Represents the 'Unidades' class that is related to this entity through 
		/// a MANY-TO-ONE relationship on the MovimientoStock.IdUnidadBase2 column.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore, Browsable(false)] 
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)] 
		public virtual Unidades IdUnidadBase2Source
		{
			get { return entityData.IdUnidadBase2Source; }
			set { entityData.IdUnidadBase2Source = value; }
		}
		
		#endregion
		
							
		/// <summary>
		/// Adds entity specific validation rules, such as Required fields, string length, etc.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Only IdArticulo, IdUnidadBase and IdUnidadBase2 get NotNull rules. They are also the
			// three string fields whose data default is string.Empty rather than null, so a fresh
			// entity holds empty strings in them, not nulls.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			// Length limits per column: 20 for IdArticulo; 30 for IdLote, IdDocumento and IdUnico;
			// 10 for the three unit columns; 50 for IdUsuario; 512 for Observaciones.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "Id Unidad Base"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 512));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase2", "Id Unidad Base2"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase2", "Id Unidad Base2", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnico", "Id Unico", 30));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));
			
			// Raised after the built-in rules, so subscriber rules are added on top of them. Both
			// the sender and the event args carry this instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		/// <summary>
		/// Gets the name of the underlying database table this
		/// entity represents.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			// A fixed name, the same for any subclass.
			get { return "MovimientoStock"; }
		}

		/// <summary>
		/// Gets the column names of the underlying database table.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			// A new array on every read. It holds 23 names in the same order as the
			// MovimientoStockEntityData fields and the ToString placeholders {0} to {22}, so a
			// caller may change the returned array without affecting later reads.
			get { return new string[]{ "IdMovimientoStock", "FechaMovimiento", "IdTransaccion", "IdArticulo", "IdLote", "IdUnidadBase", "OrigenMovimiento", "IdDocumento", "TipoMovimiento", "Unidades", "Precio", "Observaciones", "IdUnidadBase2", "Unidades2", "IdTipoMovimientoStock", "IdUnidadPrecio", "IdTipoTratamiento", "IdSysAlmacen", "IdUnico", "Medicado", "IdUsuario", "IdSysPalet", "IdSysFormula"}; }
		}	
		#region Delegates

		/// <summary>
		/// Handler for the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#endregion Delegates

		#region IComponent Members

		#region Events
		/// <summary>
		/// Occurs when adding this instance as a new item is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// When called, fires the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// SuppressEntityEvents silences this event just as it does the column events.
			if (!this.SuppressEntityEvents) 
			{
				// Copying the delegate to a local keeps the null check and the call on the same
				// set of handlers, even if one unsubscribes in between.
				CancelAddNewEventHandler handler = this.CancelAddNew;

				if(handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion Events

		#endregion
		#region IEditableObject Members
		/// <summary>
		/// When implemented by a class, begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit of an edit takes a backup; further calls before EndEdit or
			// CancelEdit leave the earlier snapshot intact.
			if (!inTxn)
			{
				// Clone copies the column values, the EntityState and clones of the related Source
				// objects, so later edits to entityData do not reach the backup.
				this.backupData = this.entityData.Clone() as MovimientoStockEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// When implemented by a class, discards changes since the last BeginEdit() call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the whole data object, including the EntityState captured at BeginEdit,
				// so a move to Changed during the edit is undone as well.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
				
				// bindingIsNew comes from the base class. When it is set, the entity was added as
				// a new binding row, so cancelling also removes it from its parent list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((MovimientoStock)this);
				}
			}
		}

		/// <summary>
		/// When implemented by a class, pushes changes since the last BeginEdit() call.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The edited entityData is kept as it is; only the backup is dropped.
				this.backupData = null;
				
				// When the base reports IsDirty, a new binding row becomes Added and an existing
				// Unchanged row becomes Changed; any other state is left alone.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared on every commit, even when nothing was dirty, so a later CancelEdit no
				// longer removes the row from its list.
				bindingIsNew = false;
				inTxn = false;
			}

		}
		#endregion
		#region Parent (TList<MovimientoStock>) Related Code

		/// <summary>
		/// Gets or sets the parent <see cref="TList&lt;MovimientoStock&gt;"/> 
		/// object associated with this <see cref="MovimientoStock"/>.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// The as cast turns anything that is not a TList<MovimientoStock> into null, which
			// detaches the entity instead of throwing.
			set { this.parentCollection = value as TList<MovimientoStock>; }
		}

		/// <summary>
		/// Notifies the parent collection that this entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// All three conditions must hold: events not suppressed, no open edit, and a parent
			// present. Edits inside BeginEdit and EndEdit therefore do not notify the list, and
			// EndEdit does not notify it afterwards either.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as MovimientoStock);
			}
		}
		#endregion

		#region Copy Members

		/// <summary>
		/// Initializes the specified object and copies the property values of 
		/// the current object into the given object.
		/// </summary>
		/// <param name="existingCopies">The hashtable to add this entity and its
		/// children to which allows us to recreate the same relationships in the new
		/// object that existed in the current.</param>
		/// <returns>An initialized copy of this object.</returns>
		/// <remarks>This method is a peer of the DeepCopy method.</remarks>
		protected virtual MovimientoStock Copy(IDictionary existingCopies)
		{
			// A top-level call passes null, so a new map is created here and then handed down to
			// the copy of every related entity.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			MovimientoStock copy = new MovimientoStock();
			// Registering this entity before its relations are copied lets a related object that
			// points back here find this copy in the map instead of copying it again, so a cycle
			// cannot recurse without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Suppression stops the setters below from raising ColumnChanging, ColumnChanged and
			// parent notifications on the half-built copy. The setters still adjust EntityState,
			// which is overwritten at the end.
			copy.SuppressEntityEvents = true;
				// Fields are copied through the setters, so assigning IdMovimientoStock also
				// updates the copy's EntityId.
				copy.IdMovimientoStock = this.IdMovimientoStock;
				copy.FechaMovimiento = this.FechaMovimiento;
				copy.IdTransaccion = this.IdTransaccion;
				copy.IdArticulo = this.IdArticulo;
				copy.IdLote = this.IdLote;
				copy.IdUnidadBase = this.IdUnidadBase;
				copy.OrigenMovimiento = this.OrigenMovimiento;
				copy.IdDocumento = this.IdDocumento;
				copy.TipoMovimiento = this.TipoMovimiento;
				copy.Unidades = this.Unidades;
				copy.Precio = this.Precio;
				copy.Observaciones = this.Observaciones;
				copy.IdUnidadBase2 = this.IdUnidadBase2;
				copy.Unidades2 = this.Unidades2;
				copy.IdTipoMovimientoStock = this.IdTipoMovimientoStock;
				copy.IdUnidadPrecio = this.IdUnidadPrecio;
				copy.IdTipoTratamiento = this.IdTipoTratamiento;
				copy.IdSysAlmacen = this.IdSysAlmacen;
				copy.IdUnico = this.IdUnico;
				copy.Medicado = this.Medicado;
				copy.IdUsuario = this.IdUsuario;
				copy.IdSysPalet = this.IdSysPalet;
				copy.IdSysFormula = this.IdSysFormula;
				// Each relation reuses a copy already in the map or is copied through MakeCopyOf
				// with the same map; a null relation passes through MakeCopyOf as null.
				if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
					copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				else
					copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				else
					copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				if (this.IdSysFormulaSource != null && existingCopies.Contains(this.IdSysFormulaSource))
					copy.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Formula;
				else
					copy.IdSysFormulaSource = MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Formula;
				if (this.IdSysPaletSource != null && existingCopies.Contains(this.IdSysPaletSource))
					copy.IdSysPaletSource = existingCopies[this.IdSysPaletSource] as Palet;
				else
					copy.IdSysPaletSource = MakeCopyOf(this.IdSysPaletSource, existingCopies) as Palet;
				if (this.IdTipoMovimientoStockSource != null && existingCopies.Contains(this.IdTipoMovimientoStockSource))
					copy.IdTipoMovimientoStockSource = existingCopies[this.IdTipoMovimientoStockSource] as TipoMovimientoStock;
				else
					copy.IdTipoMovimientoStockSource = MakeCopyOf(this.IdTipoMovimientoStockSource, existingCopies) as TipoMovimientoStock;
				if (this.IdTipoTratamientoSource != null && existingCopies.Contains(this.IdTipoTratamientoSource))
					copy.IdTipoTratamientoSource = existingCopies[this.IdTipoTratamientoSource] as TipoTratamiento;
				else
					copy.IdTipoTratamientoSource = MakeCopyOf(this.IdTipoTratamientoSource, existingCopies) as TipoTratamiento;
				if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
					copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				else
					copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				if (this.IdUnidadBase2Source != null && existingCopies.Contains(this.IdUnidadBase2Source))
					copy.IdUnidadBase2Source = existingCopies[this.IdUnidadBase2Source] as Unidades;
				else
					copy.IdUnidadBase2Source = MakeCopyOf(this.IdUnidadBase2Source, existingCopies) as Unidades;

				// Custom fields from the base class are copied by name through SetPropertyValue.
				foreach (DictionaryEntry entry in this.CustomFields) copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
				// Copied last, so it overrides whatever state the setters produced: an Unchanged
				// source gives an Unchanged copy, not an Added one.
				copy.EntityState = this.EntityState;
			// Turned back on before returning, so the caller gets a copy that raises events
			// normally.
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Returns a typed <see cref="MovimientoStock"/> copy of this <see cref="MovimientoStock"/> instance.
		/// <para>Will recursively deep copy the child related objects (1 level deep).</para>
		/// <para>Recursive logic in this method will also maintain relationships
		/// between the children and avoid a stack overflow.</para>
		/// </summary>
		public virtual MovimientoStock Copy()
		{
			// Passes no map, so Copy creates one for this copy operation alone.
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a copy of the current instance.
		/// </summary>
		public object Clone()
		{
			// ICloneable entry point; it gives the same result as Copy() but typed as object.
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a copy of the current instance.
        /// </summary>
        /// <param name="existingCopies">
        /// Hashtable of existing objects that have already been copied in an object graph of entities.
        /// </param>
		public object Clone(IDictionary existingCopies)
		{
			// ICloneableEx entry point, used when this entity is reached while another entity is
			// being copied, so it joins that operation's map.
			return this.Copy(existingCopies);
		}


		/// <summary>
		/// Creates a copy of the specified object.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <returns>Returns a copy of the specified object.</returns>
		/// <remarks>This method is a peer of the DeepCopy method.</remarks>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null, so callers can pass absent relations without checking.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				// Plain Clone carries no map, so objects reached through this overload are copied
				// without tracking what was already copied.
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Creates a copy of the specified object.
		/// </summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">The hashtable to add this entity to.</param>
		/// <returns>Returns a copy of the specified object.</returns>
		/// <remarks>This method is a peer of the DeepCopy method.</remarks>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Null in, null out, which lets Copy hand over any relation unchecked.
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				// ICloneableEx is tried first so the shared map travels with the copy; ICloneable
				// is the fallback, and any other object raises NotSupportedException.
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Returns a typed <see cref="MovimientoStock"/> copy of this <see cref="MovimientoStock"/> instance.
		/// <para>Will recursively deep copy all child related objects.</para>
		/// </summary>
		public virtual MovimientoStock DeepCopy()
		{
			// Hands the whole copy to EntityHelper.Clone and casts the result back to
			// MovimientoStock; unlike Copy, this path does not use the map kept by this class.
			MovimientoStock entity = this as MovimientoStock;
			return (MovimientoStock) EntityHelper.Clone(entity);
		}
		#endregion Copy Members

		#region Misc Methods
		/// <summary>
		/// Allows you to cancel all changes made since the last /// <see cref="System.ComponentModel.IEditableObject.EndEdit()"/>.
		/// </summary>
		/// <seealso cref="System.ComponentModel.IEditableObject"/>
		public override void CancelChanges()
		{
			// CancelEdit is reached through the interface because it is implemented explicitly;
			// when no edit is open it does nothing.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			// The data is then replaced outright, so any backup that CancelEdit restored gives way
			// to the baseline.
			this.entityData = null;
			if (this._originalData != null)
			{
				// A clone of the baseline is restored rather than the baseline itself, so later
				// edits cannot alter _originalData; the EntityState saved in the baseline comes
				// back too.
				this.entityData = this._originalData.Clone() as MovimientoStockEntityData;
			}
			else
			{
				// Without a baseline, the entity is reset to the declared defaults and the Added
				// state, losing every value set since construction.
				this.entityData = new MovimientoStockEntityData();
			
			}
		}
		
		/// <summary>
		/// Re-baselines the original data to match the current data.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first and the snapshot is taken afterwards, so whatever the base
			// changes in entityData, including the EntityState stored there, becomes part of the
			// baseline.
			base.AcceptChanges();
			this._originalData = null;
			// A clone rather than a shared reference, so later edits to entityData leave the
			// baseline intact.
			this._originalData = this.entityData.Clone() as MovimientoStockEntityData;
		}
		
		/// <summary>
		/// Determines whether or not the value of the specified 
		/// column has been changed from its original value. 
		/// This does not mean that the value has been 'dirtied'.  
		/// It simply means it may have been modified 
		/// and potentially set back to its original value.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>
		/// 	<c>true</c> if the column has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(MovimientoStockColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case MovimientoStockColumn.IdMovimientoStock:
					// This is a plain value comparison against the baseline. A value changed and
					// then set back counts as unchanged. The check reads _originalData; before
					// an AcceptChanges has set a baseline, the entity counts as changed.
					return this.entityData.IdMovimientoStock != this._originalData.IdMovimientoStock;
				case MovimientoStockColumn.FechaMovimiento:
					return this.entityData.FechaMovimiento != this._originalData.FechaMovimiento;
				case MovimientoStockColumn.IdTransaccion:
					return this.entityData.IdTransaccion != this._originalData.IdTransaccion;
				case MovimientoStockColumn.IdArticulo:
					return this.entityData.IdArticulo != this._originalData.IdArticulo;
				case MovimientoStockColumn.IdLote:
					return this.entityData.IdLote != this._originalData.IdLote;
				case MovimientoStockColumn.IdUnidadBase:
					return this.entityData.IdUnidadBase != this._originalData.IdUnidadBase;
				case MovimientoStockColumn.OrigenMovimiento:
					return this.entityData.OrigenMovimiento != this._originalData.OrigenMovimiento;
				case MovimientoStockColumn.IdDocumento:
					return this.entityData.IdDocumento != this._originalData.IdDocumento;
				case MovimientoStockColumn.TipoMovimiento:
					return this.entityData.TipoMovimiento != this._originalData.TipoMovimiento;
				case MovimientoStockColumn.Unidades:
					return this.entityData.Unidades != this._originalData.Unidades;
				case MovimientoStockColumn.Precio:
					return this.entityData.Precio != this._originalData.Precio;
				case MovimientoStockColumn.Observaciones:
					return this.entityData.Observaciones != this._originalData.Observaciones;
				case MovimientoStockColumn.IdUnidadBase2:
					return this.entityData.IdUnidadBase2 != this._originalData.IdUnidadBase2;
				case MovimientoStockColumn.Unidades2:
					return this.entityData.Unidades2 != this._originalData.Unidades2;
				case MovimientoStockColumn.IdTipoMovimientoStock:
					return this.entityData.IdTipoMovimientoStock != this._originalData.IdTipoMovimientoStock;
				case MovimientoStockColumn.IdUnidadPrecio:
					return this.entityData.IdUnidadPrecio != this._originalData.IdUnidadPrecio;
				case MovimientoStockColumn.IdTipoTratamiento:
					return this.entityData.IdTipoTratamiento != this._originalData.IdTipoTratamiento;
				case MovimientoStockColumn.IdSysAlmacen:
					return this.entityData.IdSysAlmacen != this._originalData.IdSysAlmacen;
				case MovimientoStockColumn.IdUnico:
					return this.entityData.IdUnico != this._originalData.IdUnico;
				case MovimientoStockColumn.Medicado:
					return this.entityData.Medicado != this._originalData.Medicado;
				case MovimientoStockColumn.IdUsuario:
					return this.entityData.IdUsuario != this._originalData.IdUsuario;
				case MovimientoStockColumn.IdSysPalet:
					return this.entityData.IdSysPalet != this._originalData.IdSysPalet;
				case MovimientoStockColumn.IdSysFormula:
					return this.entityData.IdSysFormula != this._originalData.IdSysFormula;
				// Any value outside the listed columns reports no change.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether or not the current data  
		/// has chaned from the original data.
		/// </summary>
		/// <returns><c>true</c> if the object has been modified; otherwise, <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			// Chaining with || stops comparing as soon as one column differs. Source references
			// and EntityState are not part of the check.
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
			hasDataChanged = hasDataChanged || (this.entityData.IdMovimientoStock != this._originalData.IdMovimientoStock);
			hasDataChanged = hasDataChanged || (this.entityData.FechaMovimiento != this._originalData.FechaMovimiento);
			hasDataChanged = hasDataChanged || (this.entityData.IdTransaccion != this._originalData.IdTransaccion);
			hasDataChanged = hasDataChanged || (this.entityData.IdArticulo != this._originalData.IdArticulo);
			hasDataChanged = hasDataChanged || (this.entityData.IdLote != this._originalData.IdLote);
			hasDataChanged = hasDataChanged || (this.entityData.IdUnidadBase != this._originalData.IdUnidadBase);
			hasDataChanged = hasDataChanged || (this.entityData.OrigenMovimiento != this._originalData.OrigenMovimiento);
			hasDataChanged = hasDataChanged || (this.entityData.IdDocumento != this._originalData.IdDocumento);
			hasDataChanged = hasDataChanged || (this.entityData.TipoMovimiento != this._originalData.TipoMovimiento);
			hasDataChanged = hasDataChanged || (this.entityData.Unidades != this._originalData.Unidades);
			hasDataChanged = hasDataChanged || (this.entityData.Precio != this._originalData.Precio);
			// As with the setters, null and empty strings count as different here.
			hasDataChanged = hasDataChanged || (this.entityData.Observaciones != this._originalData.Observaciones);
			hasDataChanged = hasDataChanged || (this.entityData.IdUnidadBase2 != this._originalData.IdUnidadBase2);
			hasDataChanged = hasDataChanged || (this.entityData.Unidades2 != this._originalData.Unidades2);
			hasDataChanged = hasDataChanged || (this.entityData.IdTipoMovimientoStock != this._originalData.IdTipoMovimientoStock);
			hasDataChanged = hasDataChanged || (this.entityData.IdUnidadPrecio != this._originalData.IdUnidadPrecio);
			hasDataChanged = hasDataChanged || (this.entityData.IdTipoTratamiento != this._originalData.IdTipoTratamiento);
			hasDataChanged = hasDataChanged || (this.entityData.IdSysAlmacen != this._originalData.IdSysAlmacen);
			hasDataChanged = hasDataChanged || (this.entityData.IdUnico != this._originalData.IdUnico);
			hasDataChanged = hasDataChanged || (this.entityData.Medicado != this._originalData.Medicado);
			hasDataChanged = hasDataChanged || (this.entityData.IdUsuario != this._originalData.IdUsuario);
			hasDataChanged = hasDataChanged || (this.entityData.IdSysPalet != this._originalData.IdSysPalet);
			hasDataChanged = hasDataChanged || (this.entityData.IdSysFormula != this._originalData.IdSysFormula);
			return hasDataChanged;
		}

		/// <summary>
		/// Returns a <see cref="MovimientoStock"/> object with the original values.
		/// </summary>
		/// <returns>A <see cref="MovimientoStock"/> object with the original values.</returns>
		public MovimientoStock GetOriginalEntity()
		{
			// With a baseline, a new, separate entity in the Added state is built from the
			// baseline's column values through the factory; this instance is not changed.
			if (this._originalData != null)
				return MovimientoStock.CreateMovimientoStock(_originalData.FechaMovimiento, _originalData.IdTransaccion, _originalData.IdArticulo, _originalData.IdLote, _originalData.IdUnidadBase, _originalData.OrigenMovimiento, _originalData.IdDocumento, _originalData.TipoMovimiento, _originalData.Unidades, _originalData.Precio, _originalData.Observaciones, _originalData.IdUnidadBase2, _originalData.Unidades2, _originalData.IdTipoMovimientoStock, _originalData.IdUnidadPrecio, _originalData.IdTipoTratamiento, _originalData.IdSysAlmacen, _originalData.IdUnico, _originalData.Medicado, _originalData.IdUsuario, _originalData.IdSysPalet, _originalData.IdSysFormula);
			
			// Without a baseline, the current values stand in for the original through a full
			// Copy, including related entities and state.
			return (MovimientoStock) this.Clone();		
		}
		#endregion Misc Methods
		#region Comparison Methods
		/// <summary>
		///  Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="Object1">The object to compare with this instance.</param>
        public override bool Equals(object Object1)
		{
			// DBNull.Value is rejected explicitly, so a database null never equals an entity. Any
			// object derived from MovimientoStockBase is compared by its values, whatever its
			// concrete type.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is MovimientoStockBase)
				return MovimientoStockBase.ValueEquals((MovimientoStockBase)this, (MovimientoStockBase)Object1); 
			else
				return false;
		}
        
		/// <summary>
		/// Serves as a hash function for this types.
		/// </summary>
		/// <returns>A hash code for the current <see cref="MovimientoStock"/>.</returns>
		public override int GetHashCode()
		{
			// XOR of every column's hash. Nullable and string columns are hashed through their
			// string form, with null mapped to string.Empty, so a null and an empty IdLote hash
			// alike. Equal pairs cancel out: OrigenMovimiento 3 and TipoMovimiento 3 contribute 3
			// ^ 3 = 0. The hash follows the current values, so it changes whenever a column is
			// set.
			return 
				this.IdMovimientoStock.GetHashCode() ^ 
				this.FechaMovimiento.GetHashCode() ^ 
				(this.IdTransaccion == null ? string.Empty : this.IdTransaccion.ToString()).GetHashCode() ^ 
				(this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString()).GetHashCode() ^ 
				(this.IdLote == null ? string.Empty : this.IdLote.ToString()).GetHashCode() ^ 
				(this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode() ^ 
				this.OrigenMovimiento.GetHashCode() ^ 
				(this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString()).GetHashCode() ^ 
				this.TipoMovimiento.GetHashCode() ^ 
				this.Unidades.GetHashCode() ^ 
				this.Precio.GetHashCode() ^ 
				(this.Observaciones == null ? string.Empty : this.Observaciones.ToString()).GetHashCode() ^ 
				(this.IdUnidadBase2 == null ? string.Empty : this.IdUnidadBase2.ToString()).GetHashCode() ^ 
				this.Unidades2.GetHashCode() ^ 
				(this.IdTipoMovimientoStock == null ? string.Empty : this.IdTipoMovimientoStock.ToString()).GetHashCode() ^ 
				(this.IdUnidadPrecio == null ? string.Empty : this.IdUnidadPrecio.ToString()).GetHashCode() ^ 
				(this.IdTipoTratamiento == null ? string.Empty : this.IdTipoTratamiento.ToString()).GetHashCode() ^ 
				(this.IdSysAlmacen == null ? string.Empty : this.IdSysAlmacen.ToString()).GetHashCode() ^ 
				(this.IdUnico == null ? string.Empty : this.IdUnico.ToString()).GetHashCode() ^ 
				this.Medicado.GetHashCode() ^ 
				(this.IdUsuario == null ? string.Empty : this.IdUsuario.ToString()).GetHashCode() ^ 
				(this.IdSysPalet == null ? string.Empty : this.IdSysPalet.ToString()).GetHashCode() ^ 
				(this.IdSysFormula == null ? string.Empty : this.IdSysFormula.ToString()).GetHashCode()
				;
		}

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		public virtual bool Equals(MovimientoStockBase toObject)
		{
			// A null argument is unequal here, whereas the static ValueEquals treats two nulls as
			// equal.
			if (toObject == null) return false;
			
			return MovimientoStockBase.ValueEquals(this, toObject);
		}
		/// <summary>
		/// A comparison of the property values between two entities of the same type
		/// to see if all properties are equal to one another.
		/// </summary>
		/// <param name="Object1">The source.</param>
		/// <param name="Object2">The object to compare to.</param>
		public static bool ValueEquals(MovimientoStockBase Object1, MovimientoStockBase Object2)
		{
			// Both null counts as equal and exactly one null as unequal; the XOR of the two null
			// tests is true only in the second case.
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;
			
			// Every column is checked even after a mismatch, and the flag only moves from true to
			// false. Source references and EntityState are not compared.
			bool Equal = true;
			if (!(Object1.IdMovimientoStock == Object2.IdMovimientoStock)) Equal = false;
			if (Object1.FechaMovimiento != Object2.FechaMovimiento) Equal = false;
			// For nullable columns, the both-present branch compares values and the XOR branch
			// catches one side being null; two nulls leave Equal as it is. For example,
			// IdTransaccion null against 7 fails, and null against null passes.
			if (Object1.IdTransaccion != null && Object2.IdTransaccion != null)
			{
				if (!(Object1.IdTransaccion == Object2.IdTransaccion))
					Equal = false;
			}
			else if ((Object1.IdTransaccion == null) ^ (Object2.IdTransaccion == null))
			{
				Equal = false;
			}
			// Required string columns use a plain != without the null guard; the outcome is the
			// same, since null equals null and null differs from any string.
			if (Object1.IdArticulo != Object2.IdArticulo) Equal = false;
			if (Object1.IdLote != null && Object2.IdLote != null)
			{
				if (Object1.IdLote != Object2.IdLote) 
					Equal = false;
			}
			else if ((Object1.IdLote == null) ^ (Object2.IdLote == null))
			{
				Equal = false;
			}
			if (Object1.IdUnidadBase != Object2.IdUnidadBase) Equal = false;
			if (!(Object1.OrigenMovimiento == Object2.OrigenMovimiento)) Equal = false;
			if (Object1.IdDocumento != null && Object2.IdDocumento != null)
			{
				if (Object1.IdDocumento != Object2.IdDocumento) 
					Equal = false;
			}
			else if ((Object1.IdDocumento == null) ^ (Object2.IdDocumento == null))
			{
				Equal = false;
			}
			if (!(Object1.TipoMovimiento == Object2.TipoMovimiento)) Equal = false;
			// Decimal comparison ignores scale, so Unidades 2.0 and 2.00 are equal.
			if (Object1.Unidades != Object2.Unidades) Equal = false;
			if (Object1.Precio != Object2.Precio) Equal = false;
			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (Object1.Observaciones != Object2.Observaciones) 
					Equal = false;
			}
			else if ((Object1.Observaciones == null) ^ (Object2.Observaciones == null))
			{
				Equal = false;
			}
			if (Object1.IdUnidadBase2 != Object2.IdUnidadBase2) Equal = false;
			if (Object1.Unidades2 != Object2.Unidades2) Equal = false;
			if (Object1.IdTipoMovimientoStock != null && Object2.IdTipoMovimientoStock != null)
			{
				if (!(Object1.IdTipoMovimientoStock == Object2.IdTipoMovimientoStock))
					Equal = false;
			}
			else if ((Object1.IdTipoMovimientoStock == null) ^ (Object2.IdTipoMovimientoStock == null))
			{
				Equal = false;
			}
			if (Object1.IdUnidadPrecio != null && Object2.IdUnidadPrecio != null)
			{
				if (Object1.IdUnidadPrecio != Object2.IdUnidadPrecio) 
					Equal = false;
			}
			else if ((Object1.IdUnidadPrecio == null) ^ (Object2.IdUnidadPrecio == null))
			{
				Equal = false;
			}
			if (Object1.IdTipoTratamiento != null && Object2.IdTipoTratamiento != null)
			{
				if (!(Object1.IdTipoTratamiento == Object2.IdTipoTratamiento))
					Equal = false;
			}
			else if ((Object1.IdTipoTratamiento == null) ^ (Object2.IdTipoTratamiento == null))
			{
				Equal = false;
			}
			if (Object1.IdSysAlmacen != null && Object2.IdSysAlmacen != null)
			{
				if (!(Object1.IdSysAlmacen == Object2.IdSysAlmacen))
					Equal = false;
			}
			else if ((Object1.IdSysAlmacen == null) ^ (Object2.IdSysAlmacen == null))
			{
				Equal = false;
			}
			if (Object1.IdUnico != null && Object2.IdUnico != null)
			{
				if (Object1.IdUnico != Object2.IdUnico) 
					Equal = false;
			}
			else if ((Object1.IdUnico == null) ^ (Object2.IdUnico == null))
			{
				Equal = false;
			}
			if (Object1.Medicado != Object2.Medicado) Equal = false;
			if (Object1.IdUsuario != null && Object2.IdUsuario != null)
			{
				if (Object1.IdUsuario != Object2.IdUsuario) 
					Equal = false;
			}
			else if ((Object1.IdUsuario == null) ^ (Object2.IdUsuario == null))
			{
				Equal = false;
			}
			if (Object1.IdSysPalet != null && Object2.IdSysPalet != null)
			{
				if (!(Object1.IdSysPalet == Object2.IdSysPalet))
					Equal = false;
			}
			else if ((Object1.IdSysPalet == null) ^ (Object2.IdSysPalet == null))
			{
				Equal = false;
			}
			if (Object1.IdSysFormula != null && Object2.IdSysFormula != null)
			{
				if (!(Object1.IdSysFormula == Object2.IdSysFormula))
					Equal = false;
			}
			else if ((Object1.IdSysFormula == null) ^ (Object2.IdSysFormula == null))
			{
				Equal = false;
			}
			return Equal;
		}
		#endregion Comparison Methods
		#region IComponent Members

		/// <summary>
		/// Backing field for Site; nothing in this class reads it.
		/// </summary>
		ISite _site = null;

		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore, System.Xml.Serialization.SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// When implemented by a class, this event fires when the instance is disposed by calling Dispose().
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// When called, releases all resources held by the component, and calls Dispose(bool)
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cut before Disposed fires, so handlers see an entity already
			// detached from its list.
			this.parentCollection = null;
			Dispose(true);
			// Tells the runtime not to finalize this object, following the standard dispose
			// pattern.
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// When overridden within a child class, releases all resources held by the component.
		/// </summary>
		/// <param name="disposing">Whether the call comes from Dispose().</param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit-dispose path; a call with false does nothing
			// here.
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion	
		
		#region IEntityKey<MovimientoStockKey> Members

		/// <summary>
		/// Gets or sets the primary key values that represent this instance.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual MovimientoStockKey EntityId
		{
			get 
			{
				// Created on first read, from this entity. The IdMovimientoStock setter reads this
				// property, so assigning the id also creates the key.
				if (this._entityId == null)
				{
					this._entityId = new MovimientoStockKey(this);
				}
				return this._entityId;
			}
			set 
			{
				// A non-null key is bound back to this entity. Assigning null clears the cache, so
				// the next read builds a fresh key.
				if (value != null)
				{
					value.Entity = this;
				}
				this._entityId = value; 
			}
		}
		#endregion
		
		
		#region EntityState Property

		/// <summary>
		/// Gets or sets the EntityState field which tells the current 
		/// persistence state of this instance.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			// State lives in entityData rather than in a field of this class, so it is cloned,
			// backed up and restored together with the column values.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		#endregion	
		
		
		#region EntityTrackingKey Property

		/// <summary>
		/// Gets or sets the internal unique tracking key for this object.
		/// </summary>
		/// <remarks>The EntityTrackingKey is used internally to uniquely
		/// identify each unique object. Setting it to <c>null</c> is ignored.</remarks>
		/// <returns>This property can never return <c>null</c>.</returns>
		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// Computed on first read as the table name, a pipe and the id: IdMovimientoStock
				// 42 gives "MovimientoStock|42". The result is cached, so a later id change does
				// not alter the key unless the key is set explicitly.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("MovimientoStock").Append("|").Append( this.IdMovimientoStock.ToString() ).ToString(); 
				return this.entityTrackingKey;
			}
			set 
			{
				// Null is ignored, so once a key exists the getter keeps returning a non-null
				// value.
				if (value != null)
					this.entityTrackingKey = value; 
			}
		}
		#endregion
		
		#region ToString Method
		///<summary>
		/// Makes a string representation of this instance.
		///</summary>
		///<returns>This object represented as a String.</returns>
		public override string ToString()
		{
			// Placeholder {23} is the newline and {24} the runtime type, so the text starts with
			// the type name and then gives one "- Name: value" line per column, with null values
			// printed as empty text. Invariant culture keeps number and date formatting
			// independent of the current thread.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{24}{23}- IdMovimientoStock: {0}{23}- FechaMovimiento: {1}{23}- IdTransaccion: {2}{23}- IdArticulo: {3}{23}- IdLote: {4}{23}- IdUnidadBase: {5}{23}- OrigenMovimiento: {6}{23}- IdDocumento: {7}{23}- TipoMovimiento: {8}{23}- Unidades: {9}{23}- Precio: {10}{23}- Observaciones: {11}{23}- IdUnidadBase2: {12}{23}- Unidades2: {13}{23}- IdTipoMovimientoStock: {14}{23}- IdUnidadPrecio: {15}{23}- IdTipoTratamiento: {16}{23}- IdSysAlmacen: {17}{23}- IdUnico: {18}{23}- Medicado: {19}{23}- IdUsuario: {20}{23}- IdSysPalet: {21}{23}- IdSysFormula: {22}{23}", 
				this.IdMovimientoStock,this.FechaMovimiento,(this.IdTransaccion == null ? string.Empty : this.IdTransaccion.ToString()),this.IdArticulo,(this.IdLote == null ? string.Empty : this.IdLote.ToString()),this.IdUnidadBase,this.OrigenMovimiento,(this.IdDocumento == null ? string.Empty : this.IdDocumento.ToString()),this.TipoMovimiento,this.Unidades,this.Precio,(this.Observaciones == null ? string.Empty : this.Observaciones.ToString()),this.IdUnidadBase2,this.Unidades2,(this.IdTipoMovimientoStock == null ? string.Empty : this.IdTipoMovimientoStock.ToString()),(this.IdUnidadPrecio == null ? string.Empty : this.IdUnidadPrecio.ToString()),(this.IdTipoTratamiento == null ? string.Empty : this.IdTipoTratamiento.ToString()),(this.IdSysAlmacen == null ? string.Empty : this.IdSysAlmacen.ToString()),(this.IdUnico == null ? string.Empty : this.IdUnico.ToString()),this.Medicado,(this.IdUsuario == null ? string.Empty : this.IdUsuario.ToString()),(this.IdSysPalet == null ? string.Empty : this.IdSysPalet.ToString()),(this.IdSysFormula == null ? string.Empty : this.IdSysFormula.ToString()),System.Environment.NewLine, this.GetType()
			);
		}
		#endregion

		#region Changed Event Helpers
		/// <summary>
		/// Provides a simple way for you to raise a typed ColumnChanging event for
		/// this entity.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		public virtual void OnColumnChanging(MovimientoStockColumn column)
		{
			// Passes a null value, so handlers receive the column but no value.
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Provides a simple way for you to raise a typed ColumnChanged event for
		/// this entity.
		/// </summary>
		/// <param name="column">The column that has changed.</param>
		public virtual void OnColumnChanged(MovimientoStockColumn column)
		{
			// Raises ColumnChanged with a null value and, like the full overload, still notifies
			// the parent list.
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event 
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(MovimientoStockColumn column, object value)
		{
			// With SuppressEntityEvents set, nothing is raised; Copy relies on this while it fills
			// a new entity.
			if (!this.SuppressEntityEvents)
			{
				Obvobex.Altrix.Model.MovimientoStockEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					// A new args object for each raise carries the column and the value passed in.
					handler(this, new MovimientoStockEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event 
		/// </summary>
		/// <param name="column">The column that has changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(MovimientoStockColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				Obvobex.Altrix.Model.MovimientoStockEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new MovimientoStockEventArgs(column, value));
				}
				
				// The parent notification happens inside the suppression check, so only
				// unsuppressed changes reach the list, and it runs even when no ColumnChanged
				// handler is attached.
				OnEntityChanged();
			}
		}

		#endregion
		
		#region OriginalData Property

		/// <summary>
		/// Gets the original data of this instance.
		/// </summary>
		[Browsable(false)]
		public MovimientoStockBase.MovimientoStockEntityData OriginalData
		{
			// Exposes the baseline object itself, not a copy, so changing its fields changes what
			// HasDataChanged, IsPropertyChanged and CancelChanges compare against or restore.
			get { return this._originalData; }
		}
		#endregion
		
		#region IsInnerEntity Property

		/// <summary>
		/// Gets a value indicating whether this is an entity inside an entity.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	#region Entity Data Class

		/// <summary>
		/// This class is used to encapsulate the <see cref="MovimientoStock"/>Entity Data.
		/// <para>
		/// Using this class allows us to greatly simplify the Entity
		/// Cloning since we would only need to clone this class
		/// instead of the entire <see cref="MovimientoStock"/>.
		/// </para>
		/// </summary>
		[Serializable(), EditorBrowsable(EditorBrowsableState.Never)]
		public class MovimientoStockEntityData: System.ICloneable, ICloneableEx
		{
			#region Private Data Members
			/// <summary>
			/// New data starts as Added. This is why fresh entities, and CancelChanges without a
			/// baseline, come out in that state and why the setters leave them there.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			/// <summary>
			/// Defaults: the three required string columns start as string.Empty, the optional
			/// strings and nullable ids as null, the numbers at 0, FechaMovimiento at
			/// DateTime.MinValue and Medicado at false.
			/// </summary>
			public long IdMovimientoStock = (long)0;
			public System.DateTime FechaMovimiento = System.DateTime.MinValue;
			public System.Nullable<System.Int64> IdTransaccion = null;
			public string IdArticulo = string.Empty;
			public string IdLote = null;
			public string IdUnidadBase = string.Empty;
			public int OrigenMovimiento = 0;
			public string IdDocumento = null;
			public int TipoMovimiento = 0;
			public decimal Unidades = 0.0M;
			public decimal Precio = 0;
			public string Observaciones = null;
			public string IdUnidadBase2 = string.Empty;
			public decimal Unidades2 = 0.0M;
			public System.Nullable<System.Int32> IdTipoMovimientoStock = null;
			public string IdUnidadPrecio = null;
			public System.Nullable<System.Int32> IdTipoTratamiento = null;
			public System.Nullable<System.Int32> IdSysAlmacen = null;
			public string IdUnico = null;
			public bool Medicado = false;
			public string IdUsuario = null;
			public System.Nullable<System.Int64> IdSysPalet = null;
			public System.Nullable<System.Int64> IdSysFormula = null;
			
			/// <summary>
			/// Related entities are plain references here; only the Clone methods give them copy
			/// semantics.
			/// </summary>
			private Almacen _idSysAlmacenSource = null;			
			private Articulos _idArticuloSource = null;			
			private Formula _idSysFormulaSource = null;			
			private Palet _idSysPaletSource = null;			
			private TipoMovimientoStock _idTipoMovimientoStockSource = null;			
			private TipoTratamiento _idTipoTratamientoSource = null;			
			private Unidades _idUnidadBaseSource = null;			
			private Unidades _idUnidadBase2Source = null;			
			
			#endregion
			#region Public Members
			
			[System.Xml.Serialization.XmlIgnore, Browsable(false)] 
			public virtual Almacen IdSysAlmacenSource
			{
				get { return this._idSysAlmacenSource; }
				set { this._idSysAlmacenSource = value; }
			}
			
			[System.Xml.Serialization.XmlIgnore, Browsable(false)] 
			public virtual Articulos IdArticuloSource
			{
				get { return this._idArticuloSource; }
				set { this._idArticuloSource = value; }
			}
			
			[System.Xml.Serialization.XmlIgnore, Browsable(false)] 
			public virtual Formula IdSysFormulaSource
			{
				get { return this._idSysFormulaSource; }
				set { this._idSysFormulaSource = value; }
			}
			
			[System.Xml.Serialization.XmlIgnore, Browsable(false)] 
			public virtual Palet IdSysPaletSource
			{
				get { return this._idSysPaletSource; }
				set { this._idSysPaletSource = value; }
			}
			
			[System.Xml.Serialization.XmlIgnore, Browsable(false)] 
			public virtual TipoMovimientoStock IdTipoMovimientoStockSource
			{
				get { return this._idTipoMovimientoStockSource; }
				set { this._idTipoMovimientoStockSource = value; }
			}
			
			[System.Xml.Serialization.XmlIgnore, Browsable(false)] 
			public virtual TipoTratamiento IdTipoTratamientoSource
			{
				get { return this._idTipoTratamientoSource; }
				set { this._idTipoTratamientoSource = value; }
			}
			
			[System.Xml.Serialization.XmlIgnore, Browsable(false)] 
			public virtual Unidades IdUnidadBaseSource
			{
				get { return this._idUnidadBaseSource; }
				set { this._idUnidadBaseSource = value; }
			}
			
			[System.Xml.Serialization.XmlIgnore, Browsable(false)] 
			public virtual Unidades IdUnidadBase2Source
			{
				get { return this._idUnidadBase2Source; }
				set { this._idUnidadBase2Source = value; }
			}
			#endregion

			#region ICloneable Members

			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>
			/// A new object that is a copy of this instance.
			/// </returns>
			public object Clone()
			{
				// Map-less clone used for backups and baselines. Column values are assigned
				// directly, and each non-null related entity is passed through MakeCopyOf, which
				// uses that object's own ICloneable.Clone.
				MovimientoStockEntityData copy = new Obvobex.Altrix.Model.MovimientoStockBase.MovimientoStockEntityData();
				copy.IdMovimientoStock = this.IdMovimientoStock;
				copy.FechaMovimiento = this.FechaMovimiento;
				copy.IdTransaccion = this.IdTransaccion;
				copy.IdArticulo = this.IdArticulo;
				copy.IdLote = this.IdLote;
				copy.IdUnidadBase = this.IdUnidadBase;
				copy.OrigenMovimiento = this.OrigenMovimiento;
				copy.IdDocumento = this.IdDocumento;
				copy.TipoMovimiento = this.TipoMovimiento;
				copy.Unidades = this.Unidades;
				copy.Precio = this.Precio;
				copy.Observaciones = this.Observaciones;
				copy.IdUnidadBase2 = this.IdUnidadBase2;
				copy.Unidades2 = this.Unidades2;
				copy.IdTipoMovimientoStock = this.IdTipoMovimientoStock;
				copy.IdUnidadPrecio = this.IdUnidadPrecio;
				copy.IdTipoTratamiento = this.IdTipoTratamiento;
				copy.IdSysAlmacen = this.IdSysAlmacen;
				copy.IdUnico = this.IdUnico;
				copy.Medicado = this.Medicado;
				copy.IdUsuario = this.IdUsuario;
				copy.IdSysPalet = this.IdSysPalet;
				copy.IdSysFormula = this.IdSysFormula;
				// Null relations are skipped and keep the copy's default null; a related object
				// that is not ICloneable makes MakeCopyOf throw NotSupportedException.
				if (this.IdSysAlmacenSource != null) copy.IdSysAlmacenSource = MovimientoStockBase.MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
				if (this.IdArticuloSource != null) copy.IdArticuloSource = MovimientoStockBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if (this.IdSysFormulaSource != null) copy.IdSysFormulaSource = MovimientoStockBase.MakeCopyOf(this.IdSysFormulaSource) as Formula;
				if (this.IdSysPaletSource != null) copy.IdSysPaletSource = MovimientoStockBase.MakeCopyOf(this.IdSysPaletSource) as Palet;
				if (this.IdTipoMovimientoStockSource != null) copy.IdTipoMovimientoStockSource = MovimientoStockBase.MakeCopyOf(this.IdTipoMovimientoStockSource) as TipoMovimientoStock;
				if (this.IdTipoTratamientoSource != null) copy.IdTipoTratamientoSource = MovimientoStockBase.MakeCopyOf(this.IdTipoTratamientoSource) as TipoTratamiento;
				if (this.IdUnidadBaseSource != null) copy.IdUnidadBaseSource = MovimientoStockBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				if (this.IdUnidadBase2Source != null) copy.IdUnidadBase2Source = MovimientoStockBase.MakeCopyOf(this.IdUnidadBase2Source) as Unidades;
				// State is copied too, so restoring a snapshot also restores the state it was
				// taken in.
				copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary>
			/// Creates a copy of the specified object.
			/// </summary>
			/// <param name="existingCopies">The hashtable to add this entity to.</param>
			/// <returns>Returns a copy of the specified object.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// Map-aware variant. This data object does not add itself to the map; only related
				// entities are looked up in it or passed on with it.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				MovimientoStockEntityData copy = new Obvobex.Altrix.Model.MovimientoStockBase.MovimientoStockEntityData();
					copy.IdMovimientoStock = this.IdMovimientoStock;
					copy.FechaMovimiento = this.FechaMovimiento;
					copy.IdTransaccion = this.IdTransaccion;
					copy.IdArticulo = this.IdArticulo;
					copy.IdLote = this.IdLote;
					copy.IdUnidadBase = this.IdUnidadBase;
					copy.OrigenMovimiento = this.OrigenMovimiento;
					copy.IdDocumento = this.IdDocumento;
					copy.TipoMovimiento = this.TipoMovimiento;
					copy.Unidades = this.Unidades;
					copy.Precio = this.Precio;
					copy.Observaciones = this.Observaciones;
					copy.IdUnidadBase2 = this.IdUnidadBase2;
					copy.Unidades2 = this.Unidades2;
					copy.IdTipoMovimientoStock = this.IdTipoMovimientoStock;
					copy.IdUnidadPrecio = this.IdUnidadPrecio;
					copy.IdTipoTratamiento = this.IdTipoTratamiento;
					copy.IdSysAlmacen = this.IdSysAlmacen;
					copy.IdUnico = this.IdUnico;
					copy.Medicado = this.Medicado;
					copy.IdUsuario = this.IdUsuario;
					copy.IdSysPalet = this.IdSysPalet;
					copy.IdSysFormula = this.IdSysFormula;
					// Reuses an existing copy of the related entity when the map holds one, and
					// otherwise copies it with the same map; a null relation stays null.
					if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
						copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
					else
						copy.IdSysAlmacenSource = MovimientoStockBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
					if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
						copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
					else
						copy.IdArticuloSource = MovimientoStockBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
					if (this.IdSysFormulaSource != null && existingCopies.Contains(this.IdSysFormulaSource))
						copy.IdSysFormulaSource = existingCopies[this.IdSysFormulaSource] as Formula;
					else
						copy.IdSysFormulaSource = MovimientoStockBase.MakeCopyOf(this.IdSysFormulaSource, existingCopies) as Formula;
					if (this.IdSysPaletSource != null && existingCopies.Contains(this.IdSysPaletSource))
						copy.IdSysPaletSource = existingCopies[this.IdSysPaletSource] as Palet;
					else
						copy.IdSysPaletSource = MovimientoStockBase.MakeCopyOf(this.IdSysPaletSource, existingCopies) as Palet;
					if (this.IdTipoMovimientoStockSource != null && existingCopies.Contains(this.IdTipoMovimientoStockSource))
						copy.IdTipoMovimientoStockSource = existingCopies[this.IdTipoMovimientoStockSource] as TipoMovimientoStock;
					else
						copy.IdTipoMovimientoStockSource = MovimientoStockBase.MakeCopyOf(this.IdTipoMovimientoStockSource, existingCopies) as TipoMovimientoStock;
					if (this.IdTipoTratamientoSource != null && existingCopies.Contains(this.IdTipoTratamientoSource))
						copy.IdTipoTratamientoSource = existingCopies[this.IdTipoTratamientoSource] as TipoTratamiento;
					else
						copy.IdTipoTratamientoSource = MovimientoStockBase.MakeCopyOf(this.IdTipoTratamientoSource, existingCopies) as TipoTratamiento;
					if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
						copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
					else
						copy.IdUnidadBaseSource = MovimientoStockBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
					if (this.IdUnidadBase2Source != null && existingCopies.Contains(this.IdUnidadBase2Source))
						copy.IdUnidadBase2Source = existingCopies[this.IdUnidadBase2Source] as Unidades;
					else
						copy.IdUnidadBase2Source = MovimientoStockBase.MakeCopyOf(this.IdUnidadBase2Source, existingCopies) as Unidades;
					// As in the map-less Clone, the state travels with the values.
					copy.EntityState = this.EntityState;
				return copy;	
			}
			#endregion

			#region Entity Specific Members
			
			/// <summary>
			/// Gets or sets the current entity state.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			#endregion
			
		}
		#endregion
	}
	#endregion
}
