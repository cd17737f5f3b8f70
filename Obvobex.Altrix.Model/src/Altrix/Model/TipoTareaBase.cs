using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model {
  #region TipoTareaBase class
  /// <summary>
  /// Encapsulates the 'TipoTarea' table
  /// </summary>
  [Serializable]
  [CLSCompliant(true)]
  public abstract class TipoTareaBase : EntityBase, ITipoTarea, IEntityId<TipoTareaKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged {
    #region TipoTareaEntityData
    /// <summary>
    /// Holds the raw field values of one entity so that edit backups, original-value snapshots and
    /// copies can be taken by cloning this object alone.
    /// </summary>
    [Serializable]
    [System.ComponentModel.EditorBrowsable( EditorBrowsableState.Never)]
    public class TipoTareaEntityData : ICloneable, ICloneableEx {
      #region Private Data Members
      /// <summary>
      /// IdTipoTarea
      /// </summary>
      public int IdTipoTarea;
      
      /// <summary>
      /// IdTipoTarea Backup
      /// </summary>
      public int OriginalIdTipoTarea;

      /// <summary>
      /// TipoTarea
      /// </summary>
      public string TipoTarea = null;

      /// <summary>
      /// DescripcionTipoTarea
      /// </summary>
      public string DescripcionTipoTarea = null;

      /// <summary>
      /// Left null until first read, so Clone() can tell an untouched relation from an empty one
      /// and skip copying it.
      /// </summary>
      private TList<OTM> _oTMIdTipoTarea;
      private TList<ParteOTM> _parteOTMIdTipoTarea;

      #endregion
      
      #region Public Properties
      /// <summary>
      /// OTM collection
      /// </summary>
      public TList<OTM> OTMCollection
      {
        get
        {
          // Creates the empty list on first read; a getter therefore never returns null, but
          // reading it makes the list non-null for later clones.
          if (_oTMIdTipoTarea == null)
          {
            _oTMIdTipoTarea = new TList<OTM>();
          }

          return _oTMIdTipoTarea;
        }
        // A null assigned here is replaced with a new empty list on the next read.
        set { _oTMIdTipoTarea = value; }
      }
      
      /// <summary>
      /// ParteOTM collection
      /// </summary>
      public TList<ParteOTM> ParteOTMCollection
      {
        get
        {
          if (_parteOTMIdTipoTarea == null)
          {
            _parteOTMIdTipoTarea = new TList<ParteOTM>();
          }

          return _parteOTMIdTipoTarea;
        }
        set { _parteOTMIdTipoTarea = value; }
      }
      
      #endregion

      #region Clone Method 

      /// <summary>
      /// Copies the scalar fields and state, and copies a related collection only if it was ever
      /// created; an unread relation stays null in the copy.
      /// </summary>
      public object Clone()
      {
        TipoTareaEntityData _tmp = new TipoTareaEntityData();

        _tmp.IdTipoTarea = this.IdTipoTarea;
        _tmp.OriginalIdTipoTarea = this.OriginalIdTipoTarea;
        _tmp.TipoTarea = this.TipoTarea;
        _tmp.DescripcionTipoTarea = this.DescripcionTipoTarea;
        
        // Tests the field rather than the property, because reading OTMCollection would create an
        // empty list as a side effect.
        if (this._oTMIdTipoTarea != null)
		  _tmp.OTMCollection = (TList<OTM>)TipoTareaBase.MakeCopyOf(this.OTMCollection);
        if (this._parteOTMIdTipoTarea != null)
		  _tmp.ParteOTMCollection = (TList<ParteOTM>)TipoTareaBase.MakeCopyOf(this.ParteOTMCollection);
        _tmp.EntityState = this.EntityState;
        
        return _tmp;
      }
      
      /// <summary>
      /// Returns a copy of this data, copying the related collections through 'existingCopies'.
      /// </summary>
      /// <param name="existingCopies">Dictionary of existing copies.</param>
      public object Clone(System.Collections.IDictionary existingCopies)
      {
        // A null map is replaced with an empty Hashtable, so each call made with null starts a
        // fresh copy graph.
        if (existingCopies == null) existingCopies = new System.Collections.Hashtable();
      
        TipoTareaEntityData _tmp = new TipoTareaEntityData();
      
        _tmp.IdTipoTarea = this.IdTipoTarea;
        _tmp.OriginalIdTipoTarea = this.OriginalIdTipoTarea;
        _tmp.TipoTarea = this.TipoTarea;
        _tmp.DescripcionTipoTarea = this.DescripcionTipoTarea;
        
        // Unlike Clone(), this reads the properties, so both collections are created on the source
        // and are always non-null in the copy.
        _tmp.OTMCollection = (TList<OTM>)TipoTareaBase.MakeCopyOf(this.OTMCollection, existingCopies);
        _tmp.ParteOTMCollection = (TList<ParteOTM>)TipoTareaBase.MakeCopyOf(this.ParteOTMCollection, existingCopies);
        _tmp.EntityState = this.EntityState;
        
        return _tmp;
      }
    
      #endregion
      
      #region Extended Entities Properties

      /// <summary>
      /// A new data object counts as Added until a caller sets another state.
      /// </summary>
      private EntityState currentEntityState = EntityState.Added; // "current" state of the entity
 
      /// <summary>
      /// EntityState (Added/Changed/Deleted/Unchanged)
      /// </summary>
      [System.ComponentModel.Browsable(false)]
      [XmlIgnore]
      public EntityState EntityState
      {
        get {return this.currentEntityState; }
        set {this.currentEntityState = value; }
      }
      
      #endregion
    } // End EntityData
    #endregion
    
    #region Variable Declarations
 
    private TipoTareaEntityData entityData;
    /// <summary>
    /// Snapshot of the last accepted values; it stays null until AcceptChanges runs, and
    /// IsPropertyChanged and HasDataChanged then count the entity as changed.
    /// </summary>
    private TipoTareaEntityData _originalData ;
 
    /// <summary>
    /// Copy of entityData taken by BeginEdit and put back by CancelEdit; it is non-null only while
    /// inTxn is true.
    /// </summary>
    private TipoTareaEntityData backupData;
    
    private string entityTrackingKey;
 
    [NonSerialized]
    private TList<TipoTarea> parentCollection;
    
    private TipoTareaKey _entityId;

    /// <summary>
    /// True between BeginEdit and EndEdit or CancelEdit; while set, repeated BeginEdit calls keep
    /// the first backup and OnEntityChanged does not notify the parent collection.
    /// </summary>
    private bool inTxn = false;
    #endregion
    
    #region Static Events
    
    public static event EntityEventHandler AfterAddValidationRules;
    
    #endregion
    
    #region Events

    [field: NonSerialized]
    public event TipoTareaEventHandler ColumnChanging;
    
    [field: NonSerialized]
    public event TipoTareaEventHandler ColumnChanged;

    #endregion
    
    #region ctors
    
    public TipoTareaBase()
    {
      this.entityData = new TipoTareaEntityData();
      this.backupData = null;
    }
    
    /// <param name="_idTipoTarea"></param>
    /// <param name="_tipoTarea"></param>
    /// <param name="_descripcionTipoTarea"></param>
    public TipoTareaBase(int _idTipoTarea, string _tipoTarea, string _descripcionTipoTarea)
    {
      this.entityData = new TipoTareaEntityData();
      this.backupData = null;

      // Assigned through the property setters, so the column events and the EntityId sync run
      // during construction.
      this.IdTipoTarea = _idTipoTarea;
      this.TipoTarea = _tipoTarea;
      this.DescripcionTipoTarea = _descripcionTipoTarea;
    }

    /// <param name="_idTipoTarea"></param>
	/// <param name="_tipoTarea"></param>
	/// <param name="_descripcionTipoTarea"></param>
    /// <returns>A TipoTarea object.</returns>
    public static TipoTarea CreateTipoTarea(int _idTipoTarea, string _tipoTarea, string _descripcionTipoTarea)
    {
      TipoTarea newTipoTarea = new TipoTarea();
      newTipoTarea.IdTipoTarea = _idTipoTarea;
      newTipoTarea.TipoTarea = _tipoTarea;
      newTipoTarea.DescripcionTipoTarea = _descripcionTipoTarea;
      return newTipoTarea;
    }
    #endregion

    #region Public Properties

    [Description("")]
    [Bindable(BindableSupport.Yes)]
    public virtual int IdTipoTarea
    {
      get { return entityData.IdTipoTarea; }
      
      set
      {
        // Setting the same value returns before any event fires or the state changes.
        if (entityData.IdTipoTarea == value)
          return; //no change
        
        // Passes the old value, while OnColumnChanged below passes the new one, as the
        // OnColumnChanging and OnColumnChanged summaries state.
        OnColumnChanging(TipoTareaColumn.IdTipoTarea, entityData.IdTipoTarea);
        entityData.IdTipoTarea = value;
        // Enforce referential integrity of multi-column key
        this.EntityId.IdTipoTarea = value;
        // Only Unchanged moves to Changed; Added and Deleted stay as they are, so a new row is
        // still inserted rather than updated.
        if (EntityState == EntityState.Unchanged)
        {
          EntityState = EntityState.Changed;
        }

        OnColumnChanged(TipoTareaColumn.IdTipoTarea, entityData.IdTipoTarea);
        // Forces IsChanged to be true
        OnPropertyChanged("IdTipoTarea");
      }
    }
    
    /// <summary>
    /// This property and method is to facilitate the Wizard's need to access values from a
    /// generic Entity base class and from our specific derived classes.
    /// </summary>
    [Browsable(false)]
    public virtual int OriginalIdTipoTarea 
    {
      get { return this.entityData.OriginalIdTipoTarea; }
      set { this.entityData.OriginalIdTipoTarea = value;}
    }
    
    [Description("")]
    [Bindable(BindableSupport.Yes)]
    public virtual string TipoTarea
    {
      get { return entityData.TipoTarea; }
      
      set
      {
        // Ordinal string equality; a change from null to an empty string counts as a change.
        if (entityData.TipoTarea == value)
          return; //no change
        
        OnColumnChanging(TipoTareaColumn.TipoTarea, entityData.TipoTarea);
        entityData.TipoTarea = value;
        if (EntityState == EntityState.Unchanged)
        {
          EntityState = EntityState.Changed;
        }

        OnColumnChanged(TipoTareaColumn.TipoTarea, entityData.TipoTarea);
        // Forces IsChanged to be true
        OnPropertyChanged("TipoTarea");
      }
    }
    
    [Description("")]
    [Bindable(BindableSupport.Yes)]
    public virtual string DescripcionTipoTarea
    {
      get { return entityData.DescripcionTipoTarea; }
      
      set
      {
        if (entityData.DescripcionTipoTarea == value)
          return; //no change
        
        OnColumnChanging(TipoTareaColumn.DescripcionTipoTarea, entityData.DescripcionTipoTarea);
        entityData.DescripcionTipoTarea = value;
        if (EntityState == EntityState.Unchanged)
        {
          EntityState = EntityState.Changed;
        }

        OnColumnChanged(TipoTareaColumn.DescripcionTipoTarea, entityData.DescripcionTipoTarea);
        // Forces IsChanged to be true
        OnPropertyChanged("DescripcionTipoTarea");
      }
    }
    
    #region Source Navigation Properties
    [Bindable(BindableSupport.No)]
    public virtual TList<OTM> OTMCollection
    {
      get { return entityData.OTMCollection; }
      
      set { entityData.OTMCollection = value; }
    }
    
    [Bindable(BindableSupport.No)]
    public virtual TList<ParteOTM> ParteOTMCollection
    {
      get { return entityData.ParteOTMCollection; }
      
      set { entityData.ParteOTMCollection = value; }
    }
    #endregion

    #endregion
    
    #region Validation Code
 
    protected override void AddValidationRules()
    {
      // A limit of 150 characters for TipoTarea and 500 for DescripcionTipoTarea; values are
      // checked by the rules, not cut short by the setters.
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoTarea","Tipo Tarea", 150));
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionTipoTarea","Descripcion Tipo Tarea", 500));
 
      // Lets outside code add more rules after the built-in ones through a static event shared by
      // every instance.
      if (TipoTareaBase.AfterAddValidationRules != null)
        TipoTareaBase.AfterAddValidationRules(this, new EntityEventArgs(this));
    }
    #endregion
    
    #region Properties


    [Browsable(false), XmlIgnore]
    public override string TableName
    {
       get { return "TipoTarea"; }
    }
    
    [Browsable(false), XmlIgnore]
    public override string[] TableColumns
    {
      get
      {
        return new string[] {"IdTipoTarea","TipoTarea","DescripcionTipoTarea"};
      }
    }

    #endregion

    #region Events

    /// <summary>
    /// CancelAdd delegate
    /// </summary>
    public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
    
    /// <summary>
    /// CancelAdd event
    /// </summary>
    [field: NonSerialized]
    public event CancelAddNewEventHandler CancelAddNew;
 
    /// <summary>
    /// OnCancelAddNew
    /// </summary>
    public void OnCancelAddNew()
    {
      if (!SuppressEntityEvents)
      {
        CancelAddNewEventHandler handler = CancelAddNew; 
        if( handler != null )
        {
          handler(this, EventArgs.Empty);
        }
      }
    }

    #endregion

    #region IEditableObject Members

    void IEditableObject.BeginEdit()
    {
      if (!inTxn)
      {
        // entityData.Clone() copies only the collections already created, so the backup holds null
        // for a relation that was never read.
        this.backupData = this.entityData.Clone() as TipoTareaEntityData;
        inTxn = true;
      }
    }
    
    void IEditableObject.CancelEdit() 
    {
      if( inTxn ) 
      {
        // Replaces the whole data object, so edits made after BeginEdit are dropped, including
        // EntityState changes.
        this.entityData = backupData;
        this.backupData = null;
        inTxn = false;
        // A row added through data binding and then cancelled is taken out of its list.
        if (this.bindingIsNew)
        {
          if (this.parentCollection != null)
          {
            this.parentCollection.Remove(this as TipoTarea);
          }
        }
      }
    }

    void IEditableObject.EndEdit()
    {
      if( inTxn ) 
      {
        backupData = null;
        // Added wins over Changed for a bound new row; an unchanged row that is dirty becomes
        // Changed.
        if (this.IsDirty)
        {
          if (this.bindingIsNew)
          {
            this.EntityState = EntityState.Added;
            this.bindingIsNew = false;
          }
          else if (this.EntityState == EntityState.Unchanged)
          {
            this.EntityState = EntityState.Changed;
          }
        }
        // Cleared even when nothing was dirty, so a later CancelEdit does not remove the row.
        bindingIsNew = false;
        inTxn = false;
      }
    }
    #endregion
    
    #region Parent Property
 
    [XmlIgnore]
    [Browsable(false)]
    public override object ParentCollection
    {
      get {return this.parentCollection;}
      set {this.parentCollection = value as TList<TipoTarea>;}
    }

    private void OnEntityChanged()
    {
      // Notifies the parent list only outside an edit and when events are not suppressed.
      if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
      {
        this.parentCollection.EntityChanged(this as TipoTarea);
      }
    }

    #endregion

    #region Copy Methods

    protected virtual TipoTarea Copy(System.Collections.IDictionary existingCopies)
    {
      if (existingCopies == null)
      {
        existingCopies = new System.Collections.Hashtable();
      }
      
      TipoTarea copy = new TipoTarea();
      // Registers the copy before its collections are copied, so a cycle that leads back to this
      // entity reuses the copy instead of recursing.
      if (!existingCopies.Contains(this))
		existingCopies.Add(this, copy);

      // Suppresses events while the fields are set, so the copy raises no column events and does
      // not notify a parent list.
      copy.SuppressEntityEvents = true;
      copy.IdTipoTarea = this.IdTipoTarea;
      copy.OriginalIdTipoTarea = this.OriginalIdTipoTarea;
      copy.TipoTarea = this.TipoTarea;
      copy.DescripcionTipoTarea = this.DescripcionTipoTarea;
      foreach(System.Collections.DictionaryEntry field in this.CustomFields)
		copy.SetPropertyValue(field.Key.ToString(), field.Value);
      copy.OTMCollection = (TList<OTM>) MakeCopyOf(this.OTMCollection, existingCopies);
      copy.ParteOTMCollection = (TList<ParteOTM>) MakeCopyOf(this.ParteOTMCollection, existingCopies);
      // Set last because the setters above could have moved an Unchanged copy to Changed.
      copy.EntityState = this.EntityState;
      copy.SuppressEntityEvents = false;
      return copy;
    }
    
    /// <summary>
    /// Deep copy.
    /// </summary>
    public virtual TipoTarea Copy()
    {
      return this.Copy(null);
    }
    #endregion
    
    #region ICloneable

    #region Clone
    /// <summary>
    /// Returns a Deep copy.
    /// </summary>
    public object Clone()
    {
      return this.Copy(null);
    }
    #endregion
    
    #region Clone with existingCopies

    /// <summary>
    /// Returns a copy of this object and all related data.
    /// </summary>
    /// <param name="existingCopies">Dictionary of existing copies.</param>
    public object Clone(System.Collections.IDictionary existingCopies)
    {
      return this.Copy(existingCopies);
    }

    #endregion
    
    #region MakeCopyOf
    /// <summary>
    /// Returns a copy of the given object.
    /// </summary>
    /// <param name="x"></param>
    /// <returns>A copy of the given object.</returns>
    public static object MakeCopyOf( object x )
    {
      // Passes null through; any other object that does not implement ICloneable throws
      // NotSupportedException.
      if (x == null)
        return null;
      else if (x is ICloneable)
      {
        return ((ICloneable) x).Clone();
      }
      else
        throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
    }
    #endregion
    
    #region MakeCopyOf with existingCopies
    /// <param name="x"></param>
    /// <param name="existingCopies"></param>
    /// <returns>A copy of the given object.</returns>
    public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
    {
      if (x == null)
        return null;
      else if (x is ICloneableEx)
      {
        return ((ICloneableEx) x).Clone(existingCopies);
      }
      else if (x is ICloneable)
      {
        return ((ICloneable) x).Clone();
      }
      else
        throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
    }
    #endregion

    #region DeepCopy

    public virtual TipoTarea DeepCopy()
    {
      return EntityHelper.Clone<TipoTarea>(this as TipoTarea); 
    }
    #endregion

    #endregion

    #region CancelChanges
 
    /// <summary>
    /// Restores the object to its original values.
    /// </summary>
    public override void CancelChanges()
    {
      IEditableObject obj = this;
      // Ends any open bind edit first, so the data restored below is not then replaced by the edit
      // backup.
      obj.CancelEdit();
      
      this.entityData = null;
      if (_originalData != null)
      {
        // Restores a clone rather than the snapshot itself, so later edits cannot change
        // _originalData.
        this.entityData = _originalData.Clone() as TipoTareaEntityData;
      }
      else
      {
        // Since we don't have original data to replace, this should just reset it's state
        this.entityData = new TipoTareaEntityData();
      }
    }
    #endregion
    
    #region AcceptChanges
 
    public override void AcceptChanges()
    {
      base.AcceptChanges();
      
      // Once the data has been saved, we want to update our
      // original values with the new values so that we can
      // continue to use this business object.
      this._originalData = null;
      // Snapshots the current values as the new baseline for IsPropertyChanged, HasDataChanged and
      // CancelChanges.
      this._originalData = this.entityData.Clone() as TipoTareaEntityData;
    }
    #endregion

    #region IsPropertyChanged

    /// <summary>
    /// Determines if the specified property has changed since being loaded.
    /// </summary>
    /// <param name="column">The column to check.</param>
    /// <returns>Returns true if the specified property has been changed, otherwise false.</returns>
    public bool IsPropertyChanged(TipoTareaColumn column)
    {
      if (this._originalData == null)
        return true;
      switch(column)
      {
        case TipoTareaColumn.IdTipoTarea:
          // _originalData is null until AcceptChanges runs, so before then the entity counts
          // as changed.
          return !(this.entityData.IdTipoTarea == this._originalData.IdTipoTarea);
        case TipoTareaColumn.TipoTarea:
          return !(this.entityData.TipoTarea == this._originalData.TipoTarea);
        case TipoTareaColumn.DescripcionTipoTarea:
          return !(this.entityData.DescripcionTipoTarea == this._originalData.DescripcionTipoTarea);
        default:
          return false;
      }
    }
    #endregion
    
    #region HasDataChanged
    
    /// <summary>
    /// Determines if the object has changed by comparing the values to the original values.
    /// </summary>
    public bool HasDataChanged()
    {
      bool retVal = false;
      if (this._originalData == null)
        return true;
      
      retVal = retVal || !(this.entityData.IdTipoTarea == this._originalData.IdTipoTarea);
      retVal = retVal || (this.entityData.TipoTarea != this._originalData.TipoTarea);
      retVal = retVal || (this.entityData.DescripcionTipoTarea != this._originalData.DescripcionTipoTarea);
      
      return retVal;
    }
    #endregion
    
    #region GetOriginalEntity
    
    /// <summary>
    /// With no snapshot it returns a full copy of the current values, not the original ones.
    /// </summary>
    public TipoTarea GetOriginalEntity()
    {
      if (this._originalData != null)
        return TipoTareaBase.CreateTipoTarea(this._originalData.IdTipoTarea, this._originalData.TipoTarea, this._originalData.DescripcionTipoTarea);
      else
        return (TipoTarea)this.Clone();
    }
    #endregion

    #region Equals
    
    #region Equals Override
    
    /// <summary>
    /// TipoTarea == another TipoTarea 
    /// Two TipoTarea are equal if all of the properties values are equal.     
    /// </summary>
    public override bool Equals(object Object1)
    {
      // DBNull is checked on its own so that a database null compares as not equal.
      if (Object1 != null && Object1 != DBNull.Value && Object1 is TipoTareaBase )
        return ValueEquals(this, (TipoTareaBase)Object1);
      else
        return false;
    }
    
    #endregion

    #region GetHashCode
    
    /// <summary>
    /// Get Hashcode os this entity
    /// </summary>
    public override int GetHashCode()
    {
    	// XORs the three field hashes; a null string hashes the same as an empty string, while
    	// Equals treats null and empty as different.
    	return (this.IdTipoTarea.GetHashCode() ^ 
		  (this.TipoTarea == null ? string.Empty.GetHashCode() : this.TipoTarea.ToString().GetHashCode()) ^ 
		  (this.DescripcionTipoTarea == null ? string.Empty.GetHashCode() : this.DescripcionTipoTarea.ToString().GetHashCode()));
    }
    #endregion
    
    #region Equals with another this
    /// <summary>
    /// TipoTarea == another TipoTarea 
    /// Two TipoTarea are equal if all of the properties values are equal.     
    /// </summary>
    public virtual bool Equals(TipoTareaBase toObject)
    {
      if (toObject == null)
        return false;
      
      return ValueEquals(this, toObject);
    }

    #endregion

    #region ValueEquals with another TipoTarea
    /// <summary>
    /// Two TipoTarea are equal if all of the properties values are equal.     
    /// </summary>
    public static bool ValueEquals(TipoTareaBase Object1, TipoTareaBase Object2)
    {
      if (Object1 == null && Object2 == null)
        // both null
        return true;
      else if ( Object1 == null ^ Object2 == null )
        // one is null
        return false;

      bool equal = true;

      if (!(Object1.IdTipoTarea == Object2.IdTipoTarea))
        equal = false;
      
      // Two null strings count as equal; a null and a non-null string do not.
      if(Object1.TipoTarea != null && Object2.TipoTarea != null)
	  {
        if (!(Object1.TipoTarea == Object2.TipoTarea ))
          equal = false;
      }
	  else if (Object1.TipoTarea == null ^ Object2.TipoTarea == null)
	  {
	    equal = false;
      }
      
      if(Object1.DescripcionTipoTarea != null && Object2.DescripcionTipoTarea != null)
	  {
        if (!(Object1.DescripcionTipoTarea == Object2.DescripcionTipoTarea ))
          equal = false;
      }
	  else if (Object1.DescripcionTipoTarea == null ^ Object2.DescripcionTipoTarea == null)
	  {
	    equal = false;
      }
      return equal;
    }
    #endregion

    #endregion

    #region IComponent Members
 
    ISite _site = null;
 
    [XmlIgnore]
    [SoapIgnore]
    [Browsable(false)]
    public ISite Site
    {
      get { return _site; }
      set { _site = value; }
    }
    #endregion
    
    #region IDisposable Members

    [field: NonSerialized]
    public event EventHandler Disposed;
 
    public virtual void Dispose()
    {
      // Drops the list reference before Disposed is raised, so handlers see no parent.
      this.parentCollection = null;
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        EventHandler handler = Disposed;
        if (handler != null) 
		{
          handler(this, EventArgs.Empty);
		}
      }
    }
    #endregion

    #region IEntityId<TipoTareaKey> Members

    /// <summary>
    /// References the id of this entity
    /// </summary>
    [XmlIgnore]
    public virtual TipoTareaKey EntityId 
    {
      get
      { 
        // The key is built on first read from the current IdTipoTarea.
        if (_entityId == null)
        {
          _entityId = new TipoTareaKey(this);
        }

        return _entityId;
      }
      set 
      {
        if (value != null)
        {
          // Links the key back to this entity, so later key Id changes are written to the entity.
          value.Entity = this ;
        }
        _entityId = value;
      }
    }
    #endregion

	#region EntityState
    /// <summary>
    /// EntityState (None/Added/Changed/Deleted)
    /// </summary>
	[Browsable(false), XmlIgnore()]
    public override EntityState EntityState
    {
      get {return entityData.EntityState; }
      set {entityData.EntityState = value; }
    }
    #endregion
 
    #region EntityTrackingKey

    /// <summary>
    /// Gets the entity tracking key.
    /// </summary>
    /// <value>The entity tracking key.</value>
    [XmlIgnore]
    public override string EntityTrackingKey
    {
      get
      {
        // Cached on first read, so a later IdTipoTarea change does not change the key; for
        // example, Id 7 gives "TipoTarea|7".
        if (entityTrackingKey == null) 
            entityTrackingKey = new StringBuilder("TipoTarea").Append("|").Append( IdTipoTarea.ToString()).ToString();
        
        return entityTrackingKey;
      }
      set
      {
        // A null value is ignored and the cached key is kept.
        if (value != null) entityTrackingKey = value;
      }
    }
    #endregion

	#region ToString Method
 
    public override string ToString()
    {
      // Placeholder {4} is the runtime type and {3} is a newline, so the type name comes first and
      // each field follows on its own line.
      return string.Format(CultureInfo.InvariantCulture, "{4}{3}- IdTipoTarea: {0}{3}- TipoTarea: {1}{3}- DescripcionTipoTarea: {2}{3}", 
          this.IdTipoTarea, 
          (this.TipoTarea == null ? string.Empty : this.TipoTarea.ToString()),
          (this.DescripcionTipoTarea == null ? string.Empty : this.DescripcionTipoTarea.ToString()),
          Environment.NewLine, GetType()
       );
    }
    #endregion
    
    #region OnColumnChanging and OnColumnChanged
        
    /// <param name="column"></param>
    public virtual void OnColumnChanging(TipoTareaColumn column)
	{
		this.OnColumnChanging(column, null);
	}
	
	/// <summary>
	/// Invokes the events. To be invoked BEFORE changing the specified column.
	/// </summary>
	/// <param name="column">The column that changed.</param>
	/// <param name="value">The original value of the column.</param>
    public virtual void OnColumnChanging(TipoTareaColumn column, object value)
    {
      if (!SuppressEntityEvents)
      {
        TipoTareaEventHandler handler = ColumnChanging; 
        if (handler != null)
        {
		  handler(this, new TipoTareaEventArgs(column, value));
	    }
      }
    }

    /// <param name="column"></param>
    public virtual void OnColumnChanged(TipoTareaColumn column)
	{
		this.OnColumnChanged(column, null);
	}
	
	/// <summary>
	/// Invokes the events. To be invoked AFTER changing the specified column.
	/// </summary>
	/// <param name="column">The column that changed.</param>
	/// <param name="value">The new value of the column.</param>
    public virtual void OnColumnChanged(TipoTareaColumn column, object value)
    {
      if (!SuppressEntityEvents)
      {
        TipoTareaEventHandler handler = ColumnChanged; 
        if (handler != null)
        {
		  handler(this, new TipoTareaEventArgs(column, value));
	    }
	    // Runs only when events are not suppressed, so a suppressed change never reaches the
	    // parent list.
	    OnEntityChanged();
      }
    }
    #endregion
    
    #region OriginalData
   
    /// <summary>
    /// The values as they were last accepted.
    /// </summary>
    [Browsable(false)]
    public TipoTareaEntityData OriginalData 
    { 
      get 
      { 
        return this._originalData;
      }
    }
    #endregion
    
    #region IsInternal
    /// <summary>
    /// Always false for this entity.
    /// </summary>
    [Browsable(false)]
    public override bool IsInternal
    {
      get
      {
        return false;
      }
    }
    #endregion
  }
  #endregion
  
  #region TipoTareaColumn Enum
	
  /// <summary>
  /// Enumerate the TipoTarea columns.
  /// </summary>
  [Serializable]
  [CLSCompliant(true)]
  public enum TipoTareaColumn : int
  {
      ///<summary>
      /// IdTipoTarea : 
      ///</summary>
      [EnumTextValue("IdTipoTarea")]
      [ColumnEnum("IdTipoTarea", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
      IdTipoTarea,
      ///<summary>
      /// TipoTarea : 
      ///</summary>
      [EnumTextValue("TipoTarea")]
      [ColumnEnum("TipoTarea", typeof(System.String), System.Data.DbType.String, true, false, false)]
      TipoTarea,
      ///<summary>
      /// DescripcionTipoTarea : 
      ///</summary>
      [EnumTextValue("DescripcionTipoTarea")]
      [ColumnEnum("DescripcionTipoTarea", typeof(System.String), System.Data.DbType.String, true, false, false)]
      DescripcionTipoTarea,
  }//End enum

  #endregion TipoTareaColumn Enum
} // end namespace
