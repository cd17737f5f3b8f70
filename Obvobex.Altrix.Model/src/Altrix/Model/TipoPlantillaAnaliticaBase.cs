#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An object representation of the 'TipoPlantillaAnalitica' table. [No description found]
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TipoPlantillaAnaliticaBase : EntityBase, Obvobex.Altrix.Model.ITipoPlantillaAnalitica, IEntityId<TipoPlantillaAnaliticaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
		#region Variable Declarations
		/// <summary>
		/// entityData holds the live values, _originalData holds a snapshot taken at AcceptChanges,
		/// and backupData holds a snapshot taken at BeginEdit; all three are the same nested type
		/// so Clone can move values between them.
		/// </summary>
		TipoPlantillaAnaliticaBase.TipoPlantillaAnaliticaEntityData entityData;
		TipoPlantillaAnaliticaBase.TipoPlantillaAnaliticaEntityData _originalData;
		TipoPlantillaAnaliticaBase.TipoPlantillaAnaliticaEntityData backupData;
		string entityTrackingKey;
		
		[NonSerialized]
		TList<Obvobex.Altrix.Model.TipoPlantillaAnalitica> parentCollection;
		
		/// <summary>
		/// True between IEditableObject.BeginEdit and EndEdit or CancelEdit; while it is set,
		/// OnEntityChanged does not notify the parent collection.
		/// </summary>
		private bool inTxn = false;
		
		private TipoPlantillaAnaliticaKey _entityId;
		#endregion
		
		#region Events and Delegates
		public static event EntityEventHandler AfterAddValidationRules;
				
		[field: NonSerialized]
		public event TipoPlantillaAnaliticaEventHandler ColumnChanging;
		[field: NonSerialized]
		public event TipoPlantillaAnaliticaEventHandler ColumnChanged;	
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
		
		#region Constructors
		/// <summary>
		/// The live data starts in EntityState.Added, because that is the default in
		/// TipoPlantillaAnaliticaEntityData.
		/// </summary>
		public TipoPlantillaAnaliticaBase()
		{
			entityData = new TipoPlantillaAnaliticaBase.TipoPlantillaAnaliticaEntityData();
			backupData = null; 
		}

		/// <summary>
		/// Setting the id first also pushes it into EntityId, which is created on first access from
		/// the entity's current id.
		/// </summary>
		public TipoPlantillaAnaliticaBase(System.Int32 _idTipoPlantillaAnalitica, System.String _tipoPlantillaAnalitica)
		{
			entityData = new TipoPlantillaAnaliticaBase.TipoPlantillaAnaliticaEntityData();
			backupData = null; 
			this.IdTipoPlantillaAnalitica = _idTipoPlantillaAnalitica;
			this.TipoPlantillaAnalitica = _tipoPlantillaAnalitica;
		}

		public static Obvobex.Altrix.Model.TipoPlantillaAnalitica CreateTipoPlantillaAnalitica(System.Int32 _idTipoPlantillaAnalitica, System.String _tipoPlantillaAnalitica)
		{
			Obvobex.Altrix.Model.TipoPlantillaAnalitica newTipoPlantillaAnalitica = new Obvobex.Altrix.Model.TipoPlantillaAnalitica();
			newTipoPlantillaAnalitica.IdTipoPlantillaAnalitica = _idTipoPlantillaAnalitica;
			newTipoPlantillaAnalitica.TipoPlantillaAnalitica = _tipoPlantillaAnalitica;
			return newTipoPlantillaAnalitica;
		}			
		#endregion
		
		#region Properties	
			
		[Description(@"")]		
		[Bindable(BindableSupport.Yes)]	
		public virtual System.Int32 IdTipoPlantillaAnalitica
		{
			get
			{
				return entityData.IdTipoPlantillaAnalitica;
			}
			
			set
			{
				// An equal value returns before any event fires or the state changes, so assigning
				// the same id never marks the entity Changed.
				if (entityData.IdTipoPlantillaAnalitica == value)
					return;
					
				OnColumnChanging(TipoPlantillaAnaliticaColumn.IdTipoPlantillaAnalitica, entityData.IdTipoPlantillaAnalitica);
				entityData.IdTipoPlantillaAnalitica = value;
				// Keeps the key in step with the entity; the key's setter writes back into this
				// property, and the equality check above stops that from looping.
				EntityId.IdTipoPlantillaAnalitica = value;

				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state
				// when edited.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(TipoPlantillaAnaliticaColumn.IdTipoPlantillaAnalitica, entityData.IdTipoPlantillaAnalitica);
				OnPropertyChanged("IdTipoPlantillaAnalitica");
			}
		}
		
		/// <summary>
		/// Original value for IdTipoPlantillaAnalitica
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdTipoPlantillaAnalitica
		{
			get { return entityData.OriginalIdTipoPlantillaAnalitica; }
			set { entityData.OriginalIdTipoPlantillaAnalitica = value; }
		}
			
		[Description(@"")]		
		[Bindable(BindableSupport.Yes)]	
		public virtual System.String TipoPlantillaAnalitica
		{
			get
			{
				return entityData.TipoPlantillaAnalitica;
			}
			
			set
			{
				// The comparison is by string value, and null compares unequal to the empty
				// default, so setting null from empty does raise events.
				if (entityData.TipoPlantillaAnalitica == value)
					return;
					
				// ColumnChanging receives the old value and ColumnChanged receives the new value,
				// each read from entityData at the point of the call.
				OnColumnChanging(TipoPlantillaAnaliticaColumn.TipoPlantillaAnalitica, entityData.TipoPlantillaAnalitica);
				entityData.TipoPlantillaAnalitica = value;

				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(TipoPlantillaAnaliticaColumn.TipoPlantillaAnalitica, entityData.TipoPlantillaAnalitica);
				OnPropertyChanged("TipoPlantillaAnalitica");
			}
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Obvobex.Altrix.Model.PlantillaAnalitica> PlantillaAnaliticaCollection
		{
			get
			{
				return entityData.PlantillaAnaliticaCollection;
			}
			
			set
			{
				entityData.PlantillaAnaliticaCollection = value;
			}
		}					
		
		#endregion
				
		#region Source Foreign Key Property

		#endregion
						
		#region String Property Helpers
	
		#endregion
		
		#region Validation
		/// <summary>
		/// Adds validation rules for this object
		/// </summary>
		protected override void AddValidationRules()
		{
			// Null is rejected and the length is capped at 150 characters, for example a name of
			// 151 characters fails validation.
			ValidationRules.AddRule(CommonRules.NotNull,new ValidationRuleArgs("TipoPlantillaAnalitica", "Tipo Plantilla Analitica"));
			ValidationRules.AddRule(CommonRules.StringMaxLength ,new CommonRules.MaxLengthRuleArgs("TipoPlantillaAnalitica","Tipo Plantilla Analitica",150));

			//Core or Customer Specific Validation Rules
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}	
		#endregion

		#region Source / Target Methods

		#endregion
		
		#region ICloneable

		#endregion
		
		#region Data Properties

		#endregion

		#region Table Meta Data
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "TipoPlantillaAnalitica"; }
		}
		
		/// <summary>
		/// Returns a string[] of the columns in this table
		/// </summary>
		/// <returns>string[]</returns>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns {
			get {
				string[]  temp = 
				{"IdTipoPlantillaAnalitica","TipoPlantillaAnalitica"};
				return temp;
			}
		}
		#endregion

		#region IEditableObject Members

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;	
		
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler !=  null)
				{	
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (inTxn != true)
			{
				// Only the first BeginEdit takes a snapshot; nested calls keep the earliest backup
				// so that CancelEdit restores the state from before the outermost edit.
				this.backupData = this.entityData.Clone() as TipoPlantillaAnaliticaEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the whole data object, including EntityState and the child collection
				// reference, from the snapshot.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row that was added through binding and then cancelled is taken out of its
				// owning list.
				if (bindingIsNew)
				{
					if (parentCollection != null)
					{
						parentCollection.Remove(this as Obvobex.Altrix.Model.TipoPlantillaAnalitica);
					}
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				
				// A new row that was bound but not changed is not promoted to Added; bindingIsNew
				// is cleared anyway below.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				}

                this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion	
		
		#region Parent Collection
		
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoPlantillaAnalitica>; }
		}		
		#endregion

		#region Entity Events
		private void OnEntityChanged()
		{	
			// Edits made during a binding transaction do not notify the parent list until the
			// transaction leaves inTxn false.
			if (!SuppressEntityEvents && !this.inTxn) // Only raise events if we're not in a transaction
			{
				if (this.parentCollection != null)
				{			
					this.parentCollection.EntityChanged(this as Obvobex.Altrix.Model.TipoPlantillaAnalitica);
				}
			}
		}	
		#endregion
		
		#region Copy Methods
		
		/// <summary>
		/// Creates a deep copy of the current entity
		/// </summary>
		/// <returns>A new Obvobex.Altrix.Model.TipoPlantillaAnalitica object.</returns>
		protected virtual Obvobex.Altrix.Model.TipoPlantillaAnalitica Copy(System.Collections.IDictionary existingCopies)
        {
			// The existingCopies map goes from each source object to its copy, so shared or cyclic
			// references in the graph are copied only once.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			Obvobex.Altrix.Model.TipoPlantillaAnalitica copy = new Obvobex.Altrix.Model.TipoPlantillaAnalitica();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this,copy);			
			// Events are suppressed so that setting the copied fields neither raises column events
			// nor changes the EntityState; the real state is copied last.
			copy.SuppressEntityEvents = true;
			
			copy.IdTipoPlantillaAnalitica = this.IdTipoPlantillaAnalitica;
			copy.OriginalIdTipoPlantillaAnalitica = this.OriginalIdTipoPlantillaAnalitica;
			copy.TipoPlantillaAnalitica = this.TipoPlantillaAnalitica;
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);

			copy.PlantillaAnaliticaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnalitica>)TipoPlantillaAnaliticaBase.MakeCopyOf(this.PlantillaAnaliticaCollection, existingCopies);

			// Must follow the property sets, because the setters may have moved the state from
			// Unchanged to Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
        }
        
		public virtual Obvobex.Altrix.Model.TipoPlantillaAnalitica Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Copies the current entity object.
		/// </summary>
		/// <returns>Returns Copy of the Object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
	
		/// <summary>
		/// Deep copies the current entity object.
		/// </summary>
		/// <param name="existingCopies">The Hashtable of existing copies.</param>
		/// <returns>Returns Copy of the Object.</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Helper for your convenience to do a deep copy of an entity.
		/// </summary>
		/// <param name="x">Entity to Copy.</param>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			
			if (x is ICloneable)
				return (x as ICloneable).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
			
			if (x is ICloneableEx)
				return (x as ICloneableEx).Clone(existingCopies);
			else if (x is ICloneable)
				return (x as ICloneable).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Deep copies the current entity object.
		/// </summary>
		/// <returns>Returns a fully hydrated Obvobex.Altrix.Model.TipoPlantillaAnalitica object.</returns>
		public virtual Obvobex.Altrix.Model.TipoPlantillaAnalitica DeepCopy()
		{
			return EntityHelper.Clone<Obvobex.Altrix.Model.TipoPlantillaAnalitica>(this as Obvobex.Altrix.Model.TipoPlantillaAnalitica);
		}
		#endregion

		#region Comparision
		
		public override void CancelChanges()
		{
			// Any open binding edit is cancelled first; the original snapshot then replaces the
			// data, or fresh data in the Added state is used if AcceptChanges never ran.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as TipoPlantillaAnaliticaBase.TipoPlantillaAnaliticaEntityData;
			}
			else
			{
				entityData = new TipoPlantillaAnaliticaBase.TipoPlantillaAnaliticaEntityData();
			}	
		}
		
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone, so later edits to entityData do not alter the accepted
			// values.
			_originalData = entityData.Clone() as TipoPlantillaAnaliticaBase.TipoPlantillaAnaliticaEntityData;
		}
		
		/// <summary>
		/// Determines whether a column value is Changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>
		/// 	<c>true</c> if changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TipoPlantillaAnaliticaColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case TipoPlantillaAnaliticaColumn.IdTipoPlantillaAnalitica:
					// _originalData is set only by AcceptChanges; before that call the entity
					// counts as changed.
					return entityData.IdTipoPlantillaAnalitica != _originalData.IdTipoPlantillaAnalitica;					
				case TipoPlantillaAnaliticaColumn.TipoPlantillaAnalitica:
					return entityData.TipoPlantillaAnalitica != _originalData.TipoPlantillaAnalitica;					
				default:
					return false;
			}
		}
				
		/// <summary>
        /// Determines whether data has changed.
        /// </summary>
        /// <returns>
        ///     <c>true</c> if data has changed; otherwise, <c>false</c>.
        /// </returns>
		public bool HasDataChanged()
		{		
			bool _hasDataChanged = false;
			if (_originalData == null)
				return true;
			
			// Like IsPropertyChanged, this counts the entity as changed until AcceptChanges sets
			// _originalData.
			_hasDataChanged = _hasDataChanged || !(this._originalData.IdTipoPlantillaAnalitica == entityData.IdTipoPlantillaAnalitica);
			_hasDataChanged = _hasDataChanged || entityData.TipoPlantillaAnalitica != _originalData.TipoPlantillaAnalitica;
			
			return _hasDataChanged;
		}		
		
		public Obvobex.Altrix.Model.TipoPlantillaAnalitica GetOriginalEntity()
		{
			// With no snapshot, a copy of the current values is returned instead.
			if (_originalData != null)
				return TipoPlantillaAnaliticaBase.CreateTipoPlantillaAnalitica(this._originalData.IdTipoPlantillaAnalitica,this._originalData.TipoPlantillaAnalitica);
			else
				return (Obvobex.Altrix.Model.TipoPlantillaAnalitica)this.Clone();
		}
	
		public override bool Equals(object Object1)
		{
			// Matches any TipoPlantillaAnaliticaBase, including other subclasses; DBNull never
			// matches.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TipoPlantillaAnaliticaBase)
				return TipoPlantillaAnaliticaBase.ValueEquals(this, (TipoPlantillaAnaliticaBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Gets the hash code.
		/// </summary>
		/// <returns>The hash code for the object.</returns>
		public override int GetHashCode()
		{
			// Uses the same fields as ValueEquals. A null name adds zero, and the hash changes
			// after any edit, which matters for hashed collections.
			return this.IdTipoPlantillaAnalitica.GetHashCode()  ^
			(this.TipoPlantillaAnalitica == null ? 0 : this.TipoPlantillaAnalitica.GetHashCode()) ;
		}
		
		/// <summary>
		/// Overloaded Method
		/// </summary>
		/// <param name="toObject">Specifies another <see cref="Obvobex.Altrix.Model.TipoPlantillaAnaliticaBase"/> object.</param>
		public virtual bool Equals(TipoPlantillaAnaliticaBase toObject)
		{
			if (toObject == null)
				return false;
				
			return TipoPlantillaAnaliticaBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
        /// Gets the delta comparer.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        /// 	<c>true</c> if both objects are same instance; otherwise, <c>false</c>.
        /// </returns>
		public static bool ValueEquals(TipoPlantillaAnaliticaBase Object1, TipoPlantillaAnaliticaBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			
			// Exactly one side is null.
			if (Object1 == null ^ Object2 == null)
				return false;
				
			bool _equals = true;
			
			if (!(Object1.IdTipoPlantillaAnalitica == Object2.IdTipoPlantillaAnalitica))
				_equals = false;
			if (!(Object1.TipoPlantillaAnalitica == Object2.TipoPlantillaAnalitica))
				_equals = false;
			return _equals;
		}
		
		#endregion
		
		#region IComponent Members

		private System.ComponentModel.ISite _site = null;	
		
		[field: NonSerialized]
		public event System.EventHandler Disposed;
	
		/// <summary>
		/// Disposes this instance
		/// </summary>
		public virtual void Dispose()
		{				
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Disposes the specified disposing.
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> [disposing].</param>
		protected virtual void Dispose(bool disposing) 
		{
			if (disposing) 
			{
				System.EventHandler handler = Disposed;
				if (handler !=  null) 
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}

		[XmlIgnore]
		[SoapIgnore]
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

		#region Entity Id
		
		/// <summary>
		/// Gets or sets the Entity ID.
		/// </summary>
		/// <value>The id of the entity.</value>
		[XmlIgnore()]
		public virtual TipoPlantillaAnaliticaKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity, so the id setters on the
				// entity and the key stay in sync.
				if (_entityId == null) _entityId = new TipoPlantillaAnaliticaKey(this);
				return _entityId;
			}
			set
			{
				// Attaching a key points it at this entity; later id changes on either object
				// propagate to the other.
				if (value != null) value.Entity = this;
				_entityId = value;
			}
		}
		#endregion	

		#region Static Methods

		#endregion

		#region Properties
		
		/// <summary>
		/// Gets or sets the EntityData.EntityState state of the entity.
		/// </summary>
		[Browsable(false), XmlIgnore()]
        public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets or sets entity tracking key.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once, for example "TipoPlantillaAnalitica|5", and cached; it
				// does not follow later id changes. Null assignments are ignored.
				if (entityTrackingKey == null) 
					entityTrackingKey = new StringBuilder("TipoPlantillaAnalitica").Append("|").Append( this.IdTipoPlantillaAnalitica.ToString()).ToString();
					
				return entityTrackingKey; 
			}
			set
			{
				if (value != null)	
					entityTrackingKey = value;
			}
		}
		
		#endregion
		
		#region Misc Methods
		/// <summary>
		/// ToString
		/// </summary>
		/// <returns>String version of Entity</returns>
		public override string ToString()
		{
			// Index 3 is the runtime type name, which is printed first, followed by one line for
			// each field.
			return string.Format(CultureInfo.InvariantCulture, "{3}{2}- IdTipoPlantillaAnalitica: {0}{2}- TipoPlantillaAnalitica: {1}{2}",
				IdTipoPlantillaAnalitica,
				TipoPlantillaAnalitica,
				Environment.NewLine,this.GetType());
		}	
		#endregion
		
		#region OnColumnChanging/OnColumnChanged	
		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(TipoPlantillaAnaliticaColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Fires after [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(TipoPlantillaAnaliticaColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
        /// Fires when [column changing].
        /// </summary>
        /// <param name="column">The column.</param>
        /// <param name="value">The value.</param>
        public virtual void OnColumnChanging(TipoPlantillaAnaliticaColumn column, object value)
		{	
			if (!this.SuppressEntityEvents)
			{	
				TipoPlantillaAnaliticaEventHandler handler = this.ColumnChanging;
				if ( handler !=  null) 
				{
                    handler(this, new TipoPlantillaAnaliticaEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
        /// Fires when [column changed].
        /// </summary>
        /// <param name="column">The column.</param>
        /// <param name="value">The value.</param>
		public virtual void OnColumnChanged(TipoPlantillaAnaliticaColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TipoPlantillaAnaliticaEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new TipoPlantillaAnaliticaEventArgs(column, value));
				}
				// The parent list is notified after the ColumnChanged handlers run, and only when
				// events are not suppressed.
				this.OnEntityChanged();
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
        /// Exposes the original data for support of where Original property values are critical for processing, e.g. parent/child properties
        /// </summary>
		[Browsable(false)]
        public TipoPlantillaAnaliticaBase.TipoPlantillaAnaliticaEntityData OriginalData
        {
            get { return this._originalData; }
        }
		
		#endregion

		#region Private Data
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class TipoPlantillaAnaliticaEntityData : ICloneable, ICloneableEx
		{	
			public int IdTipoPlantillaAnalitica;
			public int OriginalIdTipoPlantillaAnalitica;

			#region  Foreign Keys	
			private TList<Obvobex.Altrix.Model.PlantillaAnalitica> _plantillaAnaliticaIdTipoPlantillaAnalitica;
			#endregion
			
			#region Source Foreign Key Properties	
			public TList<Obvobex.Altrix.Model.PlantillaAnalitica> PlantillaAnaliticaCollection
			{
				get
				{
					if (_plantillaAnaliticaIdTipoPlantillaAnalitica == null)
					{
						_plantillaAnaliticaIdTipoPlantillaAnalitica = new TList<Obvobex.Altrix.Model.PlantillaAnalitica>();
					}
					return _plantillaAnaliticaIdTipoPlantillaAnalitica;
				}
				
				set { _plantillaAnaliticaIdTipoPlantillaAnalitica = value; }			
			}
			#endregion

			/// <summary>
			/// Clone method implementation.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone()
			{	
				Obvobex.Altrix.Model.TipoPlantillaAnaliticaBase.TipoPlantillaAnaliticaEntityData copy = new Obvobex.Altrix.Model.TipoPlantillaAnaliticaBase.TipoPlantillaAnaliticaEntityData();
				
				copy.IdTipoPlantillaAnalitica = this.IdTipoPlantillaAnalitica;
				copy.OriginalIdTipoPlantillaAnalitica = this.OriginalIdTipoPlantillaAnalitica;
				copy.TipoPlantillaAnalitica = this.TipoPlantillaAnalitica;
				// The single-argument Clone copies the child list only if it was already created,
				// so it does not create an empty one.
				if (this._plantillaAnaliticaIdTipoPlantillaAnalitica != null) copy.PlantillaAnaliticaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnalitica>)TipoPlantillaAnaliticaBase.MakeCopyOf(this.PlantillaAnaliticaCollection);

				copy.EntityState = this.EntityState;
				return copy;
			}

			/// <summary>
			/// Deep copy method.
			/// </summary>
			/// <param name="existingCopies">The existing copies.</param>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{	
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				Obvobex.Altrix.Model.TipoPlantillaAnaliticaBase.TipoPlantillaAnaliticaEntityData copy = new Obvobex.Altrix.Model.TipoPlantillaAnaliticaBase.TipoPlantillaAnaliticaEntityData();
				
				copy.IdTipoPlantillaAnalitica = this.IdTipoPlantillaAnalitica;
				copy.OriginalIdTipoPlantillaAnalitica = this.OriginalIdTipoPlantillaAnalitica;
				copy.TipoPlantillaAnalitica = this.TipoPlantillaAnalitica;
				// Unlike Clone(), this reads through the property, which creates an empty child
				// list on the source if there was none.
				copy.PlantillaAnaliticaCollection = (Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnalitica>)Obvobex.Altrix.Model.TipoPlantillaAnaliticaBase.MakeCopyOf(this.PlantillaAnaliticaCollection, existingCopies);

				copy.EntityState = this.EntityState;
				return copy;
			}
			/// <summary>
			/// Gets or sets the current entity state.
			/// </summary>
			/// <value>Read/Write. Current state of an entity.</value>
			[Browsable(false), XmlIgnore()]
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
					
			/// <summary>
			/// New data defaults to Added, so an entity built in code counts as new until its state
			/// is changed.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			
			public System.String TipoPlantillaAnalitica = string.Empty;
		
			public TipoPlantillaAnaliticaEntityData()
			{
			}
		}
		#endregion
	}
}
