using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{		
	///<summary>
	/// This class is the base class for the entities of type <see cref="AlmacenCommand"></see>.	
	///</summary>
	[Serializable]
	[CLSCompliant(true)]	
	public abstract class AlmacenCommandBase : EntityBase, IAlmacenCommand, IEntityId<AlmacenCommandKey>
	{
		private AlmacenCommandEntityData entityData;	
		private AlmacenCommandEntityData _originalData;
		private AlmacenCommandEntityData backupData = null;
			
		private string entityTrackingKey;

		
		[NonSerialized]
		private TList<AlmacenCommand> parentCollection;
		private AlmacenCommandKey _entityId;

		private bool inTxn = false;
		
		///<summary>
		/// This Event is generated when the entity requires additional validation rules
		///</summary>
		public static event EntityEventHandler AfterAddValidationRules;

				
		#region OnColumnChanged/Changing Events
		
		///<summary>
		/// This Event is generated during the value change of a column's value.
		///</summary>
		[field:NonSerializedAttribute()]
		public event AlmacenCommandEventHandler ColumnChanging;

		
		///<summary>
		/// This Event is generated when the value change of a column's value is complete.
		///</summary>
		[field:NonSerializedAttribute()]
		public event AlmacenCommandEventHandler ColumnChanged;
		#endregion
	
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="AlmacenCommandBase"></see> class.
		///</summary>
		public AlmacenCommandBase()
		{
			entityData = new AlmacenCommandEntityData();
			backupData = null;
		}

		
		///<summary>
		/// Initializes a new instance of the <see cref="AlmacenCommandBase"></see> class.
		///</summary>
		public AlmacenCommandBase(long _idSysAlmacenCommand, int _idSysAlmacen, int _idCommandLink)
		{
			entityData = new AlmacenCommandEntityData();
			backupData = null;
	
			this.IdSysAlmacenCommand = _idSysAlmacenCommand;
			this.IdSysAlmacen = _idSysAlmacen;
			this.IdCommandLink = _idCommandLink;
		}
		
		public static AlmacenCommand CreateAlmacenCommand(long _idSysAlmacenCommand, int _idSysAlmacen, int _idCommandLink)
		{
			AlmacenCommand newAlmacenCommand = new AlmacenCommand();
			newAlmacenCommand.IdSysAlmacenCommand = _idSysAlmacenCommand;
			newAlmacenCommand.IdSysAlmacen = _idSysAlmacen;
			newAlmacenCommand.IdCommandLink = _idCommandLink;
			return newAlmacenCommand;
		}
		
		#endregion Constructors
		
		#region Column Properties
		
		/// <summary>
		///columna interna que identifica el registro.
		/// </summary>
		/// <value>This property is mapped to the 'IdSysAlmacenCommand' column.</value>
		[DescriptionAttribute("columna interna que identifica el registro.")]
		[Bindable(true)]
		public virtual long IdSysAlmacenCommand
		{
			get
			{
				return entityData.IdSysAlmacenCommand;
			}
			set
			{
				// Setting the same value raises no events and leaves EntityState alone.
				if (entityData.IdSysAlmacenCommand == value)
					return;
		
				OnColumnChanging(AlmacenCommandColumn.IdSysAlmacenCommand, entityData.IdSysAlmacenCommand);
				entityData.IdSysAlmacenCommand = value;
				// Keeps the cached key object in step with the column, so lookups by EntityId see
				// the new value. The key's own setter writes back into this property, but the
				// equality check above ends that loop after one round.
				EntityId.IdSysAlmacenCommand = value;

				// Only Unchanged moves to Changed. Added and other states stay as they are, so a
				// new record is still inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenCommandColumn.IdSysAlmacenCommand, entityData.IdSysAlmacenCommand);
				OnPropertyChanged("IdSysAlmacenCommand");
			}
		}
		
		[Browsable(false)]
		public virtual long OriginalIdSysAlmacenCommand
		{
			get
			{
				return entityData.OriginalIdSysAlmacenCommand;
			}
			set
			{
				entityData.OriginalIdSysAlmacenCommand = value;
			}
		}
		
		/// <value>This property is mapped to the 'IdSysAlmacen' column.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int IdSysAlmacen
		{
			get
			{
				return entityData.IdSysAlmacen;
			}
			set
			{
				if (entityData.IdSysAlmacen == value)
					return;
		
				// The old value is passed to ColumnChanging, and the new value is passed to
				// ColumnChanged below.
				OnColumnChanging(AlmacenCommandColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenCommandColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}
		
		/// <value>This property is mapped to the 'IdCommandLink' column.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int IdCommandLink
		{
			get
			{
				return entityData.IdCommandLink;
			}
			set
			{
				if (entityData.IdCommandLink == value)
					return;
		
				OnColumnChanging(AlmacenCommandColumn.IdCommandLink, entityData.IdCommandLink);
				entityData.IdCommandLink = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenCommandColumn.IdCommandLink, entityData.IdCommandLink);
				OnPropertyChanged("IdCommandLink");
			}
		}
		#endregion Column Properties

		#region Source Foreign Key Property	
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Almacen IdSysAlmacenSource
		{
			get
			{
				return entityData.IdSysAlmacenSource;
			}
			set
			{
				entityData.IdSysAlmacenSource = value;
			}
		}		

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual CommandLink IdCommandLinkSource
		{
			get
			{
				return entityData.IdCommandLinkSource;
			}
			set
			{
				entityData.IdCommandLinkSource = value;
			}
		}		

		#endregion Source Foreign Key Property

		///<summary>
		/// Registers the General Validation Expression
		///</summary>	
		protected override void AddValidationRules()
		{
			if(AfterAddValidationRules!=null)
			AfterAddValidationRules(this, new EntityEventArgs(this));
				

		}
			
		///<summary>
		/// Gets the name of the corresponding data table.
		///</summary>
		///<value>Returns 'AlmacenCommand'.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get { return "AlmacenCommand"; }
		}
		
		///<summary>
		/// Gets the list of the columns
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get {
				return new string[] {"IdSysAlmacenCommand", "IdSysAlmacen", "IdCommandLink"};
			}
		}
		
		#region Cancel AddNew
		///<summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		///</summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		///<summary>
		/// Occurs when the user gets out of AddNew information, in the middle of the edition.
		///</summary>
		[field:NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		///<summary>
		/// Invokes the <see cref="OnCancelAddNew"/> method.
		///</summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region IEditableObject Members
		void IEditableObject.BeginEdit()
		{			
			// Nested BeginEdit calls are no-ops. Only the first call takes the snapshot, so
			// CancelEdit returns to the state before the outermost edit.
			if (!inTxn) 
			{
				backupData = entityData.Clone() as AlmacenCommandEntityData;	
				inTxn = true;						
			}
		}
		
		void IEditableObject.CancelEdit()
		{						
			if(inTxn)
			{
				// Restores the snapshot taken in BeginEdit. This replaces the whole data object,
				// including EntityState and the foreign-key source references.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row the grid added but never committed is taken out of its owning list, so a
				// cancelled new row leaves no trace there.
				if (bindingIsNew) 
				{					
					if(parentCollection!=null)
						parentCollection.Remove((AlmacenCommand)this);										
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{						
			if(inTxn)
			{
				backupData = null;				
				// A new row becomes Added only if something was edited. A row that stays clean
				// keeps whatever state it already had.
				if (IsDirty) 
				{
					if (bindingIsNew) 
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
					{
						this.EntityState = EntityState.Changed;
					}					
				}
				
				// Runs whether or not the row was dirty, so a later edit session is never treated
				// as a new row.
				bindingIsNew = false;
				inTxn = false;	
				// we won't clear the parent info in case the object is re-editted.		
			}							
		}
		#endregion
		
		///<summary>
		/// Gets or sest the Parent reference.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]				
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				parentCollection = value as TList<AlmacenCommand>;
			}
		}
		
		#region Parent EntityCollectionChanged
						
		///<summary>
		/// Raised when [entity changed].
		///</summary>
		void OnEntityChanged()
		{			
			// Collection notifications are held back while a grid edit is open. Edits made between
			// BeginEdit and EndEdit do not reach the parent list one by one.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as AlmacenCommand);
			}
		}		
		#endregion Parent EntityCollectionChanged
		

		#region Copy Methods
		///<summary>
		/// Copies the values from the current instance to a new instance of the <see cref="AlmacenCommand"/> type.
		///</summary>
		protected virtual AlmacenCommand Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			AlmacenCommand newAlmacenCommand = new AlmacenCommand();

			// The source is registered before its related records are copied. A record that refers
			// back to this one then gets the same new copy and does not recurse without end.
			if(!existingCopies.Contains(this))			
				existingCopies.Add(this, newAlmacenCommand);
			
			
			// Events are off while fields are copied. Setters on the copy then raise no
			// ColumnChanging or ColumnChanged and do not notify a parent list.
			newAlmacenCommand.SuppressEntityEvents = true;
			newAlmacenCommand.IdSysAlmacenCommand = this.IdSysAlmacenCommand;
			newAlmacenCommand.OriginalIdSysAlmacenCommand = this.OriginalIdSysAlmacenCommand;
			newAlmacenCommand.IdSysAlmacen = this.IdSysAlmacen;
			newAlmacenCommand.IdCommandLink = this.IdCommandLink;
			
			// A related record already copied in this pass is reused, so two references to one
			// source stay one shared copy.
			if(this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
				newAlmacenCommand.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;			
			else
				newAlmacenCommand.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;			
			
			if(this.IdCommandLinkSource != null && existingCopies.Contains(this.IdCommandLinkSource))
				newAlmacenCommand.IdCommandLinkSource = existingCopies[this.IdCommandLinkSource] as CommandLink;			
			else
				newAlmacenCommand.IdCommandLinkSource = MakeCopyOf(this.IdCommandLinkSource, existingCopies) as CommandLink;			

			// Custom fields are copied by name through SetPropertyValue.
			foreach (DictionaryEntry item in CustomFields)
			{
					newAlmacenCommand.SetPropertyValue(item.Key.ToString(), item.Value);
			}

			// Set after the column copies, because those setters would have moved an Unchanged
			// copy to Changed.
			newAlmacenCommand.EntityState = this.EntityState;			
	
			newAlmacenCommand.SuppressEntityEvents = false;


		
			return newAlmacenCommand;
		}
		
		public virtual AlmacenCommand Copy()
		{
			return this.Copy(null);
		}	

		#region IClonable Members
		public object Clone()
		{
			return this.Copy(null);
		}

		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		///<summary>
		/// Useful if you don't want to cast results to your entity type (at the cost of boxing).
		///</summary>		
		public static object MakeCopyOf(object x)
		{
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

		///<summary>
		/// Useful if you don't want to cast results to your entity type (at the cost of boxing).
		///</summary>
		///<summary>
		/// Makes the copy of.
		///</summary>
		///<param name="x">The x.</param>
		///<param name="existingCopies">The existing copies.</param>
		///<returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			// ICloneableEx is tried first so the existingCopies map is passed on. The plain
			// ICloneable fallback cannot share copies across the graph.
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
		#endregion

		public virtual AlmacenCommand DeepCopy()
		{
			return EntityHelper.Clone<AlmacenCommand>(this as AlmacenCommand);
		}
		#endregion
		
		#region Data Properties

		/// <summary>
		/// Cancels pending changes by restoring the original values.
		/// </summary>
		public override void CancelChanges()
		{
			// make sure all columns are back to original
			IEditableObject obj = this;
			// Closes any open grid edit first. Otherwise a later CancelEdit would put the backup
			// back over the restored original values.
			obj.CancelEdit();

			entityData = null;

			// With no snapshot from AcceptChanges, the data falls back to a fresh object: ids of 0
			// and state Added.
			if (_originalData != null) 
			{
				entityData = _originalData.Clone() as AlmacenCommandEntityData;
			}
			else
			{
				// original data not available so create new class
				this.entityData = new AlmacenCommandEntityData();
			}
		}
		
		/// <summary>
		/// Begins the tracking of changes by saving the original data.
		/// </summary>
		public override void AcceptChanges()
		{			
			// The new snapshot is a copy, so later edits to entityData do not change
			// _originalData.
			base.AcceptChanges();

			// reset the original data after the changes are saved.
			this._originalData = null;

			// after changes are persisted, update the _originalData so we can discard.
			_originalData = entityData.Clone() as AlmacenCommandEntityData;
		}
		
		/// <summary>
		/// Determines whether the specified column is dirty from orginal state.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the specified column is dirty; otherwise, <c>false</c>.
		/// </returns>
		/// <param name="column">The column to check</param>
		public bool IsPropertyChanged(AlmacenCommandColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case AlmacenCommandColumn.IdSysAlmacenCommand:
					// Compares the current values with the snapshot taken by AcceptChanges.
					return this.entityData.IdSysAlmacenCommand != this._originalData.IdSysAlmacenCommand;					
				case AlmacenCommandColumn.IdSysAlmacen:
					return this.entityData.IdSysAlmacen != this._originalData.IdSysAlmacen;					
				case AlmacenCommandColumn.IdCommandLink:
					return this.entityData.IdCommandLink != this._originalData.IdCommandLink;					
				default:
					return false;
			}
		}
		
		///<summary>
		/// Determines whether the specified data has changed from orginal state.
		///</summary>
		///<returns></returns>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;

			// The check stops at the first difference. Only the three id columns count, not the
			// source references or EntityState.
			hasDataChanged = hasDataChanged || this.entityData.IdSysAlmacenCommand != this._originalData.IdSysAlmacenCommand;
			hasDataChanged = hasDataChanged || this.entityData.IdSysAlmacen != this._originalData.IdSysAlmacen;
			hasDataChanged = hasDataChanged || this.entityData.IdCommandLink != this._originalData.IdCommandLink;
						
			return hasDataChanged;
		}

		///<summary>
		/// Returns a 'AlmacenCommand' object <c>true</c> with the original of all columns.
		///</summary>
		public AlmacenCommand GetOriginalEntity()
		{
			if (_originalData!= null)
				return CreateAlmacenCommand(_originalData.IdSysAlmacenCommand, _originalData.IdSysAlmacen, _originalData.IdCommandLink);
			else
				return (AlmacenCommand)this.Clone();
		}
		#endregion
		
		#region ObjectCompare
	
		///<summary>
		/// Value comparison of the current instance with the value specified.
		///</summary>
		///<param name="Object1">The instance of 'System.Object' type.</param>
		///<returns><c>true</c> if both have the same value; otherwise, <c>false</c>.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to this one, even when they hold
			// matching values.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is AlmacenCommandBase)
				return ValueEquals(this, (AlmacenCommandBase)Object1);
			else
				return false;
		}
        
		///<summary>
		/// Serves as a hash function for the 'AlmacenCommandBase' type.
		///</summary>
		///<returns>A hash code for the current <see cref="AlmacenCommandKey"></see>.</returns>
		public override int GetHashCode()
		{
			// XOR of the three ids, which matches ValueEquals over the same columns. For example,
			// ids 1, 2 and 3 give 1^2^3 = 0, so different rows can share a hash.
			return this.IdSysAlmacenCommand.GetHashCode()^IdSysAlmacen.GetHashCode()^IdCommandLink.GetHashCode();            
		}
		
		///<summary>
		/// Value comparison of the current instance with the value specified.
		///</summary>
		///<returns><c>true</c> if both have the same value; otherwise, <c>false</c>.</returns>
		///<param name="toObject">The instance of 'AlmacenCommandBase' type.</param>
		public virtual bool Equals(AlmacenCommandBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			return ValueEquals(this, toObject);
		}
	
		///<summary>
		/// Value comparison of the two instances of 'AlmacenCommand' type.
		///</summary>
		///<returns><c>true</c> if both have the same value; otherwise, <c>false</c>.</returns>
		///<param name="Object2">The instance of 'AlmacenCommand' type.</param>
		///<param name="Object1">The instance of 'AlmacenCommand' type.</param>
		public static bool ValueEquals(AlmacenCommandBase Object1, AlmacenCommandBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			// True when exactly one side is null. Both null was handled above.
			if (Object1 == null ^ Object2 == null)
				return false;

			bool equal = true;
			if (Object1.IdSysAlmacenCommand != Object2.IdSysAlmacenCommand)
				equal = false;

			if (Object1.IdSysAlmacen != Object2.IdSysAlmacen)
				equal = false;

			if (Object1.IdCommandLink != Object2.IdCommandLink)
				equal = false;

            return equal;
        }
		#endregion
		
		#region Member Variables
		
		///<summary>
		/// Gets an instance of the inner private class that holds all the column data.
		///</summary>
		///<value>The EntityData.</value>
		[Browsable(false)]
		public AlmacenCommandEntityData OriginalData
		{
			get { return _originalData; }
		}

			#endregion Member Variables

		#region ISite Members
		private ISite _site = null;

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

		/// <summary>
		/// Note: this event is not serialized.
		/// </summary>
		[field:NonSerializedAttribute()]
		public event EventHandler Disposed;
		

		///<summary>
		/// Clean up all resources for the object.
		///</summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			// The parent link is dropped first, so the Disposed handlers run on an entity that is
			// no longer tied to its list.
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		///<summary>
		/// Clean up all resources for the object.
		///</summary>
		///<param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{                
                EventHandler handler = Disposed;
                if (handler != null) handler(this, System.EventArgs.Empty);
			}
		}		
		#endregion
		
		#region IEntityKey Members

		///<summary>
		/// Gets or sets the <see cref="AlmacenCommandKey">key</see> properties for the current instance.
		///</summary>
		[XmlIgnore]
		public virtual AlmacenCommandKey EntityId
		{
			get
			{
				// The key is created lazily and linked back to this entity, so later changes to
				// IdSysAlmacenCommand go on updating it.
				if (_entityId == null)
				{
					_entityId = new AlmacenCommandKey(this);
				}

				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is attached to this entity, so changes made through the key
					// go to this record.
					value.Entity = this;
				}

				_entityId = value;
			}
		}
		#endregion		
		#region IEntity Members

		///<summary>
		/// Gets or sets the entity current state.
		///</summary>
		///<returns><c>true</c> if entity is being tracked.</returns>
		[Browsable(false)]
		[XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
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

		///<summary>
		/// Gets or sets the entity key used for entity tracking.
		///</summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("AlmacenCommand")
					.Append("|").Append( IdSysAlmacenCommand.ToString()).ToString();

				
				return this.entityTrackingKey;
			}
			set
			{
				// A null value is ignored, so the getter can still build the default key later.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion


		#region ToString Methods	
		public override string ToString()
		{
			// Placeholder {4} is the runtime type name and {3} is the line break. Each column
			// appears on its own line.
			return string.Format(CultureInfo.InvariantCulture, "{4}{3}" +
			             "- IdSysAlmacenCommand: {0}{3}" +
			             "- IdSysAlmacen: {1}{3}" +
			             "- IdCommandLink: {2}{3}",
			this.IdSysAlmacenCommand, this.IdSysAlmacen, this.IdCommandLink, Environment.NewLine, this.GetType());
		}
		#endregion


		#region OnPropertyChanged Helpers

		///<summary>
		/// Call this method when each column value change is required.
		///</summary>
		///<param name="column"><see cref="AlmacenCommandColumn"/> target column to set value for.</param>
		public virtual void OnColumnChanging(AlmacenCommandColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		///<summary>
		/// Call this method when each column value change is completed.
		///</summary>
		///<param name="column"><see cref="AlmacenCommandColumn"/> target column to set value for.</param>
		public virtual void OnColumnChanged(AlmacenCommandColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		///<summary>
		/// Call this method when each column value change is required.
		///</summary>
		///<param name="column"><see cref="AlmacenCommandColumn"/> target column to set value for.</param>
		///<param name="value">The value to set the column to.</param>		
		public virtual void OnColumnChanging(AlmacenCommandColumn column, object value) 
		{
			// SuppressEntityEvents silences both column events and, through OnColumnChanged, the
			// parent-list notification.
			if(!SuppressEntityEvents)
			{
				AlmacenCommandEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new AlmacenCommandEventArgs(column, value));
				}
			}
		}

		///<summary>
		/// Call this method when each column value change is completed.
		///</summary>
		///<param name="column"><see cref="AlmacenCommandColumn"/> target column to set value for.</param>
		///<param name="value">The value to set the column to.</param>
		public virtual void OnColumnChanged(AlmacenCommandColumn column, object value) 
		{    
			if(!SuppressEntityEvents)
			{
				AlmacenCommandEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new AlmacenCommandEventArgs(column, value));
				}
				// The parent list hears about a change only after the ColumnChanged handlers have
				// run.
				this.OnEntityChanged();
			}
		}
		#endregion

		#region IsInternal
		/// <summary>
		/// Gets a value indicating whether this is an internal.
		/// </summary>
		/// <value><c>true</c> if internal; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
				
		/// <summary>
		///Represents the entity data for <see cref="AlmacenCommand"/> type.
		///</summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class AlmacenCommandEntityData : ICloneable, ICloneableEx
		{
			///<summary>
			///Represents <see cref="AlmacenCommand.IdSysAlmacenCommand"/> property. 
			///</summary>
			public long IdSysAlmacenCommand;
			public long OriginalIdSysAlmacenCommand;
			///<summary>
			///Represents <see cref="AlmacenCommand.IdSysAlmacen"/> property. 
			///</summary>
			public int IdSysAlmacen = 0;
			///<summary>
			///Represents <see cref="AlmacenCommand.IdCommandLink"/> property. 
			///</summary>
			public int IdCommandLink = 0;
		
			private Almacen _idSysAlmacenSource = null;
			private CommandLink _idCommandLinkSource = null;
		
			//Add foreign members.
			///<summary>
			///Represents the source entity property for <see cref="AlmacenCommand.IdSysAlmacenSource"/> property.
			///</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Almacen IdSysAlmacenSource
			{
				get { return _idSysAlmacenSource; }
				set { _idSysAlmacenSource = value; }
			}
		
			///<summary>
			///Represents the source entity property for <see cref="AlmacenCommand.IdCommandLinkSource"/> property.
			///</summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual CommandLink IdCommandLinkSource
			{
				get { return _idCommandLinkSource; }
				set { _idCommandLinkSource = value; }
			}
		
			///<summary>
			/// Creates clone of the underlying entity data.
			///</summary>
			public object Clone()
			{
				AlmacenCommandEntityData newEntityData = new AlmacenCommandEntityData();
				newEntityData.IdSysAlmacenCommand=this.IdSysAlmacenCommand;
				newEntityData.OriginalIdSysAlmacenCommand=this.OriginalIdSysAlmacenCommand;
				newEntityData.IdSysAlmacen=this.IdSysAlmacen;
				newEntityData.IdCommandLink=this.IdCommandLink;
				// Related records are copied without a shared map. If both sources refer to the
				// same object, the copy holds two separate clones of it.
				if (this.IdSysAlmacenSource != null)
					newEntityData.IdSysAlmacenSource = AlmacenCommandBase.MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
				if (this.IdCommandLinkSource != null)
					newEntityData.IdCommandLinkSource = AlmacenCommandBase.MakeCopyOf(this.IdCommandLinkSource) as CommandLink;

				// The state travels with the data, so restoring a snapshot also restores Added,
				// Changed or Unchanged.
				newEntityData.EntityState = this.EntityState;
				return newEntityData;
			}

			///<summary>
			/// Creates clone of the underlying entity data.
			///</summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();

				AlmacenCommandEntityData newEntityData = new AlmacenCommandEntityData();
				newEntityData.IdSysAlmacenCommand=this.IdSysAlmacenCommand;
				newEntityData.OriginalIdSysAlmacenCommand=this.OriginalIdSysAlmacenCommand;
				newEntityData.IdSysAlmacen=this.IdSysAlmacen;
				newEntityData.IdCommandLink=this.IdCommandLink;

				// A null source goes to MakeCopyOf, which returns null, so the copy keeps a null
				// reference.
				if(this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
					newEntityData.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;			
				else			
					newEntityData.IdSysAlmacenSource = AlmacenCommandBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;	
		
				if(this.IdCommandLinkSource != null && existingCopies.Contains(this.IdCommandLinkSource))
					newEntityData.IdCommandLinkSource = existingCopies[this.IdCommandLinkSource] as CommandLink;			
				else			
					newEntityData.IdCommandLinkSource = AlmacenCommandBase.MakeCopyOf(this.IdCommandLinkSource, existingCopies) as CommandLink;	
		

				newEntityData.EntityState = this.EntityState;
				return newEntityData;
			}
		
			/// <summary>
			/// New data objects start as Added, so an entity built with a constructor counts as new
			/// until its state is set.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get
				{
					return this.currentEntityState;
				}
				
				set
				{
					this.currentEntityState = value;
				}
			}
		}
    } // End Class

	#region AlmacenCommandComparer

	///<summary>
	/// An <see cref="AlmacenCommand"/> based comparison class.	
	///</summary>
	public class AlmacenCommandComparer : System.Collections.Generic.IComparer<AlmacenCommand>
	{
		private AlmacenCommandColumn whichComparison;

		///<summary>
		/// Initializes a new instance of the <see cref="AlmacenCommandComparer"/> class.
		///</summary>
		public AlmacenCommandComparer()
		{
			this.whichComparison = (AlmacenCommandColumn)Enum.GetValues(typeof(AlmacenCommandColumn)).GetValue(0);
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="AlmacenCommandComparer"/> class.
		///</summary>
		///<param name="column">The column.</param>
		public AlmacenCommandComparer(AlmacenCommandColumn column)
		{
			this.whichComparison = column;
		}

		///<summary>
		/// Determines whether the specified <see cref="AlmacenCommandBase"/> instances are equal.
		///</summary>
		///<param name="a">The first <see cref="AlmacenCommandBase"/> to compare.</param>
		///<param name="b">The second <see cref="AlmacenCommandBase"/> to compare.</param>
		///<returns>
		/// <c>true</c> if both are equal; otherwise, <c>false</c>.
		///</returns>
		public bool Equals(AlmacenCommand a, AlmacenCommand b)
		{
			return Compare(a, b) == 0;
		}
		
		///<summary>
		/// Gets the hash code for the <see cref="AlmacenCommandBase"/>.
		///</summary>
		///<param name="entity">The object.</param>
		///<returns>hash code for the entered object</returns>
		public int GetHashCode(AlmacenCommand entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two AlmacenCommandBase objects base on the <see cref="AlmacenCommandColumn"/> passed to the constructor.
		/// </summary>
		///<param name="b">The second <see cref="AlmacenCommandBase"/> to compare.</param>
		/// <param name="a">The first <see cref="AlmacenCommandBase"/> to compare.</param>
		/// <returns></returns>
		public int Compare(AlmacenCommand a, AlmacenCommand b)
		{
			// A comparer is built on each call, using the name of the chosen column as the
			// property to compare. With the parameterless constructor, that column is the enum's
			// first (lowest) defined member.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		///<summary>
		/// Gets or sets the comparison object used to determine the comparision target column.
		///</summary>
		///<value>The comparison <see cref="AlmacenCommandColumn"/>.</value>
		public AlmacenCommandColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion AlmacenCommandComparer
    
	#region AlmacenCommandEventArgs class
	///<summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	///</summary>
	public class AlmacenCommandEventArgs : System.EventArgs
	{	
		private AlmacenCommandColumn column;
		private object value;		

		///<summary>
		/// Initializes a new instance of the <see cref="AlmacenCommandEventArgs"/> class.
		///</summary>
		///<param name="column">The column being changed.</param>
		public AlmacenCommandEventArgs(AlmacenCommandColumn column)
		{
			this.column = column;
		}

		///<summary>
		/// Initializes a new instance of the <see cref="AlmacenCommandEventArgs"/> class.
		///</summary>
		///<param name="column">The column being changed.</param>
		///<param name="value">The new value for the given column.</param>
		public AlmacenCommandEventArgs(AlmacenCommandColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		///<summary>
		/// Gets the name of column being changed.
		///</summary>
		///<value>The column.</value>
		public AlmacenCommandColumn Column
		{
			get { return column; }
		}

		///<summary>
		/// Gets the new value for the column.
		///</summary>
		public object Value
		{
			get { return value; }
		}
	}
	#endregion
		
	#region AlmacenCommandKey Class

	///<summary>
	/// Wraps the unique identifier values for the <see cref="AlmacenCommand"/> object.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class AlmacenCommandKey : EntityKeyBase
	{
		#region Private Members
		private AlmacenCommandBase _entity;
		private long _idSysAlmacenCommand;
		#endregion
		
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="AlmacenCommandKey"/> class.
		///</summary>
		public AlmacenCommandKey()
		{
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="AlmacenCommandKey"/> class.
		///</summary>
		public AlmacenCommandKey(AlmacenCommandBase entity)
		{
			this.Entity = entity;
			if(entity != null)
			{
				this.IdSysAlmacenCommand = entity.IdSysAlmacenCommand;
			}                                               
		}		
		
		///<summary>
		/// Initializes a new instance of the <see cref="AlmacenCommandKey"/> class.
		///</summary>
		public AlmacenCommandKey(long _idSysAlmacenCommand)
		{			
			this.IdSysAlmacenCommand = _idSysAlmacenCommand;
		}
		
		#endregion Constructors
		
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the running <see cref="AlmacenCommandBase"/> instance.
		/// </summary>
		public AlmacenCommandBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		public long IdSysAlmacenCommand
		{
			get{ return this._idSysAlmacenCommand; }
			set 
			{
			    // Writes back into the owning entity first. The entity's setter returns early once
			    // the value matches, so the two setters call each other at most once.
			    if (this.Entity != null) this.Entity.IdSysAlmacenCommand = value;
			     this._idSysAlmacenCommand = value; 
			}
		}
		#endregion
		
		#region Implementation of abstract members
		///<summary>
		/// Loads the the properties of the class from the specified <see cref="IDictionary"/> instance.
		///</summary>
		///<param name='values'>The values.</param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry loads as 0. Other values are converted to long first, so
				// strings or ints from a data source are accepted.
				this.IdSysAlmacenCommand = values["IdSysAlmacenCommand"] != null ? (long)EntityUtil.ChangeType(values["IdSysAlmacenCommand"], typeof(long)) : (long)0;
			}
		}

		///<summary>
		/// Creates a new <see cref="IDictionary"/> object from the values of the current instance.
		///</summary>
		///<returns><see cref="IDictionary"/> instance that contains the name/value pairs of the current instance.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdSysAlmacenCommand", IdSysAlmacenCommand);
			
			return values;
		}
		#endregion Implementation of abstract members

		#region ToString		
		///<summary>
		/// See <see cref="object.ToString"/> for more info.
		///</summary>
		///<filterpriority>2</filterpriority>
		public override string ToString()
		{
			return string.Format("IdSysAlmacenCommand: {0}{1}",
			IdSysAlmacenCommand.ToString(), 
			Environment.NewLine);
		}
		#endregion ToString
	}
		#endregion
} // End Namespace
#pragma warning restore 1591
