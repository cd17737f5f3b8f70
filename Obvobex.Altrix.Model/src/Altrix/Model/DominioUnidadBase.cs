/*
 * Holds one DominioUnidad row's five column values in a nested DominioUnidadEntityData object and
 * exposes them as bindable properties whose setters raise change events and move the EntityState
 * from Unchanged to Changed. Three copies of that data can exist at once: entityData is the live
 * one, backupData is taken by IEditableObject.BeginEdit for CancelEdit to restore, and
 * _originalData is taken by AcceptChanges for CancelChanges, IsPropertyChanged, HasDataChanged and
 * GetOriginalEntity to compare against. The copy methods pass an existingCopies dictionary through
 * related Unidades objects and collections, so an object reached twice in the graph is copied
 * once. Equality and hashing are based on column values, not identity.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using System.Collections;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
#region DominioUnidadBase
///	<summary>
///		An instance of this class that can be bound to forms or used to get and set values from an instance of <see cref="DominioUnidad"/>.
///	</summary>
[Serializable, CLSCompliant(true)]
public abstract class DominioUnidadBase : EntityBase, IDominioUnidad, IEntityId<DominioUnidadKey>
{
	#region Variable Declarations

	/// <summary>
	/// Live values plus the EntityState. CancelEdit and CancelChanges replace this object rather
	/// than edit it, so a reference to it held elsewhere goes stale after those calls.
	/// </summary>
	private DominioUnidadEntityData entityData;
	/// <summary>
	/// Stays null until the first AcceptChanges. While it is null, IsPropertyChanged and
	/// HasDataChanged report true, and GetOriginalEntity returns a copy of the current instance.
	/// </summary>
	private DominioUnidadEntityData _originalData;
	/// <summary>
	/// Set only between BeginEdit and EndEdit or CancelEdit, and null at all other times.
	/// </summary>
	private DominioUnidadEntityData backupData;
	/// <summary>
	/// Built lazily from IdDominioUnidad on first read and cached. It is not rebuilt if the id
	/// changes afterwards.
	/// </summary>
	private string entityTrackingKey;
	[NonSerialized]
	private TList<DominioUnidad> parentCollection;
	/// <summary>
	/// Created lazily by the EntityId getter. The IdDominioUnidad setter writes the new id into it,
	/// keeping key and column in step.
	/// </summary>
	private DominioUnidadKey _entityId;
	/// <summary>
	/// True from BeginEdit until EndEdit or CancelEdit. While true, a second BeginEdit keeps the
	/// first backup and OnEntityChanged does not notify the parent collection.
	/// </summary>
	private bool inTxn = false;
	private ISite _site = null;
	#endregion Variable Declarations

	#region Events

	#region ColumnChanging / ColumnChanged Events

	/// <summary>
	/// field:NonSerialized marks the delegate's backing field, so subscribers are not pulled into
	/// serialization of the entity.
	/// </summary>
	[field:NonSerialized]
	public event DominioUnidadEventHandler ColumnChanging;
	[field:NonSerialized]
	public event DominioUnidadEventHandler ColumnChanged;
		
	#endregion ColumnChanging / ColumnChanged Events

	#region CancelAddNew Event
	
	/// <summary>
	/// Raised by OnCancelAddNew only.
	/// </summary>
	public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	[field:NonSerialized]
	public event CancelAddNewEventHandler CancelAddNew;
	
	#endregion CancelAddNew Event
	
	#region AfterAddValidationRules Event

	///<summary>
	/// This event fires after the column validation rules have been set for a DominioUnidad object.
	/// Used to add custom validation rules for the object. 
	///</summary>
	public new static event EntityEventHandler AfterAddValidationRules;
	#endregion AfterAddValidationRules Event

	#endregion Events
    
	#region Constructors
	
	/// <summary>
	///  Initializes a new instance of the <see cref="DominioUnidadBase"/> class.
	/// </summary>
	public DominioUnidadBase()
	{
		// New data starts in EntityState Added with empty DominioUnidad and Nombre and null
		// reference ids.
		this.entityData = new DominioUnidadEntityData();
		this.backupData = null;
	}
	/// <summary>
	/// Values go through the property setters, so events fire for each value that differs from the
	/// defaults. The state stays Added because setters only promote Unchanged.
	/// </summary>
	public DominioUnidadBase(int _idDominioUnidad, string _dominioUnidad, string _idUnidadReferenciaBase, string _idUnidadReferenciaPrecio, string _nombre)
	{
		this.entityData = new DominioUnidadEntityData();
		this.backupData = null;

		// An id of 0 equals the default, so this setter returns early without touching EntityId or
		// raising events.
		this.IdDominioUnidad = _idDominioUnidad;
		this.DominioUnidad = _dominioUnidad;
		this.IdUnidadReferenciaBase = _idUnidadReferenciaBase;
		this.IdUnidadReferenciaPrecio = _idUnidadReferenciaPrecio;
		this.Nombre = _nombre;
	}
	
	/// <summary>
	/// Builds through the derived parameterless constructor and the setters. The result is in state
	/// Added, with no related objects and no original snapshot.
	/// </summary>
	public static DominioUnidad CreateDominioUnidad(int _idDominioUnidad, string _dominioUnidad, string _idUnidadReferenciaBase, string _idUnidadReferenciaPrecio, string _nombre)
	{
		DominioUnidad newInstance = new DominioUnidad();
		newInstance.IdDominioUnidad = _idDominioUnidad;
		newInstance.DominioUnidad = _dominioUnidad;
		newInstance.IdUnidadReferenciaBase = _idUnidadReferenciaBase;
		newInstance.IdUnidadReferenciaPrecio = _idUnidadReferenciaPrecio;
		newInstance.Nombre = _nombre;
		
		return newInstance;
	}
	#endregion Constructors

	#region Properties

	[Description("")]
	[Bindable(true)]
	public virtual int IdDominioUnidad
	{
		get{ return entityData.IdDominioUnidad; }
		set
		{
			// Equal values return early, so reassigning the same value raises no events and leaves
			// the state alone.
			if(entityData.IdDominioUnidad == value) return;
			
			// ColumnChanging receives the old value and ColumnChanged the new one. Example:
			// changing from 5 to 7 sends 5, then 7.
			OnColumnChanging(DominioUnidadColumn.IdDominioUnidad, entityData.IdDominioUnidad);
			entityData.IdDominioUnidad = value;
			// Keeps the cached key in sync. Reading EntityId here creates the key if it does not
			// exist yet.
			this.EntityId.IdDominioUnidad = value;
			// Only Unchanged is promoted. Added or any other state is left as is, so a new row
			// stays Added however often it is edited.
			if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
			OnColumnChanged(DominioUnidadColumn.IdDominioUnidad, entityData.IdDominioUnidad);
			OnPropertyChanged("IdDominioUnidad");
		}
	}
	
	/// <summary>
	/// Plain passthrough: no events and no state change. Copy sets it explicitly because the
	/// IdDominioUnidad setter does not.
	/// </summary>
	[Browsable(false)]
	public virtual int OriginalIdDominioUnidad
	{
		get{ return entityData.OriginalIdDominioUnidad; }		
		set{ entityData.OriginalIdDominioUnidad = value; }		
	}
	[Description("")]
	[Bindable(true)]
	public virtual string DominioUnidad
	{
		get{ return entityData.DominioUnidad; }
		set
		{
			// String == compares values, so assigning an equal but distinct string raises nothing.
			if(entityData.DominioUnidad == value) return;
			
			OnColumnChanging(DominioUnidadColumn.DominioUnidad, entityData.DominioUnidad);
			entityData.DominioUnidad = value;
			if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
			OnColumnChanged(DominioUnidadColumn.DominioUnidad, entityData.DominioUnidad);
			OnPropertyChanged("DominioUnidad");
		}
	}
				
	[Description("")]
	[Bindable(true)]
	public virtual string IdUnidadReferenciaBase
	{
		get{ return entityData.IdUnidadReferenciaBase; }
		set
		{
			if(entityData.IdUnidadReferenciaBase == value) return;
			
			OnColumnChanging(DominioUnidadColumn.IdUnidadReferenciaBase, entityData.IdUnidadReferenciaBase);
			entityData.IdUnidadReferenciaBase = value;
			if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
			OnColumnChanged(DominioUnidadColumn.IdUnidadReferenciaBase, entityData.IdUnidadReferenciaBase);
			OnPropertyChanged("IdUnidadReferenciaBase");
		}
	}
				
	[Description("")]
	[Bindable(true)]
	public virtual string IdUnidadReferenciaPrecio
	{
		get{ return entityData.IdUnidadReferenciaPrecio; }
		set
		{
			if(entityData.IdUnidadReferenciaPrecio == value) return;
			
			OnColumnChanging(DominioUnidadColumn.IdUnidadReferenciaPrecio, entityData.IdUnidadReferenciaPrecio);
			entityData.IdUnidadReferenciaPrecio = value;
			if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
			OnColumnChanged(DominioUnidadColumn.IdUnidadReferenciaPrecio, entityData.IdUnidadReferenciaPrecio);
			OnPropertyChanged("IdUnidadReferenciaPrecio");
		}
	}
				
	[Description("")]
	[Bindable(true)]
	public virtual string Nombre
	{
		get{ return entityData.Nombre; }
		set
		{
			if(entityData.Nombre == value) return;
			
			OnColumnChanging(DominioUnidadColumn.Nombre, entityData.Nombre);
			entityData.Nombre = value;
			if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
			OnColumnChanged(DominioUnidadColumn.Nombre, entityData.Nombre);
			OnPropertyChanged("Nombre");
		}
	}
				
	/// <summary>
	/// Related-object references go straight to entityData, without events or state changes, and
	/// are excluded from XML serialization.
	/// </summary>
	[XmlIgnore] // Prevent Serialization of this property.
	[Browsable(false)]
	[Bindable(false)]
	public virtual Unidades IdUnidadReferenciaBaseSource
	{
		get { return entityData.IdUnidadReferenciaBaseSource; }
		set {entityData.IdUnidadReferenciaBaseSource = value; }
	}		
	
	[XmlIgnore] // Prevent Serialization of this property.
	[Browsable(false)]
	[Bindable(false)]
	public virtual Unidades IdUnidadReferenciaPrecioSource
	{
		get { return entityData.IdUnidadReferenciaPrecioSource; }
		set {entityData.IdUnidadReferenciaPrecioSource = value; }
	}		
	
	/// <summary>
	/// The entityData getters create empty lists on first read, so these collection properties
	/// never return null.
	/// </summary>
	[Bindable(false)]
	public virtual TList<PlantillaPresupuesto> PlantillaPresupuestoCollection
	{
		get { return entityData.PlantillaPresupuestoCollection; }
		set {entityData.PlantillaPresupuestoCollection = value; }
	}		
	[Bindable(false)]
	public virtual TList<Presupuesto> PresupuestoCollection
	{
		get { return entityData.PresupuestoCollection; }
		set {entityData.PresupuestoCollection = value; }
	}		
	[Bindable(false)]
	public virtual TList<Unidades> UnidadesCollection
	{
		get { return entityData.UnidadesCollection; }
		set {entityData.UnidadesCollection = value; }
	}		
	[Bindable(false)]
	public virtual TList<Estimacion> EstimacionCollection
	{
		get { return entityData.EstimacionCollection; }
		set {entityData.EstimacionCollection = value; }
	}		
	#endregion Properties

   	#region Methods

   	/// <summary>
   	/// DominioUnidad and Nombre must be non-null and at most 75 characters. The two reference ids
   	/// have only a 10-character limit, so null is accepted for them.
   	/// </summary>
   	protected override void AddValidationRules()
	{
		// Add column length validation rules.
		ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("DominioUnidad", "Dominio Unidad"));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DominioUnidad", "Dominio Unidad", 75));
		
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadReferenciaBase", "Id Unidad Referencia Base", 10));
		
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadReferenciaPrecio", "Id Unidad Referencia Precio", 10));
		
		ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Nombre", "Nombre"));
		ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
		
		// The event is static, so a handler subscribed once runs for every instance that builds
		// its rules and receives that instance as sender.
		if (DominioUnidadBase.AfterAddValidationRules != null)
		{
			DominioUnidadBase.AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
	}
    
	/// <summary>
	/// Returns the name of the table in the data source to which this business object applies.
	/// </summary>
	[Browsable(false), XmlIgnore]
	public override string TableName 
	{
		get {return "DominioUnidad";}
	}
    
	/// <summary>
	/// Returns a text string with the names of the columns for the underlying table.
	/// </summary>
	[Browsable(false), XmlIgnore]
	public override string[] TableColumns 
	{
		get {
            // A new array is returned on each read, in the same order as the constructor
            // parameters.
            return new string[] {"IdDominioUnidad", "DominioUnidad", "IdUnidadReferenciaBase", "IdUnidadReferenciaPrecio", "Nombre"};
        }
	}
	#region Entity Events

	public void OnCancelAddNew()
	{
		// When SuppressEntityEvents is set, the event is skipped entirely.
		if (!this.SuppressEntityEvents)
		{
			// Copying the delegate to a local first avoids invoking null if the last handler is
			// removed between the check and the call.
			CancelAddNewEventHandler handler = CancelAddNew;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
	}
	
	#endregion Entity Events

	#region IEditableObject interface methods

	void IEditableObject.BeginEdit()
	{
		// The backup is taken with the entity data's Clone(), which also copies related objects
		// and any collections already created.
		if (!inTxn)
		{
			this.backupData = entityData.Clone() as DominioUnidadEntityData;
			inTxn = true;
		}
	}

	/// <summary>
	/// Does nothing outside an edit, so calling it twice, or without BeginEdit, is harmless.
	/// </summary>
	void IEditableObject.CancelEdit()
	{
		if (inTxn)
		{
			// Restoring the backup object also restores the EntityState, because the state lives
			// inside entityData.
			this.entityData = this.backupData;
			this.backupData = null;
			inTxn = false;
			// bindingIsNew is inherited. A binding-created row that is cancelled is removed from
			// its parent list rather than left with default values.
			if (this.bindingIsNew)
			{
				if (this.parentCollection != null) this.parentCollection.Remove(this as DominioUnidad);
			}
		}
	}

	/// <summary>
	/// Ends the edit without restoring anything. When IsDirty, a binding-created row becomes Added;
	/// otherwise Unchanged becomes Changed.
	/// </summary>
	void IEditableObject.EndEdit()
	{
		if (inTxn)
		{
			this.backupData = null;
			// ok clear our flag
			if (this.IsDirty)
			{
				if (bindingIsNew )
				{
					this.EntityState = EntityState.Added;
					bindingIsNew = false;
				}
				else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
			}	
			// Cleared even when nothing was dirty, so a later CancelEdit no longer removes the row
			// from its parent.
			bindingIsNew = false;
			inTxn = false;
		}
	}

	#endregion

	#region Parent Properties
	
	[XmlIgnore]
	[Browsable(false)]
	public override object ParentCollection
	{
		get { return parentCollection; }
		// The cast uses as, so assigning any other type leaves the field null.
		set { parentCollection = value as TList<DominioUnidad>; }
	} 
	
	void OnEntityChanged()
	{
		// Notifications are held back during an edit transaction, so per-column changes made
		// between BeginEdit and EndEdit do not reach the parent collection.
		if(!this.SuppressEntityEvents && !inTxn && parentCollection != null)
		{
			parentCollection.EntityChanged(this as DominioUnidad);
		}	
	}
	
	#endregion

	#region Copy Methods

	/// <summary>
	/// Creates a new <see cref="DominioUnidad"/> object having the same field values and EntityState information as the current <see cref="DominioUnidad"/>.
	/// </summary>
	/// <returns>A new <see cref="DominioUnidad"/> object.</returns>
	protected virtual DominioUnidad Copy(IDictionary existingCopies)
	{
		// A null dictionary starts a fresh copy map. Copy() and Clone() always pass null, so each
		// of those calls copies an independent graph.
		if (existingCopies == null)
		{
			existingCopies = new Hashtable();
		}
		DominioUnidad newDominioUnidad = new DominioUnidad();
		 
		// Registering this instance before copying related objects lets a cycle that leads back
		// here reuse newDominioUnidad. Hashtable keys use the overridden Equals and GetHashCode,
		// so two distinct entities with equal column values share one entry.
		if (!existingCopies.Contains(this))
			existingCopies.Add(this, newDominioUnidad);

		// Suppressing events stops the setters below from raising ColumnChanging, ColumnChanged or
		// parent notifications on the half-built copy.
		newDominioUnidad.SuppressEntityEvents = true;
		newDominioUnidad.IdDominioUnidad = this.IdDominioUnidad;
		newDominioUnidad.OriginalIdDominioUnidad = this.OriginalIdDominioUnidad;
		newDominioUnidad.DominioUnidad = this.DominioUnidad;
		newDominioUnidad.IdUnidadReferenciaBase = this.IdUnidadReferenciaBase;
		newDominioUnidad.IdUnidadReferenciaPrecio = this.IdUnidadReferenciaPrecio;
		newDominioUnidad.Nombre = this.Nombre;
		// A Unidades object already copied elsewhere in this graph is reused; otherwise it is
		// copied with the same dictionary. A null source yields null.
		if (this.IdUnidadReferenciaBaseSource != null && existingCopies.Contains(this.IdUnidadReferenciaBaseSource))
			newDominioUnidad.IdUnidadReferenciaBaseSource = existingCopies[this.IdUnidadReferenciaBaseSource] as Unidades;
		else
			newDominioUnidad.IdUnidadReferenciaBaseSource = MakeCopyOf(this.IdUnidadReferenciaBaseSource, existingCopies) as Unidades;
		if (this.IdUnidadReferenciaPrecioSource != null && existingCopies.Contains(this.IdUnidadReferenciaPrecioSource))
			newDominioUnidad.IdUnidadReferenciaPrecioSource = existingCopies[this.IdUnidadReferenciaPrecioSource] as Unidades;
		else
			newDominioUnidad.IdUnidadReferenciaPrecioSource = MakeCopyOf(this.IdUnidadReferenciaPrecioSource, existingCopies) as Unidades;
		
		// Custom properties
		foreach(DictionaryEntry entry in this.CustomFields)
			newDominioUnidad.SetPropertyValue(entry.Key.ToString(), entry.Value);
			
		// The getters create empty lists when none exist, so each copy receives its own list,
		// possibly empty.
		newDominioUnidad.PlantillaPresupuestoCollection = (TList<PlantillaPresupuesto>)MakeCopyOf(this.PlantillaPresupuestoCollection, existingCopies);
		newDominioUnidad.PresupuestoCollection = (TList<Presupuesto>)MakeCopyOf(this.PresupuestoCollection, existingCopies);
		newDominioUnidad.UnidadesCollection = (TList<Unidades>)MakeCopyOf(this.UnidadesCollection, existingCopies);
		newDominioUnidad.EstimacionCollection = (TList<Estimacion>)MakeCopyOf(this.EstimacionCollection, existingCopies);
		
		// The state is copied last, after the setters have run, so the copy ends with the source's
		// state rather than the default Added.
		newDominioUnidad.EntityState = this.EntityState;
		newDominioUnidad.SuppressEntityEvents = false;
		return newDominioUnidad;
	}
	
	public virtual DominioUnidad Copy()
	{		
		// Copy() and Clone() behave the same way: a fresh map and a full copy that includes
		// related objects.
		return this.Copy(null);
	}
	
	public object Clone()
	{
		return this.Copy(null);
	}

	public object Clone(IDictionary existingCopies)
	{
		// Continues an existing copy map, for use when this entity is reached while copying a
		// larger graph.
		return this.Copy(existingCopies);
	}

	public static object MakeCopyOf(object x)
	{
		// Null gives null; an ICloneable object gives its Clone(); any other object throws
		// NotSupportedException. Used by the entity data's Clone(), which has no dictionary.
		if (x == null) return null;

		if (x is ICloneable)
		{
			return ((ICloneable)x).Clone();
		}
		else
		{
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
	}

	public static object MakeCopyOf(object x, IDictionary existingCopies)
	{
		if (x == null) return null;
		
		// ICloneableEx is preferred so the shared dictionary reaches nested copies. The ICloneable
		// fallback copies without it, so shared references below that point are duplicated.
		if (x is ICloneableEx)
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
	/// Deep copy the entity with changes to work sent to server as this was new.
	/// </summary>
	public virtual DominioUnidad DeepCopy()
	{
		return EntityHelper.Clone<DominioUnidad>(this as DominioUnidad);
	}
 
	#endregion

	#region Public Methods
	
	public override void CancelChanges()
	{
		(this as IEditableObject).CancelEdit();
		this.entityData = null;
		if (_originalData != null)
		{			
			// Restores a clone of the snapshot, so the snapshot itself is left intact for later
			// cancels. The state returns to what it was when AcceptChanges took the snapshot.
			this.entityData = (DominioUnidadEntityData)this._originalData.Clone();
		}
		else
		{
			// If AcceptChanges was never called, everything resets to defaults, including
			// EntityState Added and empty collections.
			this.entityData = new DominioUnidadEntityData();
		}
		
	}

	public override void AcceptChanges()
	{
		// The base method runs first, so the snapshot is taken after its work is done.
		base.AcceptChanges();
		this._originalData = null;
		this._originalData = (DominioUnidadEntityData)this.entityData.Clone();
	}
	#endregion Public Methods
	
	#region Misc Public Methods

	public bool IsPropertyChanged(DominioUnidadColumn column)
	{
		// Without a snapshot, every column counts as changed, including unknown column values.
		if (_originalData == null)
			return true;
		switch(column)
		{
			case DominioUnidadColumn.IdDominioUnidad:
				return !(this.entityData.IdDominioUnidad == _originalData.IdDominioUnidad);
			case DominioUnidadColumn.DominioUnidad:
				return this.entityData.DominioUnidad != _originalData.DominioUnidad;
			case DominioUnidadColumn.IdUnidadReferenciaBase:
				return this.entityData.IdUnidadReferenciaBase != _originalData.IdUnidadReferenciaBase;
			case DominioUnidadColumn.IdUnidadReferenciaPrecio:
				return this.entityData.IdUnidadReferenciaPrecio != _originalData.IdUnidadReferenciaPrecio;
			case DominioUnidadColumn.Nombre:
				return this.entityData.Nombre != _originalData.Nombre;
			default:
				// With a snapshot, any column value not listed here reports unchanged.
				return false;
		}
	}
	
	/// <summary>
	/// Determines if any of the property values have changed.
	/// </summary>
	/// <returns>True if there has been changes.  False if the properties cannot be found or if there have been no changes.</returns>
	public bool HasDataChanged()
	{
		bool EntityDataChanged = false;
		// Without a snapshot the result is true. Otherwise the || chain stops at the first
		// differing column. Related objects and OriginalIdDominioUnidad are not compared.
		if (_originalData == null) return true;
		
		EntityDataChanged = EntityDataChanged || !(this.entityData.IdDominioUnidad == _originalData.IdDominioUnidad);
		EntityDataChanged = EntityDataChanged || this.entityData.DominioUnidad != _originalData.DominioUnidad;
		EntityDataChanged = EntityDataChanged || this.entityData.IdUnidadReferenciaBase != _originalData.IdUnidadReferenciaBase;
		EntityDataChanged = EntityDataChanged || this.entityData.IdUnidadReferenciaPrecio != _originalData.IdUnidadReferenciaPrecio;
		EntityDataChanged = EntityDataChanged || this.entityData.Nombre != _originalData.Nombre;
		return EntityDataChanged;
	}

	/// <summary>
	/// Returns the original object as it was fetched from database
	/// </summary>
	public DominioUnidad GetOriginalEntity()
	{
		// Rebuilt from the snapshot's five columns through CreateDominioUnidad, so the result is
		// in state Added and carries no related objects or OriginalIdDominioUnidad.
		if(_originalData != null) 
			return CreateDominioUnidad(_originalData.IdDominioUnidad, _originalData.DominioUnidad, _originalData.IdUnidadReferenciaBase, _originalData.IdUnidadReferenciaPrecio, _originalData.Nombre); 
		else
			return this.Clone() as DominioUnidad;
	}

	#endregion Misc Public Methods

	#region Equals Methods

	public override bool Equals(object Object1)
	{
		// Any DominioUnidadBase compares by values. null, DBNull.Value and other types are never
		// equal.
		if(Object1 != null && Object1 != DBNull.Value && Object1 is DominioUnidadBase)
			return ValueEquals(this, (DominioUnidadBase)Object1);
		else
			return false;
	}

	public override int GetHashCode()
	{
		// XORs the five column hashes, with null strings treated as empty. Example: Nombre null
		// and Nombre "" hash alike. The hash changes whenever a column changes, which affects any
		// Hashtable this entity is already a key in.
		return IdDominioUnidad.GetHashCode() ^ (DominioUnidad == null ? string.Empty : DominioUnidad.ToString()).GetHashCode() ^ (IdUnidadReferenciaBase == null ? string.Empty : IdUnidadReferenciaBase.ToString()).GetHashCode() ^ (IdUnidadReferenciaPrecio == null ? string.Empty : IdUnidadReferenciaPrecio.ToString()).GetHashCode() ^ (Nombre == null ? string.Empty : Nombre.ToString()).GetHashCode();
	}

	public virtual bool Equals(DominioUnidadBase toObject)
	{
		if(toObject == null) return false;

		return ValueEquals(this, toObject);
	}

	public static bool ValueEquals(DominioUnidadBase Object1, DominioUnidadBase Object2)
	{
		// Two nulls are equal; exactly one null is unequal. Neither EntityState nor related
		// objects take part.
		if(Object1 == null && Object2 == null) return true;

		if ((Object1 == null && Object2 != null) ^ (Object1 != null && Object2 == null)) return false;

		bool Equal = true;
		if(!(Object1.IdDominioUnidad == Object2.IdDominioUnidad))
			Equal = false;
		if(Object1.DominioUnidad != Object2.DominioUnidad)
			Equal = false;
		// Both non-null compares the strings; exactly one null returns false; both null counts as
		// equal. The result is the same as comparing with != directly.
		if(Object1.IdUnidadReferenciaBase != null && Object2.IdUnidadReferenciaBase != null)
		{
			if(Object1.IdUnidadReferenciaBase != Object2.IdUnidadReferenciaBase)
				return false;
		}
		else if((Object1.IdUnidadReferenciaBase == null) ^ (Object2.IdUnidadReferenciaBase == null))
		{
			return false;
		}
		if(Object1.IdUnidadReferenciaPrecio != null && Object2.IdUnidadReferenciaPrecio != null)
		{
			if(Object1.IdUnidadReferenciaPrecio != Object2.IdUnidadReferenciaPrecio)
				return false;
		}
		else if((Object1.IdUnidadReferenciaPrecio == null) ^ (Object2.IdUnidadReferenciaPrecio == null))
		{
			return false;
		}
		if(Object1.Nombre != Object2.Nombre)
			Equal = false;
	
		// Equal only if all five columns matched. Example: same id and strings, but Nombre "a"
		// against "b", gives false.
		return Equal;
	}

	#endregion Equals Methods
 	
	#region IComponent Interface Implementations

	[XmlIgnore]
	[SoapIgnore]
	[Browsable(false)]
	public ISite Site
	{
		// The site is only stored here; nothing else in this class reads it.
		get { return _site; }
		set { _site = value; }
	}

	[field:NonSerialized]
	public event EventHandler Disposed;
	public virtual void Dispose()
	{
		// Detaches from the parent list before raising Disposed, so handlers see an entity no
		// longer linked to a collection.
		parentCollection = null;
		Dispose(true);
		// Finalization is suppressed because cleanup has already run. The class declares no
		// finalizer of its own.
		GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing)
	{
		// Disposed is raised only on the disposing path, which is the only path Dispose() takes.
		if (disposing)
		{
			EventHandler handler = this.Disposed;
			if (handler != null) handler(this, EventArgs.Empty);
		}
	}
	#endregion
	#endregion Methods
	
	#region EntityId

	[XmlIgnore]
	public virtual DominioUnidadKey EntityId
	{
		get
		{
			// Created on first read from this entity's current values, and reused afterwards.
			if (_entityId == null)
			{
				_entityId = new DominioUnidadKey(this);
			}

			return _entityId;
		}
		set
		{
			if (value != null)
			{
				// An assigned key is bound back to this entity. Assigning null is allowed, and the
				// next read then creates a new key.
				value.Entity = this;
			}

			_entityId = value;
		}
	}
	#endregion EntityId

	#region Properties
	[Browsable(false)]
	public DominioUnidadEntityData OriginalData
	{
		// Returns the snapshot object itself, not a clone, so changes made through it alter what
		// CancelChanges and IsPropertyChanged compare against.
		get { return _originalData; }
	}

	/// <summary>
	/// Gets or sets the entity tracking key which is used for client-side entity tracking within an <see cref="TList{DominioUnidad}"/>.
	/// </summary>
	[XmlIgnore]
	public override string EntityTrackingKey
	{
		get
		{
			if (this.entityTrackingKey == null)
				this.entityTrackingKey = new StringBuilder("DominioUnidad").Append("|").Append( this.IdDominioUnidad.ToString()).ToString();
			return this.entityTrackingKey;
		}
		set
		{
			if (value != null)
				this.entityTrackingKey = value;
		} 
	}

	[Browsable(false), XmlIgnore]
	public override EntityState EntityState
	{
		get
		{
			// The state is stored in entityData, so every swap of entityData also swaps the state.
			return entityData.EntityState;
		}
		set
		{
			entityData.EntityState = value;
		}
	}

	[Browsable(false)]
	public override bool IsInternal
	{
		get { return (false ); }
	}

	#endregion Properties
	
	public override string ToString()
	{
		// Placeholder 6 puts the runtime type name first, and placeholder 5 inserts a newline
		// before and after each column. Null reference ids print as empty.
		return string.Format(CultureInfo.InvariantCulture, "{6}{5}- IdDominioUnidad: {0}{5}- DominioUnidad: {1}{5}- IdUnidadReferenciaBase: {2}{5}- IdUnidadReferenciaPrecio: {3}{5}- Nombre: {4}{5}", IdDominioUnidad, DominioUnidad, IdUnidadReferenciaBase == null ? string.Empty : IdUnidadReferenciaBase.ToString(), IdUnidadReferenciaPrecio == null ? string.Empty : IdUnidadReferenciaPrecio.ToString(), Nombre, Environment.NewLine, this.GetType());
 	}
	#region Public Column Methods
	public virtual void OnColumnChanging(DominioUnidadColumn column)
	{
		// The value-less overloads send null as the event value.
		OnColumnChanging(column, null);
	}
	public virtual void OnColumnChanged(DominioUnidadColumn column)
	{
		OnColumnChanged(column, null);
	}
	public virtual void OnColumnChanging(DominioUnidadColumn column, object value)
	{
		// ColumnChanging does not notify the parent collection; only ColumnChanged does, through
		// OnEntityChanged.
		if(!this.SuppressEntityEvents)
		{
			DominioUnidadEventHandler handler = ColumnChanging;
			if(handler != null)
			{
				handler(this, new DominioUnidadEventArgs(column, value));
			}
		}
	}
	public virtual void OnColumnChanged(DominioUnidadColumn column, object value)
	{
		if(!this.SuppressEntityEvents)
		{
			DominioUnidadEventHandler handler = ColumnChanged;
			if(handler != null)
			{
				handler(this, new DominioUnidadEventArgs(column, value));
			}
			// Parent notification sits inside the suppression check, so suppressed entities, such
			// as a copy being filled, never notify their list.
			this.OnEntityChanged();
		}
	}
	#endregion

	#region Entity Data

	/// <summary>
	/// Plain data holder with public fields. Clone() copies related objects without a dictionary,
	/// while Clone(IDictionary) shares the caller's map.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class DominioUnidadEntityData : ICloneable, ICloneableEx
	{
		/// <summary>
		/// Defaults to Added, so every new entity or reset data object counts as new until its
		/// state is set otherwise.
		/// </summary>
		EntityState currentEntityState = EntityState.Added;
		[Browsable(false), XmlIgnore]
		public EntityState EntityState
		{
			get	{ return currentEntityState; }
			set	{ currentEntityState = value; }
		}
		public int IdDominioUnidad;
		/// <summary>
		/// Holds the original value of the IdDominioUnidad. 
		/// </summary>
		public int OriginalIdDominioUnidad;
		/// <summary>
		/// These defaults satisfy the NotNull rules for DominioUnidad and Nombre. The reference ids
		/// start null, which their rules allow.
		/// </summary>
		public string DominioUnidad = String.Empty;
		public string IdUnidadReferenciaBase = null;
		public string IdUnidadReferenciaPrecio = null;
		public string Nombre = String.Empty;
		
		private Unidades _idUnidadReferenciaBaseSource = null;
		
		private Unidades _idUnidadReferenciaPrecioSource = null;

		[XmlIgnore] // Prevent Serialization of this property.
		[Browsable(false)]
		public virtual Unidades IdUnidadReferenciaBaseSource
		{
			get { return this._idUnidadReferenciaBaseSource; }
			set { this._idUnidadReferenciaBaseSource = value; }
		}
		[XmlIgnore] // Prevent Serialization of this property.
		[Browsable(false)]
		public virtual Unidades IdUnidadReferenciaPrecioSource
		{
			get { return this._idUnidadReferenciaPrecioSource; }
			set { this._idUnidadReferenciaPrecioSource = value; }
		}
		private TList<PlantillaPresupuesto> _plantillaPresupuestoIdDominioUnidad;
		public TList<PlantillaPresupuesto> PlantillaPresupuestoCollection
		{
			get
			{
				// Created on first read and then kept, so callers may add to the returned list
				// directly.
				if(_plantillaPresupuestoIdDominioUnidad == null)
				{
					_plantillaPresupuestoIdDominioUnidad = new TList<PlantillaPresupuesto>();
				}
				return _plantillaPresupuestoIdDominioUnidad;
			}
			set { _plantillaPresupuestoIdDominioUnidad = value; }
		} 
		private TList<Presupuesto> _presupuestoIdDominioUnidad;
		public TList<Presupuesto> PresupuestoCollection
		{
			get
			{
				if(_presupuestoIdDominioUnidad == null)
				{
					_presupuestoIdDominioUnidad = new TList<Presupuesto>();
				}
				return _presupuestoIdDominioUnidad;
			}
			set { _presupuestoIdDominioUnidad = value; }
		} 
		private TList<Unidades> _unidadesIdDominioUnidad;
		public TList<Unidades> UnidadesCollection
		{
			get
			{
				if(_unidadesIdDominioUnidad == null)
				{
					_unidadesIdDominioUnidad = new TList<Unidades>();
				}
				return _unidadesIdDominioUnidad;
			}
			set { _unidadesIdDominioUnidad = value; }
		} 
		private TList<Estimacion> _estimacionIdDominioUnidad;
		public TList<Estimacion> EstimacionCollection
		{
			get
			{
				if(_estimacionIdDominioUnidad == null)
				{
					_estimacionIdDominioUnidad = new TList<Estimacion>();
				}
				return _estimacionIdDominioUnidad;
			}
			set { _estimacionIdDominioUnidad = value; }
		} 

		#region ICloneable Members
		
		public object Clone()
		{
			DominioUnidadEntityData copy = new DominioUnidadEntityData();
			copy.IdDominioUnidad = this.IdDominioUnidad;
			copy.OriginalIdDominioUnidad = this.OriginalIdDominioUnidad;
			copy.DominioUnidad = this.DominioUnidad;
			copy.IdUnidadReferenciaBase = this.IdUnidadReferenciaBase;
			copy.IdUnidadReferenciaPrecio = this.IdUnidadReferenciaPrecio;
			copy.Nombre = this.Nombre;
			// Related objects are copied only when present, through the ICloneable path, with no
			// tracking of shared references.
			if (this.IdUnidadReferenciaBaseSource != null)
				copy.IdUnidadReferenciaBaseSource = DominioUnidadBase.MakeCopyOf(this.IdUnidadReferenciaBaseSource) as Unidades;
			if (this.IdUnidadReferenciaPrecioSource != null)
				copy.IdUnidadReferenciaPrecioSource = DominioUnidadBase.MakeCopyOf(this.IdUnidadReferenciaPrecioSource) as Unidades;
			// Checking the private field instead of the getter avoids allocating empty lists on
			// the source just to copy them.
			if (this._plantillaPresupuestoIdDominioUnidad != null)
				copy.PlantillaPresupuestoCollection = (TList<PlantillaPresupuesto>)DominioUnidadBase.MakeCopyOf(this.PlantillaPresupuestoCollection);
			if (this._presupuestoIdDominioUnidad != null)
				copy.PresupuestoCollection = (TList<Presupuesto>)DominioUnidadBase.MakeCopyOf(this.PresupuestoCollection);
			if (this._unidadesIdDominioUnidad != null)
				copy.UnidadesCollection = (TList<Unidades>)DominioUnidadBase.MakeCopyOf(this.UnidadesCollection);
			if (this._estimacionIdDominioUnidad != null)
				copy.EstimacionCollection = (TList<Estimacion>)DominioUnidadBase.MakeCopyOf(this.EstimacionCollection);
			// The copy keeps the same state, which is why CancelEdit restores the state along with
			// the values.
			copy.EntityState = this.EntityState;
			return copy;
		}

		public object Clone(IDictionary existingCopies)
		{
			// Unlike Copy, this method does not add itself to the dictionary. Reading the
			// collection getters below creates empty lists on the source where none existed.
			if (existingCopies == null) existingCopies = new Hashtable();

			DominioUnidadEntityData copy = new DominioUnidadEntityData();
			copy.IdDominioUnidad = this.IdDominioUnidad;
			copy.OriginalIdDominioUnidad = this.OriginalIdDominioUnidad;
			copy.DominioUnidad = this.DominioUnidad;
			copy.IdUnidadReferenciaBase = this.IdUnidadReferenciaBase;
			copy.IdUnidadReferenciaPrecio = this.IdUnidadReferenciaPrecio;
			copy.Nombre = this.Nombre;
			if (this.IdUnidadReferenciaBaseSource != null && existingCopies.Contains(this.IdUnidadReferenciaBaseSource))
				copy.IdUnidadReferenciaBaseSource = existingCopies[this.IdUnidadReferenciaBaseSource] as Unidades;
			else
				copy.IdUnidadReferenciaBaseSource = DominioUnidadBase.MakeCopyOf(this.IdUnidadReferenciaBaseSource, existingCopies) as Unidades;
			if (this.IdUnidadReferenciaPrecioSource != null && existingCopies.Contains(this.IdUnidadReferenciaPrecioSource))
				copy.IdUnidadReferenciaPrecioSource = existingCopies[this.IdUnidadReferenciaPrecioSource] as Unidades;
			else
				copy.IdUnidadReferenciaPrecioSource = DominioUnidadBase.MakeCopyOf(this.IdUnidadReferenciaPrecioSource, existingCopies) as Unidades;
			copy.PlantillaPresupuestoCollection = (TList<PlantillaPresupuesto>)DominioUnidadBase.MakeCopyOf(this.PlantillaPresupuestoCollection, existingCopies);
			copy.PresupuestoCollection = (TList<Presupuesto>)DominioUnidadBase.MakeCopyOf(this.PresupuestoCollection, existingCopies);
			copy.UnidadesCollection = (TList<Unidades>)DominioUnidadBase.MakeCopyOf(this.UnidadesCollection, existingCopies);
			copy.EstimacionCollection = (TList<Estimacion>)DominioUnidadBase.MakeCopyOf(this.EstimacionCollection, existingCopies);
			copy.EntityState = this.EntityState;
			return copy;
		}

		#endregion ICloneable Members

	}
	#endregion
}
#endregion DominioUnidadBase
}
