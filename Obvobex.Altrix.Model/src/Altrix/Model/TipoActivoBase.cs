using System;
using System.Globalization;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Xml.Serialization;
using System.Text;
using System.Runtime.CompilerServices;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="TipoActivoBase"/> implementation. It is ancestor business class of <see cref="TipoActivo"/> and <see cref="TipoActivoBase"/>.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class TipoActivoBase : EntityBase, ITipoActivo, IEntityId<TipoActivoKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Current values, edited by the property setters and also holding EntityState.
		/// </summary>
		private TipoActivoBase.TipoActivoEntityData  entityData;
		/// <summary>
		/// Snapshot taken at AcceptChanges; it stays null until then, and IsPropertyChanged and
		/// HasDataChanged then count the entity as changed.
		/// </summary>
		private TipoActivoBase.TipoActivoEntityData  _originalData;
		
		/// <summary>
		/// Holds the data from before BeginEdit so CancelEdit can restore it; null whenever no edit
		/// is open.
		/// </summary>
		private TipoActivoBase.TipoActivoEntityData backupData;
		/// <summary>
		/// Built lazily from IdTipoActivo and not rebuilt afterwards, so a later id change leaves
		/// the old key in place.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Parent Collection, used with many to many relationship.
		/// </summary>
		[NonSerialized]
		private TList<TipoActivo> parentCollection;

		/// <summary>
		/// Tracks row existence in a datasource.
		/// </summary>
		private TipoActivoKey _entityId;

		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit; while set, changes are not reported to
		/// the parent collection.
		/// </summary>
		private bool inTxn = false;
		#endregion

		#region Static Events

		/// <summary>
		/// This event fires after the validation rules are added for a <see cref="TipoActivo"/> object.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
	
		#region Constructors

		/// <summary>
		/// Ctor.
		/// </summary>
		public TipoActivoBase()
		{
			entityData = new TipoActivoBase.TipoActivoEntityData();
			backupData = null;
		}

		/// <summary>
		/// Create a <see cref="TipoActivo"/> object initialized with key properties.
		/// </summary>
		public TipoActivoBase(int _idTipoActivo, string _tipoActivo)
		{
			entityData = new TipoActivoBase.TipoActivoEntityData();
			backupData = null;

			// Goes through the setters, so column events fire and EntityId is created and synced.
			this.IdTipoActivo = _idTipoActivo;
			this.TipoActivo = _tipoActivo;
		}
		
		public static TipoActivo CreateTipoActivo(int _idTipoActivo, string _tipoActivo)
		{
			TipoActivo newTipoActivo = new TipoActivo();
			newTipoActivo.IdTipoActivo = _idTipoActivo;
			newTipoActivo.TipoActivo = _tipoActivo;
			return newTipoActivo;
		}

		#endregion Constructors

		#region Properties	
	
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int IdTipoActivo
		{
			get
			{
				return entityData.IdTipoActivo;
			}
			
			set
			{
				if (entityData.IdTipoActivo == value)
					return;

				// Passes the old value; OnColumnChanged below passes the new one.
				OnColumnChanging(TipoActivoColumn.IdTipoActivo, entityData.IdTipoActivo);
				entityData.IdTipoActivo = value;
				// Keeps the tracking key object in step with the id; reading EntityId creates it
				// on first use.
				EntityId.IdTipoActivo = value;
				// Only moves Unchanged to Changed, so an Added entity stays Added.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(TipoActivoColumn.IdTipoActivo, entityData.IdTipoActivo);
				OnPropertyChanged("IdTipoActivo");
			}
		}	
		
		/// <summary>
		/// The original entity primary key's value
		/// </summary>
        /// <remarks>This property is set to the current primary key's value after it has been
		/// read the database or at Accept Changes.</remarks>
		[Browsable(false)]
		public virtual int OriginalIdTipoActivo
		{
			get
			{
				return entityData.OriginalIdTipoActivo;
			}
            set
			{
				entityData.OriginalIdTipoActivo = value;
			}
		}
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string TipoActivo
		{
			get
			{
				return entityData.TipoActivo;
			}
			
			set
			{
				if (entityData.TipoActivo == value)
					return;

				OnColumnChanging(TipoActivoColumn.TipoActivo, entityData.TipoActivo);
				entityData.TipoActivo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed; 
				OnColumnChanged(TipoActivoColumn.TipoActivo, entityData.TipoActivo);
				OnPropertyChanged("TipoActivo");
			}
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Activo> ActivoCollection
		{
			get { return entityData.ActivoCollection; }
			set { entityData.ActivoCollection = value; }
		}

      		[Bindable(BindableSupport.No)]
		public virtual TList<OrganizacionActivo> OrganizacionActivoCollection
		{
			get { return entityData.OrganizacionActivoCollection; }
			set { entityData.OrganizacionActivoCollection = value; }
		}

		#endregion
		#region Validation Rules
		/// <summary>
		/// Adds the validation rules.
		/// </summary>
		/// <remarks>
		/// To add custom validation rules, use the following pattern:
		///  	
		///		ValidationRules.AddRule( MyRuleFunc, "MyProperty");
		///		ValidationRules.AddRule( MyRuleFunc, new ValidationRuleArgs("PropertyName") { Description="My Custom rule"});
		///
		/// </remarks>
		protected override void AddValidationRules()
		{
			// Checks TipoActivo against the 150-character limit that matches the column length.
			ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoActivo",  "Tipo Activo", 150));

			// Lets outside code attach further rules after the built-in ones.
			if(AfterAddValidationRules != null) 
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion Validation Rules

		#region Misc Properties
		/// <summary>
		/// Returns the name of the table that this entity maps to
		/// </summary>

		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "TipoActivo"; }
		}
		/// <summary>
		/// Returns the names of the columns of the table that this entity maps to
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get 
			{ 
				return new string[]{ "IdTipoActivo", "TipoActivo" }; 
			}
		}
		#endregion Misc Properties

		
		#region CancelAddNew Event
		/// <summary>
		/// Occurs when the <c>CancelNew</c> Method is called from the ObjectView.
		/// </summary>
		[field:NonSerialized]
		public event TipoActivoBase.CancelAddNewEventHandler CancelAddNew;

		
		/// <summary>
		/// Raises the <c>CancelAddNewEvent</c> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!this.SuppressEntityEvents)
			{
				TipoActivoBase.CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				} // if
			} // if
		} // OnCancelAddNew

		#endregion CancelAddNew Event
		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Nested BeginEdit calls are ignored, so only the state at the first call is kept.
				backupData = entityData.Clone() as TipoActivoBase.TipoActivoEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Restores the snapshot wholesale, including EntityState and both collections.
				entityData = backupData;
				backupData = null;
				inTxn = false;				
				// A row added through binding and then cancelled is taken out of its list again.
				if(bindingIsNew)
				{
					if(parentCollection != null) parentCollection.Remove((TipoActivo)this);
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(inTxn)
			{	
				backupData = null;							
				// Only a dirty new binding row becomes Added; an untouched new row keeps its
				// current state.
				if (IsDirty)
				{
					if(bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					} else if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent Container ( TList<TipoActivo> )
		/// <summary>
		/// Gets or sets the <see cref="ParentCollection"/> object for this object is a part.
		/// </summary>
		[XmlIgnore(), Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<TipoActivo>; }
		}
		#endregion

		#region OnChanged 
		private void OnEntityChanged()
		{
			// Reports the change to the owning list only outside an edit session and when events
			// are not suppressed.
			if(!SuppressEntityEvents && !inTxn && parentCollection != null) 
			{
				parentCollection.EntityChanged(this as TipoActivo);
			}
		}
		#endregion

		#region ICloneable Members
		
		#region Clone
				
		///<summary>
		///	Creates a new <see cref="TipoActivo"/> object that is a copy of the current instance.
		///</summary>
		///<returns>A new <see cref="TipoActivo"/> object that is a copy of this instance.</returns>
		protected virtual TipoActivo Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TipoActivo copy = new TipoActivo();
			// Registers the copy before copying children so cycles that lead back here reuse it
			// instead of recursing.
			if(!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Suppresses events so filling the copy does not raise column events or mark it
			// Changed.
			copy.SuppressEntityEvents = true;
			copy.IdTipoActivo = this.IdTipoActivo;
			copy.OriginalIdTipoActivo = this.OriginalIdTipoActivo;
			copy.TipoActivo = this.TipoActivo;
			foreach(System.Collections.DictionaryEntry item in this.CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
			// Deep copy
			copy.ActivoCollection = (TList<Activo>) MakeCopyOf(this.ActivoCollection, existingCopies);
			copy.OrganizacionActivoCollection = (TList<OrganizacionActivo>) MakeCopyOf(this.OrganizacionActivoCollection, existingCopies);
			// Set last because the setters above would otherwise have changed the copied state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		#endregion Clone

		#region Copy

		///<summary>
		///	Creates a new <see cref="TipoActivo"/> object that is a copy of the current instance.
		///</summary>
		///<returns>A new <see cref="TipoActivo"/> object that is a copy of this instance.</returns>
		public virtual TipoActivo Copy()
		{
			return this.Copy(null);
		}
		#endregion Copy

		#region ICloneable Members
		
		///<summary>
		///	Creates a new <see cref="TipoActivo"/> object that is a copy of the current instance.
		///</summary>
		///<returns>A new <see cref="TipoActivo"/> object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		#endregion ICloneable Members

		#region ICloneableEx Members

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A dictionary of existing copies to facilitate graph copies.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Makes a copy of an object for cloning - calls Clone if the object is ICloneable
		/// else throws a NotSupportedException
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// A null input gives null; anything not cloneable throws.
			if (x == null) return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else  throw new NotSupportedException("Object Does Not Implement the ICloneable Interface."); 
            
		}

		/// <summary>
		/// Makes a copy of an object for cloning - calls Clone if the object is ICloneable
		/// else throws a NotSupportedException
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
            
			// prefer explicit Clone(IDictionary) over Clone()
			else if (x is ICloneableEx)
			{
				// Passing the shared dictionary keeps one copy per object across the whole graph.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			
			else  throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface."); 
            
		}

		#endregion ICloneableEx Members
		#endregion ICloneable Members

		#region DeepCopy Methods
		///<summary>
		///	Creates a new <see cref="TipoActivo"/> object that is a copy of the current instance.
		///</summary>
		///<returns>A new <see cref="TipoActivo"/> object that is a copy of this instance.</returns>
		public virtual TipoActivo DeepCopy()
		{
            return EntityHelper.Clone<TipoActivo>(this as TipoActivo);
		}
		#endregion DeepCopy

		#region Data Properties

		#region CancelChanges
		/// <summary>
		/// Used during an edit operation to cancel all changes made in the current edit session.
		/// </summary>
		public override void CancelChanges()
		{
			((System.ComponentModel.IEditableObject)this).CancelEdit();
			
			// Reset the in-memory entity data.
			entityData = null;
			if (_originalData != null)
			{
				// Reverts to the state at the last AcceptChanges; with no snapshot yet, all fields
				// return to defaults.
				entityData = _originalData.Clone() as TipoActivoBase.TipoActivoEntityData;
			}
			else
			{
				entityData = new TipoActivoBase.TipoActivoEntityData();
			}	
		}
		#endregion
		
		#region AcceptChanges
		/// <summary>
		/// Commits all the changes made to this entity.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// Taken after base.AcceptChanges so the snapshot records the accepted state.
			_originalData = entityData.Clone() as TipoActivoBase.TipoActivoEntityData;
		}
		#endregion
		
		#region IsPropertyChanged
		
		/// <summary>
		/// Determines whether the specified column value has been modified.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if the specified column value has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TipoActivoColumn column)
		{
			if (_originalData == null)
				return true;
			switch( column )
			{
				case TipoActivoColumn.IdTipoActivo:
					// Counts the entity as changed if AcceptChanges has never run, since
					// _originalData is still null.
					return (entityData.IdTipoActivo != _originalData.IdTipoActivo);
				case TipoActivoColumn.TipoActivo:
					return (entityData.TipoActivo != _originalData.TipoActivo);
			}
			
			return false;
		}
		
		/// <summary>
		/// Determines whether the underlying data has been modified.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if the specified data has been modified; otherwise, <c>false</c>.
		/// </returns>
        public bool HasDataChanged()
		{
			bool results = false;
			if (_originalData == null)
				return true;
			// As in IsPropertyChanged, with no snapshot from AcceptChanges the entity counts as
			// changed.
			results |= (entityData.IdTipoActivo != _originalData.IdTipoActivo);
			results |= (entityData.TipoActivo != _originalData.TipoActivo);
			return results;
		}

		#endregion

		#region GetOriginalEntity
		
		/// <summary>
		/// Gets the original entity object.
		/// </summary>
		/// <returns></returns>
		public TipoActivo GetOriginalEntity()
		{
			// Without a snapshot, returns a copy of the current values instead.
			if (_originalData != null)
				return TipoActivoBase.CreateTipoActivo(_originalData.IdTipoActivo, _originalData.TipoActivo);
			else
				return (TipoActivo)this.Clone();
		}
		
		#endregion

		#endregion

		#region Equals Methods

		public override bool Equals(object Object1)
		{
			// DBNull and non-TipoActivoBase values never compare equal.
			if (Object1 != null  &&
				 Object1 != DBNull.Value &&
				 Object1 is TipoActivoBase)
					return ValueEquals(this, (TipoActivoBase)Object1);
			else return false;
		}
		public override int GetHashCode()
		{
			// Null TipoActivo hashes as the empty string, so null and "" collide even though
			// ValueEquals tells them apart.
			return this.IdTipoActivo.GetHashCode() ^
				(this.TipoActivo == null ? string.Empty : this.TipoActivo.ToString()).GetHashCode();
		}
		public virtual bool Equals(TipoActivoBase toObject)
		{
			if(toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}
		public static bool ValueEquals(TipoActivoBase Object1, TipoActivoBase Object2)
		{
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			else if (Object1 == null ^ Object2 == null)
			{
				return false;
			}
			bool equal = true;
			// Both fields must match; a null name equals only another null name.
			if (Object1.IdTipoActivo != Object2.IdTipoActivo) equal = false;
			if (Object1.TipoActivo != null && Object2.TipoActivo != null) 
			{
				if (Object1.TipoActivo != Object2.TipoActivo) equal = false;
			}
			else if (!(Object1.TipoActivo == null && Object2.TipoActivo == null)) 
			{
				equal = false;
			}
			return equal;
		}
		
		#endregion
		
		#region IComparable Members
		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>
		/// A 32-bit signed integer that indicates the relative order of the objects being compared. 
		/// The return value has these meanings: 
		/// Value Meaning 
		/// Less than zero This instance precedes <paramref name="obj"/> in the sort order. 
		/// Zero This instance is equal to <paramref name="obj"/>. 
		/// Greater than zero This instance follows <paramref name="obj"/> in the sort order
		/// </returns>
		/// <remarks>This can be used in sorting routines and stored procedures</remarks>
		public virtual int CompareTo(object obj)
		{
			// Always throws, so sorting these entities without a comparer fails;
			// TipoActivoComparer avoids it.
			throw new NotImplementedException();
		}

		#endregion
		
		#region IComponent Members
		
		/// <summary>
		/// IComponent Interface implementation used to provide design-time description.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get	{ return _site;	}
			set	{ _site = value; }
		}
		System.ComponentModel.ISite _site=null;

		#endregion
		
		#region IDisposable Members
		
		/// <summary>
		/// IDisposable Members
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// IDisposable Dispose method.
		/// </summary>
		public virtual void Dispose()
		{
			// Cuts the link to the owning list before Disposed handlers run.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// This method is overridden to handled object cleanup.
		/// </summary>
		/// <param name="disposing">if disposing equals true, Dispose has been called manually. 
		/// If disposing equals false, the Garbage Collector has called Finalize and Dispose should cleanup the managed resources. The native resources will be handled by the Finalizer.</param>
		/// <remarks>
		/// If disposing equals true, the method has been called directly or indirectly by a user's code. Managed and unmanaged resources can be disposed.
		/// If disposing equals false, the method has been called by the runtime from inside the finalizer and you should not reference other objects. Only unmanaged resources can be disposed.
		/// </remarks>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(Disposed != null) Disposed(this, EventArgs.Empty);			
			}
		}
		
		#endregion
	
		#region EntityId / EntityTrackingKey Property
		/// <summary>
		/// Gets or sets the <see cref="EntityId"/> property.
		/// </summary>
		[XmlIgnore()]
		public virtual TipoActivoKey EntityId 
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new TipoActivoKey(this);
				}
				return _entityId;
			}
			set
			{
				// The key is pointed at this entity; a null value clears the key and it is rebuilt
				// on the next read.
				if (value != null)
				{
					value.Entity = this;
				}
				
				_entityId = value;
			}
        }
        
        /// <summary>
		/// Pseudo-Primary Key value for entity tracking purposes. If represented by a single field,
		/// this value is the same as the EntityId's GetKeyValue() method.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
        		// Example: id 4 gives "TipoActivo|4".
        		if (entityTrackingKey == null)
        			entityTrackingKey = new StringBuilder("TipoActivo")
						.Append("|").Append( IdTipoActivo.ToString()).ToString();
				return entityTrackingKey;		
			}
			set 
            { 
                // Null is ignored, so the cached key can't be cleared this way.
                if (value != null)
                    this.entityTrackingKey = value;
			}
		}
		#endregion 

		
		#region EntityState
		/// <summary>
		/// Gets or sets the <see cref="EntityState"/> property.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState 
		{
			// State lives in entityData, so swapping entityData on cancel also restores the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; } 
        }
		#endregion

		#region ToString Method
		/// <summary>
		/// To the string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{	
			return String.Format(System.Globalization.CultureInfo.InvariantCulture
				,"{3}{2}- IdTipoActivo: {0}{2}- TipoActivo: {1}{2}"
				, this.IdTipoActivo
				, this.TipoActivo == null ? string.Empty : this.TipoActivo.ToString()
				,Environment.NewLine
				,GetType()
			);
		}

		#endregion
		
		#region OnColumnChanging / OnColumnChanged
		/// <summary>
		/// Raises the ColumnChanging event for unit testing purposes.
		/// </summary>
		public virtual void OnColumnChanging(TipoActivoColumn column)
		{
			this.OnColumnChanging(column, null);
		}
					
		/// <summary>
		/// Raises the ColumnChanged event for unit testing purposes.
		/// </summary>
		public virtual void OnColumnChanged(TipoActivoColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the OnColumnChanging event.
		/// </summary>
		///<param name="column">The Column object.</param>
		///<param name="value">The value of the column we are setting.</param>
		public virtual void OnColumnChanging(TipoActivoColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				TipoActivoEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new TipoActivoEventArgs(column, value));
				}
			}
		}

		///<summary>
		///Occurs when a column value is being changed for the <see cref="TipoActivo"/> object.
		///</summary>
		[field:NonSerialized]
		public event TipoActivoEventHandler ColumnChanging;

		
		/// <summary>
		/// Raises the OnColumnChanged event.
		/// </summary>
		///<param name="column">The Column object.</param>
		///<param name="value">The value of the column we are setting.</param>
		public virtual void OnColumnChanged(TipoActivoColumn column, object value)
		{
			if(!this.SuppressEntityEvents)
			{
				TipoActivoEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new TipoActivoEventArgs(column, value));
				}
				// Reports to the parent list after the ColumnChanged handlers have run.
				this.OnEntityChanged();
			}
			
		}

		///<summary>
		///Occurs when a column value has been changed for the <see cref="TipoActivo"/> object.
		///</summary>
		[field:NonSerialized]
		public event TipoActivoEventHandler ColumnChanged;

		
		#endregion OnColumnChanging / OnColumnChanged

		#region OriginalData Property

		/// <summary>
		/// Returns the Original data that was returned from the data source after it was fetched.
		///</summary>
		[Browsable(false)]
		public TipoActivoBase.TipoActivoEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}
		#endregion

		#region IsInternal
		/// <summary>
		/// Gets a value indicating whether this object was loaded internally; always false.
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
		
		#region TipoActivoEntityData Structure

		/// <summary>
		/// Holds the database value and current value for each of the <see cref="TipoActivo"/>'s     
		/// properties.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class TipoActivoEntityData : System.ICloneable, ICloneableEx
		{		
			#region Variable Declarations
			/// <summary>
			///  IdTipoActivo : Primary Key  
			/// </summary>
			public int IdTipoActivo;
			
			public int OriginalIdTipoActivo;
			/// <summary>
			///  TipoActivo :   
			/// </summary>
			public System.String TipoActivo = null;
			
			private TList<Activo> _activoIdTipoActivo;
			private TList<OrganizacionActivo> _organizacionActivoIdTipoActivo;			
			#endregion

			public TList<Activo> ActivoCollection
			{
				get
				{
					// Created on first read, so the getter never returns null.
					if( _activoIdTipoActivo == null )
						_activoIdTipoActivo = new TList<Activo>(); 
		
					return _activoIdTipoActivo;
				}
				set { _activoIdTipoActivo = value; }
			}

			public TList<OrganizacionActivo> OrganizacionActivoCollection
			{
				get
				{
					if( _organizacionActivoIdTipoActivo == null )
						_organizacionActivoIdTipoActivo = new TList<OrganizacionActivo>(); 	
			
					return _organizacionActivoIdTipoActivo;
				}
				set { _organizacionActivoIdTipoActivo = value; }
			}

			#region Clone Method
			
			/// <summary>
			/// Creates a new <see cref="TipoActivoBase.TipoActivoEntityData"/> object that is a copy of the current instance.
			///</summary>
			///<returns>A new <see cref="TipoActivoBase.TipoActivoEntityData"/> object that is a copy of this instance.</returns>
			public object Clone()
			{
				TipoActivoBase.TipoActivoEntityData _tmp = new TipoActivoBase.TipoActivoEntityData();
				
				_tmp.IdTipoActivo = this.IdTipoActivo;
				_tmp.OriginalIdTipoActivo = this.OriginalIdTipoActivo;
				_tmp.TipoActivo = this.TipoActivo;
				// Checks the backing fields so that cloning doesn't create empty lists that were
				// never used.
				if (_activoIdTipoActivo != null)
					_tmp.ActivoCollection = (TList<Activo>) TipoActivoBase.MakeCopyOf(this.ActivoCollection);
				if (_organizacionActivoIdTipoActivo != null)
					_tmp.OrganizacionActivoCollection = (TList<OrganizacionActivo>) TipoActivoBase.MakeCopyOf(this.OrganizacionActivoCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}	
			
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			///</summary>
			///<param name="existingCopies">A dictionary of existing copies to facilitate graph copies for all reachable dependants.</param>
			///<returns>A new object that is a copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
				TipoActivoBase.TipoActivoEntityData _tmp = new TipoActivoBase.TipoActivoEntityData();
				_tmp.IdTipoActivo = this.IdTipoActivo;
				_tmp.OriginalIdTipoActivo = this.OriginalIdTipoActivo;			_tmp.TipoActivo = this.TipoActivo;
				// Unlike Clone(), this reads through the getters and so always gives empty lists
				// rather than nulls.
				_tmp.ActivoCollection = (TList<Activo>) TipoActivoBase.MakeCopyOf(this.ActivoCollection, existingCopies);
				_tmp.OrganizacionActivoCollection = (TList<OrganizacionActivo>) TipoActivoBase.MakeCopyOf(this.OrganizacionActivoCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			#region Data Properties

			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get
				{
					return currentEntityState;
				}
				set
				{
					currentEntityState = value;
				}
			}
			
			/// <summary>
			/// New data starts as Added until it is loaded or accepted.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
		}
		#endregion

		#region DelegateEvents
		/// <summary>
		/// Represents the method that will handle the <see cref="E:CancelAddNew"/> event of a TipoActivo object.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
	}
}
