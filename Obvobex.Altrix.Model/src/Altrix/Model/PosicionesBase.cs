#region Using Directives
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An object representation of the 'Posiciones' table. <br/>
	///<br/>
	///</summary>
	[Serializable, CLSCompliant(true)]
	public abstract class PosicionesBase : EntityBase, Obvobex.Altrix.Model.IPosiciones, System.ICloneable,  ICloneableEx, IEntityId<PosicionesKey>, IEditableObject, IComponent, INotifyPropertyChanged
	{
	#region Variable Declarations
    /// Current Row Data
		private	PosicionesEntityData entityData;
	
		/// Used to keep track of the original row state
		private PosicionesEntityData _originalData;
	
		/// Used to backup in an edit transaction
		private PosicionesEntityData backupData;

		/// Track whether the object is inside a transaction or not
		private bool inTxn = false;
		
        /// <summary>
		/// Used for entities that are collections. It allows us to fire the ItemChanged event otherwise
		/// an item changed event cannot be fired because we don't have a reference to the parent collection.
		/// </summary>
		private string  entityTrackingKey;

		[NonSerialized]
		private TList<Posiciones> parentCollection;

		/// <summary>
		/// Raised after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

	#region Constructors

		///<summary>
		/// Creates a new <see cref="PosicionesBase"/> instance.
		///</summary>
		public PosicionesBase()
		{
			// Starts with no edit backup; BeginEdit fills it only while an IEditableObject
			// transaction is open.
			this.entityData = new PosicionesEntityData();
			this.backupData = null;
		}

		///<summary>
		/// Creates a new <see cref="PosicionesBase"/> instance.
		///</summary>
		///<param name="_idPosicion"></param>
		///<param name="_mes"></param>
		///<param name="_numYear"></param>
		///<param name="_bloqueado"></param>
		public PosicionesBase(System.String _idPosicion, System.Int32? _mes, System.Int32? _numYear, System.Boolean _bloqueado)
		{
			this.entityData = new PosicionesEntityData();
			this.backupData = null;

			// Values go through the property setters, so column events fire and the state checks
			// run during construction.
			this.IdPosicion = _idPosicion;
			this.Mes = _mes;
			this.NumYear = _numYear;
			this.Bloqueado = _bloqueado;
		}
	#endregion

	#region Clone Method

	#endregion End Clone Method

	#region Factory Methods
        /// <summary>
		///  Create a <see cref="Obvobex.Altrix.Model.PosicionesBase"/> object.
        ///<param name="_idPosicion"></param>
        ///<param name="_mes"></param>
        ///<param name="_numYear"></param>
        ///<param name="_bloqueado"></param>
		///</summary>
		///<remarks>
		///Maps to table: Posiciones
		///</remarks>
		public static Obvobex.Altrix.Model.Posiciones CreatePosiciones(String _idPosicion, System.Int32? _mes, System.Int32? _numYear, System.Boolean _bloqueado)
		{
			// Unlike the constructor, this builds the concrete Posiciones type, which is the type
			// TList and the copy methods work with.
			Posiciones newInstance = new Posiciones();
			newInstance.IdPosicion = _idPosicion;
			newInstance.Mes = _mes;
			newInstance.NumYear = _numYear;
			newInstance.Bloqueado = _bloqueado;
			return newInstance;
		}
		
		#endregion

        #region Reporting Methods

        #endregion

    #region Events
        
        /// <summary>
		/// An event that clients can use to be notified whenever the
		/// elements of the list change.
		/// </summary>
		[field : NonSerialized]
		public event PosicionesEventHandler ColumnChanging;
		
		/// <summary>
		/// An event that clients can use to be notified whenever the
		/// elements of the list change.
		/// </summary>
		[field : NonSerialized]
		public event PosicionesEventHandler ColumnChanged;

    #endregion

    #region Indexers
        /// <summary>
        /// Gets or sets the IdSysPosicion property. <br/>
        /// Description: <br/>
        /// This field is mapped to a column defined as 
        /// [ bigint, 8, Primary Key, Not Null, Indetity]<br/>
        /// </summary>
		[Description("")]
		[ReadOnly(false), Bindable(true)]		
		public virtual System.Int64 IdSysPosicion
		{
		    get
		    {
				return entityData.IdSysPosicion; 
		    }
		    
		    set
		    {
		        if (entityData.IdSysPosicion == value) 
					return; 
				
                // The changing event carries the old value and the changed event the new one, so
                // handlers can compare the two.
                OnColumnChanging(PosicionesColumn.IdSysPosicion, entityData.IdSysPosicion);
				entityData.IdSysPosicion = value;
                // Reset the underlying pk value
				EntityId.IdSysPosicion = value;		        
				               // Only Unchanged moves to Changed, so an Added or Deleted entity
				               // keeps its state after an edit.
				               if (EntityState == EntityState.Unchanged)
                    EntityState = EntityState.Changed;
				OnColumnChanged(PosicionesColumn.IdSysPosicion, entityData.IdSysPosicion);
				OnPropertyChanged("IdSysPosicion");
		     }
		}
		
		/// <summary>
        /// Gets or sets the IdPosicion property. <br/>
        /// Description: <br/>
        /// This field is mapped to a column defined as 
        /// [ varchar, 20, Not Null]<br/>
        /// </summary>
		[Description("")]
		[Bindable(true)]		
		public virtual System.String IdPosicion
		{
		    get
		    {
				return entityData.IdPosicion; 
		    }
		    
		    set
		    {
		        // Equal values return early, so setting the same value raises no events and leaves
		        // the state untouched.
		        if (entityData.IdPosicion == value) 
					return; 
				
                OnColumnChanging(PosicionesColumn.IdPosicion, entityData.IdPosicion);
				entityData.IdPosicion = value;
				               if (EntityState == EntityState.Unchanged)
                    EntityState = EntityState.Changed;
				OnColumnChanged(PosicionesColumn.IdPosicion, entityData.IdPosicion);
				OnPropertyChanged("IdPosicion");
		     }
		}
		
		/// <summary>
        /// Gets or sets the Mes property. <br/>
        /// Description: <br/>
        /// This field is mapped to a column defined as 
        /// [ int, 4, Nullable]<br/>
        /// </summary>
		[Description("")]
		[Bindable(true)]		
		public virtual System.Int32? Mes
		{
		    get
		    {
				return entityData.Mes; 
		    }
		    
		    set
		    {
		        if (entityData.Mes == value) 
					return; 
				
                OnColumnChanging(PosicionesColumn.Mes, entityData.Mes);
				entityData.Mes = value;
				               if (EntityState == EntityState.Unchanged)
                    EntityState = EntityState.Changed;
				OnColumnChanged(PosicionesColumn.Mes, entityData.Mes);
				OnPropertyChanged("Mes");
		     }
		}
		
		/// <summary>
        /// Gets or sets the NumYear property. <br/>
        /// Description: <br/>
        /// This field is mapped to a column defined as 
        /// [ int, 4, Nullable]<br/>
        /// </summary>
		[Description("")]
		[Bindable(true)]		
		public virtual System.Int32? NumYear
		{
		    get
		    {
				return entityData.NumYear; 
		    }
		    
		    set
		    {
		        if (entityData.NumYear == value) 
					return; 
				
                OnColumnChanging(PosicionesColumn.NumYear, entityData.NumYear);
				entityData.NumYear = value;
				               if (EntityState == EntityState.Unchanged)
                    EntityState = EntityState.Changed;
				OnColumnChanged(PosicionesColumn.NumYear, entityData.NumYear);
				OnPropertyChanged("NumYear");
		     }
		}
		
		/// <summary>
        /// Gets or sets the Bloqueado property. <br/>
        /// Description: <br/>
        /// This field is mapped to a column defined as 
        /// [ bit, 1, Not Null]<br/>
        /// </summary>
		[Description("")]
		[Bindable(true)]		
		public virtual System.Boolean Bloqueado
		{
		    get
		    {
				return entityData.Bloqueado; 
		    }
		    
		    set
		    {
		        if (entityData.Bloqueado == value) 
					return; 
				
                OnColumnChanging(PosicionesColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;
								               if (EntityState == EntityState.Unchanged)
                    EntityState = EntityState.Changed;
				OnColumnChanged(PosicionesColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
		     }
		}
	#endregion	
	#region Source Foreign Key Property

	#endregion  

	#region MANY TO MANY Properties

	#region PlantillaPresupuestoCollectionByIdSysPosicion
		#endregion
		
	#region PlantillaPresupuestoDetalleCollectionByIdSysPosicion
		#endregion
		
	#endregion 	

	#region Static Methods

	#endregion 

    #region Data Properties
    #endregion

    #region Methods
    /// <summary>
    /// Validates the NotNull rules.
    /// </summary>
    protected override void AddValidationRules()
    {
        // Validation covers only IdPosicion: it must be present and at most 20 characters,
        // matching the varchar(20) column.
        ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdPosicion", "Id Posicion"));
        ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPosicion", "Id Posicion", 20));
        // Raised after the built-in rules so subscribers can add their own rules to every
        // instance.
        if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
    }
    
   	/// <summary>
   	/// /// Returns the schema table name represented by this class. 
   	/// </summary>
   	[XmlIgnore]
   	[Browsable(false)]
	public override string TableName
	{
		get
        {
			return "Posiciones";
        }
   	}

   	/// <summary>
   	/// /// Returns the column names for the schema table represented by this class. 
   	/// </summary>
   	[XmlIgnore]
   	[Browsable(false)]
	public override string[] TableColumns
	{
		get
        {
			// Order matches the column declaration order; a new array is returned on each call.
			return new String[] {"IdSysPosicion", "IdPosicion", "Mes", "NumYear", "Bloqueado"};
        }
   	}
   	
    /// <summary>
	/// Raised when adding a new item is cancelled.
	/// </summary>
	[field: NonSerialized]
	public event CancelAddNewEventHandler CancelAddNew;
	
	/// <summary>
	/// Raises the CancelAddNew event.
	/// </summary>
    public void OnCancelAddNew()
    {
    	// Suppressed events also silence cancel-add notifications, for example while Copy fills a
    	// new instance.
    	if (SuppressEntityEvents)
		{
			return;
		}
        CancelAddNewEventHandler temp = CancelAddNew;
        
        if (temp != null)
        {
            temp(this, EventArgs.Empty);
        }    
    }

	/// <summary>
	/// Represents the method that handles the CancelAddNew event.
	/// </summary>
	public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
    #endregion Methods
    #region IEditableObject Members
	/// <summary>
	/// Begins an edit on an object.
	/// </summary>
	void IEditableObject.BeginEdit() 
	{
		// Nested BeginEdit calls are ignored, so the backup always holds the state from the first
		// call.
		if (!inTxn) 
		{
			backupData = entityData.Clone() as PosicionesEntityData;
			inTxn = true;
		}			
	}
	
	/// <summary>
	/// Discards changes since the last BeginEdit call.
	/// </summary>
	void IEditableObject.CancelEdit() 
	{
		if (inTxn) 
		{
			// Restores the snapshot, including EntityState, because the cloned data carries the
			// state.
			entityData = backupData;
            backupData = null;
			inTxn = false;
			// A row added through binding and then cancelled is taken out of its parent
			// collection.
			if (this.bindingIsNew)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.Remove((Posiciones)this);
				}
			}
		}
	}
	
	/// <summary>
	/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
	/// </summary>
	void IEditableObject.EndEdit() 
	{
		if (inTxn) 
		{
			backupData = null;
			// Only a dirty entity changes state; a new binding row that stays clean is not marked
			// Added.
			if (this.IsDirty)
			{
				if (this.bindingIsNew)
				{
					EntityState = EntityState.Added;
                    bindingIsNew = false;
				}
				else if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}							
			}
            // Cleared in every case, so a committed edit never later counts as a binding add.
            bindingIsNew = false;
			inTxn = false;
		}
	}	
	#endregion
	
	#region ICloneable Members
	/// <summary>
	/// Returns a deep copy of object
	/// </summary>
	/// <returns>A <see cref="System.Object"/> containing a copy of this instance.</returns>
	protected virtual Posiciones Copy(IDictionary existingCopies)
	{
	    if (existingCopies == null)
	    {
	        // The map of existing copies lets a caller share one copy per source across a graph of
	        // objects.
	        existingCopies = new Hashtable();
	    }
		Posiciones copy = new Posiciones();
		// The first copy recorded for a source wins; later copies are not registered.
		if (!existingCopies.Contains(this))
			existingCopies.Add(this, copy);
        // Events stay off while fields are copied, so the copy raises no column or parent
        // notifications.
        copy.SuppressEntityEvents = true;
		copy.IdSysPosicion = this.IdSysPosicion;
		copy.IdPosicion = this.IdPosicion;
		copy.Mes = this.Mes;
		copy.NumYear = this.NumYear;
		copy.Bloqueado = this.Bloqueado;

		foreach(DictionaryEntry entry in this.CustomFields) 
		{
    	    copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
		}				
		// State is copied last because the setters above could have moved it to Changed.
		copy.EntityState = EntityState;
        copy.SuppressEntityEvents = false;
		
		return copy;
	}
	
	/// <summary>
	/// Returns a deep copy of the object
	/// </summary>
	/// <returns>A <see cref="System.Object"/> containing a copy of this instance.</returns>
	public virtual Posiciones Copy()
	{
		return this.Copy(null);
	}
	
	/// <summary>
	/// Returns a deep copy of the object
	/// </summary>
	/// <returns>A <see cref="System.Object"/> containing a copy of this instance.</returns>
	public object Clone()
	{
		return this.Copy(null);
	}
	
    /// <summary>
    /// Returns a deep copy of the entity collection.
    /// </summary>
    /// <param name="existingCopies"></param>
    /// <returns></returns>
	public object Clone(IDictionary existingCopies)
	{
		return this.Copy(existingCopies);
	}

    /// <summary>
    /// Static method that creates a deep copy of the object.
    /// </summary>
    /// <param name="x"></param>
    /// <returns></returns>
	public static object MakeCopyOf(object x) 
	{
	    // Null is passed through; anything that is not cloneable throws NotSupportedException.
	    if (x == null) return null;
		else if (x is ICloneable) 
		{
			return ((ICloneable)x).Clone();
		} 
		else 
		{
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
	}

    /// <summary>
    /// Static method that creates a deep copy of the object.
    /// </summary>
    /// <param name="x"></param>
    /// <param name="existingCopies"></param>
    /// <returns></returns>
    public static object MakeCopyOf(object x, IDictionary existingCopies)
    {
        if (x == null) return null;
        else if (x is ICloneableEx)
        {
            return ((ICloneableEx)x).Clone(existingCopies);
        }
        else if (x is ICloneable)
        {
            return ((ICloneable)x).Clone();
        }
        else
        {
            throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
    }
	/// <summary>
	///  Create a deep copy of the object
	/// </summary>
	/// <returns>A <see cref="Posiciones"/> containing a copy of this instance.</returns>
	public virtual Posiciones DeepCopy()
	{
        return EntityHelper.Clone(this as Posiciones) as Posiciones;
	}
	#endregion
	#region Revert	
	/// <summary>
	/// Reverts all changes made to the entity sinced it was last loaded, or if deep is true, loads 
	/// the properties of the current entity with all saved nested child entities otherwise empties the 
	/// properties of the current entity.
	/// </summary>
	public override void CancelChanges()
	{
		((IEditableObject)this).CancelEdit();
		// Reverts to the last accepted snapshot; with no snapshot the data resets to defaults,
		// whose state is Added.
		entityData = null;
		if (_originalData != null)
		{
			entityData = _originalData.Clone() as PosicionesEntityData;
		}
		else
		{
			this.entityData = new PosicionesEntityData();
		}
	}	
	#endregion 

	#region AcceptChanges
	/// <summary>
	/// Resets object state
	/// </summary>
	public override void AcceptChanges()
	{
		base.AcceptChanges();
		// The snapshot is a clone, so later edits to entityData do not change the original values.
		_originalData = null;
		_originalData = entityData.Clone() as PosicionesEntityData;
	}
	#endregion
	#region Other Methods
	/// <summary>
	/// Checks to see if a particular property is dirty or not.
	/// </summary>
	/// <param name="column"></param>
	/// <returns>Returns true is the value is dirty.</returns>
	public bool IsPropertyChanged(PosicionesColumn column)
	{
		if (_originalData == null)
			return true;
		switch (column)
		{
		case PosicionesColumn.IdSysPosicion:
			// _originalData is set by AcceptChanges; before that call the entity counts as
			// changed.
			return !(entityData.IdSysPosicion == _originalData.IdSysPosicion);
		case PosicionesColumn.IdPosicion:
			return !(entityData.IdPosicion == _originalData.IdPosicion);
		case PosicionesColumn.Mes:
			return !(entityData.Mes == _originalData.Mes);
		case PosicionesColumn.NumYear:
			return !(entityData.NumYear == _originalData.NumYear);
		case PosicionesColumn.Bloqueado:
			return !(entityData.Bloqueado == _originalData.Bloqueado);
		default:
			return false;				
		}
	}
		
	/// <summary>
	/// HasDataChanged is a placeholder for a future method for checking if properties and children had been changed.
	/// </summary>
	/// <returns></returns>
	public bool HasDataChanged()
	{
		bool result = false;
		if (_originalData == null)
			return true;
		// As in IsPropertyChanged, before the first AcceptChanges the entity counts as
		// changed.
		result = result || !(entityData.IdSysPosicion == _originalData.IdSysPosicion);
		result = result || !(entityData.IdPosicion == _originalData.IdPosicion);
		result = result || !(entityData.Mes == _originalData.Mes);
		result = result || !(entityData.NumYear == _originalData.NumYear);
		result = result || !(entityData.Bloqueado == _originalData.Bloqueado);
		return result;
	}
	
	/// <summary>
	/// Gets the original entity.
	/// </summary>
	public Posiciones GetOriginalEntity()
	{
		// The rebuilt original gets a default IdSysPosicion, because CreatePosiciones does not
		// take the identity column.
		if ( _originalData != null )
			return Obvobex.Altrix.Model.PosicionesBase.CreatePosiciones(_originalData.IdPosicion, _originalData.Mes, _originalData.NumYear, _originalData.Bloqueado);
		else
			return (Posiciones) this.Clone();	    
	}
	#endregion
	#region Equals
	/// <summary>
	/// 
	/// </summary>
	/// <param name="Object1"></param>
	/// <returns></returns>
	public override bool Equals(object Object1)
	{
		// DBNull and objects of other types compare unequal instead of throwing.
		if (Object1 != null && Object1 != System.DBNull.Value && Object1 is PosicionesBase) 
		{
			return ValueEquals(this, (PosicionesBase)Object1);
		}
		return false;
	}
	
	/// <summary>
	/// 
	/// </summary>
	/// <returns></returns>
	public override int GetHashCode()
	{
		// Null nullable fields hash as an empty string, so a null Mes and a null NumYear hash the
		// same.
		return IdSysPosicion.GetHashCode()^(IdPosicion == null?string.Empty:IdPosicion.ToString()).GetHashCode()^(Mes == null?string.Empty:Mes.ToString()).GetHashCode()^(NumYear == null?string.Empty:NumYear.ToString()).GetHashCode()^Bloqueado.GetHashCode();
	}
	
	/// <summary>
	/// Equals
	/// </summary>
	/// <param name="toObject"></param>
	/// <returns></returns>
	public virtual bool Equals(PosicionesBase toObject)
	{
		if (toObject == null) 
		{
			return false;
		}
		return Posiciones.ValueEquals(this, toObject);
	}
	#endregion
	/// <summary>
	/// ValueEquals
	/// </summary>
    /// <param name="Object1"></param>
    /// <param name="Object2"></param>
	/// <returns></returns>
	public static bool ValueEquals(PosicionesBase Object1, PosicionesBase Object2)
	{
			// Two nulls are equal; exactly one null is unequal.
			if (Object1 == null && Object2 == null) return true;
			else if (Object1 == null ^ Object2 == null) return false;
			bool equal = true;
			if (!(Object1.IdSysPosicion == Object2.IdSysPosicion)) equal = false;
			if (!(Object1.IdPosicion == Object2.IdPosicion)) equal = false;
			// Values are compared only when both have a value; null against a value is unequal,
			// and null against null is equal.
			if (Object1.Mes.HasValue && Object2.Mes.HasValue)
			{
				if (!(Object1.Mes == Object2.Mes)) equal = false;
			}
			else if (Object1.Mes.HasValue ^ Object2.Mes.HasValue)
			{
				equal = false;
			}			
			if (Object1.NumYear.HasValue && Object2.NumYear.HasValue)
			{
				if (!(Object1.NumYear == Object2.NumYear)) equal = false;
			}
			else if (Object1.NumYear.HasValue ^ Object2.NumYear.HasValue)
			{
				equal = false;
			}			
			if (!(Object1.Bloqueado == Object2.Bloqueado)) equal = false;
		return equal;
	}

	#region IComponent Members
	private ISite _site = null;
	
	/// <summary>
	/// 
	/// </summary>
	[XmlIgnore, SoapIgnore, Browsable(false)]
	public ISite Site
	{
		get {return _site;}
		set {_site = value;}
	}
	
	/// <summary>
	/// 
	/// </summary>
	[field: NonSerialized]
	public event EventHandler Disposed;
	
	/// <summary>
	/// 
	/// </summary>
	public virtual void Dispose()
	{
		// The parent link is dropped before Disposed fires, so handlers no longer reach the
		// collection.
		parentCollection = null;
		Dispose(true);
		GC.SuppressFinalize(this);
	}
	
	/// <summary>
	/// 
	/// </summary>
	/// <param name="disposing"></param>
	protected virtual void Dispose(bool disposing)
	{
		if (disposing) 
		{
			if (Disposed != null) Disposed(this, EventArgs.Empty);
		}
	}
	#endregion

    #region IEntityKey Members

    /// <summary>
    /// 
    /// </summary>
    [XmlIgnore]
    public virtual PosicionesKey EntityId
    {
        get
        {
            // The key is created lazily from the current IdSysPosicion and cached from then on.
            if (_entityId == null)
            {
                _entityId = new PosicionesKey(this);
            }
            return _entityId;
        }
        set
        {
            if(value != null)
        	{
        		// Binding the assigned key back to this entity makes later key edits write through
        		// to IdSysPosicion.
        		value.Entity = this;
        	}
            _entityId = value;
        }
    }
	
	private PosicionesKey _entityId;
	
	#endregion

    #region EntityTrackingKey
	/// <summary>
	/// 
	/// </summary>
	[Browsable(false)]
	[XmlIgnore]
	public override EntityState EntityState
	{
		// State is stored in entityData, so swapping the data during cancel or revert also swaps
		// the state.
		get {return entityData.EntityState;}
		set {entityData.EntityState = value;}
	}
	
	/// <summary>
	/// 
	/// </summary>
	[XmlIgnore]
	public override string EntityTrackingKey
	{
	    get
	    {
			// The key is built once, for example "Posiciones|42" for IdSysPosicion 42, and is not
			// rebuilt when the id changes.
			if (entityTrackingKey == null)
				entityTrackingKey = new StringBuilder("Posiciones")
				.Append("|").Append( IdSysPosicion.ToString()).ToString();
	        return entityTrackingKey; 
	    }
		set
		{
			// Null assignments are ignored, so the cached key cannot be cleared this way.
			if (value != null)
				entityTrackingKey = value;
		}
	}
	#endregion
	
	#region ToString Method
	/// <summary>
	/// 
	/// </summary>
	/// <returns></returns>
	public override string ToString()
	{
		// Invariant culture keeps the number formatting stable; {6} is the runtime type and {5} is
		// the newline.
		return string.Format(System.Globalization.CultureInfo.InvariantCulture, @"{6}{5}- IdSysPosicion: {0}{5}- IdPosicion: {1}{5}- Mes: {2}{5}- NumYear: {3}{5}- Bloqueado: {4}{5}", IdSysPosicion, IdPosicion, (Mes == null?string.Empty:Mes.ToString()), (NumYear == null?string.Empty:NumYear.ToString()), Bloqueado, Environment.NewLine, GetType());
	}
	#endregion

    #region Events Raise Methods
	
	/// <summary>
	/// Raises the ValueChanging event.
	/// </summary>
	/// <param name="column">The column that changed.</param>
	public virtual void OnColumnChanging(PosicionesColumn column)
	{
	    OnColumnChanging(column, null);
	}
	
	/// <summary>
	/// Raises the ValueChanged event.
	/// </summary>
	/// <param name="column">The column that changed.</param>
	public virtual void OnColumnChanged(PosicionesColumn column)
	{
		OnColumnChanged(column, null);
	}
	
	/// <summary>
	/// Raises the ValueChanging event.
	/// </summary>
	/// <param name="column">The column that changed.</param>
	/// <param name="value">The value of the current column of the current instance.</param>
	public virtual void OnColumnChanging(PosicionesColumn column, object value)
	{
        if (SuppressEntityEvents)
		{
			return;
		}
		PosicionesEventHandler handler = ColumnChanging;
		if (handler != null)
        {
            handler(this, new PosicionesEventArgs(column, value));
        }			
	}

	/// <summary>
	/// Raises the ValueChanged event.
	/// </summary>
	/// <param name="column">The column that changed.</param>
	/// <param name="value">The value of the current column of the current instance.</param>
	public virtual void OnColumnChanged(PosicionesColumn column, object value)
	{	    
		if (SuppressEntityEvents)
		{
			return;
		}
		PosicionesEventHandler handler = ColumnChanged;
		if (handler != null)
		{
		    handler(this, new PosicionesEventArgs(column, value));
		}			
		// The parent collection is notified only after the column handlers have run.
		OnEntityChanged();
	}

	#endregion

	#region Parent Collection
	/// <summary>
	/// Gets a reference to the parent collection of this instance.
	/// </summary>
	[XmlIgnore,Browsable(false)]
	public override object ParentCollection 
	{
	    get { return parentCollection; }
	    // Anything that is not a TList of Posiciones is stored as null.
	    set { parentCollection = value as TList<Posiciones>; }
	}
	
	/// <summary>
	/// Called whenever a change is made to a property of this entity or to a child collection.
	/// Raises the ItemChanged event on the parent collection.
	/// </summary>
	private void OnEntityChanged()
	{
		if (SuppressEntityEvents)
			return;
		// Parent notifications wait until the edit transaction ends.
		if (inTxn)
			return;
			
		if (parentCollection != null)
		{
			parentCollection.EntityChanged(this as Posiciones);
		}
	}
	#endregion

    #region EntityData
		/// <summary>
		///  
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
 		public class PosicionesEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// 
			/// </summary>
			public Int64 IdSysPosicion;
			/// <summary>
			/// 
			/// </summary>
			public object Clone()
			{
				PosicionesEntityData _clone = new PosicionesEntityData();				
				_clone.IdSysPosicion = this.IdSysPosicion; 
				_clone.IdPosicion = this.IdPosicion; 
				_clone.Mes = this.Mes; 
				_clone.NumYear = this.NumYear; 
				_clone.Bloqueado = this.Bloqueado; 
				_clone.EntityState = this.EntityState;
				return _clone;
			}
			
			/// <summary>
			/// 
			/// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
			    // The dictionary is not used, since this data holds no references to other
			    // entities.
			    if (existingCopies == null) 
					existingCopies = new Hashtable();
				PosicionesEntityData _clone = new PosicionesEntityData();				
				_clone.IdSysPosicion = this.IdSysPosicion;
				_clone.IdPosicion = this.IdPosicion;
				_clone.Mes = this.Mes;
				_clone.NumYear = this.NumYear;
				_clone.Bloqueado = this.Bloqueado;
				_clone.EntityState = this.EntityState;
				return _clone;
			}

			/// <summary>
			/// Gets or sets the entity state.
			/// </summary>
			/// <value>The state of the entity.</value>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get	{return currentEntityState;}
				set	{currentEntityState = value;}
			}			
			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as new until its state is
			/// changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;									///<summary>
			/// 
			/// Description: 
			/// 
			/// This field is mapped to a column defined as
			/// [ varchar, 20, Not Null]
			///</summary>
			public System.String IdPosicion = string.Empty;
			
			///<summary>
			/// 
			/// Description: 
			/// 
			/// This field is mapped to a column defined as
			/// [ int, 4, Nullable]
			///</summary>
			public System.Int32? Mes = (int?)null;
			
			///<summary>
			/// 
			/// Description: 
			/// 
			/// This field is mapped to a column defined as
			/// [ int, 4, Nullable]
			///</summary>
			public System.Int32? NumYear = (int?)null;
			
			///<summary>
			/// 
			/// Description: 
			/// 
			/// This field is mapped to a column defined as
			/// [ bit, 1, Not Null]
			///</summary>
			public System.Boolean Bloqueado = false;
		
		}		
		#endregion
    
    /// <summary>
    /// Gets or sets the original data.
    /// </summary>
    /// <value>The original data.</value>
    [Browsable(false)]
    public PosicionesEntityData OriginalData {
		get { return _originalData; }
    }
    /// <summary>
    /// Gets a value indicating whether this instance is internal.
    /// </summary>
    [Browsable(false)]
	public override bool IsInternal {    
    	get { return false; }
    }

}
}
