using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Model.Validation;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// The base class for <see cref="OperacionTipoParametro"/>.
	/// </summary>
	/// <remarks>
	/// The properties in this class are used to represent the data that can be stored in a <i>OperacionTipoParametro</i>.
	/// The functionality for this class is partially provided
	/// by the DataEntity Generator's auto-generated Entity Business Objects.
	/// Entity Business Objects provide a way to access,
	/// update, insert and delete entities collections.
	/// </remarks>	
	[Serializable()]
	[System.CLSCompliant(true)]
	public abstract class OperacionTipoParametroBase : EntityBase, IOperacionTipoParametro, IEntityId<OperacionTipoParametroKey>
	{
		#region Variable Declarations
		/// <summary>
		/// Holds the current values; swapped for a backup or original snapshot on cancel.
		/// </summary>
		private OperacionTipoParametroEntityData entityData;
		/// <summary>
		/// Stays null until AcceptChanges runs, and the change checks below then count the entity
		/// as changed.
		/// </summary>
		private OperacionTipoParametroEntityData _originalData;
        /// <summary>
        /// Non-null only while an edit session is open.
        /// </summary>
        private OperacionTipoParametroEntityData backupData;
        private string entityTrackingKey;
		[NonSerialized]
        private TList<OperacionTipoParametro> parentCollection;
        private OperacionTipoParametroKey _entityId;
		/// <summary>
		/// Guards against nested BeginEdit calls overwriting the first backup.
		/// </summary>
		private bool inTxn = false;
        #endregion
		
        #region Events
        public static event EntityEventHandler AfterAddValidationRules;
        [field:NonSerialized]
		public event OperacionTipoParametroEventHandler ColumnChanging;
        [field:NonSerialized]
		public event OperacionTipoParametroEventHandler ColumnChanged;
        #endregion
		
		#region Constructors
		public OperacionTipoParametroBase()
		{
			entityData = new OperacionTipoParametroEntityData();
			backupData = null;
		}
		
		public OperacionTipoParametroBase(int _idOperacion, int _idTipoParametro, string _observaciones)
		{
			entityData = new OperacionTipoParametroEntityData();
			backupData = null;

			this.IdOperacion = _idOperacion;
			this.IdTipoParametro = _idTipoParametro;
			this.Observaciones = _observaciones;
		}

		public static OperacionTipoParametro CreateOperacionTipoParametro(int _idOperacion, int _idTipoParametro, string _observaciones)
		{
			OperacionTipoParametro newOperacionTipoParametro = new OperacionTipoParametro();
			newOperacionTipoParametro.IdOperacion = _idOperacion;
			newOperacionTipoParametro.IdTipoParametro = _idTipoParametro;
			newOperacionTipoParametro.Observaciones = _observaciones;

			return newOperacionTipoParametro;
		}

		#endregion Constructors
		
		#region Public Properties
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int IdOperacion 
		{
			get { return this.entityData.IdOperacion; }
			set
			{
				// Setting the same value is a no-op, so no events fire and the state stays as it
				// is.
				if (this.entityData.IdOperacion == value) return;

				// Raised with the old value, before the field changes, so handlers see what is
				// being replaced.
				OnColumnChanging(OperacionTipoParametroColumn.IdOperacion, this.entityData.IdOperacion);
				this.entityData.IdOperacion = value;
				// Keeps the key object in step with the key column; reading EntityId creates it if
				// needed.
				this.EntityId.IdOperacion = value;
				// Only Unchanged moves to Changed; Added and other states are kept.
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(OperacionTipoParametroColumn.IdOperacion, this.entityData.IdOperacion);
				OnPropertyChanged("IdOperacion");
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public virtual int OriginalIdOperacion
		{
			get { return this.entityData.OriginalIdOperacion; }
			set { this.entityData.OriginalIdOperacion = value; }
		}
				
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual int IdTipoParametro 
		{
			get { return this.entityData.IdTipoParametro; }
			set
			{
				if (this.entityData.IdTipoParametro == value) return;

				OnColumnChanging(OperacionTipoParametroColumn.IdTipoParametro, this.entityData.IdTipoParametro);
				this.entityData.IdTipoParametro = value;
				this.EntityId.IdTipoParametro = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(OperacionTipoParametroColumn.IdTipoParametro, this.entityData.IdTipoParametro);
				OnPropertyChanged("IdTipoParametro");
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public virtual int OriginalIdTipoParametro
		{
			get { return this.entityData.OriginalIdTipoParametro; }
			set { this.entityData.OriginalIdTipoParametro = value; }
		}
				
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]
		public virtual string Observaciones 
		{
			get { return this.entityData.Observaciones; }
			set
			{
				// Uses string equality, so null to null is a no-op but null to empty counts as a
				// change.
				if (this.entityData.Observaciones == value) return;

				OnColumnChanging(OperacionTipoParametroColumn.Observaciones, this.entityData.Observaciones);
				this.entityData.Observaciones = value;
				// Not part of the key, so EntityId is left alone here.
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(OperacionTipoParametroColumn.Observaciones, this.entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
		
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		public virtual Operacion IdOperacionSource
		{
			get	{ return this.entityData.IdOperacionSource; }
			set	{ this.entityData.IdOperacionSource = value; }
		}
		
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(false)]
		public virtual TipoParametro IdTipoParametroSource
		{
			get	{ return this.entityData.IdTipoParametroSource; }
			set	{ this.entityData.IdTipoParametroSource = value; }
		}
		#endregion
		
		#region Validation
		/// <summary>
		/// Validation rules allow you to define rules specific to a field that will
		/// be evaluated when your application calls the <see cref="EntityBase.Validate"/> method.
		/// </summary>
		/// <remarks>
		/// The following properties accept a maximum character length
		/// that is validated when the AddValidationRules() method is called:
		/// <list type="disc">
		/// <item>Observaciones</item>
		/// </list>
		/// </remarks>
		protected override void AddValidationRules()
		{
			// Limits Observaciones to 2048 characters when validation runs.
			ValidationRules.AddRule
            (
				CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048)
			);
			
            // A static hook, so one handler added here applies to every instance of this type.
            if ( AfterAddValidationRules != null )
                AfterAddValidationRules(this, new EntityEventArgs(this));
		}
        #endregion
        
        #region Extended Properties
		///<summary>
		/// Gets the name of the underlying database table that the
		/// entity gets and persists data to.
		///</summary>
        [Browsable(false), XmlIgnore]
        public override string TableName
        {
            get { return "OperacionTipoParametro"; }
        }
		
		///<summary>
		/// Gets the fields that the entity is mapped to.
		///</summary>
        [Browsable(false), XmlIgnore]
        public override string[] TableColumns
        {
            get {return new string[]{"IdOperacion", "IdTipoParametro", "Observaciones"}; }
        }

        #endregion
        
        #region CancelAddNew Event

        [field: NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;

        /// <summary>
        /// Represents a method that will handle the CancelAddNew event of a EntityBase object. 
        /// </summary>
        public delegate void CancelAddNewEventHandler(
            object sender,
            EventArgs e
        );

        /// <summary>
        /// Called when the entity is discarded by the EntityCollection.CancelAddNew method.
        /// </summary>
        public void OnCancelAddNew()
        {
            if (!this.SuppressEntityEvents)
            {
                CancelAddNewEventHandler handler = CancelAddNew;
                if (handler != null)
                {
                    handler(this, System.EventArgs.Empty);
                }
            }
        }

        #endregion
        
        #region IEditableObject

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Snapshots the current values so CancelEdit can restore them.
				this.backupData = this.entityData.Clone() as OperacionTipoParametroEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot taken by BeginEdit, including the entity state it held.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				if ( bindingIsNew )
				{
					// A row added through binding and then cancelled is taken out of its
					// collection.
					if ( this.parentCollection != null ) this.parentCollection.Remove((OperacionTipoParametro)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
                this.backupData = null;
                
                if ( IsDirty )
                {
                    // A row first committed through binding becomes Added rather than Changed.
                    if ( bindingIsNew )
                    {
                        this.EntityState = EntityState.Added;
                        bindingIsNew = false;
                    }
                    else if ( this.EntityState == EntityState.Unchanged )
                        this.EntityState = EntityState.Changed;
                }

				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent/Child Source Properties
        /// <summary>
        /// Gets/sets the collection in which this object
        /// belongs to.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override object ParentCollection
        {
            get { return parentCollection; }
            set { parentCollection = value as TList<OperacionTipoParametro>; }
        }
		#endregion
		
        #region OnEntityChanged Method
        /// <summary>
        /// Called by the OnColumnChanged method.
        /// </summary>
        private void OnEntityChanged()
        {
            // Collection notices are held back during an edit session and while events are
            // suppressed.
            if ( !this.SuppressEntityEvents && !inTxn && parentCollection != null )
            {
                parentCollection.EntityChanged(this as OperacionTipoParametro);
            }
        }
        #endregion
        
        #region Copy Methods

		/// <summary>
		/// Creates a new <see cref="OperacionTipoParametro"/> object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">The <see cref="IDictionary"/> to maintain the cloned objects in the object graph.</param>
		/// <returns>A new <see cref="OperacionTipoParametro"/> object that is a copy of this instance.</returns>
		protected virtual OperacionTipoParametro Copy(IDictionary existingCopies)
		{
            if (existingCopies == null) { existingCopies = new Hashtable(); }

			OperacionTipoParametro copy = new OperacionTipoParametro();
			// Records this object before copying its sources so cycles back to it reuse the same
			// copy.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Suppresses events so the setter calls below raise nothing and notify no collection.
			copy.SuppressEntityEvents = true;
		    copy.IdOperacion = this.IdOperacion;
		    copy.OriginalIdOperacion = this.OriginalIdOperacion;
		    copy.IdTipoParametro = this.IdTipoParametro;
		    copy.OriginalIdTipoParametro = this.OriginalIdTipoParametro;
		    copy.Observaciones = this.Observaciones;
			// Reuses a copy already made in this graph; otherwise copies the source recursively.
			if (this.IdOperacionSource != null && existingCopies.Contains(this.IdOperacionSource)) copy.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion;
			else copy.IdOperacionSource = this.IdOperacionSource == null ? null : MakeCopyOf(this.IdOperacionSource, existingCopies) as Operacion;
			if (this.IdTipoParametroSource != null && existingCopies.Contains(this.IdTipoParametroSource)) copy.IdTipoParametroSource = existingCopies[this.IdTipoParametroSource] as TipoParametro;
			else copy.IdTipoParametroSource = this.IdTipoParametroSource == null ? null : MakeCopyOf(this.IdTipoParametroSource, existingCopies) as TipoParametro;

            foreach ( DictionaryEntry de in this.CustomFields )
                copy.SetPropertyValue(de.Key.ToString(), de.Value);
            // Set last because the setters above would otherwise turn Unchanged into Changed.
            copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;	
			return copy;
		}

		/// <summary>
		/// Creates a new <see cref="OperacionTipoParametro"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="OperacionTipoParametro"/> object that is a copy of this instance.</returns>
		public virtual OperacionTipoParametro Copy()
		{
			// Starts a fresh copy map, so object sharing is kept only within this one call.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null); 
		}
		
		/// <summary>
		/// A strongly-typed version of <see cref="ICloneableEx.Clone(IDictionary)"/>.
		/// </summary>
		/// <param name="existingCopies">The <see cref="IDictionary"/> to maintain the cloned objects in the object graph.</param>
		/// <returns>A new <see cref="OperacionTipoParametro"/> object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies); 
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="x">Any object that implements the <see cref="System.ICloneable"/> interface.</param>
		/// <returns>An new object that is a copy of this instance.</returns>
		/// <exception cref="NotSupportedException">Object does not implement the <see cref="ICloneable"/> Interface.</exception>
		public static object MakeCopyOf(object x)
		{
			// Without ICloneable this throws NotSupportedException instead of sharing the
			// reference.
			if ( x == null ) return null;
			else if ( x is ICloneable )
				return ((ICloneable) x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Creates a new object that is a copy of the given object, using the object graph in <paramref name="existingCopies"/>.
		/// </summary>
		/// <param name="existingCopies">The <see cref="IDictionary"/> to maintain the cloned objects in the object graph.</param>
		/// <returns>A new object that is a copy of <paramref name="x"/>.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Prefers ICloneableEx so the shared copy map is passed down; plain ICloneable loses
			// it.
			if ( x == null ) return null;
			else if ( x is ICloneableEx )
				return ((ICloneableEx) x).Clone(existingCopies);
			else if ( x is ICloneable )
				return ((ICloneable) x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Creates a new deep copied <see cref="OperacionTipoParametro"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="OperacionTipoParametro"/> object that is a copy of this instance.</returns>
		public virtual OperacionTipoParametro DeepCopy()
		{
			return EntityHelper.Clone<OperacionTipoParametro>(this as OperacionTipoParametro);
		}
		#endregion
		
		#region Cancel Changes
		/// <summary>
		/// Rolls back all changes made since the last call to <see cref="AcceptChanges"/>.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
            // Closes any open edit session first so its backup cannot be restored later.
            obj.CancelEdit();
            entityData = null;
			if (_originalData != null )
			{
				// Restores a copy, not the snapshot itself, so the snapshot survives later edits.
				entityData = _originalData.Clone() as OperacionTipoParametroEntityData;
			}
            else
            {
                // With no snapshot everything is reset to empty values in the Added state.
                entityData = new OperacionTipoParametroEntityData();
            }
		}
		#endregion
		
		#region Accept Changes
		
		public override void AcceptChanges()
		{
			// Runs the base logic first, then snapshots the values as they are now.
			base.AcceptChanges();
			_originalData = null;
            _originalData = entityData.Clone() as OperacionTipoParametroEntityData;
		}
		#endregion
		
		#region HasDataChanged(), IsPropertyChanged, GetOriginalEntity()
		
		public bool IsPropertyChanged(OperacionTipoParametroColumn column)
		{
	        if (_originalData == null) return true;
	        switch(column)
        	{
        		case OperacionTipoParametroColumn.IdOperacion:
					// Before the first AcceptChanges there is no snapshot and the entity counts as
					// changed.
					return !(this.entityData.IdOperacion == _originalData.IdOperacion);
        		case OperacionTipoParametroColumn.IdTipoParametro:
					return !(this.entityData.IdTipoParametro == _originalData.IdTipoParametro);
        		case OperacionTipoParametroColumn.Observaciones:
					return this.entityData.Observaciones != _originalData.Observaciones;
                default:
					return false;
        	}
        }

		public bool HasDataChanged()
		{
			bool changed;
			if (_originalData == null) return true;
			// Each step is skipped once an earlier column has already reported a change.
			changed = !(this.entityData.IdOperacion == _originalData.IdOperacion);
			changed = changed || !(this.entityData.IdTipoParametro == _originalData.IdTipoParametro);
			changed = changed || this.entityData.Observaciones != _originalData.Observaciones;
			
			return changed;
		}

		public OperacionTipoParametro GetOriginalEntity()
		{
			if (_originalData != null)		
				return OperacionTipoParametro.CreateOperacionTipoParametro(_originalData.IdOperacion, _originalData.IdTipoParametro, _originalData.Observaciones);
			else
				return (OperacionTipoParametro)(this.Clone());
		}
		#endregion

		#region Equals Method
		
		public override bool Equals(Object Object1)
		{
	    	// DBNull and objects of other types always compare unequal.
	    	if ( Object1 != null && Object1 != System.DBNull.Value && Object1 is OperacionTipoParametroBase)
	    	    return OperacionTipoParametroBase.ValueEquals(this, (OperacionTipoParametroBase)Object1);
	    	else
	    	    return false;
		}
		
		public override int GetHashCode()
		{
			int hashCode = 0;
			// XOR of the column hashes; equal values give equal hashes, a null Observaciones
			// hashing as empty.
			hashCode = hashCode ^ this.IdOperacion.GetHashCode();
			hashCode = hashCode ^ this.IdTipoParametro.GetHashCode();
			hashCode = hashCode ^ (this.Observaciones == null ? string.Empty : this.Observaciones.ToString()).GetHashCode();
			return hashCode;	
		}
		
	    /// <summary>
	    /// Determines whether the specified OperacionTipoParametroBase is equal to the current Object 
	    /// by comparing the values of all the properties.
	    /// </summary>
	    /// <param name="toObject">The OperacionTipoParametroBase to compare with the current OperacionTipoParametroBase.</param>
	    /// <returns>true
	    /// if the specified OperacionTipoParametroBase is equal to the current OperacionTipoParametroBase 
	    /// otherwise, false.
	    /// </returns>
	    public virtual bool Equals(OperacionTipoParametroBase toObject)
	    {
	        if (toObject == null) return false;
	        return OperacionTipoParametroBase.ValueEquals(this, toObject);
	    }

	    /// <summary>
	    /// Determines whether the specified OperacionTipoParametroBase instances have the same value
	    /// by comparing the values of all the properties.
	    /// </summary>
	    /// <param name="Object1">The first OperacionTipoParametroBase to compare.</param>
	    /// <param name="Object2">The second OperacionTipoParametroBase to compare.</param>
	    /// <returns>true if Object1 and Object2 have the same value otherwise, false.</returns>
	    public static bool ValueEquals(OperacionTipoParametroBase Object1, OperacionTipoParametroBase Object2)
	    {
			if (Object1 == null && Object2 == null)
				return true;
			
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;
	
			bool equal = true;
			
			if (!(Object1.IdOperacion == (Object2.IdOperacion)))
				equal = false;
                
			if (!(Object1.IdTipoParametro == (Object2.IdTipoParametro)))
				equal = false;
                
			// Two nulls count as equal; exactly one null counts as different.
			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (Object1.Observaciones != Object2.Observaciones)
					equal = false;
			}
	        else if ((Object1.Observaciones == null && Object2.Observaciones != null) || (Object1.Observaciones != null && Object2.Observaciones == null))
				equal = false;

        	return equal;
	    }
	    #endregion

		#region IComparable Members

		// This is just a basic IComparable, override with something more appropriate
		// if needed.
		public virtual int CompareTo(object obj) 
		{
			throw new NotImplementedException();
		}
		#endregion
				
		#region Dispose
		private ISite _site = null;
		
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get {return _site;}
			set {_site = value;}
		}


		[field:NonSerialized]
		public event EventHandler Disposed;

		public virtual void Dispose()
		{
			// Detaches from the collection before raising Disposed.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region EntityId
        /// <summary>
        ///  Gets/sets the EntityId for this object, containing the values of it's key properties.
        /// </summary>
        [XmlIgnore]
        public virtual OperacionTipoParametroKey EntityId
        {
            get
            {
                if (_entityId == null)
                {
                    // Created lazily and bound to this entity, so key edits write back into the
                    // entity.
                    _entityId = new OperacionTipoParametroKey(this);
                }
                
                return _entityId;
            }
            set
            {
            	if ( value != null )
                {
                    // Binds the supplied key to this entity; its ids are not copied into the
                    // entity here.
                    value.Entity = this;
                }
                
				_entityId = value;
            }
        }

		#endregion

		#region IEntityId Members

        [XmlIgnore]
        [Browsable(false)]
        public override EntityState EntityState
        {
            get
            {
                // Kept in the data holder, so swapping entityData on cancel also restores the
                // state.
                return entityData.EntityState;
            }
            set
            {
                entityData.EntityState = value;
            }
        }
		#endregion		

		#region IEntityTrackingKey Members

        /// <summary>
        /// Gets/sets the Unique Identifier for this object.
        /// </summary>
        [XmlIgnore]
        public override string EntityTrackingKey
        {
            get
            {
                // Built once from the ids at that moment and cached; later key changes do not
                // rebuild it.
                if ( entityTrackingKey == null )
					entityTrackingKey = new System.Text.StringBuilder("OperacionTipoParametro")
					.Append("|").Append( this.IdOperacion.ToString() )
					.Append("|").Append( this.IdTipoParametro.ToString() ).ToString();

                return entityTrackingKey;
            }
            set
            {
                // Null is ignored so a set key is never cleared.
                if ( value != null ) entityTrackingKey = value;
            }
        }

        #endregion
        
        #region Object Override Methods
        
		/// <summary>
		/// Overrides the ToString method to provide debug information.
		/// </summary>
		public override string ToString()
		{
			// Invariant culture keeps number formatting the same on every machine.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{4}{3}- IdOperacion: {0}{3}- IdTipoParametro: {1}{3}- Observaciones: {2}{3}",
				this.IdOperacion,
				this.IdTipoParametro,
				this.Observaciones == null ? string.Empty : this.Observaciones.ToString(),
				Environment.NewLine,
				GetType());
		}
        #endregion
        
        #region ColumnChangedEventHandling Methods

		///	<summary>
		///	Triggers the <see cref="ColumnChanging"/> event.
		///	</summary>		
		public virtual void OnColumnChanging(OperacionTipoParametroColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		///	<summary>
		///	Triggers the <see cref="ColumnChanged"/> event.
		///	</summary>		
		public virtual void OnColumnChanged(OperacionTipoParametroColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		///	<summary>
		///	Triggers the <see cref="ColumnChanging"/> event.
		///	</summary>		
		public virtual void OnColumnChanging(OperacionTipoParametroColumn column, object value)
		{
			if ( !this.SuppressEntityEvents )
            {
				OperacionTipoParametroEventHandler handler = this.ColumnChanging;
				if ( handler != null )
				{
					handler(this, new OperacionTipoParametroEventArgs(column, value));
				}
			}
		}
		
		///	<summary>
		///	Triggers the <see cref="ColumnChanged"/> event.
		///	</summary>		
		public virtual void OnColumnChanged(OperacionTipoParametroColumn column, object value)
		{
            if ( !this.SuppressEntityEvents )
            {
    			OperacionTipoParametroEventHandler handler = this.ColumnChanged;
    			if ( handler != null )
    			{
    				handler(this, new OperacionTipoParametroEventArgs(column, value));
    			}
                
    			// Collection notice follows the ColumnChanged handlers and is skipped when events
    			// are suppressed.
    			this.OnEntityChanged();
            }
		}
		
		#endregion
		
		
		/// <summary>
		/// Provides a strongly-typed version of <see cref="EntityBase.OriginalData"/>.
		/// </summary>
		[Browsable(false)]
		public OperacionTipoParametroEntityData OriginalData
		{
			get {return _originalData;}
		}
		
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

	
/// <summary>
/// Provides a strongly-typed unit of data.
/// </summary>
[Serializable()]
[EditorBrowsable(EditorBrowsableState.Never)]
public class OperacionTipoParametroEntityData : System.ICloneable, ICloneableEx
{
		#region Data Properties
		public int IdOperacion;
		public int OriginalIdOperacion;
		public int IdTipoParametro;
		public int OriginalIdTipoParametro;
		public string Observaciones = null;
		#endregion

		
		#region Source Properties
		private Operacion _idOperacionSource = null;
		private TipoParametro _idTipoParametroSource = null;
        #endregion
        
        #region Source Properties
        [XmlIgnore]
        [Browsable(false)]
		public virtual Operacion IdOperacionSource
		{
			get { return _idOperacionSource; }
			set	{ _idOperacionSource = value; }
		}

        [XmlIgnore]
        [Browsable(false)]
		public virtual TipoParametro IdTipoParametroSource
		{
			get { return _idTipoParametroSource; }
			set	{ _idTipoParametroSource = value; }
		}
		#endregion

		#region Clone Methods

		public object Clone()
		{
			OperacionTipoParametroEntityData _tmp = new OperacionTipoParametroEntityData();
			_tmp.IdOperacion = this.IdOperacion;
			_tmp.OriginalIdOperacion = this.OriginalIdOperacion;
			_tmp.IdTipoParametro = this.IdTipoParametro;
			_tmp.OriginalIdTipoParametro = this.OriginalIdTipoParametro;
			_tmp.Observaciones = this.Observaciones;
			
			// This overload shares no copy map, so a cycle through the sources is not tracked.
			if (this.IdOperacionSource != null) _tmp.IdOperacionSource = OperacionTipoParametroBase.MakeCopyOf(this.IdOperacionSource) as Operacion;
			if (this.IdTipoParametroSource != null) _tmp.IdTipoParametroSource = OperacionTipoParametroBase.MakeCopyOf(this.IdTipoParametroSource) as TipoParametro;

			// Copies the state too, so a restored snapshot brings back its state.
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}

		public object Clone(IDictionary existingCopies)
		{
			if ( existingCopies == null ) existingCopies = new Hashtable();
			
			OperacionTipoParametroEntityData _tmp = new OperacionTipoParametroEntityData();
			_tmp.IdOperacion = this.IdOperacion;
			_tmp.OriginalIdOperacion = this.OriginalIdOperacion;
			_tmp.IdTipoParametro = this.IdTipoParametro;
			_tmp.OriginalIdTipoParametro = this.OriginalIdTipoParametro;
			_tmp.Observaciones = this.Observaciones;
			if (this.IdOperacionSource != null && existingCopies.Contains(this.IdOperacionSource)) _tmp.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion;
			else _tmp.IdOperacionSource = this.IdOperacionSource == null ? null : MakeCopyOf(this.IdOperacionSource, existingCopies) as Operacion;
			if (this.IdTipoParametroSource != null && existingCopies.Contains(this.IdTipoParametroSource)) _tmp.IdTipoParametroSource = existingCopies[this.IdTipoParametroSource] as TipoParametro;
			else _tmp.IdTipoParametroSource = this.IdTipoParametroSource == null ? null : MakeCopyOf(this.IdTipoParametroSource, existingCopies) as TipoParametro;
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}
		#endregion

		#region EntityData Specific Properties		
		[XmlIgnore]
        [Browsable(false)]
		public EntityState EntityState
		{
			get { return currentEntityState; }
			set	{ currentEntityState = value; }
		}

        /// <summary>Tracks the entities internal state.</summary>
        private EntityState currentEntityState = EntityState.Added;
		
		#endregion

}
}
}
