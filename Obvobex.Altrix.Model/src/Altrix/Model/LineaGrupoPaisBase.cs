/*
 * Defines an entity base for a row keyed by a string IdPais and an integer IdGrupoPais, plus the
 * event-args type its column events carry. Current values live in an inner data object:
 * AcceptChanges snapshots it as the original, IEditableObject.BeginEdit snapshots it as a backup,
 * and CancelChanges or CancelEdit swap a snapshot back in. Each key setter raises ColumnChanging,
 * stores the value, mirrors it into the lazily created key object, moves Unchanged to Changed,
 * raises ColumnChanged and notifies the owning collection. Copying walks related source entities
 * through a shared dictionary so that an object reached twice is copied once.
 */
namespace Obvobex.Altrix.Model
{
	#region Using Directives
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.Common;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Xsl;
	using System.Xml.XPath;
	using System.Xml.Serialization;
	using System.Text;
	using System.Globalization;
	using System.ComponentModel;
	

	#endregion Using Directives
	
	[Serializable]
	[CLSCompliantAttribute(true)]
	public abstract class LineaGrupoPaisBase : EntityBase, Obvobex.Altrix.Model.ILineaGrupoPais,  IEntityId < LineaGrupoPaisKey >, IEditableObject, INotifyPropertyChanged, ICloneable, ICloneableEx, IComponent, IDisposable
	{
		#region Variable Declarations

		/// <summary>
		/// Holds the current column values, the related entities and the entity state; every
		/// property reads and writes through it, so replacing this reference replaces all of them
		/// at once.
		/// </summary>
		private LineaGrupoPaisEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges and null until then, which IsPropertyChanged,
		/// HasDataChanged, CancelChanges and GetOriginalEntity each treat as having no original.
		/// </summary>
		private LineaGrupoPaisEntityData _originalData;
		/// <summary>
		/// Copy taken by BeginEdit and put back by CancelEdit; it is cleared when the edit ends
		/// either way.
		/// </summary>
		private LineaGrupoPaisEntityData backupData;
		
		/// <summary>
		/// Cache for EntityTrackingKey, built on the first read.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Not serialized, so after deserialization this is null and collection notifications stop
		/// until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<LineaGrupoPais> parentCollection; 
		
		private LineaGrupoPaisKey _entityId;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; it makes a repeated BeginEdit keep the
		/// first backup and stops change notifications to the parent collection.
		/// </summary>
		private bool inTxn = false;
		
		#endregion
		
		#region Events
   		
		/// <summary>
		/// Static, so a handler added here runs for every instance of this type each time its
		/// validation rules are built, letting rules be added beyond the two below.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		[field:NonSerialized] public event LineaGrupoPaisEventHandler ColumnChanging;
		[field:NonSerialized] public event LineaGrupoPaisEventHandler ColumnChanged;
			
		#endregion Events

		#region Constructors

		public LineaGrupoPaisBase()
		{
			entityData = new LineaGrupoPaisEntityData();
			backupData = null;
      }
		
		/// <summary>
		/// The values go through the property setters, so the key object is created and kept in
		/// step; the state stays Added because new data starts as Added and the setters only move
		/// Unchanged to Changed.
		/// </summary>
		public LineaGrupoPaisBase(string _idPais, int _idGrupoPais)
            {
			entityData = new LineaGrupoPaisEntityData();
			backupData = null;

                	this.IdPais = _idPais;
                	this.IdGrupoPais = _idGrupoPais;
            }

		#endregion Constructors

		#region Factory Methods
    	/// <summary>
    	/// The result is in state Added, since the setters leave a non-Unchanged state alone.
    	/// </summary>
    	public static LineaGrupoPais CreateLineaGrupoPais(string _idPais, int _idGrupoPais)
		    {
		        LineaGrupoPais newLineaGrupoPais = new LineaGrupoPais();
                newLineaGrupoPais.IdPais = _idPais;
                        newLineaGrupoPais.IdGrupoPais = _idGrupoPais;

		        return newLineaGrupoPais;
		    }
		#endregion Factory Methods
		
		#region Public Properties 
		
