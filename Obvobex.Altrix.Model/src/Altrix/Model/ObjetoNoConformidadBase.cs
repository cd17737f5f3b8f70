/*
 * Keeps the six column values of an ObjetoNoConformidad row in a nested data holder and tracks
 * edits to them, so grids, parent collections and copies can watch, undo and duplicate the row.
 * Each column setter ignores an equal value, raises ColumnChanging with the old value, stores the
 * new one, moves an Unchanged state to Changed, then raises ColumnChanged and PropertyChanged.
 * ColumnChanged then tells the parent TList, unless events are suppressed or an inline edit is
 * open. Three holders can exist at once: entityData is current, backupData lives from BeginEdit
 * until EndEdit or CancelEdit, and _originalData is the snapshot that AcceptChanges takes and
 * CancelChanges restores. Copy walks related source entities through one shared dictionary, so
 * each object in the graph is copied only once.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.Globalization;
using System.Drawing.Design;

namespace Obvobex.Altrix.Model
{
  /// <summary>
  ///     This class represents fields and properties of the <see cref="ObjetoNoConformidad"/> class.
  /// </summary>
  [Serializable]
  [CLSCompliant(true)]
  public abstract class ObjetoNoConformidadBase : EntityBase, IObjetoNoConformidad, IEntityId<ObjetoNoConformidadKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
  {
    #region Constructors 

    /// <summary>
    /// Starts with fresh entity data whose state is Added, no backup and no original data, so
    /// IsPropertyChanged and HasDataChanged count it as changed until AcceptChanges has run.
    /// </summary>
    public ObjetoNoConformidadBase()
    {
      // Every property reads and writes through entityData, so it must exist before any setter
      // runs; a new holder's EntityState starts as Added.
      entityData = new ObjetoNoConformidadEntityData();
      backupData = null;
    }
    
    /// <summary>
    /// Assigns through the property setters rather than the fields, so each value passes the
    /// equality check and raises the column and property events. Values equal to the defaults (0 or
    /// null) are skipped, and the state stays Added because the setters only promote Unchanged.
    /// </summary>
    public ObjetoNoConformidadBase(int _idNoConformidad, int _idObjetoNoConformidad, string _idDocumento, int _idTabla, decimal? _precioCoste, string _idUnidadPrecio)
    {
      entityData = new ObjetoNoConformidadEntityData();
      backupData = null;

      this.IdNoConformidad = _idNoConformidad;
      this.IdObjetoNoConformidad = _idObjetoNoConformidad;
      this.IdDocumento = _idDocumento;
      this.IdTabla = _idTabla;
      this.PrecioCoste = _precioCoste;
      this.IdUnidadPrecio = _idUnidadPrecio;
    }

    /// <summary>
    /// Builds the derived ObjetoNoConformidad with its parameterless constructor and sets the six
    /// columns through the setters. The result keeps state Added and has no snapshot and no source
    /// entities; GetOriginalEntity uses it to rebuild a row from _originalData.
    /// </summary>
    public static ObjetoNoConformidad CreateObjetoNoConformidad(int _idNoConformidad, int _idObjetoNoConformidad, string _idDocumento, int _idTabla, decimal? _precioCoste, string _idUnidadPrecio)
    {
      ObjetoNoConformidad newObjetoNoConformidad = new ObjetoNoConformidad();
      newObjetoNoConformidad.IdNoConformidad = _idNoConformidad;
      newObjetoNoConformidad.IdObjetoNoConformidad = _idObjetoNoConformidad;
      newObjetoNoConformidad.IdDocumento = _idDocumento;
      newObjetoNoConformidad.IdTabla = _idTabla;
      newObjetoNoConformidad.PrecioCoste = _precioCoste;
      newObjetoNoConformidad.IdUnidadPrecio = _idUnidadPrecio;
      return newObjetoNoConformidad;
    }
    #endregion
    
    #region Properties

    [DescriptionAttribute("")]
    [BindableAttribute(true)]
    public virtual int IdNoConformidad
	  {
	    get
	    {
        return entityData.IdNoConformidad;
      }
      
      set
      {
        // An equal value returns early, so no event fires and the state is left as it was; setting
        // IdNoConformidad to 5 twice raises the events once.
        if (entityData.IdNoConformidad == value)
          return;
          
        // Handlers get the old value here and the new value in ColumnChanged below; both calls do
        // nothing while SuppressEntityEvents is set.
        OnColumnChanging(ObjetoNoConformidadColumn.IdNoConformidad, entityData.IdNoConformidad);
        entityData.IdNoConformidad = value;
        // Only Unchanged is promoted, so a row still marked Added stays Added however often it is
        // edited.
        if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
        {
          EntityState = Obvobex.Altrix.Model.EntityState.Changed;
        }
        
        OnColumnChanged(ObjetoNoConformidadColumn.IdNoConformidad, entityData.IdNoConformidad);
        OnPropertyChanged("IdNoConformidad");
      }
    }

    [DescriptionAttribute("")]
    [BindableAttribute(true)]
    public virtual int IdObjetoNoConformidad
	  {
	    get
	    {
        return entityData.IdObjetoNoConformidad;
      }
      
      set
      {
        if (entityData.IdObjetoNoConformidad == value)
          return;
          
        OnColumnChanging(ObjetoNoConformidadColumn.IdObjetoNoConformidad, entityData.IdObjetoNoConformidad);
        entityData.IdObjetoNoConformidad = value;
        // Keeps the key object in step with the key column. Reading EntityId builds the key on
        // first use, so this line may create it. A tracking key that EntityTrackingKey has already
        // cached is not rebuilt here.
        EntityId.IdObjetoNoConformidad = value;
        
        if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
        {
          EntityState = Obvobex.Altrix.Model.EntityState.Changed;
        }
        
        OnColumnChanged(ObjetoNoConformidadColumn.IdObjetoNoConformidad, entityData.IdObjetoNoConformidad);
        OnPropertyChanged("IdObjetoNoConformidad");
      }
    }

    /// <summary>Get the original value of IdObjetoNoConformidad.</summary>
    [Browsable(false)]
    public virtual int OriginalIdObjetoNoConformidad
    {
      // Reads and writes the holder field directly, with no equality check, no events and no state
      // change; Copy carries it across as it is.
      get { return entityData.OriginalIdObjetoNoConformidad; }
      set { entityData.OriginalIdObjetoNoConformidad = value; }
    }

    [DescriptionAttribute("")]
    [BindableAttribute(true)]
    public virtual string IdDocumento
	  {
	    get
	    {
        return entityData.IdDocumento;
      }
      
      set
      {
        // Strings compare by value and by case with ==, so "ab" to "AB" counts as a change, while
        // null to null is skipped.
        if (entityData.IdDocumento == value)
          return;
          
        OnColumnChanging(ObjetoNoConformidadColumn.IdDocumento, entityData.IdDocumento);
        entityData.IdDocumento = value;
        if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
        {
          EntityState = Obvobex.Altrix.Model.EntityState.Changed;
        }
        
        OnColumnChanged(ObjetoNoConformidadColumn.IdDocumento, entityData.IdDocumento);
        OnPropertyChanged("IdDocumento");
      }
    }

    [DescriptionAttribute("")]
    [BindableAttribute(true)]
    public virtual int IdTabla
	  {
	    get
	    {
        return entityData.IdTabla;
      }
      
      set
      {
        if (entityData.IdTabla == value)
          return;
          
        OnColumnChanging(ObjetoNoConformidadColumn.IdTabla, entityData.IdTabla);
        entityData.IdTabla = value;
        if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
        {
          EntityState = Obvobex.Altrix.Model.EntityState.Changed;
        }
        
        OnColumnChanged(ObjetoNoConformidadColumn.IdTabla, entityData.IdTabla);
        OnPropertyChanged("IdTabla");
      }
    }

    [DescriptionAttribute("")]
    [BindableAttribute(true)]
    public virtual decimal? PrecioCoste
	  {
	    get
	    {
        return entityData.PrecioCoste;
      }
      
      set
      {
        // The lifted nullable comparison treats null and null as equal and null against 0 as
        // different, so clearing a price of 0 to null still raises the events.
        if (entityData.PrecioCoste == value)
          return;
          
        OnColumnChanging(ObjetoNoConformidadColumn.PrecioCoste, entityData.PrecioCoste);
        entityData.PrecioCoste = value;
        if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
        {
          EntityState = Obvobex.Altrix.Model.EntityState.Changed;
        }
        
        OnColumnChanged(ObjetoNoConformidadColumn.PrecioCoste, entityData.PrecioCoste);
        OnPropertyChanged("PrecioCoste");
      }
    }

    [DescriptionAttribute("")]
    [BindableAttribute(true)]
    public virtual string IdUnidadPrecio
	  {
	    get
	    {
        return entityData.IdUnidadPrecio;
      }
      
      set
      {
        if (entityData.IdUnidadPrecio == value)
          return;
          
        OnColumnChanging(ObjetoNoConformidadColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
        entityData.IdUnidadPrecio = value;
        if (EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
        {
          EntityState = Obvobex.Altrix.Model.EntityState.Changed;
        }
        
        OnColumnChanged(ObjetoNoConformidadColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
        OnPropertyChanged("IdUnidadPrecio");
      }
    }

    [XmlIgnore]
    [Browsable(false)]
    [BindableAttribute(false)]
    public virtual NoConformidad IdNoConformidadSource
    {
      // The related object is held beside the key column. Setting it raises no event, leaves
      // IdNoConformidad as it is and does not change the state.
      get { return entityData.IdNoConformidadSource; }
      set { entityData.IdNoConformidadSource = value; }
    }

    [XmlIgnore]
    [Browsable(false)]
    [BindableAttribute(false)]
    public virtual Tabla IdTablaSource
    {
      get { return entityData.IdTablaSource; }
      set { entityData.IdTablaSource = value; }
    }

    [XmlIgnore]
    [Browsable(false)]
    [BindableAttribute(false)]
    public virtual Unidades IdUnidadPrecioSource
    {
      get { return entityData.IdUnidadPrecioSource; }
      set { entityData.IdUnidadPrecioSource = value; }
    }
    #endregion

    #region Data Properties

    #region AfterAddValidationRules Event

    /// <summary>
    /// Static, so a subscriber is called for every instance that builds its rules, with that
    /// instance as the sender, and it stays subscribed until it is removed.
    /// </summary>
    public static event EntityEventHandler AfterAddValidationRules;

    #endregion

    protected override void AddValidationRules()
    {
      // Limits are 30 characters for IdDocumento and 10 for IdUnidadPrecio; the second argument is
      // the friendly name given to the rule args.
      ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
      ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));

      // Raised after the built-in rules are in place, so handlers can add further rules to the
      // same ValidationRules.
      if (AfterAddValidationRules != null)
        AfterAddValidationRules(this, new EntityEventArgs(this));
    }

    [Browsable(false)]
    [XmlIgnore]
    public override string TableName
    {
      get { return "ObjetoNoConformidad"; }
    }

    [Browsable(false)]
    [XmlIgnore]
    public override string[] TableColumns
    {
      get
      {
        // A new array is built on every read, so a caller that changes it does not affect later
        // reads.
        return new string[] { "IdNoConformidad", "IdObjetoNoConformidad", "IdDocumento", "IdTabla", "PrecioCoste", "IdUnidadPrecio" };
      }
    }
    #endregion

    #region IEditableObject Members

    public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

    [field: NonSerialized]
    public event CancelAddNewEventHandler CancelAddNew;

    /// <summary>
    /// Raises CancelAddNew unless SuppressEntityEvents is set. The handler is copied to a local
    /// first, so an unsubscribe between the null check and the call cannot leave a null delegate.
    /// </summary>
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

    void IEditableObject.BeginEdit()
    {
      // A second BeginEdit while an edit is open is ignored, so the backup keeps the values from
      // the first call and repeated calls from a grid cannot overwrite it.
      if (!inTxn)
      {
        // Clone copies the column values, the state and the source entities through their own
        // Clone, so the backup holder is separate from entityData.
        this.backupData = (entityData.Clone() as ObjetoNoConformidadEntityData);
        inTxn = true;
      }
    }

    void IEditableObject.CancelEdit()
    {
      if (inTxn)
      {
        // Swapping the whole holder also restores EntityState, because the state is stored inside
        // entityData.
        this.entityData = this.backupData;
        this.backupData = null;
        inTxn = false;

        // A row added through binding and then cancelled is removed from its parent collection;
        // with no parent it just keeps the restored values.
        if (bindingIsNew)
        {
          if (parentCollection != null)
            parentCollection.Remove((ObjetoNoConformidad)this);
        }
      }
    }

    void IEditableObject.EndEdit()
    {
      if (inTxn)
      {
        this.backupData = null;

        // IsDirty decides whether the edit changed anything. A new binding row then becomes Added
        // and an Unchanged row becomes Changed; any other state is kept.
        if (this.IsDirty)
        {
          if (bindingIsNew)
          {
            EntityState = Obvobex.Altrix.Model.EntityState.Added;
            bindingIsNew = false;
          }
          else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
            this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
        }

        // Cleared even when nothing changed, so a later CancelEdit no longer removes the row from
        // its collection.
        this.bindingIsNew = false;
        inTxn = false;
      }
    }
    #endregion

    #region Parent Property

    [Browsable(false)]
    [XmlIgnore]
    public override object ParentCollection
    {
      get { return parentCollection; }
      // Any value that is not a TList<ObjetoNoConformidad> is stored as null, and the entity then
      // stops notifying a collection.
      set { parentCollection = value as TList<ObjetoNoConformidad>; }
    }

    private void OnEntityChanged()
    {
      // No collection notice is sent while an inline edit is open, and EndEdit sends none
      // afterwards, so the parent hears only about changes made outside BeginEdit and EndEdit.
      if (!SuppressEntityEvents && !inTxn)
      {
        if (parentCollection != null)
        {
          parentCollection.EntityChanged(this as ObjetoNoConformidad);
        }
      }
    }
    #endregion

    #region Custom Members

    /// <summary>
    /// Creates a new <see cref="Obvobex.Zennolin.Model.ObjetoNoConformidad"/> object that is a copy of the current instance.
    /// </summary>
    /// <param name="existingCopies">The hashtable of Existing Types mapped to their copies during a multi-object copy.</param>
    /// <returns>A new <see cref="Obvobex.Zennolin.Model.ObjetoNoConformidad"/> object that is a copy of this instance.</returns>
    protected virtual ObjetoNoConformidad Copy(IDictionary existingCopies)     
    {
        // A null map starts a new copy run; recursive calls pass the same map down.
        if (existingCopies == null)
        {
          existingCopies = new Hashtable();
        }
        
        ObjetoNoConformidad copy = new ObjetoNoConformidad();
        
          // Registering this entity before its related objects are copied lets a cycle that leads
          // back here reuse the copy instead of recursing without end. An object already in the
          // map is not added twice.
          if (!existingCopies.Contains(this))
            existingCopies.Add(this, copy);
        // With events off, the setters below raise no ColumnChanging or ColumnChanged event and
        // send no collection notice for the new copy.
        copy.SuppressEntityEvents = true;
      copy.IdNoConformidad = this.IdNoConformidad;
      // This setter also updates the copy's EntityId.
      copy.IdObjetoNoConformidad = this.IdObjetoNoConformidad;
      copy.OriginalIdObjetoNoConformidad = this.OriginalIdObjetoNoConformidad;
      copy.IdDocumento = this.IdDocumento;
      copy.IdTabla = this.IdTabla;
      copy.PrecioCoste = this.PrecioCoste;
      copy.IdUnidadPrecio = this.IdUnidadPrecio;
        
        // A source already copied in this run is reused, so two rows that point at one
        // NoConformidad get copies that point at one shared NoConformidad copy.
        if (this.IdNoConformidadSource != null)
        {
          if (existingCopies.Contains(this.IdNoConformidadSource))
            copy.IdNoConformidadSource = existingCopies[this.IdNoConformidadSource] as NoConformidad;
          else
            copy.IdNoConformidadSource = MakeCopyOf(this.IdNoConformidadSource, existingCopies) as NoConformidad;
        }
        if (this.IdTablaSource != null)
        {
          if (existingCopies.Contains(this.IdTablaSource))
            copy.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
          else
            copy.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
        }
        if (this.IdUnidadPrecioSource != null)
        {
          if (existingCopies.Contains(this.IdUnidadPrecioSource))
            copy.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
          else
            copy.IdUnidadPrecioSource = MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;
        }
        // Each custom field is carried across by key name through SetPropertyValue.
        foreach (DictionaryEntry keyValuePair in CustomFields)
        {
          copy.SetPropertyValue(keyValuePair.Key.ToString(), keyValuePair.Value);
        }
        
        // Set last because the fresh copy starts as Added and the setters cannot change that; a
        // copy of an Unchanged row therefore ends as Unchanged.
        copy.EntityState = this.EntityState;
        copy.SuppressEntityEvents = false;
        return copy;
      }

    public virtual ObjetoNoConformidad Copy()     
    {
      // Starts a new copy run with an empty map.
      return this.Copy(null);
    }
      /// <summary>
      /// For internal use only.  Assists with making copies of types that implement IClonableEx interface.
      /// </summary>
      public object Clone()
      {
        // Both Clone overloads return the Copy result as object, which is what MakeCopyOf calls
        // when another entity copies this one.
        return this.Copy(null);
      }

      /// <summary>
      /// For internal use only.  Assists with making copies of ObjetoNoConformidad types that implement IClonableEx interface.
      /// </summary>
      public object Clone(IDictionary existingCopies)
      {
        return this.Copy(existingCopies);
      }
      
      /// <summary>
      /// Used by the data holder's plain Clone. No map is shared, so each call copies its object on
      /// its own; null returns null, and an object that is not ICloneable throws
      /// NotSupportedException.
      /// </summary>
      public static object MakeCopyOf(object x)
      {
        if (x == null)
          return null;
        else if (x is ICloneable)
        {
          return ((ICloneable) x).Clone();
        }
        else
          throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
      }
      
     /// <summary>
     /// Prefers ICloneableEx, so the shared map travels into related entities and cycles are cut. A
     /// plain ICloneable object is copied without the map, null returns null, and anything else
     /// throws NotSupportedException.
     /// </summary>
     static public object MakeCopyOf(object x, IDictionary existingCopies)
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
          throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
      }

    /// <summary>
    /// Returns a deep copy of this instance.
    /// </summary>
    public virtual ObjetoNoConformidad DeepCopy()
    {
      // Goes through EntityHelper.Clone rather than through Copy.
      return EntityHelper.Clone<ObjetoNoConformidad>(this as ObjetoNoConformidad);
    }

    /// <summary>
    /// Closes any open inline edit first, which restores backupData and may remove a new binding
    /// row from its collection. It then replaces entityData with a clone of the AcceptChanges
    /// snapshot. With no snapshot the row gets empty data in state Added, so every column returns
    /// to 0 or null.
    /// </summary>
    public override void CancelChanges()
    {
      ((IEditableObject)this).CancelEdit();
      entityData = null;
      if (_originalData != null) {
        entityData = (_originalData.Clone() as ObjetoNoConformidadEntityData);
      }
      else {
        entityData = new ObjetoNoConformidadEntityData();
      }
    }

    /// <summary>
    /// The snapshot is a clone taken after the base step, so later edits to entityData leave it
    /// untouched. IsPropertyChanged, HasDataChanged and GetOriginalEntity compare against it.
    /// </summary>
    public override void AcceptChanges()
    {
      base.AcceptChanges();
      _originalData = null;
      _originalData = (entityData.Clone() as ObjetoNoConformidadEntityData);
    }

    /// <summary>
    /// Counts the entity as changed if AcceptChanges has never been called, because _originalData
    /// is then null.
    /// </summary>
    public bool IsPropertyChanged(ObjetoNoConformidadColumn column)
    {
      if (_originalData == null)
        return true;
      // Example: after AcceptChanges with PrecioCoste at 10, setting it to 12 makes PrecioCoste
      // report true and IdTabla false; setting it back to 10 reports false again.
      switch(column)
      {
        case ObjetoNoConformidadColumn.IdNoConformidad:
          return (entityData.IdNoConformidad != _originalData.IdNoConformidad);
        case ObjetoNoConformidadColumn.IdObjetoNoConformidad:
          return (entityData.IdObjetoNoConformidad != _originalData.IdObjetoNoConformidad);
        case ObjetoNoConformidadColumn.IdDocumento:
          return (entityData.IdDocumento != _originalData.IdDocumento);
        case ObjetoNoConformidadColumn.IdTabla:
          return (entityData.IdTabla != _originalData.IdTabla);
        case ObjetoNoConformidadColumn.PrecioCoste:
          return (entityData.PrecioCoste != _originalData.PrecioCoste);
        case ObjetoNoConformidadColumn.IdUnidadPrecio:
          return (entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio);
        // Any value outside the six columns reports no change.
        default:
          return false;
      }
    }

    public bool HasDataChanged()
    {
      bool retVal = false;
      if (_originalData == null)
        return true;
      // Each check is short-circuited once a difference is found. Like IsPropertyChanged, it
      // counts the entity as changed while _originalData is null.
      retVal = retVal || (entityData.IdNoConformidad != _originalData.IdNoConformidad);
      retVal = retVal || (entityData.IdObjetoNoConformidad != _originalData.IdObjetoNoConformidad);
      retVal = retVal || (entityData.IdDocumento != _originalData.IdDocumento);
      retVal = retVal || (entityData.IdTabla != _originalData.IdTabla);
      retVal = retVal || (entityData.PrecioCoste != _originalData.PrecioCoste);
      retVal = retVal || (entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio);
      return retVal;
    }

    public ObjetoNoConformidad GetOriginalEntity()
    {
      // The rebuilt entity carries only the six column values, in state Added and with no source
      // entities. Without a snapshot the current row is copied instead, including its state and
      // sources.
      if (_originalData != null)
        return CreateObjetoNoConformidad(
          _originalData.IdNoConformidad,
          _originalData.IdObjetoNoConformidad,
          _originalData.IdDocumento,
          _originalData.IdTabla,
          _originalData.PrecioCoste,
          _originalData.IdUnidadPrecio);
      else
        return (ObjetoNoConformidad)Clone();
    }
    /// <summary>
    /// DBNull and objects of other types are never equal. Otherwise ValueEquals compares column by
    /// column and ignores the state, the source entities and the custom fields.
    /// </summary>
    public override bool Equals(object Object1)
    {
      if (Object1 != null && Object1 != DBNull.Value && Object1 is ObjetoNoConformidadBase)
        return ValueEquals(this, (ObjetoNoConformidadBase)Object1);
      else
        return false;
    }
    
    /// <summary>
    /// XORs the hash of each column and uses the text form of the nullable ones, with empty text
    /// for null, so rows that match under ValueEquals hash alike. The hash follows the values, so
    /// it changes whenever a column is set.
    /// </summary>
    public override int GetHashCode()
    {
      return (IdNoConformidad.GetHashCode()
      ^ IdObjetoNoConformidad.GetHashCode()
      ^ (	IdDocumento == null ? string.Empty : IdDocumento.ToString()).GetHashCode()
      ^ IdTabla.GetHashCode()
      ^ (	PrecioCoste == null ? string.Empty : PrecioCoste.ToString()).GetHashCode()
      ^ (	IdUnidadPrecio == null ? string.Empty : IdUnidadPrecio.ToString()).GetHashCode()
        );
    }

    public virtual bool Equals(ObjetoNoConformidadBase toObject)
    {
      if (toObject == null)
        return false;
      return ObjetoNoConformidadBase.ValueEquals(this, toObject);
    }

    /// <summary>
    /// Every column is checked even after a mismatch, and result only ever moves from true to
    /// false.
    /// </summary>
    static public bool ValueEquals(ObjetoNoConformidadBase Object1, ObjetoNoConformidadBase Object2)
    {
      // Two nulls are equal and exactly one null is unequal, so the checks below never see a null
      // argument.
      if (Object1 == null && Object2 == null)
        return true;
      else if ( Object1 == null ^ Object2 == null )
        return false;

      bool result = true;
      if (!(Object1.IdNoConformidad == Object2.IdNoConformidad))
      {
        result = false;
      }

      if (!(Object1.IdObjetoNoConformidad == Object2.IdObjetoNoConformidad))
      {
        result = false;
      }

      // For strings, two set values compare by value and exactly one null is a mismatch; two nulls
      // leave result as it was, so null matches null.
      if (Object1.IdDocumento != null && Object2.IdDocumento != null)
      {
        if (Object1.IdDocumento != Object2.IdDocumento)
        {
          result = false;
        }
      }
      else if (Object1.IdDocumento == null ^ Object2.IdDocumento == null)
      {
        result = false;
      }

      if (!(Object1.IdTabla == Object2.IdTabla))
      {
        result = false;
      }

      // The nullable price follows the same three cases: 10 and 10 match, null and 10 do not, and
      // null and null do.
      if (Object1.PrecioCoste != null && Object2.PrecioCoste != null)
      {
        if (!(Object1.PrecioCoste == Object2.PrecioCoste)) result = false;
      }
      else if ((Object1.PrecioCoste == null && Object2.PrecioCoste != null) || (Object1.PrecioCoste != null && Object2.PrecioCoste == null))
      {
        result = false;
      }

      if (Object1.IdUnidadPrecio != null && Object2.IdUnidadPrecio != null)
      {
        if (Object1.IdUnidadPrecio != Object2.IdUnidadPrecio)
        {
          result = false;
        }
      }
      else if (Object1.IdUnidadPrecio == null ^ Object2.IdUnidadPrecio == null)
      {
        result = false;
      }

      return result;
    }
    #endregion

    #region IComponent Members

    ISite _site = null;


    /// <summary>
    /// Gets or sets the site that binds a <see cref='Obvobex.Zennolin.Model.ObjetoNoConformidad'/> into its container.
    /// </summary>
    /// <value>The System.ComponentModel.ISite associated with the <see cref='Obvobex.Zennolin.Model.ObjetoNoConformidad'/>, if any .</value>
    [XmlIgnore]
    [SoapIgnore()]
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

    [field: NonSerialized]
    public event EventHandler Disposed;

    /// <summary>
    /// Dispose
    /// </summary>
    public virtual void Dispose()
    {
        // The collection link is dropped before the Disposed handlers run, so they see an entity
        // already detached from its TList.
        parentCollection = null;

        Dispose(true);
        // Each call raises Disposed again, because Dispose keeps no flag for an earlier call.
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      // Disposed is raised only on the disposing path.
      if (disposing)
      {
        EventHandler handler = Disposed;
        if (handler != null) handler(this, EventArgs.Empty);
      }
    }

    #endregion

    #region EntityState Related
    



    [XmlIgnore]
    public virtual ObjetoNoConformidadKey EntityId
    {
			get 
			{ 
				// The key is built from this entity on the first read and cached after that.
				if ( _entityId == null )
				{
					_entityId = new ObjetoNoConformidadKey(this);
				}

				return _entityId; 
			}

			set 
			{ 
				if ( value != null )
				{
					// A key assigned from outside is bound to this entity before it is stored.
					// Null clears the cache, and the next read builds a new key.
					value.Entity = this;
				}
				_entityId = value; 
			}
    }
    [Browsable(false)]
    [XmlIgnore]
    public override EntityState EntityState
    {
      // The state is stored in entityData, so each swap of that holder by CancelEdit or
      // CancelChanges changes the state as well.
      get { return entityData.EntityState; }
      set { entityData.EntityState = value; }
    }
    
    [XmlIgnore]
    public override string EntityTrackingKey
    {
      get
      {
        // Built once as "ObjetoNoConformidad|" followed by IdObjetoNoConformidad, for example
        // "ObjetoNoConformidad|42"; a later change to that column does not rebuild it.
        if (this.entityTrackingKey == null)
          this.entityTrackingKey = new StringBuilder("ObjetoNoConformidad").Append("|")
                                        .Append(IdObjetoNoConformidad.ToString()).ToString();
        
        return this.entityTrackingKey;
      }

      set
      {
        // Null is ignored, so the setter cannot clear the cached key.
        if (value != null)
          this.entityTrackingKey = value;
      }
    }

    #endregion EntityState Related

    #region ToString
    /// <summary>
    /// Returns a string that represents the
    /// <see cref="ObjetoNoConformidad"/> object.
    /// </summary>
    /// <returns>A string that represents the
    /// <see cref="ObjetoNoConformidad"/> object.</returns>
    public override string ToString()
    {
      // Placeholder 7 is the runtime type and 6 the newline, so the text starts with the type name
      // and then lists one column per line, with null shown as empty text. Invariant culture
      // writes a price of 12.5 with a dot.
      return string.Format(CultureInfo.InvariantCulture, "{7}{6}- IdNoConformidad: {0}{6}- IdObjetoNoConformidad: {1}{6}- IdDocumento: {2}{6}- IdTabla: {3}{6}- PrecioCoste: {4}{6}- IdUnidadPrecio: {5}{6}", IdNoConformidad, IdObjetoNoConformidad, (	IdDocumento == null ? string.Empty : IdDocumento.ToString()), IdTabla, (	PrecioCoste == null ? string.Empty : PrecioCoste.ToString()), (	IdUnidadPrecio == null ? string.Empty : IdUnidadPrecio.ToString()), Environment.NewLine, this.GetType());
    }
    #endregion

    #region Events


    [field:NonSerialized]
    public event ObjetoNoConformidadEventHandler ColumnChanging;
    
    [field:NonSerialized]
    public event ObjetoNoConformidadEventHandler ColumnChanged;

    /// <summary>
    /// Raises the <see cref="E:ColumnChanging"/> event.
    /// </summary>
    /// <param name="column">The column.</param>
    public virtual void OnColumnChanging(ObjetoNoConformidadColumn column)
    {
      // Passing null leaves Value empty in the event args.
      this.OnColumnChanging(column, null);
    }
    
    /// <summary>
    /// Raises the <see cref="E:ColumnChanged"/> event.
    /// </summary>
    /// <param name="column">The column.</param>
    public virtual void OnColumnChanged(ObjetoNoConformidadColumn column)
    {
      this.OnColumnChanged(column, null);
    }
    
    /// <summary>
    /// Raises the <see cref="E:ColumnChanging"/> event.
    /// </summary>
    /// <param name="column">The column.</param>
    /// <param name="value">The value.</param>
    public virtual void OnColumnChanging(ObjetoNoConformidadColumn column, object value)
    {
      if (!SuppressEntityEvents)
      {
        ObjetoNoConformidadEventHandler handler = ColumnChanging;
        if(handler != null)
        {
          handler(this, new ObjetoNoConformidadEventArgs(column, value));
        }
      }
    }
    
    /// <summary>
    /// Raises the <see cref="E:ColumnChanged"/> event.
    /// </summary>
    /// <param name="column">The column.</param>
    /// <param name="value">The value.</param>
    public virtual void OnColumnChanged(ObjetoNoConformidadColumn column, object value)
    {
      if (!SuppressEntityEvents)
      {
        ObjetoNoConformidadEventHandler handler = ColumnChanged;
        if(handler != null)
        {
          handler(this, new ObjetoNoConformidadEventArgs(column, value));
        }

        // The parent collection is told only after the ColumnChanged handlers have run, and not at
        // all while events are suppressed.
        this.OnEntityChanged();
      }
    }
    #endregion
    
    #region Data Properties

    /// <summary>
    /// Gets the original data.
    /// </summary>
    /// <value>The original data.</value>
    [Browsable(false)]
    public ObjetoNoConformidadEntityData OriginalData
    {
      // Null until AcceptChanges runs; callers get the snapshot holder itself, not a copy.
      get { return this._originalData; }
    }

    [Browsable(false)]
    public override bool IsInternal
    {
      get { return false; }
    }
    #endregion

    #region EntityData

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Serializable]
    public class ObjetoNoConformidadEntityData : ICloneable, ICloneableEx
    {
      /// <summary>
      /// New holders start as Added; both Clone overloads overwrite this with the source holder's
      /// state.
      /// </summary>
      private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
      public int IdNoConformidad = 0;
      public int IdObjetoNoConformidad = 0;
      /// <summary>
      /// Stored apart from IdObjetoNoConformidad; the setter of that property never changes it.
      /// </summary>
      public int OriginalIdObjetoNoConformidad = 0;
      public string IdDocumento = null;
      public int IdTabla = 0;
      public decimal? PrecioCoste = null;
      public string IdUnidadPrecio = null;
      private NoConformidad _idNoConformidadSource = null;
      private Tabla _idTablaSource = null;
      private Unidades _idUnidadPrecioSource = null;

      [Browsable(false)]
      [XmlIgnore]
      public virtual NoConformidad IdNoConformidadSource
      {
        get { return _idNoConformidadSource; }
        set { _idNoConformidadSource = value; }
      }
      [Browsable(false)]
      [XmlIgnore]
      public virtual Tabla IdTablaSource
      {
        get { return _idTablaSource; }
        set { _idTablaSource = value; }
      }
      [Browsable(false)]
      [XmlIgnore]
      public virtual Unidades IdUnidadPrecioSource
      {
        get { return _idUnidadPrecioSource; }
        set { _idUnidadPrecioSource = value; }
      }
      /// <summary>
      /// Copies the sources through MakeCopyOf(object) with no shared map, so each source is cloned
      /// on its own. BeginEdit backups and the AcceptChanges and CancelChanges snapshots are made
      /// this way.
      /// </summary>
      public object Clone()
      {
        ObjetoNoConformidadEntityData copy = new ObjetoNoConformidadEntityData();
        copy.IdObjetoNoConformidad = this.IdObjetoNoConformidad;
        copy.OriginalIdObjetoNoConformidad = this.OriginalIdObjetoNoConformidad;
        copy.IdNoConformidad = this.IdNoConformidad;
        copy.IdDocumento = this.IdDocumento;
        copy.IdTabla = this.IdTabla;
        copy.PrecioCoste = this.PrecioCoste;
        copy.IdUnidadPrecio = this.IdUnidadPrecio;
        if (IdNoConformidadSource != null)
          copy.IdNoConformidadSource = MakeCopyOf(this.IdNoConformidadSource) as NoConformidad;
        if (IdTablaSource != null)
          copy.IdTablaSource = MakeCopyOf(this.IdTablaSource) as Tabla;
        if (IdUnidadPrecioSource != null)
          copy.IdUnidadPrecioSource = MakeCopyOf(this.IdUnidadPrecioSource) as Unidades;
        copy.EntityState = this.EntityState;
        return copy;
      }
      /// <summary>
      /// Makes the same copy, but reuses sources that are already in the map and passes the map on,
      /// so objects shared in the graph stay shared in the copy.
      /// </summary>
      public object Clone(IDictionary existingCopies)
      {
        if (existingCopies == null)
          existingCopies = new Hashtable();
        ObjetoNoConformidadEntityData copy = new ObjetoNoConformidadEntityData();
        copy.IdObjetoNoConformidad = this.IdObjetoNoConformidad;
        copy.OriginalIdObjetoNoConformidad = this.OriginalIdObjetoNoConformidad;
        copy.IdNoConformidad = this.IdNoConformidad;
        copy.IdDocumento = this.IdDocumento;
        copy.IdTabla = this.IdTabla;
        copy.PrecioCoste = this.PrecioCoste;
        copy.IdUnidadPrecio = this.IdUnidadPrecio;
        if (IdNoConformidadSource != null)
        {
          if (existingCopies.Contains(this.IdNoConformidadSource))
            copy.IdNoConformidadSource = existingCopies[this.IdNoConformidadSource] as NoConformidad;
          else
            copy.IdNoConformidadSource = MakeCopyOf(this.IdNoConformidadSource, existingCopies) as NoConformidad;
        }
        if (IdTablaSource != null)
        {
          if (existingCopies.Contains(this.IdTablaSource))
            copy.IdTablaSource = existingCopies[this.IdTablaSource] as Tabla;
          else
            copy.IdTablaSource = MakeCopyOf(this.IdTablaSource, existingCopies) as Tabla;
        }
        if (IdUnidadPrecioSource != null)
        {
          if (existingCopies.Contains(this.IdUnidadPrecioSource))
            copy.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades;
          else
            copy.IdUnidadPrecioSource = MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades;
        }
        copy.EntityState = this.EntityState;
        return copy;
      }
      [Browsable(false)]
      [XmlIgnore]
      public EntityState EntityState
      {
        get { return currentEntityState; }
        set { currentEntityState = value; }
      }
    }
    #endregion

    #region PrimaryKey
    
    /// <summary>
    /// Cache behind EntityId; null until the first read or assignment.
    /// </summary>
    private ObjetoNoConformidadKey _entityId;
    #endregion PrimaryKey

    #region IDataObject Members
    
    private string entityTrackingKey;
    
    /// <summary>
    /// Current values and state; CancelEdit and CancelChanges replace the whole holder rather than
    /// editing it.
    /// </summary>
    private ObjetoNoConformidadEntityData entityData;
    /// <summary>
    /// Snapshot from AcceptChanges; null means AcceptChanges has not run, and the change checks
    /// then report the row as changed.
    /// </summary>
    private ObjetoNoConformidadEntityData _originalData;
    /// <summary>
    /// Not serialized, so a deserialized entity has no parent collection and sends no collection
    /// notices until ParentCollection is set again.
    /// </summary>
    [NonSerialized]
    private TList<ObjetoNoConformidad> parentCollection;
    // Used as a backup during inline editing (optional interface but its so easy to implement we will always do it)
    private ObjetoNoConformidadEntityData backupData;
    /// <summary>
    /// True from BeginEdit until EndEdit or CancelEdit; while it is set, no collection notices are
    /// sent.
    /// </summary>
    private bool inTxn = false;
    #endregion
  }
}
