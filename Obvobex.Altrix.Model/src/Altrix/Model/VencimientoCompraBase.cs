using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region VencimientoCompraBase Class

	/// <summary>
	/// This class is the base class for the <see cref="VencimientoCompra"/> class.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class VencimientoCompraBase : EntityBase, IVencimientoCompra, IEntityId<VencimientoCompraKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Holds the entity data.
		/// </summary>
		private VencimientoCompraEntityData entityData; 

		/// <summary>
		/// Holds the original data.
		/// </summary>
		private VencimientoCompraEntityData _originalData;
	
		/// <summary>
		/// Holds the backup data.
		/// </summary>
		private VencimientoCompraEntityData backupData;

		/// <summary>
		/// Holds the entity tracking key.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// The Parent Collection.
		/// </summary>
		[NonSerialized]
		private TList<VencimientoCompra> parentCollection;

		/// <summary> 
		/// This Event is fired when the entity is being added validation rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion 

		#region Events

		/// <summary>
		/// This event is fired when a property value is changing.
		/// </summary>
		[field:NonSerialized]
		public event VencimientoCompraEventHandler ColumnChanging;

		/// <summary>
		/// This event is fired when a property value is changed.
		/// </summary>
		[field:NonSerialized]
		public event VencimientoCompraEventHandler ColumnChanged;

		#endregion
		
		#region Member Variables
		
		
		bool inTxn = false;
		private VencimientoCompraKey _entityId;

		private ISite _site = null;
		#endregion
	
		#region Constructors
	
		 /// <summary>
		/// Initializes a new instance of the <see cref="VencimientoCompraBase"></see> class.
		/// </summary>
		public VencimientoCompraBase() 
		{
			this.entityData = new VencimientoCompraEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VencimientoCompraBase"></see> class.
		/// </summary>
		/// <param name="_idVencimiento"></param>
		/// <param name="_orden"></param>
		/// <param name="_idProveedor"></param>
		/// <param name="_fechaVencimiento"></param>
		/// <param name="_importeVencimiento"></param>
		/// <param name="_fechaImpresion"></param>
		/// <param name="_idSysFactura"></param>
		/// <param name="_idVencimientoVentas"></param>
		public VencimientoCompraBase(long _idVencimiento, int _orden, string _idProveedor, DateTime _fechaVencimiento, decimal _importeVencimiento, DateTime? _fechaImpresion, long _idSysFactura, long? _idVencimientoVentas)
		{
			this.entityData = new VencimientoCompraEntityData();
			this.backupData = null;

			this.IdVencimiento = _idVencimiento;
			this.Orden = _orden;
			this.IdProveedor = _idProveedor;
			this.FechaVencimiento = _fechaVencimiento;
			this.ImporteVencimiento = _importeVencimiento;
			this.FechaImpresion = _fechaImpresion;
			this.IdSysFactura = _idSysFactura;
			this.IdVencimientoVentas = _idVencimientoVentas;
		}
		
		/// <summary>
		/// Static Create Factory Method
		/// </summary>
		/// <remarks>Mainly for mapping stored procedure support</remarks>
		/// <param name="_idVencimiento"></param>
		/// <param name="_orden"></param>
		/// <param name="_idProveedor"></param>
		/// <param name="_fechaVencimiento"></param>
		/// <param name="_importeVencimiento"></param>
		/// <param name="_fechaImpresion"></param>
		/// <param name="_idSysFactura"></param>
		/// <param name="_idVencimientoVentas"></param>
		public static VencimientoCompra CreateVencimientoCompra(long _idVencimiento, int _orden, string _idProveedor, DateTime _fechaVencimiento, decimal _importeVencimiento, DateTime? _fechaImpresion, long _idSysFactura, long? _idVencimientoVentas)
		{
			VencimientoCompra newVencimientoCompra = new VencimientoCompra();
			newVencimientoCompra.IdVencimiento = _idVencimiento;
			newVencimientoCompra.Orden = _orden;
			newVencimientoCompra.IdProveedor = _idProveedor;
			newVencimientoCompra.FechaVencimiento = _fechaVencimiento;
			newVencimientoCompra.ImporteVencimiento = _importeVencimiento;
			newVencimientoCompra.FechaImpresion = _fechaImpresion;
			newVencimientoCompra.IdSysFactura = _idSysFactura;
			newVencimientoCompra.IdVencimientoVentas = _idVencimientoVentas;
			return newVencimientoCompra;
		}
		#endregion


		#region Public Properties
		
		[Description("")] 
		[Bindable(BindableSupport.Yes)] 	
		public virtual long IdVencimiento
		{
			get
			{
				return this.entityData.IdVencimiento; 
			}
			
			set
			{
				// Assigning the current value is a no-op, so no events fire and the state does not
				// change. For IdProveedor this is string ordinal equality.
				if (this.entityData.IdVencimiento == value)
					return;

				OnColumnChanging(VencimientoCompraColumn.IdVencimiento, this.entityData.IdVencimiento);
				this.entityData.IdVencimiento = value;
				// The key object follows the new id, so EntityId stays in step with the column.
				// EntityTrackingKey does not follow: it is cached on first read.
				this.EntityId.IdVencimiento = value;

				// Only Unchanged becomes Changed. Added and Deleted are kept, so editing a new row
				// does not turn it into an update.
				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed; 
				
				// ColumnChanged is raised with the new value, and ColumnChanging with the old one.
				OnColumnChanged(VencimientoCompraColumn.IdVencimiento, this.entityData.IdVencimiento);
				this.OnPropertyChanged("IdVencimiento");
			}
		}
		
		/// <summary>
		/// Original Value.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdVencimiento
		{
			get
			{
				return this.entityData.OriginalIdVencimiento; 
			}
			set
			{
				// The original id is stored without events or state change. It is kept apart from
				// IdVencimiento so the row can still be found after its key is edited.
				this.entityData.OriginalIdVencimiento = value;
			}
		} 
		
		[Description("")] 
		[Bindable(BindableSupport.Yes)] 	
		public virtual int Orden
		{
			get
			{
				return this.entityData.Orden; 
			}
			
			set
			{
				if (this.entityData.Orden == value)
					return;

				OnColumnChanging(VencimientoCompraColumn.Orden, this.entityData.Orden);
				this.entityData.Orden = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed; 
				
				OnColumnChanged(VencimientoCompraColumn.Orden, this.entityData.Orden);
				this.OnPropertyChanged("Orden");
			}
		}
		
		[Description("")] 
		[Bindable(BindableSupport.Yes)] 	
		public virtual string IdProveedor
		{
			get
			{
				return this.entityData.IdProveedor; 
			}
			
			set
			{
				if (this.entityData.IdProveedor == value)
					return;

				OnColumnChanging(VencimientoCompraColumn.IdProveedor, this.entityData.IdProveedor);
				this.entityData.IdProveedor = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed; 
				
				OnColumnChanged(VencimientoCompraColumn.IdProveedor, this.entityData.IdProveedor);
				this.OnPropertyChanged("IdProveedor");
			}
		}
		
		[Description("")] 
		[Bindable(BindableSupport.Yes)] 	
		public virtual DateTime FechaVencimiento
		{
			get
			{
				return this.entityData.FechaVencimiento; 
			}
			
			set
			{
				if (this.entityData.FechaVencimiento == value)
					return;

				OnColumnChanging(VencimientoCompraColumn.FechaVencimiento, this.entityData.FechaVencimiento);
				this.entityData.FechaVencimiento = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed; 
				
				OnColumnChanged(VencimientoCompraColumn.FechaVencimiento, this.entityData.FechaVencimiento);
				this.OnPropertyChanged("FechaVencimiento");
			}
		}
		
		[Description("")] 
		[Bindable(BindableSupport.Yes)] 	
		public virtual decimal ImporteVencimiento
		{
			get
			{
				return this.entityData.ImporteVencimiento; 
			}
			
			set
			{
				if (this.entityData.ImporteVencimiento == value)
					return;

				OnColumnChanging(VencimientoCompraColumn.ImporteVencimiento, this.entityData.ImporteVencimiento);
				this.entityData.ImporteVencimiento = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed; 
				
				OnColumnChanged(VencimientoCompraColumn.ImporteVencimiento, this.entityData.ImporteVencimiento);
				this.OnPropertyChanged("ImporteVencimiento");
			}
		}
		
		[Description("")] 
		[Bindable(BindableSupport.Yes)] 	
		public virtual DateTime? FechaImpresion
		{
			get
			{
				return this.entityData.FechaImpresion; 
			}
			
			set
			{
				if (this.entityData.FechaImpresion == value)
					return;

				OnColumnChanging(VencimientoCompraColumn.FechaImpresion, this.entityData.FechaImpresion);
				this.entityData.FechaImpresion = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed; 
				
				OnColumnChanged(VencimientoCompraColumn.FechaImpresion, this.entityData.FechaImpresion);
				this.OnPropertyChanged("FechaImpresion");
			}
		}
		
		[Description("")] 
		[Bindable(BindableSupport.Yes)] 	
		public virtual long IdSysFactura
		{
			get
			{
				return this.entityData.IdSysFactura; 
			}
			
			set
			{
				if (this.entityData.IdSysFactura == value)
					return;

				OnColumnChanging(VencimientoCompraColumn.IdSysFactura, this.entityData.IdSysFactura);
				this.entityData.IdSysFactura = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed; 
				
				OnColumnChanged(VencimientoCompraColumn.IdSysFactura, this.entityData.IdSysFactura);
				this.OnPropertyChanged("IdSysFactura");
			}
		}
		
		[Description("")] 
		[Bindable(BindableSupport.Yes)] 	
		public virtual long? IdVencimientoVentas
		{
			get
			{
				return this.entityData.IdVencimientoVentas; 
			}
			
			set
			{
				if (this.entityData.IdVencimientoVentas == value)
					return;

				OnColumnChanging(VencimientoCompraColumn.IdVencimientoVentas, this.entityData.IdVencimientoVentas);
				this.entityData.IdVencimientoVentas = value;

				if (EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed; 
				
				OnColumnChanged(VencimientoCompraColumn.IdVencimientoVentas, this.entityData.IdVencimientoVentas);
				this.OnPropertyChanged("IdVencimientoVentas");
			}
		}
				
		/// <summary>
		///Gets or sets the FacturaCompra entity based on
		/// Fk_VencimientoCompra_FacturaCompra relationship.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Bindable(BindableSupport.No)]
		[Browsable(false)]
		public virtual FacturaCompra IdSysFacturaSource
		{
			get
			{
				return this.entityData.IdSysFacturaSource;
			}		
			
			set
			{
				this.entityData.IdSysFacturaSource = value;
			}
		}
		
		
		/// <summary>
		///Gets or sets the Vencimiento entity based on
		/// Fk_VencimientoCompra_Vencimiento relationship.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[Bindable(BindableSupport.No)]
		[Browsable(false)]
		public virtual Vencimiento IdVencimientoVentasSource
		{
			get
			{
				return this.entityData.IdVencimientoVentasSource;
			}		
			
			set
			{
				this.entityData.IdVencimientoVentasSource = value;
			}
		}
		
		/// <summary>
		/// Represents the collection of Pago objects for the one to many relationship
		/// FK_Pago_VencimientoCompra.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Pago> PagoCollection
		{
			get
			{
				return this.entityData.PagoCollection;
			}
			
			set
			{
				this.entityData.PagoCollection = value;
			} 
		}
		#endregion

		#region Validation Logic

		///<summary>
		/// Adds validation rules
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdProveedor must be non-null and at most 20 characters. Custom rules attached to the
			// static event run after these, for every instance.
			this.ValidationRules.AddRule(CommonRules.NotNull, 
					new ValidationRuleArgs("IdProveedor", "Id Proveedor"));

			this.ValidationRules.AddRule(CommonRules.StringMaxLength, 
					new CommonRules.MaxLengthRuleArgs("IdProveedor", "Id Proveedor", (20)));
					
			// add your own/custom rules
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));		
		}
		#endregion
		
		#region Table Constants
		/// <summary>
		///  Gets the name of the underlying database table.
		/// </summary>		
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			// These names must match the database table and columns. TableColumns builds a new
			// array on each call, in column order.
			get { return "VencimientoCompra"; }
		}

		/// <summary>
		/// Gets the names of the underlying database table columns.
		/// </summary>		
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get 
			{
				return new string[] {
					"IdVencimiento",
					"Orden",
					"IdProveedor",
					"FechaVencimiento",
					"ImporteVencimiento",
					"FechaImpresion",
					"IdSysFactura",
					"IdVencimientoVentas"};
			}
		}

		#endregion
		#region Events Logic
		/// <summary>
		/// Occurs when before the System.ComponentModel.IBindingList.AddNew
		/// event is raised
		/// </summary>
		[field:NonSerialized]
		public new event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="E:CancelAddNew"/>  event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// SuppressEntityEvents silences this event as well as the column events.
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		/// <summary>
		///  Starts the edit.
		/// </summary>
		void IEditableObject.BeginEdit()
		{	
			if(!inTxn)
			{
				// A snapshot is taken only on the first BeginEdit. Nested BeginEdit calls from
				// data binding are ignored, so CancelEdit rolls back to the state before the
				// outermost edit.
				this.backupData = this.entityData.Clone() as VencimientoCompraEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		///  Cancels the edit.
		/// </summary>
		void IEditableObject.CancelEdit()
		{	
			if(inTxn)
			{
				// The snapshot becomes the live data, which also restores EntityState, because the
				// state lives inside entityData.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
				
				//If this was an Add New then we remove the item
				if (bindingIsNew) 
				{
					if (parentCollection != null)
						parentCollection.Remove((VencimientoCompra)this);
				}
			}
		}
		
		/// <summary>
		///  Handles the IEditableObject.EndEdit implementation.
		/// </summary>
		void IEditableObject.EndEdit()
		{	
			if(inTxn)
			{
				this.backupData = null;
				
				// Only a dirty item is promoted: a new bound item becomes Added, and an Unchanged
				// item becomes Changed. A clean new item just loses the bindingIsNew flag.
				if(this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged) 
						this.EntityState = EntityState.Changed;
				}
									
				// The flag is cleared even when nothing changed, so a later CancelEdit does not
				// remove an item that has already been committed.
				bindingIsNew = false;
				inTxn = false;				
			}
		}
		
		/// <summary>
		///Gets a reference to the parent collection.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection 
		{
			get
			{	return this.parentCollection;}
			set 
			{
				// A collection of any other type is stored as null, so CancelEdit and
				// OnEntityChanged skip it.
				parentCollection = value as TList<VencimientoCompra>;
			}
		}
				
		/// <summary>
		/// Called when the enity has changed.
		/// </summary>
		/// <remarks>
		/// This allows the parent collection to resort and otherwise maintain itself.
		/// </remarks>
		private void OnEntityChanged()
		{
			// While an edit is open, the parent collection is not notified, so it does not re-sort
			// in the middle of an edit. It is also skipped when events are suppressed or no parent
			// is set.
			if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				parentCollection.EntityChanged(this as VencimientoCompra);
			}
		}		
		#endregion
		
		#region Copy Members
		/// <summary>
		/// Copies the current entity, reusing the copies already made.
		/// </summary>
		protected virtual VencimientoCompra Copy(IDictionary existingCopies)
		{
			// A null map starts a fresh copy graph. Callers that copy several roots together pass
			// one map to share copies.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			VencimientoCompra newVencimientoCompra = new VencimientoCompra();
			// The copy is registered before any relation is followed, so a cycle that leads back
			// to this entity through FacturaCompra, Vencimiento or Pago reuses this copy and does
			// not recurse forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newVencimientoCompra);

			// Suppressing events keeps the setters from raising ColumnChanging or ColumnChanged,
			// or telling a parent collection about the copy while it is still half built.
			newVencimientoCompra.SuppressEntityEvents = true;
			
			// Each setter here marks the state Changed, but the new entity starts as Added and so
			// keeps that state until the state is copied at the end.
			newVencimientoCompra.IdVencimiento = this.IdVencimiento;
			newVencimientoCompra.OriginalIdVencimiento = this.OriginalIdVencimiento;
			newVencimientoCompra.Orden = this.Orden;
			newVencimientoCompra.IdProveedor = this.IdProveedor;
			newVencimientoCompra.FechaVencimiento = this.FechaVencimiento;
			newVencimientoCompra.ImporteVencimiento = this.ImporteVencimiento;
			newVencimientoCompra.FechaImpresion = this.FechaImpresion;
			newVencimientoCompra.IdSysFactura = this.IdSysFactura;
			newVencimientoCompra.IdVencimientoVentas = this.IdVencimientoVentas;
			// A related entity that was already copied in this pass is reused, so shared
			// references stay shared in the copied graph.
			if (this.IdSysFacturaSource != null && existingCopies.Contains(this.IdSysFacturaSource))
				newVencimientoCompra.IdSysFacturaSource = existingCopies[this.IdSysFacturaSource] as FacturaCompra;
			else
				newVencimientoCompra.IdSysFacturaSource = MakeCopyOf(this.IdSysFacturaSource, existingCopies) as FacturaCompra;
			if (this.IdVencimientoVentasSource != null && existingCopies.Contains(this.IdVencimientoVentasSource))
				newVencimientoCompra.IdVencimientoVentasSource = existingCopies[this.IdVencimientoVentasSource] as Vencimiento;
			else
				newVencimientoCompra.IdVencimientoVentasSource = MakeCopyOf(this.IdVencimientoVentasSource, existingCopies) as Vencimiento;
			// Custom fields are copied through SetPropertyValue under their key names, after the
			// typed columns.
			foreach(DictionaryEntry entry in this.CustomFields)
				newVencimientoCompra.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// The Pago list passes through the same existingCopies map, so a Pago that points back
			// here gets the new copy and not a second one.
			newVencimientoCompra.PagoCollection = MakeCopyOf(this.PagoCollection, existingCopies) as TList<Pago>;

			// The state is copied last so that the setters above cannot overwrite it. The copy
			// then reports the same Added, Changed or Unchanged state as the source.
			newVencimientoCompra.EntityState = this.EntityState;
			newVencimientoCompra.SuppressEntityEvents = false;
			return newVencimientoCompra;
		}
	
		/// <summary>
		/// Copies the current entity into a new instance.
		/// </summary>
		public virtual VencimientoCompra Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Copy the current entity into a new instance.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Copy the current entity using the existing copies IDictionary.
		/// </summary>
		/// <param name="existingCopies">The current list of copies</param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Static Clone method
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null. A non-cloneable object throws rather than being shared
			// by reference.
			if (x == null)
				return null;
			else
			{
				if (x is ICloneable)
					return ((ICloneable)x).Clone();
				else
					throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Static Clone method
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else
			{
				// ICloneableEx is preferred so the shared copy map carries through. Plain
				// ICloneable copies lose that sharing, and any other type throws
				// NotSupportedException.
				if (x is ICloneableEx)
					return ((ICloneableEx)x).Clone(existingCopies);
				else if (x is ICloneable)
					return ((ICloneable)x).Clone();
				else
					throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
		/// <summary>
		/// Performs a deep copy of the current <see cref="VencimientoCompra">VencimientoCompra</see> entity and its children.
		/// </summary>
		/// <returns>A deep copy of the current <see cref="VencimientoCompra">VencimientoCompra</see> entity.</returns>
		public virtual VencimientoCompra DeepCopy()
		{
			return EntityHelper.Clone<VencimientoCompra>(this as VencimientoCompra);
		}
		#endregion

		#region Data Properties

		/// <summary>
		/// Cancels any changes made to the property values.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject  Item = this;
			Item.CancelEdit();
			
			// CancelEdit runs first to drop any open binding edit. The data then goes back to the
			// last accepted snapshot, or to defaults when changes were never accepted, which also
			// resets EntityState to Added.
			this.entityData = null;
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as VencimientoCompraEntityData;
			}
			else
			{
				this.entityData = new VencimientoCompraEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks> 
		/// After calling this method, properties <see cref="EntityBase.IsChanged"/> 
		/// and <see cref="EntityBase.IsNew"/> will be both false.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is cloned after base.AcceptChanges so it records the accepted state,
			// not the old one.
			this._originalData = this.entityData.Clone() as VencimientoCompraEntityData;
		}
		
		/// <summary>
		/// Determines if a specific property requires persistence.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>true if the column value has changed; false if it has not.</returns>
		public bool IsPropertyChanged(VencimientoCompraColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case VencimientoCompraColumn.IdVencimiento:
					// _originalData is only set by AcceptChanges. Before that, this method and
					// HasDataChanged count the entity as changed.
					return (this.entityData.IdVencimiento != this._originalData.IdVencimiento);
				case VencimientoCompraColumn.Orden:
					return (this.entityData.Orden != this._originalData.Orden);
				case VencimientoCompraColumn.IdProveedor:
					return (this.entityData.IdProveedor != this._originalData.IdProveedor);
				case VencimientoCompraColumn.FechaVencimiento:
					return (this.entityData.FechaVencimiento != this._originalData.FechaVencimiento);
				case VencimientoCompraColumn.ImporteVencimiento:
					return (this.entityData.ImporteVencimiento != this._originalData.ImporteVencimiento);
				case VencimientoCompraColumn.FechaImpresion:
					return (this.entityData.FechaImpresion != this._originalData.FechaImpresion);
				case VencimientoCompraColumn.IdSysFactura:
					return (this.entityData.IdSysFactura != this._originalData.IdSysFactura);
				case VencimientoCompraColumn.IdVencimientoVentas:
					return (this.entityData.IdVencimientoVentas != this._originalData.IdVencimientoVentas);
			}
			
			// A column value outside the listed ones is reported as unchanged.
			return false;
		}		
		
		
		/// <summary>
		/// Determines whether this instance has been modified.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
			hasDataChanged |= (this.entityData.IdVencimiento != this._originalData.IdVencimiento);
			hasDataChanged |= (this.entityData.Orden != this._originalData.Orden);
			hasDataChanged |= (this.entityData.IdProveedor != this._originalData.IdProveedor);
			hasDataChanged |= (this.entityData.FechaVencimiento != this._originalData.FechaVencimiento);
			hasDataChanged |= (this.entityData.ImporteVencimiento != this._originalData.ImporteVencimiento);
			hasDataChanged |= (this.entityData.FechaImpresion != this._originalData.FechaImpresion);
			hasDataChanged |= (this.entityData.IdSysFactura != this._originalData.IdSysFactura);
			hasDataChanged |= (this.entityData.IdVencimientoVentas != this._originalData.IdVencimientoVentas);
			return hasDataChanged;
		}
		
		/// <summary>
		/// Gets the original entity.
		/// </summary>
		public VencimientoCompra GetOriginalEntity()
		{
			// Without an accepted snapshot, the current values are returned as a copy. The
			// snapshot path gives a new entity with no relations or custom fields.
			if (this._originalData != null)
				return VencimientoCompraBase.CreateVencimientoCompra(this._originalData.IdVencimiento, this._originalData.Orden, this._originalData.IdProveedor, this._originalData.FechaVencimiento, this._originalData.ImporteVencimiento, this._originalData.FechaImpresion, this._originalData.IdSysFactura, this._originalData.IdVencimientoVentas);
			else
				return (VencimientoCompra)this.Clone();
		}
		
		/// <summary>
		/// Determines whether this instance is equal to the specified object.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance is equal to the specified object; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// Equality is by value across all eight columns, not by reference. DBNull and objects
			// that are not VencimientoCompraBase are never equal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is VencimientoCompraBase)
				return VencimientoCompraBase.ValueEquals(this, (VencimientoCompraBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"></see>.
		/// </returns>
		public override int GetHashCode()
		{
			// Null nullable fields hash as the empty string so the XOR never touches a null value.
			// A null IdProveedor hashes as the empty string as well.
			// The hash is built from mutable values, so changing a property while the entity is a
			// key in a Hashtable makes it unfindable; Copy uses entities as Hashtable keys.
			return 
				this.IdVencimiento.GetHashCode() ^ 
				this.Orden.GetHashCode() ^ 
				(this.IdProveedor == null ? string.Empty : this.IdProveedor.ToString()).GetHashCode() ^ 
				this.FechaVencimiento.GetHashCode() ^ 
				this.ImporteVencimiento.GetHashCode() ^ 
				(this.FechaImpresion == null ? string.Empty : this.FechaImpresion.ToString()).GetHashCode() ^ 
				this.IdSysFactura.GetHashCode() ^ 
				(this.IdVencimientoVentas == null ? string.Empty : this.IdVencimientoVentas.ToString()).GetHashCode() ;
		}

		public virtual bool Equals(VencimientoCompraBase toObject)
		{
			if (toObject == null)
				return false;
				
			return VencimientoCompraBase.ValueEquals(this, toObject);
		}
	
		public static bool ValueEquals(VencimientoCompraBase Object1, VencimientoCompraBase Object2)
		{
			// Two nulls are equal, and exactly one null is unequal. The XOR catches the mixed
			// case.
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;
				
			// Every field is compared even after a mismatch, but the nullable fields
			// FechaImpresion and IdVencimientoVentas return false at once, so which rule decides
			// depends on the field type and not on the order here.
			bool Equal = true;
				
			if(Object1.IdVencimiento != Object2.IdVencimiento)
				Equal = false;					
				
			if(Object1.Orden != Object2.Orden)
				Equal = false;					
				
			if(Object1.IdProveedor != Object2.IdProveedor)
				Equal = false;					
				
			if(Object1.FechaVencimiento != Object2.FechaVencimiento)
				Equal = false;					
				
			if(Object1.ImporteVencimiento != Object2.ImporteVencimiento)
				Equal = false;					
				
			// A null FechaImpresion fails the "is DateTime" test, so two nulls count as equal,
			// while null against a date counts as different.
			if(Object1.FechaImpresion is DateTime)
			{
				if(Object2.FechaImpresion is DateTime)
				{				
					if(Object1.FechaImpresion!=Object2.FechaImpresion)
						return false;
				}
				else
				{
					return false;
				}
			}
			else if(Object2.FechaImpresion is DateTime)
			{
				return false;
			}
				
			if(Object1.IdSysFactura != Object2.IdSysFactura)
				Equal = false;					
				
			// Same null handling as FechaImpresion: both null is equal, exactly one null is
			// different.
			if(Object1.IdVencimientoVentas is long)
			{
				if(Object2.IdVencimientoVentas is long)
				{				
					if(Object1.IdVencimientoVentas!=Object2.IdVencimientoVentas)
						return false;
				}
				else
				{
					return false;
				}
			}
			else if(Object2.IdVencimientoVentas is long)
			{
				return false;
			}
				
			return Equal;
		}

		#endregion
		
		#region IComponent Members

		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <returns>The <see cref="T:System.ComponentModel.ISite"></see> associated with the <see cref="T:System.ComponentModel.IComponent"></see> or null.</returns>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get
			{
				return this._site;
			}			
			set
			{
				this._site = value;
			}
		}


		/// <summary>
		/// This occurs when the dispose method is called.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;


		/// <summary>
		/// Disposes this entity.
		/// </summary>
		public virtual void Dispose()
		{
			// prepare for cleanup
			this.parentCollection = null;

			// The parent link is dropped before Disposed fires, so handlers cannot reach the
			// collection through this entity.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposes the specified disposing.
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> this instance will be dispose.</param>
		protected virtual void Dispose(bool disposing)
		{
			// real cleanup here
			if (disposing)
			{
				if (this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Strongly TypedKey Implementation
		/// <summary>
		/// Gets or sets the current primary key object.
		/// </summary>
		[XmlIgnore]
		public virtual VencimientoCompraKey EntityId
		{
			get
			{ 
				// The key is created lazily and bound to this entity. Setting a non-null key
				// rebinds its Entity to this instance.
				if (_entityId == null)
				{
					_entityId = new VencimientoCompraKey(this);
				}
				return _entityId;
			}

			set
			{
				if (value != null)
					value.Entity = this; // make sure we replace key's entity with ourself
		
				_entityId = value;
			}			
		}
		#endregion
		
		#region EntityState Property
		/// <summary>
		/// Gets a value indicating the current state of the object.
		/// This property is read-only.
		/// </summary>
		/// <value>EntityState Enumeration</value>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey
		/// <summary>
		/// Provides the tracking key for the current entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey 
		{
			get
			{
				// The key is built once, on first read, for example "VencimientoCompra|42" for id
				// 42. Later id changes do not alter it unless it is set again.
				if (this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("VencimientoCompra")
					.Append("|").Append( this.IdVencimiento.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the key cannot be reset to the lazily built
				// form.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion	

		/// <summary>
		/// Returns a String representation of this instance.
		/// </summary>
		public override string ToString()
		{
			// Field order: {8} is the newline and {9} the runtime type name. Null nullable values
			// print as empty.
			return string.Format(CultureInfo.InvariantCulture, "{9}{8}- IdVencimiento: {0}{8}- Orden: {1}{8}- IdProveedor: {2}{8}- FechaVencimiento: {3}{8}- ImporteVencimiento: {4}{8}- FechaImpresion: {5}{8}- IdSysFactura: {6}{8}- IdVencimientoVentas: {7}{8}", this.IdVencimiento, this.Orden, this.IdProveedor, this.FechaVencimiento, this.ImporteVencimiento, (this.FechaImpresion == null ? string.Empty : this.FechaImpresion.ToString()), this.IdSysFactura, (this.IdVencimientoVentas == null ? string.Empty : this.IdVencimientoVentas.ToString()), System.Environment.NewLine, this.GetType());
		}
		#region Events

		/// <summary>
		/// Raises the <see cref="E:ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(VencimientoCompraColumn column)
		{
			this.OnColumnChanging(column,null);
		}
		
		/// <summary>
		/// Raises the <see cref="E:ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(VencimientoCompraColumn column)
		{
			this.OnColumnChanged(column,null);
		}
		
		/// <summary>
		/// Raises the <see cref="E:ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(VencimientoCompraColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				VencimientoCompraEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new VencimientoCompraEventArgs(column, value));
				}
			}
		}
		/// <summary>
		/// Raises the <see cref="E:ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(VencimientoCompraColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
			
				VencimientoCompraEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new VencimientoCompraEventArgs(column, value));
				}
				
				// The parent collection is told only after ColumnChanged handlers have run, and
				// only when events are not suppressed.
				OnEntityChanged();
			}
		}
		#endregion

		#region Data Properties


		/// <summary>
		/// Returns the data that represents the state of the entity when last fetched
		/// from the data source (normally used only in debugging).
		/// </summary>
		[Browsable(false)]
		public VencimientoCompraEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion
		#region VencimientoCompraEntityData
		/// <summary>
		/// This class represents the underlying data for the corresponding Entity class.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class VencimientoCompraEntityData : System.ICloneable, ICloneableEx
		{
			#region Public Fields 
			
			public long IdVencimiento;
			
			public long OriginalIdVencimiento;
			
			public int Orden = 0;
			
			public string IdProveedor = string.Empty;
			
			/// <summary>
			/// Defaults: empty string, DateTime.MinValue and zero. These are the values a reset by
			/// CancelChanges goes back to.
			/// </summary>
			public DateTime FechaVencimiento = DateTime.MinValue;
			
			public decimal ImporteVencimiento = (decimal)0;
			
			public DateTime? FechaImpresion = null;
			
			public long IdSysFactura = 0;
			
			public long? IdVencimientoVentas = null;
			
			private FacturaCompra _idSysFacturaSource = null;
			private Vencimiento _idVencimientoVentasSource = null;
			#endregion

			#region EntityState
			/// <summary>
			/// New data starts as Added, so a freshly built entity is treated as an insert until
			/// its state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Gets or sets a value indicating the current state of the object.
			/// </summary>
			/// <value>EntityState Enumeration</value>
			[Browsable(false),XmlIgnore]
			public EntityState EntityState
			{
			    get { return currentEntityState;}
				set { currentEntityState = value;}
			}
			#endregion
			#region IdSysFacturaSource
	/// <summary>
	///Gets or sets the FacturaCompra entity based on
	/// Fk_VencimientoCompra_FacturaCompra relationship.
	/// </summary>
	[XmlIgnore()]
	[Browsable(false)]
	public virtual FacturaCompra IdSysFacturaSource
	{
		get { return this._idSysFacturaSource; }
		set { this._idSysFacturaSource = value; }
	}

			#endregion
			#region IdVencimientoVentasSource
	/// <summary>
	///Gets or sets the Vencimiento entity based on
	/// Fk_VencimientoCompra_Vencimiento relationship.
	/// </summary>
	[XmlIgnore()]
	[Browsable(false)]
	public virtual Vencimiento IdVencimientoVentasSource
	{
		get { return this._idVencimientoVentasSource; }
		set { this._idVencimientoVentasSource = value; }
	}

			#endregion

			#region Collections

			private TList<Pago> _pagoIdVencimiento; 
			#endregion


			#region Convenience methods

			#region PagoCollection
			/// <summary>
			/// Gets or sets the related Pago collection.
			/// </summary>
			/// <value>A <see cref="TList&lt;Pago&gt;"/> instance.</value>
			public TList<Pago> PagoCollection
			{
				get
				{
					// The list is created on first read, so PagoCollection never returns null
					// unless it was explicitly set to null.
					if (_pagoIdVencimiento == null)
					{
						_pagoIdVencimiento = new TList<Pago>();
					}
					return _pagoIdVencimiento;
				}
				set { _pagoIdVencimiento = value; }
			}
			#endregion
			#endregion

			#region ICloneable Members

			public object Clone()
			{
				VencimientoCompraEntityData _tmp = new VencimientoCompraEntityData();
				_tmp.IdVencimiento = this.IdVencimiento;
				_tmp.OriginalIdVencimiento = this.OriginalIdVencimiento;
				_tmp.Orden = this.Orden;
				_tmp.IdProveedor = this.IdProveedor;
				_tmp.FechaVencimiento = this.FechaVencimiento;
				_tmp.ImporteVencimiento = this.ImporteVencimiento;
				_tmp.FechaImpresion = this.FechaImpresion;
				_tmp.IdSysFactura = this.IdSysFactura;
				_tmp.IdVencimientoVentas = this.IdVencimientoVentas;
				// This single-object Clone copies each related entity and the Pago list
				// separately, with no shared map, so references shared between them become
				// separate copies.
				if (this.IdSysFacturaSource != null)
					_tmp.IdSysFacturaSource = VencimientoCompraBase.MakeCopyOf(this.IdSysFacturaSource) as FacturaCompra;
				if (this.IdVencimientoVentasSource != null)
					_tmp.IdVencimientoVentasSource = VencimientoCompraBase.MakeCopyOf(this.IdVencimientoVentasSource) as Vencimiento;
				// The Pago list is copied only when it was already created. Reading PagoCollection
				// would create an empty list.
				if (this._pagoIdVencimiento != null)
					_tmp.PagoCollection = (TList<Pago>)VencimientoCompraBase.MakeCopyOf(this.PagoCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Copy the current entity using the existing copies IDictionary.
			/// </summary>
			/// <param name="existingCopies">The current list of copies</param>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
					
				VencimientoCompraEntityData _tmp = new VencimientoCompraEntityData();
				_tmp.IdVencimiento = this.IdVencimiento;
				_tmp.OriginalIdVencimiento = this.OriginalIdVencimiento;
				_tmp.Orden = this.Orden;
				_tmp.IdProveedor = this.IdProveedor;
				_tmp.FechaVencimiento = this.FechaVencimiento;
				_tmp.ImporteVencimiento = this.ImporteVencimiento;
				_tmp.FechaImpresion = this.FechaImpresion;
				_tmp.IdSysFactura = this.IdSysFactura;
				_tmp.IdVencimientoVentas = this.IdVencimientoVentas;
				if (this.IdSysFacturaSource != null && existingCopies.Contains(this.IdSysFacturaSource))
					_tmp.IdSysFacturaSource = existingCopies[this.IdSysFacturaSource] as FacturaCompra;
				else
					_tmp.IdSysFacturaSource = VencimientoCompraBase.MakeCopyOf(this.IdSysFacturaSource, existingCopies) as FacturaCompra;
				if (this.IdVencimientoVentasSource != null && existingCopies.Contains(this.IdVencimientoVentasSource))
					_tmp.IdVencimientoVentasSource = existingCopies[this.IdVencimientoVentasSource] as Vencimiento;
				else
					_tmp.IdVencimientoVentasSource = VencimientoCompraBase.MakeCopyOf(this.IdVencimientoVentasSource, existingCopies) as Vencimiento;
				// Unlike the single-object Clone, this always creates and copies a Pago list, even
				// an empty one.
				_tmp.PagoCollection = (TList<Pago>)VencimientoCompraBase.MakeCopyOf(this.PagoCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion
		}
		#endregion

		/// <summary>
		/// Represents the method that handles the <see cref="E:CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
	#endregion
}
