using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///  Encapsulates the 'Inventario' table
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class InventarioBase : EntityBase, IInventario, IEntityId<InventarioKey>
	{
	
		#region Variable Declarations
		/// <summary>
		/// Current values. _originalData is the snapshot taken by AcceptChanges, and backupData is
		/// the snapshot taken by BeginEdit for CancelEdit.
		/// </summary>
		private InventarioEntityData entityData;
		private InventarioEntityData _originalData;
		private InventarioEntityData backupData;		
		private System.String entityTrackingKey;		
		
		
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until ParentCollection
		/// is set again.
		/// </summary>
		[NonSerialized]
		private TList<Inventario> parentCollection;
		#endregion

		#region Static Methods
		
		
		#endregion Static Methods
		
		#region Events
		/// <summary>
		/// Event fired when a Property value is changing.
		/// </summary>
		[field:NonSerialized]
		public event  InventarioEventHandler ColumnChanging;
		
		/// <summary>
		/// Event fired when a Property value has changed.
		/// </summary>
		[field:NonSerialized]
		public event InventarioEventHandler ColumnChanged;
		
		/// <summary>
		/// Event fired after all validation rules for this type have been added
		/// so that clients can add additional rules to this entity
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the <see cref="InventarioBase"/> class.
		/// </summary>
		public InventarioBase()
		{		
			entityData = new InventarioEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="InventarioBase"/> class.
		/// </summary>
		public InventarioBase(System.Int32 _idInventario, System.String _inventario, System.DateTime _fechaInventario, System.Int32 _estadoInventario, System.Nullable<System.DateTime> _fechaRegularizacion, System.String _observacionesInventario, System.Nullable<System.Int32> _idSysAlmacen)
		{		
			this.entityData = new InventarioEntityData();
			backupData = null;

			this.IdInventario = _idInventario;
			this.Inventario = _inventario;
			this.FechaInventario = _fechaInventario;
			this.EstadoInventario = _estadoInventario;
			this.FechaRegularizacion = _fechaRegularizacion;
			this.ObservacionesInventario = _observacionesInventario;
			this.IdSysAlmacen = _idSysAlmacen;
		}
		
		/// <summary>
		/// Create a new <see cref="Inventario"/> instance.
		/// <remarks>
		///		This is typically used with a WinForms PropertyGrid.
		/// </remarks>
		/// </summary>
		public static Inventario CreateInventario(System.Int32 _idInventario, System.String _inventario, System.DateTime _fechaInventario, System.Int32 _estadoInventario, System.Nullable<System.DateTime> _fechaRegularizacion, System.String _observacionesInventario, System.Nullable<System.Int32> _idSysAlmacen)
		{
			Inventario newInstance = new Inventario();
			newInstance.IdInventario = _idInventario;
			newInstance.Inventario = _inventario;
			newInstance.FechaInventario = _fechaInventario;
			newInstance.EstadoInventario = _estadoInventario;
			newInstance.FechaRegularizacion = _fechaRegularizacion;
			newInstance.ObservacionesInventario = _observacionesInventario;
			newInstance.IdSysAlmacen = _idSysAlmacen;
			return newInstance;
		}

		#endregion Constructors
		
		#region Public Properties
		
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdInventario
		{
			get
			{
				return entityData.IdInventario;
			}
			set
			{
				// Assigning an equal value is a no-op: no events fire and EntityState is left as
				// it is.
				if(entityData.IdInventario == value)
					return;
					
				// The changing event carries the old value; the changed event below carries the
				// new one.
				OnColumnChanging(InventarioColumn.IdInventario, entityData.IdInventario);
					
				entityData.IdInventario = value;
				// Reading EntityId creates the key on first use, so this keeps the key's
				// IdInventario in step with the entity.
				if(EntityId != null)
				{ 
					EntityId.IdInventario = value;
				}
			
				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state
				// after an edit.
				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(InventarioColumn.IdInventario, entityData.IdInventario);
				
				OnPropertyChanged("IdInventario");	
			}
		}
		
		[Browsable(false)]
		public virtual System.Int32 OriginalIdInventario
		{
			get
			{
				return entityData.OriginalIdInventario; 
			}
			set
			{
				entityData.OriginalIdInventario = value;
			}
		}
		
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Inventario
		{
			get
			{
				return entityData.Inventario;
			}
			set
			{
				if(entityData.Inventario == value)
					return;
					
				OnColumnChanging(InventarioColumn.Inventario, entityData.Inventario);
					
				entityData.Inventario = value;
			
				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(InventarioColumn.Inventario, entityData.Inventario);
				
				OnPropertyChanged("Inventario");	
			}
		}
		
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaInventario
		{
			get
			{
				return entityData.FechaInventario;
			}
			set
			{
				if(entityData.FechaInventario == value)
					return;
					
				OnColumnChanging(InventarioColumn.FechaInventario, entityData.FechaInventario);
					
				entityData.FechaInventario = value;
			
				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(InventarioColumn.FechaInventario, entityData.FechaInventario);
				
				OnPropertyChanged("FechaInventario");	
			}
		}
		
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 EstadoInventario
		{
			get
			{
				return entityData.EstadoInventario;
			}
			set
			{
				if(entityData.EstadoInventario == value)
					return;
					
				OnColumnChanging(InventarioColumn.EstadoInventario, entityData.EstadoInventario);
					
				entityData.EstadoInventario = value;
			
				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(InventarioColumn.EstadoInventario, entityData.EstadoInventario);
				
				OnPropertyChanged("EstadoInventario");	
			}
		}
		
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.DateTime> FechaRegularizacion
		{
			get
			{
				return entityData.FechaRegularizacion;
			}
			set
			{
				if(entityData.FechaRegularizacion == value)
					return;
					
				OnColumnChanging(InventarioColumn.FechaRegularizacion, entityData.FechaRegularizacion);
					
				entityData.FechaRegularizacion = value;
			
				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(InventarioColumn.FechaRegularizacion, entityData.FechaRegularizacion);
				
				OnPropertyChanged("FechaRegularizacion");	
			}
		}
		
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ObservacionesInventario
		{
			get
			{
				return entityData.ObservacionesInventario;
			}
			set
			{
				if(entityData.ObservacionesInventario == value)
					return;
					
				OnColumnChanging(InventarioColumn.ObservacionesInventario, entityData.ObservacionesInventario);
					
				entityData.ObservacionesInventario = value;
			
				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(InventarioColumn.ObservacionesInventario, entityData.ObservacionesInventario);
				
				OnPropertyChanged("ObservacionesInventario");	
			}
		}
		
		[Description("")]		
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdSysAlmacen
		{
			get
			{
				return entityData.IdSysAlmacen;
			}
			set
			{
				if(entityData.IdSysAlmacen == value)
					return;
					
				OnColumnChanging(InventarioColumn.IdSysAlmacen, entityData.IdSysAlmacen);
					
				entityData.IdSysAlmacen = value;
			
				if (this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(InventarioColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				
				OnPropertyChanged("IdSysAlmacen");	
			}
		}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)] 
		public virtual Almacen IdSysAlmacenSource
		{
			get{ return entityData.IdSysAlmacenSource; }
			set{ entityData.IdSysAlmacenSource = value; }
		}
		
		[Bindable(BindableSupport.No)] 
		public virtual TList<LineaInventario> LineaInventarioCollection
		{
			get
			{
				return entityData.LineaInventarioCollection;
			}
			set	
			{				
				entityData.LineaInventarioCollection = value;
			}
		}
		
		#endregion 
	
		#region String Properties
		
		#endregion	

		#region Data Properties

		#endregion
	
			
		#region Validation
		
		protected override void AddValidationRules()
		{
			// The length limits are 150 characters for the name and 512 for the notes; a null
			// string is left to StringMaxLength to judge.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Inventario", "Inventario", 150));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesInventario", "Observaciones Inventario", 512));
				
			// Clients hook this static event to add their own rules after the built-in ones, and
			// it fires for every instance that builds its rules.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}		
		#endregion
		
		#region Source Table Information

		
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName 
		{
			get { return "Inventario"; }
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns 
		{
			get 
			{ 
				return new string[]{"IdInventario","Inventario","FechaInventario","EstadoInventario","FechaRegularizacion","ObservacionesInventario","IdSysAlmacen"}; 
			}
		}

		#endregion
				
		#region Object Methods

		#region Object State Code
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
			    CancelAddNewEventHandler handler = CancelAddNew;
			    if (handler != null)
			    {
			        handler(this, EventArgs.Empty);
			    }
			}
		}
		#endregion Object State Code

		#region Transaction Code
		bool inTxn = false;

		/// <summary>
		/// Nested BeginEdit calls keep the first snapshot, so CancelEdit always returns to the
		/// state before the first call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
		    if (!inTxn)
		    {
		        backupData = entityData.Clone() as InventarioEntityData;
		        inTxn = true;
		    }
		}

		
		/// <summary>
		/// Used by the Business Client layer 
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole data object is swapped, so EntityState also returns to its value from
				// before the edit.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is taken out of its parent list.
				if(this.bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove((Inventario)this);
				}
			}		
		}

		/// <summary>
		/// Used by the Business Client layer 
		/// </summary>
		void IEditableObject.EndEdit()
		{	
			if (inTxn)
			{
				backupData = null;
				// A new binding row becomes Added only if something was edited; an unedited new
				// row just loses its new flag.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		/// <summary>		
		/// The parent Collection that contains this object.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection 
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<Inventario>; }
		}
		
		// if we are in a transaction, we don't want the object to 
		// notify anyone of anything.
		private void OnEntityChanged()
		{
		    // Events are held back during an edit so that bound lists see one change at EndEdit
		    // rather than one per field.
		    if (!SuppressEntityEvents && !inTxn && parentCollection != null)
		    {
		        parentCollection.EntityChanged(this as Inventario);
		    }
		}
		#endregion Transaction Code

		#region ICloneable Code
		
		protected virtual Inventario Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
		    	existingCopies = new Hashtable();
			}
		        
			Inventario copy = new Inventario();
			// This object is registered before any references are copied so that cycles reaching
			// it back resolve to this copy rather than recursing.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Events are suppressed so that the property setters do not notify anyone while the
			// copy is being filled.
			copy.SuppressEntityEvents = true;
			copy.IdInventario = this.IdInventario;
			copy.OriginalIdInventario = this.OriginalIdInventario;
			copy.Inventario = this.Inventario;
			copy.FechaInventario = this.FechaInventario;
			copy.EstadoInventario = this.EstadoInventario;
			copy.FechaRegularizacion = this.FechaRegularizacion;
			copy.ObservacionesInventario = this.ObservacionesInventario;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			if(this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
				copy.IdSysAlmacenSource = (existingCopies[this.IdSysAlmacenSource] as Almacen);
			else
				copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
			foreach (DictionaryEntry pair in this.CustomFields)
				copy.SetPropertyValue(pair.Key.ToString(), pair.Value);
				
			copy.LineaInventarioCollection = (TList<LineaInventario>) MakeCopyOf(this.LineaInventarioCollection, existingCopies);
			// The state is copied last because the setters above may have moved it from Unchanged
			// to Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		public virtual Inventario Copy()
		{	
			return this.Copy(null);
		}
		/// <summary>
		/// Create a Deep copy of this Inventario instance. 
		/// Any object that this instance has a reference to will 
		/// also be copied.  
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Implementation of the ICloneableEx Interface
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;

			if (x is ICloneable)
			{
		        return ((ICloneable) x).Clone();
			}
			else
			{
		        // Only ICloneable is accepted here; MakeCopyOf with a dictionary also accepts
		        // ICloneableEx.
		        throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			    
			if (x is ICloneableEx)
			{
			    	return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
			    	return ((ICloneable) x).Clone();
			}
			else
			{
			        throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		/// <summary>
		/// Creates a new instance of the <see cref="Inventario"/> class
		/// that is an exact copy of the current instance.
		/// <remarks>This is a shortcut to the <see cref="Copy()"/> method.</remarks>
		/// </summary>
		/// <returns>A new instance of the <see cref="Inventario"/> class
		/// that is an exact copy of the current instance.</returns>
		public virtual Inventario DeepCopy()
		{			
	        return EntityHelper.Clone<Inventario>(this as Inventario);
		}
		#endregion  ICloneable Code
		
		#region Cancel Changes Code
		/// <summary>
		/// The edit is cancelled first, then the data falls back to the last AcceptChanges
		/// snapshot, or to defaults when there was none.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as InventarioEntityData;
			}
			else
			{
				entityData = new InventarioEntityData();
			}
		}
		#endregion Cancel Changes Code
		
		#region AcceptChanges Code
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			// Preserve current data
			_originalData = null;
			// A clone is kept, so later edits to entityData do not change the snapshot.
			_originalData = entityData.Clone() as InventarioEntityData;
		}
		#endregion AcceptChanges Code	
		
		#region Get Original Code
			
		public bool IsPropertyChanged(InventarioColumn column)
		{
			if (_originalData == null)
				return true;
			switch ( column )
			{	  
				case InventarioColumn.IdInventario:
					// _originalData is null until AcceptChanges has run, so this method and
					// HasDataChanged count the entity as changed before that point.
					return entityData.IdInventario != _originalData.IdInventario;
				case InventarioColumn.Inventario:
					return entityData.Inventario != _originalData.Inventario;
				case InventarioColumn.FechaInventario:
					return entityData.FechaInventario != _originalData.FechaInventario;
				case InventarioColumn.EstadoInventario:
					return entityData.EstadoInventario != _originalData.EstadoInventario;
				case InventarioColumn.FechaRegularizacion:
					return entityData.FechaRegularizacion != _originalData.FechaRegularizacion;
				case InventarioColumn.ObservacionesInventario:
					return entityData.ObservacionesInventario != _originalData.ObservacionesInventario;
				case InventarioColumn.IdSysAlmacen:
					return entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
				default: 
					return false;
			}							
		}

		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (_originalData == null)
				return true;
				
			// The || short-circuits, so comparison stops at the first field that differs.
			hasDataChanged = hasDataChanged || (entityData.IdInventario != _originalData.IdInventario);
			hasDataChanged = hasDataChanged || (entityData.Inventario != _originalData.Inventario);
			hasDataChanged = hasDataChanged || (entityData.FechaInventario != _originalData.FechaInventario);
			hasDataChanged = hasDataChanged || (entityData.EstadoInventario != _originalData.EstadoInventario);
			hasDataChanged = hasDataChanged || (entityData.FechaRegularizacion != _originalData.FechaRegularizacion);
			hasDataChanged = hasDataChanged || (entityData.ObservacionesInventario != _originalData.ObservacionesInventario);
			hasDataChanged = hasDataChanged || (entityData.IdSysAlmacen != _originalData.IdSysAlmacen);
			
			return hasDataChanged;
		}
		
		/// <summary>
		/// Method to return the original values for any modified properties
		/// </summary>
		/// <returns>Object containing original values</returns>
		public Inventario GetOriginalEntity()
		{
			// With no snapshot a clone of the current values is returned, so unsaved edits look
			// like original values.
			if(_originalData != null)
				return CreateInventario(_originalData.IdInventario, _originalData.Inventario, _originalData.FechaInventario, _originalData.EstadoInventario, _originalData.FechaRegularizacion, _originalData.ObservacionesInventario, _originalData.IdSysAlmacen);
			else
				return (Inventario)((InventarioBase)this).Clone();
		}
		#endregion Get Original Code

		#region Equals, GetHashCode and ValueEquals Methods

		/// <summary>
		/// Determines whether the specified System.Object is equal to the current System.Object.
		/// </summary>
		/// <param name="Object1">The System.Object to compare with the current System.Object.</param>
		/// <returns>Returns a value indicating whether this instance is equal to a specified object.</returns> 
		public  override bool Equals(object Object1)
		{
			if (Object1 != null && Object1 != DBNull.Value && Object1 is InventarioBase)
				return ValueEquals(this, (InventarioBase)Object1);
			return false;
		}

		public override int GetHashCode()
		{
			unchecked
			{	
				// The hash covers every column, including mutable ones, so changing a field while
				// the object sits in a hash-based collection loses it.
				return IdInventario.GetHashCode() ^ (Inventario == null ? String.Empty : Inventario.ToString()).GetHashCode() ^ FechaInventario.GetHashCode() ^ EstadoInventario.GetHashCode() ^ (!FechaRegularizacion.HasValue ? String.Empty : FechaRegularizacion.ToString()).GetHashCode() ^ (ObservacionesInventario == null ? String.Empty : ObservacionesInventario.ToString()).GetHashCode() ^ (!IdSysAlmacen.HasValue ? String.Empty : IdSysAlmacen.ToString()).GetHashCode();
			}
		}
		
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// <remarks>This method performs a value comparison.</remarks>
		/// </summary>
		/// <param name="toObject">An <see cref="Inventario"/> object to compare to this instance.</param>
		/// <returns>true if the <see cref="Inventario"/> object passed is equal to this instance; otherwise, false.</returns>
		public virtual Boolean Equals(InventarioBase toObject)
		{
			if (toObject == null)
                return false;

			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares this instance to a specified object and returns an 
		/// indication of their relative values. <remarks>This method 
		/// performs a value comparison.</remarks>
		/// </summary>
		/// <param name="Object1">An <see cref="Inventario"/> instance to compare</param>
		/// <param name="Object2">An <see cref="Inventario"/> instance to compare with this instance.</param>
		/// <returns>true if the current instance is equal to the specified <see cref="Inventario"/> instance; otherwise, false.</returns>
		public static Boolean ValueEquals(InventarioBase Object1, InventarioBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null ^ Object2 == null)) return false;      
	         
			// A null value matches only another null; two nulls count as equal.
			return (Object1.IdInventario == Object2.IdInventario
					&& ((Object1.Inventario != null && Object2.Inventario != null && Object1.Inventario == Object2.Inventario) || (Object1.Inventario == null && Object2.Inventario == null)) 		
					&& Object1.FechaInventario == Object2.FechaInventario
					&& Object1.EstadoInventario == Object2.EstadoInventario
					&& ((Object1.FechaRegularizacion.HasValue && Object2.FechaRegularizacion.HasValue && Object1.FechaRegularizacion == Object2.FechaRegularizacion) || (!Object1.FechaRegularizacion.HasValue && !Object2.FechaRegularizacion.HasValue)) 		
					&& ((Object1.ObservacionesInventario != null && Object2.ObservacionesInventario != null && Object1.ObservacionesInventario == Object2.ObservacionesInventario) || (Object1.ObservacionesInventario == null && Object2.ObservacionesInventario == null)) 		
					&& ((Object1.IdSysAlmacen.HasValue && Object2.IdSysAlmacen.HasValue && Object1.IdSysAlmacen == Object2.IdSysAlmacen) || (!Object1.IdSysAlmacen.HasValue && !Object2.IdSysAlmacen.HasValue)) 		
					);
		}

		#endregion Equals, GetHashCode and ValueEquals Methods

		#region IComponent Members

		/// <summary>
		/// Specifies the <see cref="ISite" /> of the <see cref="IComponent" />.
		/// </summary>
		/// <value>The <see cref="ISite" /> of the <see cref="IComponent" />.</value>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable( false )]
		public ISite Site 
		{
			get 
			{
				return _site;
			}
			set 
			{
				_site = value;
			}
		}
		private ISite _site = null;


		/// <summary>
		/// Occurs when a particular business object instance has been Disposed.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event EventHandler Disposed;

		public virtual void Dispose() 
		{
			this.parentCollection = null;
			Dispose( true );
			GC.SuppressFinalize( this );
		}

		/// <summary>
		/// Disposes the specified disposing.
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> [disposing].</param>
		protected virtual void Dispose( bool disposing ) 
		{
			if ( disposing )
			{
				if ( Disposed != null )
					Disposed( this, EventArgs.Empty );
			}
		}
		#endregion

		#region IEntityId Members
		
		[XmlIgnore]
		public virtual InventarioKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity, so later IdInventario
				// changes flow into it.
				if((this._entityId == null))
				{
					this._entityId = new InventarioKey(this);
				}
				return this._entityId;
			}
			set
			{
				if((value != null))
				{
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		private InventarioKey _entityId;
		
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from IdInventario; changing the id afterwards leaves it
				// unchanged. For example, id 7 gives "Inventario|7".
				if(entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("Inventario").Append("|").Append( IdInventario.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the key cannot be reset to rebuild lazily.
				if(value != null)
					this.entityTrackingKey = value;
			}	
		}
		#endregion
		#region ToString Methods
		public override string ToString()
		{
			// Argument 8 is the runtime type and argument 7 is the newline, so each field sits on
			// its own line under the type name.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				@"{8}{7}- IdInventario: {0}{7}- Inventario: {1}{7}- FechaInventario: {2}{7}- EstadoInventario: {3}{7}- FechaRegularizacion: {4}{7}- ObservacionesInventario: {5}{7}- IdSysAlmacen: {6}{7}",
				IdInventario, Inventario == null ? String.Empty : Inventario.ToString(),  FechaInventario,  EstadoInventario,  !FechaRegularizacion.HasValue ? String.Empty : FechaRegularizacion.ToString(),  ObservacionesInventario == null ? String.Empty : ObservacionesInventario.ToString(),  !IdSysAlmacen.HasValue ? String.Empty : IdSysAlmacen.ToString(), System.Environment.NewLine, this.GetType());
		}
		
		#endregion
		#region Events Triggers
		/// <summary>
		/// Fires the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The ColumnName for the column whose value is being changed.</param>
		public virtual void OnColumnChanging(InventarioColumn column)
		{
			this.OnColumnChanging(column, null);
		}

        /// <summary>
		/// The <see cref="OnColumnChanging(InventarioColumn column)" />
		/// method delegates the call to this method.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(InventarioColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
			    InventarioEventHandler handler = this.ColumnChanging;
			    if (handler != null)
			    {
			        handler(this, new InventarioEventArgs(column, value));
			    }
			}
		}

        /// <summary>
		/// Fires the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The ColumnName for the column whose value has been changed.</param>
		public virtual void OnColumnChanged(InventarioColumn column)
		{
			this.OnColumnChanged(column, null);	
		}
		
		/// <summary>
		/// The <see cref="OnColumnChanged(InventarioColumn column)" />
		/// method delegates the call to this method.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(InventarioColumn column, object value)
		{
			if (!SuppressEntityEvents)
		    {
				InventarioEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new InventarioEventArgs(column, value));
				}
				// The parent collection is notified only after the ColumnChanged handlers have
				// run.
				this.OnEntityChanged();
			}
		}
		#endregion
        
		#region EntityData Helper Class
		[Browsable(false)]
		public InventarioEntityData OriginalData
		{
			get { return _originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		/// <summary>
		/// Inventario.InventarioEntityData
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class InventarioEntityData : ICloneable, ICloneableEx
		{	
			public System.Int32 IdInventario = (int)0;
			
			public System.Int32 OriginalIdInventario = (int)0;

			public System.String Inventario = null;
			
			public System.DateTime FechaInventario = DateTime.MinValue;
			
			public System.Int32 EstadoInventario = (int)0;
			
			public System.Nullable<System.DateTime> FechaRegularizacion = null;
			
			public System.String ObservacionesInventario = null;
			
			public System.Nullable<System.Int32> IdSysAlmacen = null;
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Almacen IdSysAlmacenSource
			{
				get{ return _idSysAlmacenSource; }
				set{ _idSysAlmacenSource = value; }
			}
			private Almacen _idSysAlmacenSource = null; 

			private TList<LineaInventario> _lineaInventarioIdInventario;

			public TList<LineaInventario> LineaInventarioCollection
			{
				get
				{
					// Created on first read, so the getter never returns null; Clone checks the
					// field directly to avoid creating an empty list.
					if(_lineaInventarioIdInventario == null)
					{
						_lineaInventarioIdInventario = new TList<LineaInventario>();
					}
					return _lineaInventarioIdInventario;
				}

				set	{ _lineaInventarioIdInventario = value; }
			}

			/// <summary>
			/// Creates a new instance of the <see cref="Inventario.InventarioEntityData"/> class.
			/// </summary>
			public InventarioEntityData()
			{
			}

			public object Clone()
			{
		    	InventarioEntityData _tmp = new InventarioEntityData();

				_tmp.IdInventario = this.IdInventario;
				_tmp.OriginalIdInventario = this.OriginalIdInventario;
				_tmp.Inventario = this.Inventario;
				_tmp.FechaInventario = this.FechaInventario;
				_tmp.EstadoInventario = this.EstadoInventario;
				_tmp.FechaRegularizacion = this.FechaRegularizacion;
				_tmp.ObservacionesInventario = this.ObservacionesInventario;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				// This clone copies the warehouse and the lines without cycle tracking, unlike
				// Clone(IDictionary).
				if(this.IdSysAlmacenSource != null)
					_tmp.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
					
				if(this._lineaInventarioIdInventario != null)
					_tmp.LineaInventarioCollection = (TList<LineaInventario>) MakeCopyOf(this.LineaInventarioCollection);

				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{	
				if(existingCopies == null)
					existingCopies = new Hashtable();

		    	InventarioEntityData _tmp = new InventarioEntityData();

				_tmp.IdInventario = this.IdInventario;
				_tmp.OriginalIdInventario = this.OriginalIdInventario;
				_tmp.Inventario = this.Inventario;
				_tmp.FechaInventario = this.FechaInventario;
				_tmp.EstadoInventario = this.EstadoInventario;
				_tmp.FechaRegularizacion = this.FechaRegularizacion;
				_tmp.ObservacionesInventario = this.ObservacionesInventario;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				if(this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
					_tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				else
					_tmp.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
				// Reading the property makes an empty list, so the copy always has a collection
				// even when the source list was never created.
				_tmp.LineaInventarioCollection = (TList<LineaInventario>) MakeCopyOf(this.LineaInventarioCollection, existingCopies);

				_tmp.EntityState = this.EntityState;

				return _tmp;
			}

			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as new until its state is
			/// changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// Current EntityState of Entity
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
						
		}	// End Class
		#endregion
		#endregion
	} // End Class

	#region InventarioEventArgs
	
	/// <summary>
	/// Inventario.InventarioEventArgs
	/// </summary>
	public class InventarioEventArgs : System.EventArgs
	{
		private InventarioColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="InventarioEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public InventarioEventArgs(InventarioColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="InventarioEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public InventarioEventArgs(InventarioColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the value for Column.
		/// </summary>
		public InventarioColumn Column { get {return column;}}
		
		/// <summary>
		/// Gets the value for Value.
		/// </summary>
		public object Value { get {return value;}}
	}//End class
	#endregion
} // end namespace
