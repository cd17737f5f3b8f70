using System;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Represents a single row of data in the 'PackMedicadoOF' table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class PackMedicadoOFBase : EntityBase, IPackMedicadoOF, IEntityId<PackMedicadoOFKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Indicates whether an edit transaction is active.
		/// </summary>
		private bool inTxn = false;
		/// <summary>
		/// Current column values and entity state live here, so CancelEdit and CancelChanges can
		/// revert the whole row by swapping this single reference.
		/// </summary>
		private PackMedicadoOFEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; it stays null until AcceptChanges first runs, and
		/// IsPropertyChanged and HasDataChanged then count the entity as changed.
		/// </summary>
		private PackMedicadoOFEntityData _originalData;
		/// <summary>
		/// Holds the BeginEdit snapshot only while inTxn is true; it is null at any other time.
		/// </summary>
		private PackMedicadoOFEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<PackMedicadoOF> parentCollection;
		private PackMedicadoOFKey _entityId;
        /// <summary>
        /// Fires after the Add Validation Rules has been run for this entity.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;



		/// <summary>
		/// Fires when a new value is being assigned to a data column, before validation occurs.
		/// </summary>
		[field:NonSerialized]
		public event PackMedicadoOFEventHandler ColumnChanging;

		/// <summary>
		/// Fires after a new value has been assigned to a data column.
		/// </summary>
		[field:NonSerialized]
		public event PackMedicadoOFEventHandler ColumnChanged;
		
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the PackMedicadoOFBase class.
		/// </summary>
		public PackMedicadoOFBase()
		{
			// Fresh data starts in EntityState.Added because that is the default inside
			// PackMedicadoOFEntityData.
			this.entityData = new PackMedicadoOFEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the PackMedicadoOFBase class.
		/// </summary>
		public PackMedicadoOFBase(long _idOF, int _idReceta)
		{
			this.entityData = new PackMedicadoOFEntityData();
			backupData = null;
			// These go through the property setters, so the key is kept in step and change events
			// fire, unlike a plain field write.
			this.IdOF = _idOF;
			this.IdReceta = _idReceta;
		}
		
		// Factory Methods

        /// <summary>
        /// Create A <see cref="PackMedicadoOF"/> object.
        /// </summary>
		/// <param name="_idOF"></param>
		/// <param name="_idReceta"></param>
		/// <returns>A <see cref="PackMedicadoOF"/> object.</returns>
		public static PackMedicadoOF CreatePackMedicadoOF(long _idOF, int _idReceta)
		{
			// The setters run on a new object whose values are still zero, so passing zero for a
			// key is a no-op and leaves that key at zero without raising any event.
			PackMedicadoOF newPackMedicadoOF = new PackMedicadoOF();
			newPackMedicadoOF.IdOF = _idOF;
			newPackMedicadoOF.IdReceta = _idReceta;
			return newPackMedicadoOF;
		}


		#endregion Constructors

		#region Properties 

		#region Data Properties

		/// <summary>
		/// Maps to the column titled 'IdOF'.
		/// </summary>
		
		[Description("")]
		[Bindable(true)]
		public virtual long IdOF
		{
			get  {return entityData.IdOF; }
			
			set
			{
				// The early return for an equal value keeps the entity Unchanged and raises no
				// events, so writing back the same id does not make the row dirty.
				if (entityData.IdOF == value)
					return;
				
				// ColumnChanging carries the old value here; the matching ColumnChanged call
				// further down carries the new value.
				OnColumnChanging(PackMedicadoOFColumn.IdOF, entityData.IdOF);
								
				entityData.IdOF = value;
                // The key's setter writes back into this property. The second pass stops at the
                // equality check above because entityData already holds the new value, so the two
                // cannot recurse forever.
                this.EntityId.IdOF = value;
				// Only Unchanged moves to Changed; Added or Deleted entities keep their state so
				// they are still inserted or deleted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(PackMedicadoOFColumn.IdOF, entityData.IdOF);
				OnPropertyChanged("IdOF");
			}
		}
		
		/// <summary>
		/// Return the original value for IdOF
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdOF
		{
			get { return entityData.OriginalIdOF; }
			set { entityData.OriginalIdOF = value; }
		}
		
		/// <summary>
		/// Maps to the int column titled 'IdReceta'.
		/// </summary>
		
		[Description("")]
		[Bindable(true)]
		public virtual int IdReceta
		{
			get  {return entityData.IdReceta; }
			
			set
			{
				if (entityData.IdReceta == value)
					return;
				
				OnColumnChanging(PackMedicadoOFColumn.IdReceta, entityData.IdReceta);
								
				entityData.IdReceta = value;
                // Same round trip as IdOF: the key writes back into IdReceta, which returns at
                // once because the value already matches.
                this.EntityId.IdReceta = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(PackMedicadoOFColumn.IdReceta, entityData.IdReceta);
				OnPropertyChanged("IdReceta");
			}
		}
		
		/// <summary>
		/// Return the original value for IdReceta
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdReceta
		{
			get { return entityData.OriginalIdReceta; }
			set { entityData.OriginalIdReceta = value; }
		}
		
		/// <summary>
		/// Gets or sets the source of the <see cref="IdReceta"/> property.
		/// </summary>
		/// <value>This property can be null.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual GPReceta IdRecetaSource
		{
			get { return entityData.IdRecetaSource; }
			set { entityData.IdRecetaSource = value; }
		}
		
		/// <summary>
		/// Gets or sets the source of the <see cref="IdOF"/> property.
		/// </summary>
		/// <value>This property can be null.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual OF IdOFSource
		{
			get { return entityData.IdOFSource; }
			set { entityData.IdOFSource = value; }
		}
		
		#endregion
		
		#region Source Based Properties

		#endregion

		#endregion

		#region Source Based Members

		#endregion
		
		#region Validation

        /// <summary>
        /// Adds the validation rules of this <see cref="PackMedicadoOF"/> instance.
        /// </summary>
		protected override void AddValidationRules()
		{	
		    // Adds no rules of its own; the static event lets outside code add rules for every
		    // instance of this type.
		    if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#endregion

		#region Misc

        /// <summary>
        /// Gets the name of the table to which this class maps.
        /// </summary>
        /// <value>The name of the table to which this class maps.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "PackMedicadoOF"; }
		}

		/// <summary>
		/// Gets an array of column names.
		/// </summary>
		/// <value>The column names.</value>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get { return new string[]{"IdOF","IdReceta"}; }
		}

		#endregion


		#region ICloneable Members

		/// <summary>
		/// Fires when adding a new <see cref="PackMedicadoOF"/> entity is cancelled.
		/// </summary>
		
		[field:NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;
		
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
 			}
		}

		#endregion

		#region IEditableObject members

		/// <summary>
		/// A second BeginEdit while an edit is open is ignored, so the first snapshot survives
		/// nested calls from data binding.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{ 
				//begin edit
				backupData = entityData.Clone() as PackMedicadoOFEntityData;				
				// While inTxn is set, OnEntityChanged stops notifying the parent collection until
				// the edit ends.
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				//cancel edit
				entityData = backupData;	 
				// The pending edits are discarded by swapping back the whole data object, which
				// also restores the EntityState saved at BeginEdit.
				backupData = null; 
				inTxn = false; 
				if (bindingIsNew)
				{					
					// An item that data binding added but never committed is removed from its
					// collection on cancel.
					if (parentCollection != null) parentCollection.Remove((PackMedicadoOF)this);					
				}
		     }
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{ 
				//end edit
				backupData = null;

				// A row added through binding turns Added only if it was edited; either way
				// bindingIsNew is cleared below so a later CancelEdit will not remove it.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		
		#region Change Management

		/// <summary>
		/// Gets or sets the parent collection of this instance.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
		    // Any object that is not a TList of PackMedicadoOF is stored as null, which turns off
		    // collection notifications.
		    set { parentCollection = value as TList<PackMedicadoOF>; }
            get { return parentCollection; }
		}

		private void OnEntityChanged()
		{
		  if (!this.SuppressEntityEvents && !inTxn)
		  {
			// The collection is notified only when events are not suppressed and no edit is in
			// progress.
			if (parentCollection != null)
				parentCollection.EntityChanged((PackMedicadoOF)this); 			
		  }
		}

		#endregion


		#region String Properties

		#endregion

		#region Public Methods

		/// <summary>
		/// Makes a copy of this object.
		/// </summary>
		public virtual PackMedicadoOF Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Makes a copy of this object, reusing the copies already made of referenced objects.
		/// </summary>
        protected virtual PackMedicadoOF Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				// The map goes from each source object to its copy; sharing it keeps references
				// that form a cycle pointing at one copy each, rather than copying them again.
				existingCopies = new Hashtable();
			}
			
			PackMedicadoOF copy = new PackMedicadoOF();
			// The copy is registered before the related objects are copied, so a cycle that leads
			// back to this entity picks up this copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Events are suppressed so the property setters below raise nothing on the copy and do
			// not notify any collection.
			copy.SuppressEntityEvents = true;
					
			copy.IdOF = this.IdOF;
			copy.OriginalIdOF = this.OriginalIdOF;
			copy.IdReceta = this.IdReceta;
			copy.OriginalIdReceta = this.OriginalIdReceta;
			if (this.IdRecetaSource != null && existingCopies.Contains(this.IdRecetaSource))
				copy.IdRecetaSource = existingCopies[this.IdRecetaSource] as GPReceta;
			else
				copy.IdRecetaSource = MakeCopyOf(this.IdRecetaSource, existingCopies) as GPReceta;
			if (this.IdOFSource != null && existingCopies.Contains(this.IdOFSource))
				copy.IdOFSource = existingCopies[this.IdOFSource] as OF;
			else
				copy.IdOFSource = MakeCopyOf(this.IdOFSource, existingCopies) as OF;
			// CustomFields comes from EntityBase; each entry is copied across by name.
			foreach (DictionaryEntry field in this.CustomFields) 
				copy.SetPropertyValue(field.Key.ToString(), field.Value); 
			// Set last because the setters above may already have changed the copy's state.
			copy.EntityState = this.EntityState;	
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}

		/// <summary>
		/// Returns a copy of this instance, reusing the copies already made of referenced objects.
		/// </summary>
		/// <param name="existingCopies">The existing copies of the referenced objects.</param>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		#endregion
		
		#region static ICloneable helper methods
		
		/// <summary>
		/// A useful function to assist in cloning this object.
		/// <remarks>
		///		To use, assign the result of this function
		///		to your target property.  i.e.
		///		<code>
		///		pto.SalesNote = MakeCopyOf(this.SalesMan) as EmployeeNote;
		///		</code>
		/// </remarks>
		/// </summary>
		/// <param name="x">The object to copy</param>
		/// <returns>A copy of the object</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// A useful function to assist in cloning this object.
		/// <remarks>
		///		To use, assign the result of this function
		///		to your target property.  i.e.
		///		<code>
		///			PackMedicadoOF ptoLabels = MakeCopyOf(this, null) as pto;
		///		</code>
		/// </remarks>
		/// </summary>
		/// <param name="x">The PackMedicadoOF to copy</param>
		/// <param name="existingCopies">The existing copies of the referenced objects.</param>
		/// <returns>A copy of the object</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		#endregion

        #region DeepCopy Method

		/// <summary>
        /// Makes a deep copy of this object.
        /// </summary>
        /// <returns></returns>
		public virtual PackMedicadoOF DeepCopy()
		{
			return EntityHelper.Clone<PackMedicadoOF>(this as PackMedicadoOF);
		}
		
		#endregion

		#region Original Data Methods

		/// <summary>
		/// Reverts this instance to the data it held when changes were last accepted.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open BeginEdit is closed first; otherwise a later CancelEdit would put the
			// backup back over the reverted data.
			IEditableObject editable = this;
			editable.CancelEdit();

			// With no accepted snapshot, the row falls back to empty data: keys of zero and state
			// Added.
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as PackMedicadoOFEntityData;
			}
			else
			{
				entityData = new PackMedicadoOFEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to this instance and keeps its data as the original data.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone, so later edits to entityData do not reach it.
			_originalData = entityData.Clone() as PackMedicadoOFEntityData;
		}

		/// <summary>
		/// Determines whether the value of a column differs from its original value.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>Whether the column has changed.</returns>
		public bool IsPropertyChanged(PackMedicadoOFColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case PackMedicadoOFColumn.IdOF:
					// _originalData stays null until AcceptChanges has run, so before then the
					// entity counts as changed.
					return entityData.IdOF != _originalData.IdOF;
				case PackMedicadoOFColumn.IdReceta:
					return entityData.IdReceta != _originalData.IdReceta;
			}
			// Columns with no case here are reported as unchanged.
			return false;
		}

		/// <summary>
		/// Determines whether any column differs from its original value.
		/// </summary>
		/// <returns>Whether the data has changed.</returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			// As in IsPropertyChanged, before AcceptChanges sets _originalData the entity
			// counts as changed.
			result = result || entityData.IdOF != _originalData.IdOF;
			result = result || entityData.IdReceta != _originalData.IdReceta;
			return result;
		}

		/// <summary>
		/// Returns an entity built from the original data, or a copy of this instance when there is none.
		/// </summary>
		public PackMedicadoOF GetOriginalEntity()
		{
			if (_originalData != null)
				return CreatePackMedicadoOF(_originalData.IdOF, _originalData.IdReceta);

			return (PackMedicadoOF)this.Clone();
		}

		#endregion

		#region Equality Methods

		/// <summary>
		/// Returns whether the two objects are Equal.
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns>Whether the two objects are Equal</returns>
		public override bool Equals(object Object1)
		{			
			// DBNull is excluded explicitly so that a database null never compares as equal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is PackMedicadoOFBase)
				return ValueEquals(this, (PackMedicadoOFBase)Object1);
			
			return false;
		}
		
		/// <summary>
		/// Returns a hash code based on the primary key values for this instance.
		/// </summary>
		/// <returns>The hash code for this object.</returns>
		public override int GetHashCode()
		{
			// XOR of the two keys, so for example (1, 2) and (2, 1) share a hash; they still
			// compare unequal in Equals.
			return	  IdOF.GetHashCode()^ 			  IdReceta.GetHashCode()		;
		}

		/// <summary>
		/// Returns whether the two objects are Equal.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns>Whether the two objects are Equal</returns>
		public virtual bool Equals(PackMedicadoOFBase toObject)
		{
			if (toObject == null)
				return false;
			
			return	ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// A helper function to determine that all of the same primary keys are in use.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		public static bool ValueEquals(PackMedicadoOFBase Object1, PackMedicadoOFBase Object2)
		{

			if (Object1 == null && Object2 == null)
				return true;
			
			// True when exactly one of the two is null.
			if (Object1 == null ^ Object2 == null)
				return false;
		
		bool Result = true;

		
			if (Object1.IdOF != Object2.IdOF)
				Result = false;
			
			if (Object1.IdReceta != Object2.IdReceta)
				Result = false;
				
			return Result;
		}


		#endregion

		#region IComponent Interface Implementation

		private ISite _site = null;

		/// <summary>
		/// Gets or sets the site.
		/// </summary>
		/// <value>The site.</value>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}


		/// <summary>
		/// Occurs when the component is disposed by a call to the Dispose() method.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Dispose
		/// </summary>
		public virtual void Dispose()
		{
			// The parent collection is dropped before Disposed is raised, so it gets no more
			// change notices.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Called by Dispose()
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Call our Disposed Method
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion

		#region IEntity Members

		/// <summary>
		/// Gets/Sets the primary key class for this entity.
		/// </summary>
		[XmlIgnore]
		public virtual PackMedicadoOFKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created lazily from the current column values, and bound to this entity so
					// the key setters write back into it.
					_entityId = new PackMedicadoOFKey(this);
				}
				return _entityId;			
			}
			set
			{
				if(value != null)
				{
					// Binding a key that is assigned here makes its later setters write into this
					// entity.
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		/// <summary>
		/// Gets/Sets the current entity state.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets the tracking key.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get  
			{ 
				// Built on first read and then cached; later changes to IdOF or IdReceta do not
				// update it. Example: "PackMedicadoOF|5|12".
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("PackMedicadoOF").Append("|").Append(IdOF.ToString()).Append("|").Append(IdReceta.ToString()).ToString();
				return entityTrackingKey; 
			}
			// A null value is ignored, so the cached key can never be reset through this setter.
			set { if (value != null) entityTrackingKey = value; }
		}

		#endregion

		#region Misc Methods
		/// <summary>
		/// Converts the value of the object to its equivalent string representation.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
		   // Placeholder 3 is the runtime type and 2 is the newline, giving the type name followed
		   // by one line per key.
		   return string.Format(CultureInfo.InvariantCulture, "{3}{2}- IdOF: {0}{2}- IdReceta: {1}{2}", IdOF, IdReceta, Environment.NewLine, this.GetType());
		}
		#endregion

		#region Events handling

		/// <summary>
		/// Invokes the ColumnChanging event.
		/// </summary>
		/// <param name="column"><see cref="PackMedicadoOFColumn"/> constant.</param>
		public virtual void OnColumnChanging(PackMedicadoOFColumn column)
		{
		    OnColumnChanging(column, null);
		}

		/// <summary>
		/// Invokes the ColumnChanged event.
		/// </summary>
		/// <param name="column"><see cref="PackMedicadoOFColumn"/> constant.</param>
		public virtual void OnColumnChanged(PackMedicadoOFColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">
		/// <see cref="PackMedicadoOFColumn"/> constant.
		/// </param>
		/// <param name="value">The Column's current value.</param>
		public virtual void OnColumnChanging(PackMedicadoOFColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				PackMedicadoOFEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new PackMedicadoOFEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">
		/// <see cref="PackMedicadoOFColumn"/> constant.
		/// </param>
		/// <param name="value">The Column's current value.</param>
		public virtual void OnColumnChanged(PackMedicadoOFColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				PackMedicadoOFEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new PackMedicadoOFEventArgs(column, value));
				}
				// Notifying the collection happens only after the handlers run, and is also
				// skipped when events are suppressed.
				this.OnEntityChanged();
			}
		}
		#endregion

		#region Original Data Properties

		/// <summary>
		/// Gets the data held when changes were last accepted.
		/// </summary>
		[Browsable(false)]
		public PackMedicadoOFEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// Gets whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion

        #region Entity Data Class

        /// <summary>
        /// Represents a single row of data in the 'PackMedicadoOF' table.
        /// </summary>
        [Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
        public class PackMedicadoOFEntityData : ICloneable, ICloneableEx
        {

			public long IdOF;
			public long OriginalIdOF;
			public int IdReceta;
			public int OriginalIdReceta;
			private GPReceta _idRecetaSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual GPReceta IdRecetaSource
			{
				get { return _idRecetaSource; }
				set { _idRecetaSource = value;}
			}
			
			private OF _idOFSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual OF IdOFSource
			{
				get { return _idOFSource; }
				set { _idOFSource = value;}
			}

			#region ICloneable Members

			/// <summary>
			/// Returns a Clone of this instance.
			/// </summary>
			/// <returns>A new <see cref="PackMedicadoOFEntityData"/> object.</returns>
			public object Clone()
			{
				PackMedicadoOFEntityData newData = new PackMedicadoOFEntityData();
				newData.IdOF = this.IdOF;
				newData.OriginalIdOF = this.OriginalIdOF;
				newData.IdReceta = this.IdReceta;
				newData.OriginalIdReceta = this.OriginalIdReceta;
				// This overload copies related sources without a shared map, so a cycle among them
				// is not tracked; CancelChanges and BeginEdit use it.
				if (this.IdRecetaSource != null) newData.IdRecetaSource = MakeCopyOf(this.IdRecetaSource) as GPReceta;
				if (this.IdOFSource != null) newData.IdOFSource = MakeCopyOf(this.IdOFSource) as OF;
				// The state is copied too, so restoring a snapshot also restores the Added,
				// Changed or other state it held.
				newData.EntityState = this.EntityState;
				return newData;
				
			}

			/// <summary>
			/// Returns a Clone of this instance.
			/// </summary>
			/// <returns>A new <see cref="PackMedicadoOFEntityData"/> object.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				PackMedicadoOFEntityData newData = new PackMedicadoOFEntityData();
				newData.IdOF = this.IdOF;
				newData.OriginalIdOF = this.OriginalIdOF;
				newData.IdReceta = this.IdReceta;
				newData.OriginalIdReceta = this.OriginalIdReceta;
				if (this.IdRecetaSource != null && existingCopies.Contains(this.IdRecetaSource)) 
					newData.IdRecetaSource = existingCopies[this.IdRecetaSource] as GPReceta; 
				else 
					newData.IdRecetaSource = MakeCopyOf(this.IdRecetaSource, existingCopies) as GPReceta;
				if (this.IdOFSource != null && existingCopies.Contains(this.IdOFSource)) 
					newData.IdOFSource = existingCopies[this.IdOFSource] as OF; 
				else 
					newData.IdOFSource = MakeCopyOf(this.IdOFSource, existingCopies) as OF;
				newData.EntityState = this.EntityState;
				return newData;
				
			}
			
			/// <summary>
			/// The current <see cref="EntityState"/> of this Entity.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
        }
        #endregion
	}
}
