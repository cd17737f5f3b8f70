using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Encapsulates the 'dbo.PackMedicadoLineaOrdenCarga' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class PackMedicadoLineaOrdenCargaBase : EntityBase, Obvobex.Altrix.Model.IPackMedicadoLineaOrdenCarga, IEntityId< PackMedicadoLineaOrdenCargaKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Holds the current column values and entity state; every property reads and writes
		/// through this object, so swapping it replaces the whole editable state at once.
		/// </summary>
		private PackMedicadoLineaOrdenCargaEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; stays null until then, so IsPropertyChanged and
		/// HasDataChanged count a fresh entity as changed.
		/// </summary>
		private PackMedicadoLineaOrdenCargaEntityData _originalData;
		/// <summary>
		/// Only set between BeginEdit and EndEdit or CancelEdit; null outside an edit.
		/// </summary>
		private PackMedicadoLineaOrdenCargaEntityData backupData;

		// string values for change tracking functionality
		private string entityTrackingKey;
		
		/// <summary>
		/// Excluded from serialization, so a deserialized entity is detached from its list and
		/// stops notifying it.
		/// </summary>
		[NonSerialized]
		private TList<PackMedicadoLineaOrdenCarga> parentCollection;
		
		private PackMedicadoLineaOrdenCargaKey _entityId;

		/// <summary>
		/// True while an IEditableObject edit is open; suppresses list notifications and makes
		/// repeated BeginEdit calls keep the first backup.
		/// </summary>
		private bool inTxn = false;
		
		#endregion

		#region Events handling
		/// <summary>
		/// Static, so a handler attached here runs for every instance's validation setup, not just
		/// one entity.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		[field:NonSerialized]
		public event PackMedicadoLineaOrdenCargaEventHandler ColumnChanging;
		[field:NonSerialized]
		public event PackMedicadoLineaOrdenCargaEventHandler ColumnChanged;
		#endregion
		
		#region Constructors
		public PackMedicadoLineaOrdenCargaBase()
		{
			entityData = new PackMedicadoLineaOrdenCargaEntityData();
			backupData = null;
		}

		/// <summary>
		/// Assigns through the properties, so the key object is created and the state moves from
		/// the default Added only if it was Unchanged.
		/// </summary>
		public PackMedicadoLineaOrdenCargaBase(long _idLineaOrdenCarga, int _idReceta)
		{
			this.entityData = new PackMedicadoLineaOrdenCargaEntityData();
			this.backupData = null;

			this.IdLineaOrdenCarga = _idLineaOrdenCarga;
			this.IdReceta = _idReceta;
		}

        /// <summary>
        /// Builds the concrete derived type; used by GetOriginalEntity to rebuild an entity from
        /// the original snapshot.
        /// </summary>
        public static PackMedicadoLineaOrdenCarga CreatePackMedicadoLineaOrdenCarga(long _idLineaOrdenCarga, int _idReceta)
		{
			PackMedicadoLineaOrdenCarga newPackMedicadoLineaOrdenCarga = new PackMedicadoLineaOrdenCarga();
			
			newPackMedicadoLineaOrdenCarga.IdLineaOrdenCarga = _idLineaOrdenCarga;
			newPackMedicadoLineaOrdenCarga.IdReceta = _idReceta;
			return newPackMedicadoLineaOrdenCarga;
		}

		#endregion Constructors
		
		#region Properties	
		/// <value>This type is bigint</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdLineaOrdenCarga
		{
			get
			{
				return this.entityData.IdLineaOrdenCarga; 
			}
			
			set
			{
				// Writing the same value is a no-op, so no events fire and the state is not marked
				// Changed.
				if (this.entityData.IdLineaOrdenCarga == value) return;

				this.OnColumnChanging(PackMedicadoLineaOrdenCargaColumn.IdLineaOrdenCarga, this.entityData.IdLineaOrdenCarga);
				this.entityData.IdLineaOrdenCarga = value;
				// also update the EntityId property
				this.EntityId.IdLineaOrdenCarga = value;
				// Added or Deleted entities keep their state; only Unchanged becomes Changed.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				// ColumnChanged also notifies the parent collection unless an edit is open or
				// events are suppressed.
				this.OnColumnChanged(PackMedicadoLineaOrdenCargaColumn.IdLineaOrdenCarga, this.entityData.IdLineaOrdenCarga);
				this.OnPropertyChanged("IdLineaOrdenCarga");
			}
		}
		
		/// <value>This type is bigint</value>
		[Browsable(false)]
		public virtual long OriginalIdLineaOrdenCarga
		{
			get
			{
				return this.entityData.OriginalIdLineaOrdenCarga;
			}

			set
			{
				// Plain assignment: no events and no state change, so it can be set while loading
				// without marking the entity dirty.
				this.entityData.OriginalIdLineaOrdenCarga = value;
			}
		}
		
		/// <value>This type is int</value>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdReceta
		{
			get
			{
				return this.entityData.IdReceta; 
			}
			
			set
			{
				if (this.entityData.IdReceta == value) return;

				this.OnColumnChanging(PackMedicadoLineaOrdenCargaColumn.IdReceta, this.entityData.IdReceta);
				this.entityData.IdReceta = value;
				// also update the EntityId property
				this.EntityId.IdReceta = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				this.OnColumnChanged(PackMedicadoLineaOrdenCargaColumn.IdReceta, this.entityData.IdReceta);
				this.OnPropertyChanged("IdReceta");
			}
		}
		
		/// <value>This type is int</value>
		[Browsable(false)]
		public virtual int OriginalIdReceta
		{
			get
			{
				return this.entityData.OriginalIdReceta;
			}

			set
			{
				this.entityData.OriginalIdReceta = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
        public virtual Obvobex.Altrix.Model.GPLineaOrdenCarga IdLineaOrdenCargaSource
		{
			get
			{
				return this.entityData.IdLineaOrdenCargaSource; 
			}
			
			set
			{
				// Navigation reference only; setting it does not change IdLineaOrdenCarga or the
				// entity state.
				this.entityData.IdLineaOrdenCargaSource = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
        public virtual Obvobex.Altrix.Model.GPReceta IdRecetaSource
		{
			get
			{
				return this.entityData.IdRecetaSource; 
			}
			
			set
			{
				this.entityData.IdRecetaSource = value;
			}
		}
		#endregion
		
		#region Validation Rules
		protected override void AddValidationRules()
		{
			
			// Raised after the (empty) rule list is built so outside code can add rules to any
			// instance.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new Obvobex.Altrix.Model.EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "PackMedicadoLineaOrdenCarga"; }
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{		
			get		
			{
				return new string[]{
					"IdLineaOrdenCarga"
					, "IdReceta"
				};
			}		
		}
		#endregion

		#region Custom Methods
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			// Honors SuppressEntityEvents like the column events do.
			if (this.SuppressEntityEvents) return;
			CancelAddNewEventHandler handler = this.CancelAddNew;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The backup is a clone, so later edits to entityData do not reach it; the
				// referenced sources are cloned too.
				backupData = entityData.Clone() as PackMedicadoLineaOrdenCargaEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the whole data object, including EntityState, to the BeginEdit
				// snapshot.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row added by the binding list and then cancelled is taken out of its list
				// instead of staying as an empty row.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((PackMedicadoLineaOrdenCarga)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;

				if (this.IsDirty)
				{
					// A binding-created row that was edited becomes Added so it is inserted on
					// save.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					}
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			
			// Anything other than a TList of this entity type sets the collection to null.
			set { this.parentCollection = value as TList<PackMedicadoLineaOrdenCarga>; }
		}

		private void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents)
			{
				// List notification waits until the edit closes, so a grid sees one change per
				// edit, not one per column.
				if (!inTxn && parentCollection != null)
				{
					parentCollection.EntityChanged(this as PackMedicadoLineaOrdenCarga);
				}
			}
		}
		
		/// <summary>
		/// existingCopies maps originals to copies so shared or circular references are copied once
		/// and reused.
		/// </summary>
		protected virtual PackMedicadoLineaOrdenCarga Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();  			
			}
		
			PackMedicadoLineaOrdenCarga _PackMedicadoLineaOrdenCarga = new PackMedicadoLineaOrdenCarga();
			// Add current Entity to current list of translated objects.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, _PackMedicadoLineaOrdenCarga);
			// Events are off while copying so the copy neither raises column events nor flips its
			// state; the state is set from the source at the end.
			_PackMedicadoLineaOrdenCarga.SuppressEntityEvents = true;
			_PackMedicadoLineaOrdenCarga.IdLineaOrdenCarga = this.IdLineaOrdenCarga;
			_PackMedicadoLineaOrdenCarga.OriginalIdLineaOrdenCarga = this.OriginalIdLineaOrdenCarga;
			_PackMedicadoLineaOrdenCarga.IdReceta = this.IdReceta;
			_PackMedicadoLineaOrdenCarga.OriginalIdReceta = this.OriginalIdReceta;

			// Translate the object to its copy if it exists
			if (this.IdLineaOrdenCargaSource != null && existingCopies.Contains(this.IdLineaOrdenCargaSource))
				_PackMedicadoLineaOrdenCarga.IdLineaOrdenCargaSource = existingCopies[this.IdLineaOrdenCargaSource] as GPLineaOrdenCarga;
			else
				_PackMedicadoLineaOrdenCarga.IdLineaOrdenCargaSource = PackMedicadoLineaOrdenCarga.MakeCopyOf(this.IdLineaOrdenCargaSource, existingCopies) as GPLineaOrdenCarga;
			// Translate the object to its copy if it exists
			if (this.IdRecetaSource != null && existingCopies.Contains(this.IdRecetaSource))
				_PackMedicadoLineaOrdenCarga.IdRecetaSource = existingCopies[this.IdRecetaSource] as GPReceta;
			else
				_PackMedicadoLineaOrdenCarga.IdRecetaSource = PackMedicadoLineaOrdenCarga.MakeCopyOf(this.IdRecetaSource, existingCopies) as GPReceta;

			// copy custom fields from here
			foreach(System.Collections.DictionaryEntry de in this.CustomFields)
				_PackMedicadoLineaOrdenCarga.SetPropertyValue(de.Key.ToString(), de.Value);
			_PackMedicadoLineaOrdenCarga.EntityState = this.EntityState;
			_PackMedicadoLineaOrdenCarga.SuppressEntityEvents = false;
			return _PackMedicadoLineaOrdenCarga;

		}
		
		public virtual PackMedicadoLineaOrdenCarga Copy()
		{
			return this.Copy(null);
		}

		public object Clone()
		{
			return this.Copy(null);			
		}
		
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable)
				return ((ICloneable) x).Clone();
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
			if (x is ICloneableEx)
				return ((ICloneableEx) x).Clone(existingCopies);
			if (x is ICloneable)
				return ((ICloneable) x).Clone();
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// The Copy method does not recursively copy child collections.
		/// Even with an IDictionary of existing copies, the returned object's child
		/// collections will potentially be populated with different instances of the 
		/// child objects.  Instead. use DeepCopy for a true replica.
		/// </summary>
		public virtual PackMedicadoLineaOrdenCarga DeepCopy()
		{
			// Full copy including child collections, unlike Copy.
			return EntityHelper.Clone<PackMedicadoLineaOrdenCarga>(this as PackMedicadoLineaOrdenCarga);
		}
		#endregion Custom Methods
		
		#region Reset Methods Methods
		public override void CancelChanges()
		{
			((IEditableObject) this).CancelEdit();
			// Closes any open edit first, then restores data from the AcceptChanges snapshot, or a
			// blank Added record if changes were never accepted.
			this.entityData = null;
			if (this._originalData != null)
			{
				this.entityData = _originalData.Clone() as PackMedicadoLineaOrdenCargaEntityData;
			}
			else
			{
				this.entityData = new PackMedicadoLineaOrdenCargaEntityData();
			}				
		}
		#endregion
		
		#region AcceptChanges
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
            // Cloned so later edits do not alter the snapshot.
            this._originalData = entityData.Clone() as PackMedicadoLineaOrdenCargaEntityData;
		}
		#endregion
		
		#region IsPropertyChanged
		public bool IsPropertyChanged(PackMedicadoLineaOrdenCargaColumn column)
		{
			if (_originalData == null) return true;
			switch (column)
			{
				case PackMedicadoLineaOrdenCargaColumn.IdLineaOrdenCarga:
					// Counts the entity as changed if AcceptChanges was never called, since
					// _originalData is still null.
					return !(entityData.IdLineaOrdenCarga == _originalData.IdLineaOrdenCarga);
				case PackMedicadoLineaOrdenCargaColumn.IdReceta:
					return !(entityData.IdReceta == _originalData.IdReceta);
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determine whether any data values of the current entity have been modified.
		/// This method doesn't include child collections and reference navigation properties checking.
		/// Neither does it contain business rule validation checking.
		/// </summary>
		/// <returns>returns true if any data element has been modified; otherwise false.</returns>
		public bool HasDataChanged()
		{
			var hasDataChanged = false;
			if (_originalData == null) return true;
			hasDataChanged = hasDataChanged || !(entityData.IdLineaOrdenCarga == _originalData.IdLineaOrdenCarga);
			hasDataChanged = hasDataChanged || !(entityData.IdReceta == _originalData.IdReceta);
			return hasDataChanged;
		}
		#endregion

		/// <summary>
		/// Gets the original entity that represents the current persistent data (that is in sync with the database). Useful
		/// if you want to retrieve original data values or check for unsaved changes.
		/// </summary>
		public PackMedicadoLineaOrdenCarga GetOriginalEntity()
		{
			// Without a snapshot, the current values are returned as a copy instead.
			if ((_originalData != null))
				return (PackMedicadoLineaOrdenCarga.CreatePackMedicadoLineaOrdenCarga(_originalData.IdLineaOrdenCarga, _originalData.IdReceta));
			else
				return (PackMedicadoLineaOrdenCarga)this.Clone();
		}
		
		#region Comparision code
		/// <summary>
		/// A useful helper method when implementing IComparable interface or even IComparer.
		/// Compares the supplied PackMedicadoLineaOrdenCarga objects.
		/// </summary>
		/// <param name="Object1">The PackMedicadoLineaOrdenCarga object to compare.</param>
		/// <returns>True if objects are same, false otherwise.</returns>
		public override bool Equals(object Object1)
		{
			// Equality uses only the two key columns; state and references are ignored.
			if (Object1 != null && (Object1 != System.DBNull.Value) && (Object1 is PackMedicadoLineaOrdenCargaBase))
				return ValueEquals(this, (PackMedicadoLineaOrdenCargaBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// A useful helper method when implementing IComparable interface or even IComparer.
		/// </summary>
		public override int GetHashCode()
		{
			// Changes whenever a key column changes, so an entity whose key is edited is lost by a
			// hash-based collection holding it.
			return this.IdLineaOrdenCarga.GetHashCode()  ^ this.IdReceta.GetHashCode();
		}

		/// <summary>
		/// A useful helper method when implementing IComparable interface or even IComparer.
		/// </summary>
		/// <param name="toObject">The PackMedicadoLineaOrdenCarga object to compare.</param>
		/// <returns>returns true if values are same, false otherwise.</returns>		
		public virtual bool Equals(PackMedicadoLineaOrdenCargaBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// A useful helper method when implementing IComparable interface or even IComparer.
		/// Compares the supplied PackMedicadoLineaOrdenCarga objects.
		/// </summary>
		/// <param name="Object1">The first PackMedicadoLineaOrdenCarga object to compare.</param>
		/// <param name="Object2">The second PackMedicadoLineaOrdenCarga object to compare.</param>
		/// <returns>returns true if both are same, false otherwise.</returns>		
		public static bool ValueEquals(PackMedicadoLineaOrdenCargaBase Object1, PackMedicadoLineaOrdenCargaBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// Exactly one side null gives false.
			if ((Object1 == null) ^ (Object2 == null)) return false;

			bool equal = true;
			if (!(Object1.IdLineaOrdenCarga == Object2.IdLineaOrdenCarga)) equal = false;
			if (!(Object1.IdReceta == Object2.IdReceta)) equal = false;
			return equal;
		}

		public virtual int CompareTo(object obj)
		{
			throw new NotImplementedException();
		}
		
		#endregion		
				
		#region IDisposable Members
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get {return _site;	}
			set {	_site = value;	}
		}

		public virtual void Dispose()
		{
			// Detaches from the list before Disposed handlers run.
			parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
				if (this.Disposed != null) this.Disposed(this, EventArgs.Empty);
		}
		#endregion IDisposable Members
		
		#region IEntityId Members
		[XmlIgnore]
		public virtual PackMedicadoLineaOrdenCargaKey EntityId
		{
			get
			{
				// Created lazily from the current column values; the property setters then keep it
				// in sync.
				if (_entityId == null)
				{
				    _entityId = new PackMedicadoLineaOrdenCargaKey(this);
				}
				return _entityId;
			}
			
			set	
			{
				if (value != null)
				{
					// The assigned key is bound to this entity, so setting its columns later
					// writes through to the entity.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion IEntityId Members

		#region EntityState property
		private System.ComponentModel.ISite _site = null;

		[Browsable(false)]
		[XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get
			{
				return this.entityData.EntityState; 
			}
			set
			{
				this.entityData.EntityState = value;
			}
		}
		#endregion
		
		#region Entity Tracking
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the key values at first read and cached; later key changes do
				// not update it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("PackMedicadoLineaOrdenCarga")
					.Append("|").Append( this.IdLineaOrdenCarga.ToString())
					.Append("|").Append( this.IdReceta.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion Entity Tracking
		
		#region Misc
		public override string ToString()
		{
			return string.Format(
				CultureInfo.InvariantCulture,
				"{3}{2}- IdLineaOrdenCarga: {0}{2}- IdReceta: {1}{2}",
				this.IdLineaOrdenCarga, this.IdReceta, Environment.NewLine, GetType());
		}
		#endregion	

		#region ColumnChanged, ColumnChanging Events
		public virtual void OnColumnChanging(PackMedicadoLineaOrdenCargaColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(PackMedicadoLineaOrdenCargaColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(PackMedicadoLineaOrdenCargaColumn column, object value)
		{
			if (this.SuppressEntityEvents) return;
			PackMedicadoLineaOrdenCargaEventHandler handler = this.ColumnChanging;
			if (handler != null)
			{
				handler(this, new PackMedicadoLineaOrdenCargaEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(PackMedicadoLineaOrdenCargaColumn column, object value)
		{
			if (this.SuppressEntityEvents) return;
			PackMedicadoLineaOrdenCargaEventHandler handler = this.ColumnChanged;
			if (handler != null)
			{
				handler(this, new PackMedicadoLineaOrdenCargaEventArgs(column, value));
			}
			this.OnEntityChanged();
		}
		#endregion
		
		#region EntityData Property

		[Serializable]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]	
		public class PackMedicadoLineaOrdenCargaEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// A new data record starts as Added, so a freshly constructed entity is treated as an
			/// insert.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			public long IdLineaOrdenCarga; 
			public long OriginalIdLineaOrdenCarga;
			public int IdReceta; 
			public int OriginalIdReceta;

			private GPLineaOrdenCarga _idLineaOrdenCargaSource = null;
			private GPReceta _idRecetaSource = null;

			[XmlIgnore]
			[Browsable(false)]
            public virtual Obvobex.Altrix.Model.GPLineaOrdenCarga IdLineaOrdenCargaSource
			{
				get { return _idLineaOrdenCargaSource; }
				set { _idLineaOrdenCargaSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
            public virtual Obvobex.Altrix.Model.GPReceta IdRecetaSource
			{
				get { return _idRecetaSource; }
				set { _idRecetaSource = value; }
			}

			public object Clone()
			{
				PackMedicadoLineaOrdenCargaEntityData _tmp = new PackMedicadoLineaOrdenCargaEntityData();
				_tmp.IdLineaOrdenCarga = this.IdLineaOrdenCarga;
				_tmp.OriginalIdLineaOrdenCarga = this.OriginalIdLineaOrdenCarga;
				_tmp.IdReceta = this.IdReceta;
				_tmp.OriginalIdReceta = this.OriginalIdReceta;
				// Unlike the dictionary overload, this clones references without tracking, so a
				// shared or cyclic reference is copied again each time it is reached.
				if (this.IdLineaOrdenCargaSource != null) _tmp.IdLineaOrdenCargaSource = PackMedicadoLineaOrdenCarga.MakeCopyOf(this.IdLineaOrdenCargaSource) as GPLineaOrdenCarga;
				if (this.IdRecetaSource != null) _tmp.IdRecetaSource = PackMedicadoLineaOrdenCarga.MakeCopyOf(this.IdRecetaSource) as GPReceta;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();
				PackMedicadoLineaOrdenCargaEntityData _tmp = new PackMedicadoLineaOrdenCargaEntityData();
				_tmp.IdLineaOrdenCarga = this.IdLineaOrdenCarga;
				_tmp.OriginalIdLineaOrdenCarga = this.OriginalIdLineaOrdenCarga;
				_tmp.IdReceta = this.IdReceta;
				_tmp.OriginalIdReceta = this.OriginalIdReceta;

				// Translate the object to its copy if it exists
				if (this.IdLineaOrdenCargaSource != null && existingCopies.Contains(this.IdLineaOrdenCargaSource))
					_tmp.IdLineaOrdenCargaSource = existingCopies[this.IdLineaOrdenCargaSource] as GPLineaOrdenCarga;
				else
					_tmp.IdLineaOrdenCargaSource = PackMedicadoLineaOrdenCarga.MakeCopyOf(this.IdLineaOrdenCargaSource, existingCopies) as GPLineaOrdenCarga;
				// Translate the object to its copy if it exists
				if (this.IdRecetaSource != null && existingCopies.Contains(this.IdRecetaSource))
					_tmp.IdRecetaSource = existingCopies[this.IdRecetaSource] as GPReceta;
				else
					_tmp.IdRecetaSource = PackMedicadoLineaOrdenCarga.MakeCopyOf(this.IdRecetaSource, existingCopies) as GPReceta;
				_tmp.EntityState = this.EntityState;
				return _tmp;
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

		#region OriginalData Property	
		[Browsable(false)]
		public PackMedicadoLineaOrdenCargaEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion		
		
		#region IsInTransaction
		[Browsable(false)]
		public override bool IsInternal
		{
		    get { return false; }
		}
		#endregion
	}
	
	#region PackMedicadoLineaOrdenCargaEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class PackMedicadoLineaOrdenCargaEventArgs : EventArgs
	{
		private PackMedicadoLineaOrdenCargaColumn column;
		private object value;

		public PackMedicadoLineaOrdenCargaEventArgs(PackMedicadoLineaOrdenCargaColumn column)
		{
			this.column = column;
		}

		public PackMedicadoLineaOrdenCargaEventArgs(PackMedicadoLineaOrdenCargaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public PackMedicadoLineaOrdenCargaColumn Column
		{
			get {return this.column;}
		}

		public object Value
		{
			get {return this.value;}
		}
	} //End of class PackMedicadoLineaOrdenCargaEventArgs
	#endregion	


	#region PackMedicadoLineaOrdenCargaComparer
	
	/// <summary>
	/// This class is an implementation of the 'IComparer' interface.
	/// </summary>
	public class PackMedicadoLineaOrdenCargaComparer : System.Collections.Generic.IComparer<PackMedicadoLineaOrdenCarga>
	{
		private PackMedicadoLineaOrdenCargaColumn whichComparison;
		
	
		public PackMedicadoLineaOrdenCargaComparer()
		{
			this.whichComparison = (PackMedicadoLineaOrdenCargaColumn)Enum.GetValues(typeof(PackMedicadoLineaOrdenCargaColumn)).GetValue(0);
		}
		
		public PackMedicadoLineaOrdenCargaComparer(PackMedicadoLineaOrdenCargaColumn column)
		{
			this.whichComparison = column;
		}
		
		public bool Equals(PackMedicadoLineaOrdenCarga a, PackMedicadoLineaOrdenCarga b)
		{
			return (this.Compare(a, b) == 0);
		}
		
		public int GetHashCode(PackMedicadoLineaOrdenCarga entity)
		{
		    return entity.GetHashCode();
		}

		public int Compare(PackMedicadoLineaOrdenCarga a, PackMedicadoLineaOrdenCarga b)
		{
			// Compares by the property named after the chosen column; the parameterless
			// constructor leaves the enum's first (lowest) defined member.
			EntityPropertyComparer _comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return _comparer.Compare(a, b);
		}
		
		#region WhichComparison
		/// <summary>
		/// Gets or sets the column represented by this instance.
		/// </summary>
		public PackMedicadoLineaOrdenCargaColumn WhichComparison
		{
			get {return this.whichComparison;}
			set {this.whichComparison = value;}
		}
		#endregion		
	}	
	#endregion PackMedicadoLineaOrdenCargaComparer
}


namespace Obvobex.Altrix.Model
{
	#region PackMedicadoLineaOrdenCargaKey class
	/// <summary>
	///  EntityId class for <see cref="PackMedicadoLineaOrdenCarga"/> class 
	/// which holds the columns that make up the primary key.
	/// This type is used to retrieve, delete entities using Type Safe implementation.
	/// </summary>
	[Serializable]
    [System.CLSCompliant(true)]
	public class PackMedicadoLineaOrdenCargaKey : EntityKeyBase
	{
		#region Private Members
		private PackMedicadoLineaOrdenCargaBase _entity;
				
		private long _idLineaOrdenCarga;
		private int _idReceta;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the PackMedicadoLineaOrdenCargaKey class.
		/// </summary>
		public PackMedicadoLineaOrdenCargaKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the PackMedicadoLineaOrdenCargaKey class
		/// using a class that inherits from PackMedicadoLineaOrdenCargaBase.
		/// </summary>
		public PackMedicadoLineaOrdenCargaKey(PackMedicadoLineaOrdenCargaBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.IdLineaOrdenCarga = entity.IdLineaOrdenCarga;
				this.IdReceta = entity.IdReceta;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PackMedicadoLineaOrdenCargaKey"/> class.
		/// </summary>
		public PackMedicadoLineaOrdenCargaKey(long _idLineaOrdenCarga, int _idReceta)
		{
			this.IdLineaOrdenCarga = _idLineaOrdenCarga;
			this.IdReceta = _idReceta;
		}
		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// The entity object that this key points to. 
		/// Useful in situations with Lazy Loading and you need to pass an
		/// EntityKey to a method and just pass EntityKey.Entity to another method instead of
		/// requiring the entity being loaded all over again
		/// </summary>
		/// <value>The entity.</value>
		public PackMedicadoLineaOrdenCargaBase Entity
		{	
			get { return _entity; }
			set { this._entity = value; }
		}
		
		/// <value>This type is bigint .</value>
		public long IdLineaOrdenCarga
		{		
			get { return _idLineaOrdenCarga; }
			set
			{
				// Writes through to the bound entity, whose setter writes back here; its
				// equal-value check ends that loop.
				if (Entity != null)
				{
					Entity.IdLineaOrdenCarga = value;
				}
				this._idLineaOrdenCarga = value;
			}
		}

		/// <value>This type is int .</value>
		public int IdReceta
		{		
			get { return _idReceta; }
			set
			{
				if (Entity != null)
				{
					Entity.IdReceta = value;
				}
				this._idReceta = value;
			}
		}
		#endregion Public Properties

		#region Methods

		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes 0 instead of throwing.
				IdLineaOrdenCarga = values["IdLineaOrdenCarga"] == null ? (long) 0 : (long) Obvobex.Altrix.Model.EntityUtil.ChangeType(values["IdLineaOrdenCarga"], typeof(long));
				IdReceta = values["IdReceta"] == null ? (int) 0 : (int) Obvobex.Altrix.Model.EntityUtil.ChangeType(values["IdReceta"], typeof(int));
			}
		}
		
		/// <summary>
		/// Converts this object to a Dictionary.
		/// </summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary _ht = new System.Collections.Hashtable();
			_ht.Add("IdLineaOrdenCarga", IdLineaOrdenCarga);
			_ht.Add("IdReceta", IdReceta);
			return _ht;
		}
		
		#endregion Methods

        #region ToString Method

        public override string ToString()
        {
            return string.Concat("IdLineaOrdenCarga: ", this.IdLineaOrdenCarga, Environment.NewLine, 
            "IdReceta: ", this.IdReceta, Environment.NewLine);
        }
  
        #endregion
	}
	#endregion	
}
