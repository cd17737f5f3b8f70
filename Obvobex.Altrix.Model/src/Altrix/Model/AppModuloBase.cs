#region Using Directives
using System;
using System.ComponentModel;
using System.Collections;
using System.Text;
using System.Xml.Serialization;
using System.Globalization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Collections.Generic;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The abstract base class for <see cref="AppModulo"/>.
	/// </summary>
	[Serializable][CLSCompliant(true)]
	public abstract class AppModuloBase : EntityBase, IAppModulo, IEntityId<AppModuloKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{		
		#region Variables

		/// <summary>
		/// Stores the original unmodified copy of the properties.
		/// </summary>
		private AppModuloBase.AppModuloEntityData entityData;
		private AppModuloBase.AppModuloEntityData _originalData;
		private AppModuloBase.AppModuloEntityData backupData;

		private string entityTrackingKey;
		[NonSerialized]
		private TList<AppModulo> parentCollection;
		private AppModuloKey _entityId;

		private bool inTxn = false;
		private ISite _site = null;
		
		#endregion variables

		#region Events	
	
		/// <summary>
		/// Raised when the rules for Adding new instances are added for this entity..
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Occurs when a column value is changing.
		/// </summary>
		[field:NonSerialized]
		public event AppModuloEventHandler ColumnChanging;
		
		/// <summary> 
		/// Occurs when a column value is changed.
		/// </summary>
		[field:NonSerialized]
		public event AppModuloEventHandler ColumnChanged;
		
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="AppModuloBase"/> class.
		/// </summary>
		public AppModuloBase()
		{
			// New data starts with state Added and no edit snapshot.
			entityData = new AppModuloBase.AppModuloEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AppModuloBase"/> class.
		/// </summary>
		/// <param name="_idModulo">The _id modulo.</param>
		/// <param name="_modulo">The _modulo.</param>
		/// <param name="_activo">if set to <c>true</c> [_activo].</param>
		public AppModuloBase(System.Int32 _idModulo, System.String _modulo, System.Boolean _activo) 
		{
			this.entityData = new AppModuloBase.AppModuloEntityData();
			backupData = null;

 			// The values go through the property setters, so the column events run and the key is
 			// kept in step.
 			this.IdModulo = _idModulo;
			this.Modulo = _modulo;
			this.Activo = _activo;
		}
		 
		/// <summary>
		/// Creates the app modulo.
		/// </summary>
		/// <param name="_idModulo">The _id modulo.</param>
		/// <param name="_modulo">The _modulo.</param>
		/// <param name="_activo">if set to <c>true</c> [_activo].</param>
		/// <returns></returns>
		public static AppModulo CreateAppModulo(System.Int32 _idModulo, System.String _modulo, System.Boolean _activo)
		{
			// The values are assigned through the setters. The state stays Added because the
			// setters change only an Unchanged state.
			AppModulo newAppModulo = new AppModulo();
			newAppModulo.IdModulo = _idModulo;
			newAppModulo.Modulo = _modulo;
			newAppModulo.Activo = _activo;		
			return newAppModulo;
		}

		#endregion Constructors


		#region Properties
		
		/// <summary>	
		/// Gets/Sets IdModulo property.
		/// </summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual System.Int32 IdModulo
		{
			get
			{
				return this.entityData.IdModulo; 
			}
			
			set
			{
				if (this.entityData.IdModulo == value) return;
				// ColumnChanging receives the old value. ColumnChanged, raised after the write,
				// receives the new value. The other setters follow the same order.
				this.OnColumnChanging(AppModuloColumn.IdModulo, this.entityData.IdModulo);
				this.entityData.IdModulo = value;
				// This line must stay after entityData is updated. The key's setter writes the
				// value back to this property, and the re-entered setter stops at the equality
				// check only because entityData already holds the new value. If the two lines were
				// swapped, the setter and the key's setter would call each other without end. The
				// first read of EntityId also creates the key from this entity, so it starts with
				// the new id.
				EntityId.IdModulo = value;				
				// Only Unchanged becomes Changed. An Added or Deleted state stays as it is, so a
				// new record is still inserted, not updated.
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(AppModuloColumn.IdModulo, this.entityData.IdModulo);
				this.OnPropertyChanged("IdModulo");
			}
		}
		
		/// <summary>	
		/// Gets/Sets the original value of the IdModulo property.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdModulo
		{
			get
			{
				return this.entityData.OriginalIdModulo; 
			}
			
			set
			{
				this.entityData.OriginalIdModulo = value;
			}
		}
		
		/// <summary>	
		/// Gets/Sets Modulo property.
		/// </summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual System.String Modulo
		{
			get
			{
				return this.entityData.Modulo; 
			}
			
			set
			{
				if (this.entityData.Modulo == value) return;
				this.OnColumnChanging(AppModuloColumn.Modulo, this.entityData.Modulo);
				this.entityData.Modulo = value;
								
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(AppModuloColumn.Modulo, this.entityData.Modulo);
				this.OnPropertyChanged("Modulo");
			}
		}
		
		/// <summary>	
		/// Gets/Sets Activo property.
		/// </summary>
		[DescriptionAttribute(@""), Bindable(true)]
		public virtual System.Boolean Activo
		{
			get
			{
				return this.entityData.Activo; 
			}
			
			set
			{
				if (this.entityData.Activo == value) return;
				this.OnColumnChanging(AppModuloColumn.Activo, this.entityData.Activo);
				this.entityData.Activo = value;
								
				if ( this.EntityState == EntityState.Unchanged )
				{
					this.EntityState = EntityState.Changed;
				}
				this.OnColumnChanged(AppModuloColumn.Activo, this.entityData.Activo);
				this.OnPropertyChanged("Activo");
			}
		}
		#endregion
		#region Validation

		/// <summary> 
		/// Adds validation rules.
		/// </summary>
		protected override void AddValidationRules() 
		{			


			// Modulo is limited to 150 characters. Handlers of AfterAddValidationRules can add
			// more rules after this one.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Modulo", "Modulo", 150));
			if (AppModuloBase.AfterAddValidationRules != null)
				AppModuloBase.AfterAddValidationRules(this, new EntityEventArgs(this));
 
		}
	
		#endregion
	
		#region Data Properties

		/// <summary>
		/// Gets the name of the associated database table.
		/// </summary>
		/// <value>The name of the table.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get
			{
				return "AppModulo";
			}
		}
		
		/// <summary>
		/// Gets a collection of the names of the columns for this table.
		/// </summary>
		/// <value>An array containing the names of the columns for this table.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] { "IdModulo", "Modulo", "Activo"};
			}
		}

		#endregion

		#region Methods
		
		#region ICancelAddNew
		
		/// <summary>
		/// Occurs when the cancel add new event is raised for the current instance.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
		public void OnCancelAddNew()
		{
			// Setting SuppressEntityEvents silences CancelAddNew as well.
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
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
				// Only the first BeginEdit takes a snapshot. Nested calls made while a transaction
				// is open are ignored, so CancelEdit always goes back to the state before the
				// outermost edit.
				this.backupData = this.entityData.Clone() as AppModuloEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole data object is swapped back, and EntityState lives in it. So
				// cancelling also undoes any Unchanged to Changed move the setters made during the
				// edit.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
		
				// A row added through binding and then cancelled is taken out of its parent
				// collection, so no empty record is left behind.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((AppModulo)this);
				}
		
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				
				// With changes, an item added through binding becomes Added and an existing one
				// moves from Unchanged to Changed. Without changes, only the transaction flags are
				// cleared.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
						
					}
				}
		
				// This is cleared even when nothing changed, so a later CancelEdit will not remove
				// the row from its collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion
	
		#region Parent Collection

		/// <summary>
		/// Gets/Sets the parent collection (paged or typed) containing the current instance.
		/// </summary>
		/// <value>The parent collection containing the current instance.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection 
		{ 
			get { return (object)this.parentCollection; }
			set { this.parentCollection = value as TList<AppModulo>; } 
		}
		
		private void OnEntityChanged()
		{
			// Changes made inside an edit transaction, or while events are suppressed, are not
			// passed on to the parent collection.
			if (!this.SuppressEntityEvents && !this.inTxn)
			{
				if (this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as AppModulo);
				}
			}
		}
 
		#endregion Parent Collection

		
		#region Clone Methods
		
		/// <summary>
		/// Creates a new <see cref="AppModulo"/> instance that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="AppModulo"/> that is a copy of this instance.</returns>
		protected virtual AppModulo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			AppModulo copy = new AppModulo();
			
			// manually track this copie
			if (!existingCopies.Contains(this))
			existingCopies.Add(this, copy);

			// Events are off while the fields are copied, so the copy raises no column events and
			// does not notify any collection.
			copy.SuppressEntityEvents = true;
			copy.IdModulo = this.IdModulo;
			copy.OriginalIdModulo = this.OriginalIdModulo;
			copy.Modulo = this.Modulo;
			copy.Activo = this.Activo;
			foreach ( DictionaryEntry de in this.CustomFields )
				copy.SetPropertyValue( de.Key.ToString(), de.Value );
			// The state is set last because the setters above may already have changed the copy's
			// state. This makes the copy report the same state as the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}


		/// <summary>
		/// Creates a new <see cref="AppModulo"/> instance that is a copy of the current instance.
		/// </summary> 
		/// <returns>A new <see cref="AppModulo"/> instance that is a copy of this instance.</returns>
		public virtual AppModulo Copy()
		{
			return this.Copy(null);
		}

		#endregion Copy Methods
		#region DeepCopy Methods
	
		/// <summary>
		/// Returns a copy of this entity and any non-null properties.
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}

		/// <summary>
		/// Create a clone of the current object.
		/// </summary>
		/// <returns>A new <see cref="AppModulo"/> instance that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
			// 'existingCopies' references an IDictionary collection of existing copies, so just return the Copy attributes value 
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Static method that returns a copy of the object passed in.
		/// </summary>
		public static object MakeCopyOf(object x)
		{

			// Null passes through as null. Anything that cannot be cloned throws
			// NotSupportedException.
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Static method to return a copy of the object passed in..
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{

			if (x == null) return null;
			// The dictionary-aware clone is tried first, so copies shared within one deep copy are
			// reused. Plain ICloneable is the fallback.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// A strongly-typed version of <see cref="MakeCopyOf(object)"/>.
		/// </summary>
		public virtual AppModulo DeepCopy()
		{
			return EntityHelper.Clone<AppModulo>(this as AppModulo);
		}
		#endregion DeepCopy Methods
		
		
		#region OriginalData Methods
		/// <summary>
		/// Discards all changes made since the last call to <see cref="AcceptChanges"/>.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject bc = this as IEditableObject;
			// Any open binding edit is cancelled first, so its snapshot cannot later overwrite the
			// data restored below.
			bc.CancelEdit();
			
			this.entityData = null;
			if (this._originalData != null)
			{
				// A clone is used so that editing after the cancel cannot change the stored
				// original values.
				this.entityData = (_originalData.Clone() as AppModuloBase.AppModuloEntityData);
			}
			else
			{			
				// If AcceptChanges was never called, the values go back to the defaults: id 0,
				// Modulo null, Activo false and state Added.
				this.entityData = new AppModuloBase.AppModuloEntityData();
			}

		}
		
		/// <summary>
		/// Begins tracking changes made to an entity's properties.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a separate clone, so later setter calls do not change the original
			// values.
			this._originalData = (this.entityData.Clone() as AppModuloBase.AppModuloEntityData);
		}
		#region IsPropertyChanged Method
		
		
		/// <summary>
		/// Determines whether a specific property value has changed.
		/// </summary>
		/// <param name="column">The property to check for changes.</param>
		/// <returns>True if the property value has changed since the last time <c>AcceptChanges()</c> was called.</returns>
		public bool IsPropertyChanged(AppModuloColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case AppModuloColumn.IdModulo:
					return !object.Equals(this.entityData.IdModulo, this._originalData.IdModulo);				
				case AppModuloColumn.Modulo:
					// The string operator compares values, and two nulls count as equal.
					return this.entityData.Modulo != this._originalData.Modulo;				
				case AppModuloColumn.Activo:
					return !object.Equals(this.entityData.Activo, this._originalData.Activo);				
				default:
					return false;
			}
		}

		#endregion
		#region HasDataChanged Method
		
		/// <summary>
		/// Determines whether the values of the current instance have changed since <see cref="AcceptChanges"/> was last called.
		/// </summary>
		/// <returns>True if the values of the current instance have changed since <see cref="AcceptChanges"/> was called.</returns>
		public bool HasDataChanged()
		{
			bool retVal = false;			
			if (this._originalData == null)
				return true;
			retVal = retVal || !object.Equals(this.entityData.IdModulo, this._originalData.IdModulo); 
			retVal = retVal || this.entityData.Modulo != this._originalData.Modulo; 
			retVal = retVal || !object.Equals(this.entityData.Activo, this._originalData.Activo); 
			return retVal;
		}
		#endregion
		#region GetOriginalEntity Method
		
		/// <summary>
		/// Gets the original entity object.
		/// </summary>
		/// <value>The original entity object.</value>
		/// <returns>A copy of the entity as it was when <see cref="AcceptChanges"/> was last called.</returns>
		public AppModulo GetOriginalEntity()
		{
			// The original entity is built from the stored snapshot through the factory, so its
			// state is the default Added, not the saved one.
			if (this._originalData != null)
				return AppModulo.CreateAppModulo(this._originalData.IdModulo, this._originalData.Modulo, this._originalData.Activo);
			// With no snapshot, the current values are returned as a copy.
			return (AppModulo)this.Clone();
		}
		#endregion
		#endregion OriginalData Methods
		
		#region Comparison Methods
		/// <summary>
		/// Determines if the current object represents the same value of the object being passed in.
		/// </summary>
		/// <param name="Object1">The object to compare to.</param>
		/// <returns>True, if both objects have the same value.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is treated like null, so a row from a database null never equals an entity.
			if (Object1 == null || Object1 == System.DBNull.Value)
			{
				return false;
			}

			if (Object1 is AppModuloBase)
				return ValueEquals( this, (AppModuloBase)Object1);
 
			return false;
		}

		public override int GetHashCode()
		{
			// The hash uses the same three fields as ValueEquals, so equal entities give equal
			// hashes. A null Modulo hashes as the empty string.
			return this.IdModulo.GetHashCode()
				^ (this.Modulo == null ? string.Empty
					: this.Modulo.ToString()).GetHashCode()
				^ this.Activo.GetHashCode();
		}
		
		
		/// <summary>
		/// Determines if the current object represents the same value as the object passed in.
		/// </summary>
		/// <param name="toObject">The object to compare against.</param>
		/// <returns>True if the current object is the same as the compared object.</returns>
		public virtual Boolean Equals(AppModuloBase toObject)
		{
			if (toObject == null) return false;
			return AppModuloBase.ValueEquals( this, toObject);
				}

		/// <summary>
		/// Compares the values of two <see cref="AppModuloBase"/> instances.
		/// </summary>
		/// <param name="Object1">The first object.</param>
		/// <param name="Object2">The second object.</param>
		/// <returns>True, if the objects are equal.</returns>
		public static bool ValueEquals(AppModuloBase Object1, AppModuloBase Object2)
		{	
			if (Object1 == null && Object2 == null) return true;
			// This is true when exactly one side is null. Both null was handled on the line above.
			if (Object1 == null ^ Object2 == null) return false;

			bool retVal = true;

			if (!object.Equals(Object1.IdModulo, Object2.IdModulo))
				retVal = false;
		
			// Two null names count as equal. One null and one non-null do not.
			if (Object1.Modulo != null && Object2.Modulo != null)
			{
				if (!Object1.Modulo.Equals(Object2.Modulo))
					retVal = false;
			}
			else if (Object1.Modulo == null ^ Object2.Modulo == null) //one must be null
			{
				retVal = false;
			}
			
			if (!object.Equals(Object1.Activo, Object2.Activo))
				retVal = false;
			
			return retVal;
		}

			
		#endregion

		#region ISite Members
		/// <summary>
		/// Gets or sets the site of the <see cref="AppModulo"/> object.
		/// </summary>
		/// <value>The site.</value>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		#endregion
		
		#region Dispose
		/// <summary>
		/// Occurs when the component is disposed by a call to the <see cref="Dispose()"/> method.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
				
		/// <summary>
		/// Releases all resources used by this entity.
		/// </summary>
		/// <overloads>Releases all resources used by this entity.</overloads>
		public virtual void Dispose()
		{
			// The parent collection reference is dropped before Disposed is raised.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Allows an <see cref="AppModulo"/> to attempt to free resources
		/// and perform other cleanup operations before the
		/// <see cref="AppModulo"/> is reclaimed by garbage
		/// collection. 
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Release all resources that are tracked by this class.
				
				EventHandler handler = this.Disposed;
				if (handler != null)  handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId<AppModuloKey> Members

		/// <summary>
		/// Represents the PK of the <c>AppModulo</c> object.
		/// </summary>
		[XmlIgnore]
		public virtual AppModuloKey EntityId
		{
			get
			{
				// The key is created lazily from the current IdModulo and stays linked to this
				// entity.
				if (this._entityId == null)
				{
					this._entityId = new AppModuloKey(this);
				}
				return this._entityId;
			}
			set
			{
				// An assigned key is attached to this entity, so later writes to its IdModulo
				// reach the entity as well.
				if (value != null)
					value.Entity = this;
				this._entityId = value;
			}
		}
		#endregion

		#region IEntity Members

		/// <summary>
		/// Represents the state of the entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Represents a unique identifier for the entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once on first read and then cached, for example "AppModulo|5"
				// for id 5. A later change to IdModulo does not update it.
				if ( this.entityTrackingKey == null )
					this.entityTrackingKey = new StringBuilder("AppModulo")
						.Append("|").Append( this.IdModulo.ToString() ).ToString();
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key is never cleared this way.
				if ( value != null )
					this.entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString Method
		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="AppModulo"/>.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="AppModulo"/>.</returns>
		public override string ToString()
		{
			// The output starts with the type name, then one line per field, for example "-
			// IdModulo: 5".
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
                @"{4}{3}- IdModulo: {0}{3}- Modulo: {1}{3}- Activo: {2}{3}",
					this.IdModulo,
					this.Modulo == null ? string.Empty : this.Modulo.ToString(),
					this.Activo,
					Environment.NewLine,
					this.GetType()
				);
		}
		#endregion ToString Method

		#region OnColumnChanging
		
        /// <summary>
        /// Raises the <see cref="ColumnChanging"/> event.
        /// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanging(AppModuloColumn column)
		{
			// The column events are raised with a null value when no value is given.
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The name of the column that changed its value.</param>
		public virtual void OnColumnChanged(AppModuloColumn column)            
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(AppModuloColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				AppModuloEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new AppModuloEventArgs(column, value));
				}
			}
		}


		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(AppModuloColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				AppModuloEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new AppModuloEventArgs(column, value));
				}
				// The parent collection is notified only when entity events are not suppressed.
				this.OnEntityChanged();
			}
		}
		#endregion

		#region OriginalData property
		/// <summary>
		/// Gets a entity with the original values.
		/// </summary>
		[Browsable(false)]
		public AppModuloBase.AppModuloEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion OriginalData

		#region IsInternal
		
		/// <summary>
		/// Gets a value that determines whether this entity class is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion

		#endregion Methods
		
		#region AppModuloEntityData
	
		/// <summary>
		/// Holds the state of the object.
		/// This has to be an inner class so when the parent class is cloned, the clone manager doesn't clone the connection and data adapter.
		/// </summary>
		[Serializable]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public class AppModuloEntityData : ICloneable, ICloneableEx
		{			
			#region Variables
			///<summary>
			/// Holds the value for the IdModulo property.
			///</summary>
			public System.Int32 IdModulo = (System.Int32) 0;		
			
			///<summary>
			/// Holds the original value for the IdModulo property.
			///</summary>
			public System.Int32 OriginalIdModulo = (System.Int32) 0;		
			
			///<summary>
			/// Holds the value for the Modulo property.
			///</summary>
			public System.String Modulo = null;
			
			///<summary>
			/// Holds the value for the Activo property.
			///</summary>
			public System.Boolean Activo = (System.Boolean) false;

			#endregion
			
			#region Clone Method

			/// <summary>
			/// Creates a new <see cref="AppModuloEntityData"/> instance that is a copy of the current instance.
			/// </summary>
			/// <returns>A new <see cref="AppModuloEntityData"/> instance that is a copy of this instance.</returns>
			public object Clone()
			{
				AppModuloBase.AppModuloEntityData _tmp = new AppModuloBase.AppModuloEntityData();				
				_tmp.IdModulo = this.IdModulo;
				_tmp.OriginalIdModulo = this.OriginalIdModulo;
				_tmp.Modulo = this.Modulo;
				_tmp.Activo = this.Activo;

				// EntityState
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			
			/// <summary>
			/// Returns a copy of this entity and any non-null properties.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
	
				AppModuloBase.AppModuloEntityData _tmp = new AppModuloBase.AppModuloEntityData();				
				_tmp.IdModulo = this.IdModulo;
				_tmp.OriginalIdModulo = this.OriginalIdModulo;
				_tmp.Modulo = this.Modulo;
				_tmp.Activo = this.Activo;

				// EntityState
				_tmp.EntityState = this.EntityState;
				
				return _tmp;
			}
			#endregion
			
			#region EntityState
			
			/// <summary>
			/// Represents the state of the object.
			/// </summary>
			/// <value><see cref="EntityState"/><c>EntityState</c></value>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			/// <summary>
			/// New data starts as Added, so a newly built entity counts as a record to insert.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
		}		
		#endregion

		#region CancelAddNewEventHandler Delegate

		/// <summary>
		/// Represents the method that will handle the 
		/// <see cref="CancelAddNew"/> event of a <see cref="AppModuloBase"/>.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		#endregion
	}
	
	#region AppModuloEventArgs
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class AppModuloEventArgs : EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AppModuloEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public AppModuloEventArgs(AppModuloColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AppModuloEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public AppModuloEventArgs(AppModuloColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		private AppModuloColumn column;
		private object value;

		/// <summary>
		/// Gets the Column.
		/// </summary>
		/// <value>The column.</value>
		public AppModuloColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// Gets the Value.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion

	#region AppModuloComparer

	/// <summary>
	/// Provides a type-safe means to compare two <see cref="AppModulo"/> objects.
	/// </summary>
	public class AppModuloComparer : System.Collections.Generic.IComparer<AppModulo>
    {
        #region Variable Declarations

		private AppModuloColumn whichComparison;
        #endregion Variable Declarations

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="AppModuloComparer"/> class.
        /// </summary>
        public AppModuloComparer()
		{
			this.whichComparison = (AppModuloColumn)Enum.GetValues(typeof(AppModuloColumn)).GetValue(0);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="AppModuloComparer"/> class.
		/// </summary>
		/// <param name="column"></param>
		public AppModuloComparer(AppModuloColumn column)
		{
			this.whichComparison = column;
		}
		#endregion Constructors

		#region Compare Methods
		/// <summary>
		/// Determines whether the specified <see cref="AppModulo"/> instances are considered equal
		/// by comparing the <see cref="AppModuloColumn"/> specified by the <see cref="WhichComparison"/> property.
		/// </summary>
		/// <param name="a">The first <see cref="AppModulo"/> to compare.</param>
		/// <param name="b">The second <see cref="AppModulo"/> to compare.</param>
		/// <returns><c>true</c> if the <see cref="AppModulo"/> instances are equal; otherwise, <c>false</c>.</returns>
		public bool Equals(AppModulo a, AppModulo b)
		{
		     // Equality looks only at the chosen column, while GetHashCode hashes all fields. Two
		     // entities can be equal here and still have different hash codes.
		     return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets the hash code the specified <see cref="AppModulo"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="AppModulo"/> to retrieve a hash code for.</param>
		/// <returns>The hash code for the specified <see cref="AppModulo"/>.</returns>
		public int GetHashCode(AppModulo entity)
		{
		    return entity.GetHashCode();
		}

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="a">An <see cref="AppModulo"/> object to compare to this instance.</param>
        /// <param name="b">An <see cref="AppModulo"/> object to compare to <c>a</c>.</param>
        /// <returns>A 32-bit signed integer that indicates the relative order of the objects being compared. 
        ///		The return value has the following meanings: 
		///			Value				Meaning 
		///			Less than zero		This instance is less than <c>obj</c>. 
		///			Zero				This instance is equal to <c>obj</c>. 
		///			Greater than zero	This instance is greater than <c>obj</c>.
		///	</returns>
		///	<exception cref="System.ArgumentException">
		///	<c>obj</c> is not the same type as this instance. 
		///	</exception>
        public int Compare(AppModulo a, AppModulo b)
        {
			// The comparison is by the column's name as text. A comparer made with the default
			// constructor uses the enum's first (lowest) defined member.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
        }

		/// <summary>
		/// Gets or sets the <see cref="AppModuloColumn"/> that will be used for comparison.
		/// </summary>
		public AppModuloColumn WhichComparison
		{
			get
			{
				return this.whichComparison;
			}
			set
			{
				this.whichComparison = value;
			}
		}
		#endregion Compare
    }
	#endregion

	#region AppModuloKey
	/// <summary>
	///			Encapsulates the unique identifier for the <see cref="AppModuloBase"/> object.	
	/// </summary>
	[Serializable][CLSCompliant(true)]
	public class AppModuloKey : EntityKeyBase
	{
		#region Variable Declarations
		private AppModuloBase _entity;
		
		private Int32 _idModulo;

		#endregion
		
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="AppModuloKey"/> class.	
		/// </summary>
		public AppModuloKey ()
		{}
		
		/// <summary>
		///		Initializes a new instance of the <see cref="AppModuloKey"/> class.	
		/// </summary>
		/// <param name="entity">The <see cref="AppModuloBase"/> entity object that instantiated this key.</param>
		public AppModuloKey (AppModuloBase entity)
		{
			// The entity is linked first, so the assignment below also writes to it. The write is
			// a no-op because the values are already equal.
			this.Entity = entity;
			
			if ( entity != null)
			{
				this.IdModulo = entity.IdModulo;

			}
		}
		
		/// <summary>
		///		Initializes a new instance of the <see cref="AppModuloKey"/> class.	
		/// </summary>
			public AppModuloKey (Int32 _idModulo)
		{
			// No entity is linked here, so the id is only stored in the key.
			this.IdModulo = _idModulo;

		}

		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets the Entity for this <see cref="AppModuloKey"/>.
		/// </summary>
		/// <value>The Entity.</value>
		public AppModuloBase Entity
		{
			get
			{
				return this._entity;
			}
			set
			{
				this._entity = value;
			}
		}

		/// <summary>	
		/// IdModulo.
		/// </summary>
		public Int32 IdModulo
		{
			get
			{
				return this._idModulo; 
			}
			set
			{
				// The entity's IdModulo setter writes back to this key. The loop stops because the
				// entity setter returns at once when the value is unchanged.
				if ( this.Entity != null )
					this.Entity.IdModulo = value;					
				this._idModulo = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Loads the <see cref="AppModuloKey"/> with the given <see cref="IDictionary"/>.
		/// </summary>
		/// <param name="values">A <see cref="IDictionary"/> with the keys populated.</param>
		public override void Load(IDictionary values)
		{
		    if ( values != null )
		    {
			    // A missing or null entry loads as 0. Any other value is converted to Int32.
			    IdModulo = values["IdModulo"] != null ? (System.Int32) EntityUtil.ChangeType(values["IdModulo"], typeof(System.Int32)) : (int) 0;     
			}
		}
		
		/// <summary>
		/// Converts the <see cref="AppModuloKey"/> to a <see cref="IDictionary"/>.
		///	</summary>
		/// <returns>A <see cref="IDictionary"/> containing the records of the <see cref="AppModuloKey"/>.</returns>
		public override IDictionary ToDictionary()
		{
		    IDictionary values =  new Hashtable();			
			// The dictionary key "IdModulo" is the same one Load reads, so ToDictionary and Load
			// round-trip.
			values.Add("IdModulo", this.IdModulo);		
			return values;
		}
		
		#endregion
		
		#region Misc.
		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="AppModuloKey"/>.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="AppModuloKey"/>.</returns>
		public override string ToString()
		{
			return string.Format("IdModulo: {0}{1}", this.IdModulo, Environment.NewLine
				);
		}
		#endregion	
	}

	#endregion
}