		/// <summary>
		///	Perfiles asignados a la linea
		/// </summary>
		[DescriptionAttribute("Perfiles asignados a la linea")]
		[BindableAttribute(true)]
		public virtual System.String IdPais
		{
			get
			{
				return entityData.IdPais;
			}
			
			set 
			{
				// This equality check ends a round trip: the key's setter below writes back into
				// this property, which then returns here because the value already matches.
				if (entityData.IdPais == value) return; 
				
				// The old value goes to ColumnChanging and the new value to ColumnChanged.
				OnColumnChanging(LineaGrupoPaisColumn.IdPais, entityData.IdPais);
				entityData.IdPais = value;
				// Reading EntityId may first build the key from the current values; the assignment
				// then keeps key and entity in step.
				EntityId.IdPais = value;
				// Only Unchanged moves to Changed; Added and any other state are left as they are,
				// so a new entity still counts as Added after edits.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaGrupoPaisColumn.IdPais, entityData.IdPais);
				OnPropertyChanged("IdPais");
			}
		}  
		
		/// <summary>
		/// Plain pass-through with no events or state change; the IdPais setter never updates it.
		/// </summary>
		[BrowsableAttribute(false)]
		public virtual System.String OriginalIdPais
		{
			get { return entityData.OriginalIdPais; }
			set { entityData.OriginalIdPais = value; }
		}
		
		
		
		/// <summary>
		///	Codigo de grupo de ventas asignado al representante
		/// </summary>
		[DescriptionAttribute("Codigo de grupo de ventas asignado al representante")]
		[BindableAttribute(true)]
		public virtual System.Int32 IdGrupoPais
		{
			get
			{
				return entityData.IdGrupoPais;
			}
			
			set 
			{
				// Same pattern as IdPais, including the early return that ends the round trip
				// through EntityId.
				if (entityData.IdGrupoPais == value) return; 
				
				OnColumnChanging(LineaGrupoPaisColumn.IdGrupoPais, entityData.IdGrupoPais);
				entityData.IdGrupoPais = value;
				EntityId.IdGrupoPais = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(LineaGrupoPaisColumn.IdGrupoPais, entityData.IdGrupoPais);
				OnPropertyChanged("IdGrupoPais");
			}
		}  
		
		[BrowsableAttribute(false)]
		public virtual System.Int32 OriginalIdGrupoPais
		{
			get { return entityData.OriginalIdGrupoPais; }
			set { entityData.OriginalIdGrupoPais = value; }
		}
		
		
		
		/// <summary>
		/// The related entity is held in the data object, so it is snapshotted and restored along
		/// with the column values; XmlIgnore keeps it out of XML output.
		/// </summary>
		[XmlIgnore]
		[BrowsableAttribute(false)]
		[BindableAttribute(false)]
		public virtual GrupoPais IdGrupoPaisSource
		{
			get	{ return entityData.IdGrupoPaisSource; }
			set { entityData.IdGrupoPaisSource = value; }
		}
		
		[XmlIgnore]
		[BrowsableAttribute(false)]
		[BindableAttribute(false)]
		public virtual Paises IdPaisSource
		{
			get	{ return entityData.IdPaisSource; }
			set { entityData.IdPaisSource = value; }
		}
		#endregion
 
		#region Validation
		/// <summary>
		/// IdPais must be non-null and at most 3 characters, so "ABCD" fails the length rule; no
		/// rule is added for IdGrupoPais. The static event fires after these rules on each call.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdPais", "Id Pais"));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));
		
