using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// 	Represents the base class which implements the IEstadoAnalitica interface and provides the base implementation for working with EstadoAnalitica objects.</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class EstadoAnaliticaBase
		: EntityBase, IEstadoAnalitica, IEntityId<EstadoAnaliticaKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		// Variables
		private EstadoAnaliticaBase.EstadoAnaliticaEntityData entityData;
		private EstadoAnaliticaBase.EstadoAnaliticaEntityData _originalData;
		private EstadoAnaliticaBase.EstadoAnaliticaEntityData backupData;
		private string entityTrackingKey;
		
		[NonSerialized]
		TList<EstadoAnalitica> parentCollection;
		private EstadoAnaliticaKey _entityId;
		
		#region Events
		/// <summary>
		/// Occurs after the validation rules have been added to the class.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		///  Occurs before a column value of the EstadoAnalitica changes.
		/// </summary>
		[field:NonSerialized]
		public event EstadoAnaliticaEventHandler ColumnChanging;
		
		/// <summary>
		///  Occurs after a column value of the EstadoAnalitica has changed.
		/// </summary>
		[field:NonSerialized]
		public event EstadoAnaliticaEventHandler ColumnChanged;
		#endregion
		
		bool inTxn = false;
		
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the EstadoAnaliticaBase class.</summary>
		public EstadoAnaliticaBase()
		{
			entityData = new EstadoAnaliticaBase.EstadoAnaliticaEntityData();
			backupData = null;
		}

		/// <summary>
		///		Initializes a new instance of the EstadoAnaliticaBase class.</summary>
		/// <param name="_idEstadoAnalitica">
		/// 	A <see cref="System.Int32"/> instance.</param>
		/// <param name="_estadoAnalitica">
		/// 	A <see cref="System.String"/> instance.</param>
		/// <param name="_color">
		/// 	A <see cref="System.Int32"/> instance.</param>
		/// <param name="_idSysInternal">
		/// 	A <see cref="System.Boolean"/> instance.</param>
		public EstadoAnaliticaBase(int _idEstadoAnalitica, string _estadoAnalitica, int _color, bool _idSysInternal)
		{
			entityData = new EstadoAnaliticaBase.EstadoAnaliticaEntityData();
			backupData = null;
			IdEstadoAnalitica = _idEstadoAnalitica;
			this.EstadoAnalitica = _estadoAnalitica;
			Color = _color;
			IdSysInternal = _idSysInternal;
		}

	    /// <summary>
	    ///		Creates a new <see cref="EstadoAnalitica"/> object.</summary>
	    /// <param name="_idEstadoAnalitica">
	    /// 	A <see cref="System.Int32"/> instance.</param>
	    /// <param name="_estadoAnalitica">
	    /// 	A <see cref="System.String"/> instance.</param>
	    /// <param name="_color">
	    /// 	A <see cref="System.Int32"/> instance.</param>
	    /// <param name="_idSysInternal">
	    /// 	A <see cref="System.Boolean"/> instance.</param>
        public static EstadoAnalitica CreateEstadoAnalitica(int _idEstadoAnalitica, string _estadoAnalitica, int _color, bool _idSysInternal)
        {
            EstadoAnalitica newEstadoAnalitica = new EstadoAnalitica();
            newEstadoAnalitica.IdEstadoAnalitica = _idEstadoAnalitica;
            newEstadoAnalitica.EstadoAnalitica = _estadoAnalitica;
            newEstadoAnalitica.Color = _color;
            newEstadoAnalitica.IdSysInternal = _idSysInternal;
            return newEstadoAnalitica;
        }
 		#endregion

		#region Public Properties 
			
		///<summary>
		/// Idestadoanalitica:			
		///		
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdEstadoAnalitica
		{
			get
			{
				return entityData.IdEstadoAnalitica; 
			}

			set
			{
				// Assigning the current value raises no events and leaves the state as it is.
				if( entityData.IdEstadoAnalitica == value )
					return; //no op if they are setting it to the same value
				// The changing event carries the old value, and the changed event carries the new
				// one.
				OnColumnChanging(EstadoAnaliticaColumn.IdEstadoAnalitica, entityData.IdEstadoAnalitica);
				entityData.IdEstadoAnalitica = value;
				
				// Synchronize with EntityId
				EntityId.IdEstadoAnalitica = value;
				
				// Only Unchanged moves to Changed; an Added entity stays Added, so it is still
				// inserted rather than updated.
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				OnColumnChanged(EstadoAnaliticaColumn.IdEstadoAnalitica, entityData.IdEstadoAnalitica);
				OnPropertyChanged("IdEstadoAnalitica");
			}
		}
		
		///<summary>
		/// OriginalIdestadoanalitica:			
		///		
		/// </summary>
		[Browsable (false)]
		public virtual int OriginalIdEstadoAnalitica
		{
			get
			{
				return entityData.OriginalIdEstadoAnalitica; 
			}

			set
			{
				// Writing this field raises no events and does not change EntityState.
				entityData.OriginalIdEstadoAnalitica = value; 
			}
		}
		
		///<summary>
		/// Estadoanalitica:			
		///		
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string EstadoAnalitica
		{
			get
			{
				return entityData.EstadoAnalitica; 
			}

			set
			{
				// String comparison here is by value; null and an empty string count as different.
				if( entityData.EstadoAnalitica == value )
					return; //no op if they are setting it to the same value

				OnColumnChanging(EstadoAnaliticaColumn.EstadoAnalitica, entityData.EstadoAnalitica);
				entityData.EstadoAnalitica = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				OnColumnChanged(EstadoAnaliticaColumn.EstadoAnalitica, entityData.EstadoAnalitica);
				OnPropertyChanged("EstadoAnalitica");
			}
		}
		
		///<summary>
		/// Color:			
		///		
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int Color
		{
			get
			{
				return entityData.Color; 
			}

			set
			{
				if( entityData.Color == value )
					return; //no op if they are setting it to the same value

				OnColumnChanging(EstadoAnaliticaColumn.Color, entityData.Color);
				entityData.Color = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				OnColumnChanged(EstadoAnaliticaColumn.Color, entityData.Color);
				OnPropertyChanged("Color");
			}
		}
		
		///<summary>
		/// IdSysInternal:			
		///		
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool IdSysInternal
		{
			get
			{
				return entityData.IdSysInternal; 
			}

			set
			{
				if( entityData.IdSysInternal == value )
					return; //no op if they are setting it to the same value

				OnColumnChanging(EstadoAnaliticaColumn.IdSysInternal, entityData.IdSysInternal);
				entityData.IdSysInternal = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				
				OnColumnChanged(EstadoAnaliticaColumn.IdSysInternal, entityData.IdSysInternal);
				OnPropertyChanged("IdSysInternal");
			}
		}
		#endregion 
		
		
		
		#region Source Foreign Key Property
		
		/// <summary>
		///  Collection of Analitica for IdEstadoAnalitica
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Analitica> AnaliticaCollection
		{
			get
			{
				return entityData.AnaliticaCollection;
			}
			set
			{		
				entityData.AnaliticaCollection = value;
			}
		}
		#endregion

		#region Rules
		/// <summary>
		/// Setup validation rules for EstadoAnalitica
		/// </summary>
		protected override void AddValidationRules()
		{		
			// Add common validation rules
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength,				new Validation.CommonRules.MaxLengthRuleArgs("EstadoAnalitica", "Estado Analitica", 150));

			
			// This is a static event, so a handler added here runs for every EstadoAnalitica
			// instance that sets up its rules.
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Map To/From DataReader/DataSet/EntityName.xml

		/// <summary>
		/// Gets the table where this entity is mapped to.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get {return "EstadoAnalitica";}
		}
		
		
		/// <summary>
		/// Gets an array of all the columns in this table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]{"IdEstadoAnalitica", "EstadoAnalitica", "Color", "IdSysInternal"};
			}
		}
		
		#endregion
		
		#region Cancel Add New Event Handler
		
		/// <summary>
		/// Occurs when an object is canceled from adding in a list.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Fired when the EstadoAnalitica is canceled from adding in a list.
		/// </summary>
		public void OnCancelAddNew()
		{
			// While events are suppressed, cancelling an add notifies no one.
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null) handler(this, System.EventArgs.Empty);
			}
		}

		#endregion Cancel Add New Event Handler

		#region IEditableObject Members

		/// <summary>
		/// IEditableObject.BeginEdit implementation.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first snapshot. Otherwise a later call would
			// overwrite the backup and CancelEdit could not roll back to the state before editing.
			if (!inTxn) 
			{
				backupData = entityData.Clone() as EstadoAnaliticaEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// IEditableObject.CancelEdit implementation.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole data object is replaced with the snapshot, so the entity state and the
				// collection reference revert as well.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				
				// A row added through binding and then cancelled is taken out of its list, so no
				// empty row is left behind.
				if (bindingIsNew)
					{
					
					
					if(parentCollection != null)
						parentCollection.Remove((EstadoAnalitica)(object)this);
					}
			}
		}

		/// <summary>
		/// IEditableObject.EndEdit implementation.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// If nothing changed, the entity state is left alone, but the binding-new flag is
				// still cleared below.
				if (this.IsDirty)
				{
					
					if (bindingIsNew)
					{
						// A row that is new from binding becomes Added, so it is inserted rather
						// than updated.
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion
		
		#region Parent Collection Property
		
		/// <summary>
		/// 	Parent  Collection.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }

			set
			{
				// Anything that is not a TList of EstadoAnalitica is stored as null.
				parentCollection = value as TList<EstadoAnalitica>;
				
			}
		}
		
		#endregion

		#region Entity Notifications

		private void OnEntityChanged()
		{
			if (!SuppressEntityEvents)
			{
				// While an edit is open, the parent list is not told of each column change.
				if (!inTxn)
				{
					if (parentCollection != null)
					{
						parentCollection.EntityChanged(this as EstadoAnalitica);
					}
				}
			}
		}
		#endregion
		
		#region Copy Methods

		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A Hashtable to keep track of the objects copied so far. For internal use.</param>
		/// <returns>A copy of the current object.</returns>
		protected virtual EstadoAnalitica Copy(IDictionary existingCopies)
		{	
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			EstadoAnalitica copy = new EstadoAnalitica();
			
			// The copy is registered before the children are copied, so a cycle that leads back to
			// this entity reuses this copy instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
				
			// Events are switched off while the fields are set, so filling the copy fires no
			// column events.
			copy.SuppressEntityEvents = true;
			
			copy.IdEstadoAnalitica = IdEstadoAnalitica;
			// The assignments above may have changed the copy's state, so line 773 copies the
			// source state at the end.
			copy.OriginalIdEstadoAnalitica = OriginalIdEstadoAnalitica;
			copy.EstadoAnalitica = this.EstadoAnalitica;
			copy.Color = Color;
			copy.IdSysInternal = IdSysInternal;
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			
			// The child collection is copied through the shared dictionary, so children shared
			// with other entities are copied once.
			copy.AnaliticaCollection = (Obvobex.Altrix.Model.TList<Analitica>)EstadoAnaliticaBase.MakeCopyOf(AnaliticaCollection, existingCopies);
			copy.EntityState = this.EntityState;
	
			copy.SuppressEntityEvents = false;
			
			return copy;
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual EstadoAnalitica Copy()
		{
			return Copy(null);
		}
		
				
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">An System.Collections.IDictionary to keep track of the objects copied so far. For internal use.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);		
		}
		#endregion


		#region Copy From
		
		/// <summary>
		/// Make a copy of an object.
		/// </summary>
		/// <param name="x">The original object.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
		
			if (x is ICloneable) {
				return ((ICloneable)x).Clone();
			}
			
			// Objects that cannot be cloned fail here instead of being shared by reference.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Makes a copy of an object.
		/// </summary>
		/// <param name="x">The original object.</param>
		/// <param name="existingCopies">A Hashtable to keep track of the objects copied so far. For internal use.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public static object MakeCopyOf
		(
			object x,
			IDictionary existingCopies
		)
		{
		    if (x == null) return null;

		    // The variant that takes the dictionary is preferred, so copies stay shared across the
		    // graph; the plain Clone drops that tracking.
		    if (x is ICloneableEx) {
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable) {
				return ((ICloneable)x).Clone();
			}
		
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		#endregion
		
		
		/// <summary>
		/// Returns a copy of the object.
		/// </summary>
		/// 	<returns>A copy of the EstadoAnalitica object, or null if an error occurred.</returns>
		public virtual EstadoAnalitica DeepCopy()
		{
			return EntityHelper.Clone<EstadoAnalitica>(this as EstadoAnalitica);
		}
		
		#region Revert
		/// <summary>
		/// Reverts the data.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			// Any open edit is ended first; otherwise its snapshot could be restored later over
			// the reverted data.
			obj.CancelEdit();
			entityData = null;
			
			//load Original Values
			if (_originalData != null)
			{
				entityData = (EstadoAnaliticaEntityData)_originalData.Clone();
			}
			else
			{
				// Without an accepted original, reverting resets every field to its default and
				// the state to Added.
				entityData = new EstadoAnaliticaBase.EstadoAnaliticaEntityData();

			}
		}
		#endregion
		
		#region AcceptChanges
		///<summary>
		/// Accepts the changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so the state that base call sets is what
			// gets stored.
			base.AcceptChanges();
			
			_originalData = null;
			// The values are stored as a clone, so later edits to entityData do not change the
			// original.
			_originalData = (EstadoAnaliticaEntityData)entityData.Clone();
		}

		#endregion
		
		/// <summary>
		/// Determines whether the specific EstadoAnalitica property has been modified.
		/// </summary>
		public bool IsPropertyChanged(EstadoAnaliticaColumn column)
		{
			// Every case reads _originalData, which is only set by AcceptChanges; before that,
			// every column counts as changed.
			if (_originalData == null)
				return true;
			switch (column)
			{
				 	 	 				case EstadoAnaliticaColumn.IdEstadoAnalitica:
						return (entityData.IdEstadoAnalitica != _originalData.IdEstadoAnalitica);
				 				case EstadoAnaliticaColumn.EstadoAnalitica:
						return (entityData.EstadoAnalitica != _originalData.EstadoAnalitica);
				 				case EstadoAnaliticaColumn.Color:
						return (entityData.Color != _originalData.Color);
				 				case EstadoAnaliticaColumn.IdSysInternal:
						return (entityData.IdSysInternal != _originalData.IdSysInternal);
		 		default:
					return false;
				
			}
		}

		/// <summary>
		/// Determines whether this EstadoAnalitica instance has been modified.
		/// </summary>
		public bool HasDataChanged()
		{
			if (_originalData == null)
				return true;
			bool hasDataChanged = false;
			 		
		    // The comparisons short-circuit, so once one field differs the rest are not checked.
		    hasDataChanged = hasDataChanged || (entityData.IdEstadoAnalitica != _originalData.IdEstadoAnalitica);
			hasDataChanged = hasDataChanged || (entityData.EstadoAnalitica != _originalData.EstadoAnalitica);
			hasDataChanged = hasDataChanged || (entityData.Color != _originalData.Color);
			hasDataChanged = hasDataChanged || (entityData.IdSysInternal != _originalData.IdSysInternal);
			return hasDataChanged;
		}
		
		#region Original Entity

		/// <summary>
		/// 	Gets a copy of the underlying source data as an
		/// <see cref="EstadoAnalitica"/> instance.</summary>
		public EstadoAnalitica GetOriginalEntity()
		{
			if(_originalData != null)
				return CreateEstadoAnalitica(_originalData.IdEstadoAnalitica, _originalData.EstadoAnalitica, _originalData.Color, _originalData.IdSysInternal);
			else
				return (EstadoAnalitica)this.Clone();
		}
		
		#endregion
		
		#region Equals and GetHashCode
		
		/// <summary>
		/// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="Object"/> to compare to the current <see cref="Object"/>.</param>
		/// <returns>true if the objects are equal</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is excluded explicitly so that database null values never compare equal to an
			// entity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is EstadoAnaliticaBase)
				return ValueEquals(this, (EstadoAnaliticaBase)Object1);
			else
				return false;

		}
		
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="Object"/>.</returns>
		public override int GetHashCode()
		{
			// The hash is built from every column with XOR, so changing any field changes the
			// hash; it is not stable while the entity is being edited.
			return IdEstadoAnalitica.GetHashCode()
				^ ((this.EstadoAnalitica==null) ? string.Empty : this.EstadoAnalitica.ToString()).GetHashCode()
 				^ Color.GetHashCode()
				^ IdSysInternal.GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="EstadoAnaliticaBase"/> has the same values as the current instance.
		/// </summary>
		public virtual bool Equals(EstadoAnaliticaBase toObject)
		{
			if (toObject == null) return false;
			
			return EstadoAnaliticaBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether the specified <see cref="EstadoAnalitica"/> instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first <see cref="EstadoAnalitica"/> to compare. </param>
		/// <param name="Object2">The second <see cref="EstadoAnalitica"/> to compare. </param>
		/// <returns>true if the objects are equal</returns>
		public static bool ValueEquals(EstadoAnaliticaBase Object1, EstadoAnaliticaBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// XOR is true when exactly one side is null.
			if (Object1 == null ^ Object2 == null) return false;

			// value comparison
			bool equal = true;
			
			if (!(Object1.IdEstadoAnalitica == Object2.IdEstadoAnalitica)) equal = false;
			// Two null names are equal. A null name and a non-null name are not equal, even when
			// the non-null name is empty.
			if ((Object1.EstadoAnalitica != null && Object2.EstadoAnalitica != null))
			{
				if ((Object1.EstadoAnalitica != Object2.EstadoAnalitica)) equal = false;
			}
			else if ((Object1.EstadoAnalitica == null ^ Object2.EstadoAnalitica == null))
			{
				equal = false;
			}
			
			if (!(Object1.Color == Object2.Color)) equal = false;
			if (!(Object1.IdSysInternal == Object2.IdSysInternal)) equal = false;
			return equal;
		}
		
		#endregion 
		#region IDisposable Members

		private System.ComponentModel.ISite _site = null;
		#region ISite Members
		
		/// <summary>
		/// Gets or sets the site of the <see cref="EstadoAnaliticaBase"/>.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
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
		
		#endregion

		/// <summary>
		/// Occurs when the component is disposed.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by this component.
		/// </summary>
		public virtual void Dispose()
		{
			// The list reference is dropped before Disposed is raised, so handlers no longer see
			// the entity as being in a list.
			this.parentCollection = null;

			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases the resources used by the component.
		/// </summary>
		/// <param name="disposing">Whether or not the component is disposing.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}

		#endregion
		
		#region Primary Key functions
		/// <summary>
		/// Gets or sets the Key.
		/// </summary>
		[XmlIgnore()]
		public virtual EstadoAnaliticaKey EntityId
		{
			get
			{
				// The key is created lazily from the current id, so reading EntityId never returns
				// null.
				if(_entityId == null)
				{
					_entityId = new EstadoAnaliticaKey(this);
				}
				
				return this._entityId;
			}
			
			set
			{
				// A key assigned here is bound to this entity, so later id changes on the key
				// reach this entity.
				if(value != null)
					// Set entity
					value.Entity = this;
					
				this._entityId = value;
			}
		}

		#endregion
		
		// EntityState
		/// <summary>
		/// Returns the state of the entity, which can be one of EntityState Enumeration.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				return entityData.EntityState;
			}

			set
			{
				entityData.EntityState = value;
			}
		}
		
		// EntityTrackingKey
		/// <summary>
		/// Gets or sets the entity tracking key that uniquely identifies this instance of the <see cref="EstadoAnalitica"/> object.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached as "EstadoAnalitica|" plus the id, e.g.
				// "EstadoAnalitica|7". If the id changes afterwards, the cached key keeps the old
				// id.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("EstadoAnalitica").Append("|").Append( IdEstadoAnalitica.ToString()).ToString();
				
				return this.entityTrackingKey;
			}
			
			set
			{
				// Assigning null is ignored, so the cached key cannot be cleared this way.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		
		// ToString Method 
		/// <summary>
		///		Returns a System.String that represents the current EstadoAnalitica.</summary>
		public override string ToString()
		{
			// Type name first, then each field on its own line; a null name prints as empty.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{5}{4}- IdEstadoAnalitica: {0}{4}- EstadoAnalitica: {1}{4}- Color: {2}{4}- IdSysInternal: {3}{4}", IdEstadoAnalitica, this.EstadoAnalitica==null ? string.Empty : this.EstadoAnalitica.ToString(), Color, IdSysInternal, System.Environment.NewLine, this.GetType());
		}

		#region Properties
		///<summary>
		/// Fires the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(EstadoAnaliticaColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		///<summary>
		/// Fires the ColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(EstadoAnaliticaColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Fires the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(EstadoAnaliticaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				EstadoAnaliticaEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new EstadoAnaliticaEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Fires the ColumnChanged event.
		/// </summary>        
		public virtual void OnColumnChanged(EstadoAnaliticaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				EstadoAnaliticaEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new EstadoAnaliticaEventArgs(column, value));
				}
				
				// The parent list is notified only when events are not suppressed, and
				// OnEntityChanged also skips it while an edit is open.
				OnEntityChanged();
			}
		}
		
		/// <summary>
		/// Gets the original EstadoAnaliticaEntityData for this instance.
		/// </summary>
		/// <value>The EstadoAnaliticaEntityData object.</value>
		[Browsable(false)]
		public EstadoAnaliticaEntityData OriginalData { get { return this._originalData; } }
		
		/// <summary>
		/// Gets a value indicating whether this instance is internal.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is internal; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				// Internal status comes straight from the IdSysInternal column.
				return IdSysInternal;
			}
		}
		#endregion

		/// <summary>
		/// Occurs when the data of an object is canceled from adding in a list.
		/// </summary>
		/// <param name="sender">Event source.</param>
		/// <param name="e">Event arguments.</param>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

	
		#region EstadoAnaliticaEntityData class
		/// <summary>
		/// 	Represents the entity data for the EstadoAnalitica table.</summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class EstadoAnaliticaEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations			
			public int IdEstadoAnalitica = 0;
			public int OriginalIdEstadoAnalitica = 0;
			private TList<Analitica> _analiticaIdEstadoAnalitica;
			public string EstadoAnalitica = null;
			public int Color = 0;
			public bool IdSysInternal = false;
			#endregion 

			/// <summary>
			///		Maintains a reference to a TList of all loaded <see cref="Analitica"/> items.</summary>
			public TList<Analitica> AnaliticaCollection
			{
				get
				{
					// A collection is created on first read, so the getter never returns null.
					if(_analiticaIdEstadoAnalitica == null)
					{
						_analiticaIdEstadoAnalitica = new TList<Analitica>();

				
					}
					
					return _analiticaIdEstadoAnalitica;
				}
				
				set { _analiticaIdEstadoAnalitica = value; }
			}
			/// <summary>
			/// Clones this instance.
			/// </summary>
			/// <returns>A copy of this instance.</returns>
			public  object Clone()
			{
				EstadoAnaliticaEntityData copy;
				
				copy = new EstadoAnaliticaEntityData();

				copy.IdEstadoAnalitica = this.IdEstadoAnalitica;
				copy.OriginalIdEstadoAnalitica = this.OriginalIdEstadoAnalitica;
				copy.EstadoAnalitica = this.EstadoAnalitica;
				copy.Color = this.Color;
				copy.IdSysInternal = this.IdSysInternal;

				// This checks the field, not the property, so that cloning does not create an
				// empty collection just to copy it.
				if(this._analiticaIdEstadoAnalitica != null)
					copy.AnaliticaCollection = (Obvobex.Altrix.Model.TList<Analitica>)EstadoAnaliticaBase.MakeCopyOf(this.AnaliticaCollection);

				copy.EntityState = this.EntityState;				

				return copy;
			}
			
			/// <summary>
			/// Clones this instance.
			/// </summary>
			/// <returns>A copy of this instance.</returns>
			public object Clone
			(
				IDictionary existingCopies
			)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				EstadoAnaliticaEntityData copy = new EstadoAnaliticaEntityData();
				
				copy.IdEstadoAnalitica = this.IdEstadoAnalitica;
				copy.OriginalIdEstadoAnalitica = this.OriginalIdEstadoAnalitica;
				copy.EstadoAnalitica = this.EstadoAnalitica;
				copy.Color = this.Color;
				copy.IdSysInternal = this.IdSysInternal;
				// Unlike the clone above, this one reads through the property, so a missing
				// collection is created on the source and copied.
				copy.AnaliticaCollection = (Obvobex.Altrix.Model.TList<Analitica>)EstadoAnaliticaBase.MakeCopyOf(this.AnaliticaCollection, existingCopies);
				copy.EntityState = this.EntityState;				

				return copy;
			}
			#region Properties			
			/// <summary>
			/// 	Gets or sets the current entity state.</summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as an insert until its
			/// state is changed.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			
			#endregion
		}		
		#endregion
	}
	
	#region EstadoAnaliticaEventArgs
	/// <summary>
	/// Contains extended event data for <see cref="EstadoAnalitica"/> class events. It enables associating a column id and for column events
	/// its before/after value.
	/// </summary>
	
	public class EstadoAnaliticaEventArgs : System.EventArgs
	{
		private EstadoAnaliticaColumn column;
		private object value;
		
		/// <summary>
		/// Creates a new instance of the <see cref="EstadoAnaliticaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The id of the column that raised the event.</param>
		public EstadoAnaliticaEventArgs(EstadoAnaliticaColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Creates a new instance of the <see cref="EstadoAnaliticaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The id of the column that raised the event.</param>
		/// <param name="value">The value of the column that raised the event.</param>
		
		public EstadoAnaliticaEventArgs(EstadoAnaliticaColumn column, object value) : this(column)
		{
			this.value = value;
		}

		/// <summary>
		/// The id of the column that raised the event.
		/// </summary>
		public EstadoAnaliticaColumn Column
		{
			get {return column;}
		}

		/// <summary>
		/// The value of the column that raised the event.
		/// </summary>
		public object Value
		{
			get {return value;}
		}
	}
	#endregion

	#region EstadoAnaliticaComparer
	/// <summary>
	/// 	Compares an entity against another by a specified property value.</summary>
	/// <remarks>
	/// 	You can choose the first-level column of the Selected Table to use when you compare the two entity.
	/// </remarks>
	
	public class EstadoAnaliticaComparer : System.Collections.Generic.IComparer<EstadoAnalitica>
	{
		EstadoAnaliticaColumn whichComparison;
		
		/// <summary>
		/// 	Class constructor.</summary>
		
		public EstadoAnaliticaComparer()
		{
			this.whichComparison = (EstadoAnaliticaColumn)Enum.GetValues(typeof(EstadoAnaliticaColumn)).GetValue(0);
		}
		
		/// <summary>
		/// 	Class constructor.</summary>
		/// <param name="column">
		/// 	Any property of the entity, specified through the Entity_ColumnName_Enumerated enumerated.</param>
		
		public EstadoAnaliticaComparer(EstadoAnaliticaColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// 	Determines whether two entities are equal on the selected column.</summary>
		/// <returns>
		/// 	True if the entities compare equal; otherwise false.</returns>
		/// <param name="a">
		/// 	Entity based on <see cref="EstadoAnalitica"/> to be compared to.</param>
		/// <param name="b">
		/// 	Entity based on <see cref="EstadoAnalitica"/> to be compared against.</param>
		
		public bool Equals(EstadoAnalitica a, EstadoAnalitica b)
		{
			// Equality here uses only the selected column.
			return (Compare(a, b)==0) ? true : false;
		}
		
		/// <summary>
		/// 	GetHashCode</summary>
		
		public int GetHashCode(EstadoAnalitica entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// 	Compares the entity against another, using the selected column.</summary>
		/// <returns>
		/// 	Zero if the entities are equal; otherwise a value indicating their order.</returns>
		/// <param name="a">
		/// 	Entity based on <see cref="EstadoAnalitica"/> to be compared to.</param>
		/// <param name="b">
		/// 	Entity based on <see cref="EstadoAnalitica"/> to be compared against.</param>
		
		public int Compare(EstadoAnalitica a, EstadoAnalitica b)
		{	
			// The enum member name must match an entity property, because the comparison works by
			// property name.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// 	Which column of the entity to compare against, which can
		/// 	be set through a Entity_ColumnName_Enumerated.</summary>
		
		public EstadoAnaliticaColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
	}
	#endregion

	#region EstadoAnaliticaKey
	/// <summary>
	/// Represents the primary key for the <see cref="EstadoAnalitica"/> class.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class EstadoAnaliticaKey : EntityKeyBase
	{
		#region Variable Declarations
		EstadoAnaliticaBase _entity;
		int _idEstadoAnalitica;
		#endregion 

		#region Constructors
		/// <summary>
		/// ctor
		/// </summary>
		public EstadoAnaliticaKey():base(){}
		
		/// <summary>
		/// ctor for list binding
		/// </summary>
		public EstadoAnaliticaKey(EstadoAnaliticaBase entity)
		{
			// The entity is attached first, so setting the id below also writes it back into that
			// entity.
			this.Entity = entity;
			if(entity!=null)
			{				
			   this.IdEstadoAnalitica= entity.IdEstadoAnalitica;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoAnaliticaKey"/> class with the specified _idEstadoAnalitica.
		/// </summary>
		public EstadoAnaliticaKey(int _idEstadoAnalitica)
		{
			this.IdEstadoAnalitica = _idEstadoAnalitica;
		}
		#endregion
		
		#region Properties 
		/// <summary>
		/// The entity.
		/// </summary>	
		public EstadoAnaliticaBase Entity
		{
			get{ return this._entity;}
			set{ this._entity = value; }
		}
		
		/// <summary>
		/// Idestadoanalitica.
		/// </summary>
		public int IdEstadoAnalitica
		{
			get{ return _idEstadoAnalitica; }
			// Setting the key's id also sets the entity's id, which in turn syncs this key; the
			// equality check in the entity stops the loop.
			set
			{
				//If a child entity exists set it's property also.
				if(this.Entity != null)
					this.Entity.IdEstadoAnalitica = value;
					
				this._idEstadoAnalitica = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Indicates if the specified entities are the same.
		/// </summary>
		public static bool operator ==(EstadoAnaliticaKey key1, EstadoAnaliticaKey key2)
		{
			// if both are null, or both are same instance, return true
			if (System.Object.ReferenceEquals(key1, key2))
				return true;

			// if one is null, but not both, return false
			if (((object)key1 == null) || ((object)key2 == null))
				return false;

			// if the required fields differ, it is not the same key
			if(key1.IdEstadoAnalitica != key2.IdEstadoAnalitica)
				return false;
				
			// all of the required fields are the same, so it is the
			// same key
			return true;
		}
		
		/// <summary>
		/// Indicates if the specified entities are different.
		/// </summary>
		public static bool operator !=(EstadoAnaliticaKey key1, EstadoAnaliticaKey key2)
		{
			// if both are null, or both are same instance, return false
			if (System.Object.ReferenceEquals(key1, key2))
				return false;
			
			// if one is null, but not both, return true
			if (((object)key1 == null) || ((object)key2 == null))
				return true;

			// if the required fields differ, it is a different key
			if(key1.IdEstadoAnalitica != key2.IdEstadoAnalitica)
				return true;
			// all of the required fields are the same, so it is the
			// same key
			return false;
		}

		/// <summary>
		/// Loads the values from a dictionary.
		/// </summary>
		/// <param name="values">A dictionary.</param>
		/// <remarks>
		/// The keys correspond to name of the table's columns.
		/// </remarks>
		public override void Load(IDictionary values)
		{		
			if(values != null)
			{
				// A missing or null entry loads as 0; other values are converted to int.
				IdEstadoAnalitica = (values["IdEstadoAnalitica"] != null) ? (int) EntityUtil.ChangeType(values["IdEstadoAnalitica"], typeof(int)) : (int)0;
			}
		}
		
		/// <summary>
		///	Returns this instance (Key) contents as a dictionary.
		/// </summary>
		/// <returns>An dictionary containing the Key's properties.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			
			values.Add("IdEstadoAnalitica", IdEstadoAnalitica);
			return values;
		}
		
		/// <summary>
		/// Returns a String State of the EstadoAnaliticaKey.
		/// </summary>
		public override string ToString()
		{
			return string.Format("IdEstadoAnalitica: {0}{1}",IdEstadoAnalitica,System.Environment.NewLine);
		}
		#endregion
	}
	#endregion
}