		    if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Misc Properties
		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "LineaGrupoPais"; }
		}
		
		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each read, so a caller may change it without affecting
				// later reads.
				return new string[] { 
					"IdPais", 
					"IdGrupoPais"};
			}
		}
		#endregion
		
		#region Methods
        /// <summary>
        /// This event is fired when object is cancelling an add and the entity is about to be deleted.
        /// </summary>
        [field:NonSerialized] public event CancelAddNewEventHandler CancelAddNew;

        /// <summary>
        /// Execute event when being cancel add new row.
        /// </summary>
        public void OnCancelAddNew()
		    {
            // With events suppressed the handler is skipped entirely; copying the handler to a
            // local first means it cannot turn null between the check and the call.
            if (!SuppressEntityEvents)
                {
                LineaGrupoPaisBase.CancelAddNewEventHandler handler = CancelAddNew;
                if (handler != null)
				    {
                    handler(this, EventArgs.Empty);
				    }
			    }
		    }

      /// <summary>
      /// A second BeginEdit while one is open keeps the first backup, so CancelEdit returns to the
      /// values from before the first call.
      /// </summary>
      void IEditableObject.BeginEdit()
		    {
			if (!inTxn)
			    {
			    backupData = this.entityData.Clone() as LineaGrupoPaisEntityData;
			    
			    inTxn = true;
			    }
		    }
		
		void IEditableObject.CancelEdit()
		    {
			// Without an open edit nothing is restored and the entity stays in its collection.
			if (inTxn)
			    {
			    this.entityData = backupData;
                backupData = null;
			    inTxn = false;
                            
                // An entity still flagged as new from binding is taken out of its owning list on
                // cancel, so a half-entered row disappears.
                if(this.bindingIsNew)
				    {
				    if (this.parentCollection != null)
					    this.parentCollection.Remove((LineaGrupoPais)this);
				    }
			    }
		    }
		
		/// <summary>
		/// Only a dirty entity changes state: a new one becomes Added, an existing Unchanged one
		/// becomes Changed. The new-from-binding flag is cleared whether or not anything changed.
		/// </summary>
		void IEditableObject.EndEdit()
		    {	
			if (inTxn)
        		    {
                backupData = null;
				if (IsDirty)
				    {
				    if (this.bindingIsNew)
        		                {
                        this.EntityState = EntityState.Added;
                        bindingIsNew = false;
				        }
				    else
    				    if (this.EntityState == EntityState.Unchanged)
					    this.EntityState = EntityState.Changed;
				    }
                bindingIsNew = false;
			    inTxn = false;
			    }
		    }

		[XmlIgnore]
		[BrowsableAttribute(false)]
		public override object ParentCollection
		{
			get	{ return parentCollection; }
			set {
			    // Any value that is not a TList of LineaGrupoPais is stored as null.
			    parentCollection = value as TList<LineaGrupoPais>;
			    }
		}  
		
		/// <summary>
		/// Changes made while an edit is open are not reported to the collection, and EndEdit does
		/// not report them afterwards.
		/// </summary>
		private void OnEntityChanged()
		    {
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			    {
				parentCollection.EntityChanged(this as LineaGrupoPais);
			    }
		    }

        /// <summary>
        /// existingCopies maps each original to its copy, so a related entity reached more than
        /// once ends up as one shared copy instead of several.
        /// </summary>
        protected virtual LineaGrupoPais Copy(IDictionary existingCopies)
        {
            if (existingCopies == null)
            {
                existingCopies = new Hashtable();
            }

			LineaGrupoPais copy = new LineaGrupoPais();
			// Registering this entity before its sources are copied puts its copy into the map
			// that is passed on to them.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
				copy.SuppressEntityEvents = true;
			copy.IdPais = this.IdPais;
			copy.OriginalIdPais = this.OriginalIdPais;
			copy.IdGrupoPais = this.IdGrupoPais;
			copy.OriginalIdGrupoPais = this.OriginalIdGrupoPais;
			// A source already in the map is reused; otherwise it is copied with the same map, so
			// its own references can share copies too. A null source yields null through
			// MakeCopyOf.
			if (this.IdGrupoPaisSource != null && existingCopies.Contains(this.IdGrupoPaisSource))
			    copy.IdGrupoPaisSource = existingCopies[this.IdGrupoPaisSource] as GrupoPais;
			else
				copy.IdGrupoPaisSource = MakeCopyOf(this.IdGrupoPaisSource, existingCopies) as GrupoPais;
			if (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
			    copy.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
			else
				copy.IdPaisSource = MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
            
			// Custom fields are copied by name through SetPropertyValue.
			foreach( DictionaryEntry item in this.CustomFields )
                copy.SetPropertyValue(item.Key.ToString(), item.Value);
            
			// The copy starts as Added, so without this line a copy of an Unchanged entity would
			// look Added.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

        /// <summary>
        /// Create a Deep Copy of LineaGrupoPais
        /// </summary>
        public virtual LineaGrupoPais Copy()
        {
            return this.Copy(null);
        }
        /// <summary>
        /// Create a Deep Copy of LineaGrupoPais
        /// </summary>
        public Object Clone()
        {
            return this.Copy(null);
        }
        
        /// <summary>
        /// Create a Deep Copy of LineaGrupoPais given existing List of copied entities.
        /// </summary>
        public Object Clone(IDictionary existingCopies)
        {
            return this.Copy(existingCopies);
        }

        /// <summary>
        /// Null gives null; anything that is not ICloneable throws NotSupportedException.
        /// </summary>
        public static Object MakeCopyOf(Object x)
        {
            if (x == null) return null;

            if (x is ICloneable)
                return (x as ICloneable).Clone();

            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }

        /// <summary>
        /// ICloneableEx is tried first so the shared map travels into nested copies; a plain
        /// ICloneable copy ignores the map.
        /// </summary>
        public static Object MakeCopyOf(Object x, IDictionary existingCopies)
        {
            if (x == null) return null;

            if (x is ICloneableEx)
                return (x as ICloneableEx).Clone(existingCopies);

            if (x is ICloneable)
                return (x as ICloneable).Clone();

            throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }

        /// <summary>
        /// Create a Deep Copy of LineaGrupoPais
        /// </summary>
        public virtual LineaGrupoPais DeepCopy()
        {
            return EntityHelper.Clone<LineaGrupoPais>(this as LineaGrupoPais);
        }

        /// <summary>
        /// Any open edit is cancelled first, then values return to a clone of the AcceptChanges
        /// snapshot; with no snapshot the entity is reset to empty data in state Added, losing all
        /// values.
        /// </summary>
        public override void CancelChanges()
        {
            ((IEditableObject)this).CancelEdit();
            this.entityData = null;
            if (_originalData != null)
            {
                this.entityData = _originalData.Clone() as LineaGrupoPaisEntityData;
            }
            else
            {
                this.entityData = new LineaGrupoPaisEntityData();
            }
        }

        /// <summary>
        /// The snapshot is a clone, not the live data object, so later edits stay detectable by
        /// IsPropertyChanged and HasDataChanged.
        /// </summary>
        public override void AcceptChanges()
        {
            base.AcceptChanges();
            this._originalData = null;
            this._originalData = this.entityData.Clone() as LineaGrupoPaisEntityData;
        }

        /// <summary>
        /// Before the first AcceptChanges _originalData is null, and the entity counts as
        /// changed.
        /// </summary>
        public bool IsPropertyChanged(Obvobex.Altrix.Model.LineaGrupoPaisColumn column)
        {
            if (_originalData == null)
                return true;
            // Strings compare by content here; a column not listed falls to the default and
            // reports false.
            switch (column)
            {
                case Obvobex.Altrix.Model.LineaGrupoPaisColumn.IdPais:
                    return this.entityData.IdPais != _originalData.IdPais;
                case Obvobex.Altrix.Model.LineaGrupoPaisColumn.IdGrupoPais:
                    return this.entityData.IdGrupoPais != _originalData.IdGrupoPais;
                default:
                    return false;
            }
        }

	    /// <summary>
	    /// Like IsPropertyChanged, this counts the entity as changed if AcceptChanges has never
	    /// run.
	    /// </summary>
	    public bool HasDataChanged()
	    {
		    bool result = false;
		    if (_originalData == null)
				return true;
		    // Once one column differs the rest are not compared; for example, original ("AB", 5)
		    // against current ("AB", 6) gives true.
		    result = result || ( this.entityData.IdPais != _originalData.IdPais );
		    result = result || ( this.entityData.IdGrupoPais != _originalData.IdGrupoPais );
		    return result;
	    }

     	/// <summary>
     	/// With a snapshot, a new entity is built from the original key values only, in state Added
     	/// and without related source entities; without one, a clone of the current entity is
     	/// returned.
     	/// </summary>
     	public LineaGrupoPais GetOriginalEntity()
		    {
            if (_originalData != null)
               return Obvobex.Altrix.Model.LineaGrupoPaisBase.CreateLineaGrupoPais(_originalData.IdPais, _originalData.IdGrupoPais);
            else
               return Clone() as LineaGrupoPais;
		    }

        #region Equals/Hashcode/Compare

	    /// <summary>
	    /// Determines whether the given object holds the same values.
	    /// </summary>
	    /// <param name="Object1">LineaGrupoPaisBase object to compare</param>
	    public override bool Equals(object Object1)
		    {
			// DBNull and objects not derived from LineaGrupoPaisBase are never equal; only the two
			// key values are compared, not state or source entities.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is LineaGrupoPaisBase)
				return (ValueEquals(this, (LineaGrupoPaisBase)Object1));
            else
				return false;
		    }
		
    	/// <summary>
    	/// Example: IdPais "AB" and IdGrupoPais 5 give "AB".GetHashCode() ^ 5, since an Int32
    	/// hashes to its own value.
    	/// </summary>
    	public override int GetHashCode()
		    {
			// A null IdPais hashes like an empty string. The hash follows the key values,
			// so changing them while the entity is in a hashed collection loses it there.
			return ((IdPais == null) ? string.Empty : IdPais).GetHashCode() ^ IdGrupoPais.GetHashCode();
		    }
		
	    /// <summary>
	    /// Implementing IEquatable
	    /// </summary>
	    public virtual bool Equals(LineaGrupoPaisBase toObject)
		    {
			if (toObject == null) 
                return false; 
            else
				return (ValueEquals(this, toObject));
		    }

        /// <summary>
        /// Compares each property between two objects.
        /// </summary>
        /// <param name="Object1">First LineaGrupoPaisBase object to compare.</param>
        /// <param name="Object2">Second LineaGrupoPaisBase object to compare.</param>
        /// <returns>true if all property values are the same; otherwise false.</returns>
	    public static bool ValueEquals(LineaGrupoPaisBase Object1, LineaGrupoPaisBase Object2)
		    {
			// if both are null, return true
			if( Object1 == null && Object2 == null )
				return true;

			// if one is null, but not both, return false.
			if( (Object1 == null) ^ (Object2 == null) )
				return false;

			bool Equal = true;

            // String != compares contents, so two distinct string objects with the same characters
            // count as equal, and null matches null.
            if (Object1.IdPais != Object2.IdPais)
                Equal = false;
            if (Object1.IdGrupoPais != Object2.IdGrupoPais)
                Equal = false;
			return Equal;
		    }

        #endregion
        #endregion Methods
        
        #region Data Properties
        private ISite _site = null;

        [XmlIgnore]
        [SoapIgnore]
        [BrowsableAttribute(false)]
        public ISite Site
        {
            get { return _site; }
            set { _site = value;}
        }

		[field:NonSerialized] public event System.EventHandler Disposed;

		/// <summary>
		/// The parent link is dropped before Disposed fires; nothing else is released.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		[XmlIgnore]
		public virtual LineaGrupoPaisKey EntityId
		{
			get
			{
				// The key is built from the current values and keeps a back-reference, so writes
				// to the key flow into this entity.
				if (_entityId == null)
				{
					_entityId = new LineaGrupoPaisKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is attached to this entity, so its later writes change this
				// entity's values; assigning null makes the next read build a fresh key.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		[BrowsableAttribute(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives in the data object, so swapping entityData in CancelEdit or
			// CancelChanges also restores the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		[XmlIgnore]
  		public override string EntityTrackingKey
		{
			get	
			{
				// Built once from the values at first read, e.g. IdPais "AB" and IdGrupoPais 7
				// give "LineaGrupoPais|AB|7"; later key changes do not rebuild it.
				if (this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LineaGrupoPais")
					.Append("|").Append( this.IdPais.ToString() )
					.Append("|").Append( this.IdGrupoPais.ToString() )
					.ToString();
				return this.entityTrackingKey; 
			}
			set {
				// A null assignment is ignored, so the cached key cannot be cleared this way.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}	
		
        public override String ToString()
        {
            // Index 3 is the runtime type and index 2 the newline, so the text starts with the
            // type name followed by one line per key column.
            return string.Format(CultureInfo.InvariantCulture, "{3}{2}- IdPais: {0}{2}- IdGrupoPais: {1}{2}", 
                    	IdPais,
                        	IdGrupoPais,
                        	System.Environment.NewLine,
    					GetType());
        }

		/// <summary>
		/// These overloads pass a null value to the event.
		/// </summary>
		public virtual void OnColumnChanging(LineaGrupoPaisColumn column)
		    {
			OnColumnChanging(column, null);
		    }
		
		public virtual void OnColumnChanged(LineaGrupoPaisColumn column)
		    {
			OnColumnChanged(column, null);
		    }
		
		public virtual void OnColumnChanging(LineaGrupoPaisColumn column, object value)
		    {
			if (!SuppressEntityEvents)
			    {
				LineaGrupoPaisEventHandler handler = ColumnChanging;
				if (handler != null)
				    {
					handler(this, new LineaGrupoPaisEventArgs(column, value));
				    }
			    }
		    }
		
		public virtual void OnColumnChanged(LineaGrupoPaisColumn column, object value)
		    {
			// With events suppressed, neither the handler nor the parent collection is notified,
			// which is how Copy avoids notifications while it fills the copy.
			if (!SuppressEntityEvents)
			    {
				LineaGrupoPaisEventHandler handler = ColumnChanged;
				if (handler != null)
				    {
					handler(this, new LineaGrupoPaisEventArgs(column, value));
				    }
                OnEntityChanged();
			    }
		    }

		#region LineaGrupoPaisEntityData Struct
		/// <summary>
		/// Despite the region name this is a class, so assigning it shares one object; every
		/// snapshot therefore goes through Clone.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaGrupoPaisEntityData : ICloneable, ICloneableEx
		{
			//Table Columns
			public Int32 IdGrupoPais;
			public Int32 OriginalIdGrupoPais;
			public String IdPais;
			public String OriginalIdPais;
			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as new until its state is
			/// set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
	
			private GrupoPais _idGrupoPaisSource = null;
			
			[XmlIgnore]
			[BrowsableAttribute(false)]
			public virtual GrupoPais IdGrupoPaisSource
			{
				get	{ return _idGrupoPaisSource; }
				set { _idGrupoPaisSource = value; }
			}
			
			private Paises _idPaisSource = null;
			
			[XmlIgnore]
			[BrowsableAttribute(false)]
			public virtual Paises IdPaisSource
			{
				get	{ return _idPaisSource; }
				set { _idPaisSource = value; }
			}

	
			/// <summary>
			/// Column values are copied directly; related sources are cloned through plain
			/// ICloneable with no shared map, so two sources pointing to the same object get
			/// separate copies.
			/// </summary>
			public Object Clone()
        	{
				LineaGrupoPaisEntityData _tmp = new LineaGrupoPaisEntityData();
				_tmp.IdGrupoPais = this.IdGrupoPais;
				_tmp.OriginalIdGrupoPais = this.OriginalIdGrupoPais;
				_tmp.IdPais = this.IdPais;
				_tmp.OriginalIdPais = this.OriginalIdPais;
				if (this.IdGrupoPaisSource != null)
				    _tmp.IdGrupoPaisSource = LineaGrupoPaisBase.MakeCopyOf(this.IdGrupoPaisSource) as GrupoPais;

				if (this.IdPaisSource != null)
				    _tmp.IdPaisSource = LineaGrupoPaisBase.MakeCopyOf(this.IdPaisSource) as Paises;

                _tmp.EntityState = this.EntityState;
                return _tmp;
        	}
        	
			/// <summary>
			/// Works like Clone() but reuses copies already in the map; this data object itself is
			/// not added to the map.
			/// </summary>
			public Object Clone(IDictionary existingCopies)
        	{
		       	if (existingCopies == null)
		        	existingCopies = new Hashtable();
				LineaGrupoPaisEntityData _tmp = new LineaGrupoPaisEntityData();
				_tmp.IdGrupoPais = this.IdGrupoPais;
				_tmp.OriginalIdGrupoPais = this.OriginalIdGrupoPais;
				_tmp.IdPais = this.IdPais;
				_tmp.OriginalIdPais = this.OriginalIdPais;
				if (this.IdGrupoPaisSource != null)
				{
				    if (existingCopies.Contains(this.IdGrupoPaisSource))
				        _tmp.IdGrupoPaisSource = existingCopies[this.IdGrupoPaisSource] as GrupoPais;
				    else
				        _tmp.IdGrupoPaisSource = LineaGrupoPaisBase.MakeCopyOf(this.IdGrupoPaisSource, existingCopies) as GrupoPais;
				}
				if (this.IdPaisSource != null)
				{
				    if (existingCopies.Contains(this.IdPaisSource))
				        _tmp.IdPaisSource = existingCopies[this.IdPaisSource] as Paises;
				    else
				        _tmp.IdPaisSource = LineaGrupoPaisBase.MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
				}

                _tmp.EntityState = this.EntityState;
                return _tmp;

        	}

			[BrowsableAttribute(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}

		}
		#endregion LineaGrupoPaisEntityData Struct

		#region Public Shortcut Properties
		/// <summary>
		/// Exposes the AcceptChanges snapshot itself rather than a copy; it is null before the
		/// first AcceptChanges.
		/// </summary>
		[BrowsableAttribute(false)]
		public LineaGrupoPaisEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion Public Shortcut Properties

	    [BrowsableAttribute(false)]
	    public override bool IsInternal
	        {
	        get { return false; }
	        }

		public delegate void CancelAddNewEventHandler(Object sender, EventArgs e);
	    #endregion Data Properties
	} // End Class

	#region LineaGrupoPaisEventArgs
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class LineaGrupoPaisEventArgs : System.EventArgs
	{
		private LineaGrupoPaisColumn column;
		private object value;

		/// <summary>
		/// This constructor leaves Value null.
		/// </summary>
		public LineaGrupoPaisEventArgs(LineaGrupoPaisColumn column)
		{
			this.column = column;
		}

		public LineaGrupoPaisEventArgs(LineaGrupoPaisColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// The column that changed.
		/// </summary>
		public LineaGrupoPaisColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// The value of the column.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion LineaGrupoPaisEventArgs
} // End namespace
