using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// An entity class that represents the TipoPlan table in the Zennolin database.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract partial class TipoPlanBase : EntityBase, ITipoPlan, IEntityId<TipoPlanKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// 	Structure used to store entity Property values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable()]
		public class TipoPlanEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// Holds the value for the IdTipoPlan property.
			/// Primary Key.
			/// This property is the unique identifier for records in the TipoPlan table.
			/// Maps to database column TipoPlan.IdTipoPlan of type System.Int32
			/// </summary>
			public System.Int32 IdTipoPlan;
			/// <summary>
			/// Holds the value for the IdTipoPlan to track the original value of the EntityID
			/// </summary>
			public System.Int32 OriginalIdTipoPlan;
			/// <summary>
			/// Holds the value for the TipoPlan property.
			/// Maps to database column TipoPlan.TipoPlan of type System.String
			/// </summary>
			public string TipoPlan = string.Empty;
			/// <summary>
			/// Holds the value for the Descripcion property.
			/// Maps to database column TipoPlan.Descripcion of type System.String
			/// </summary>
			public string Descripcion = null;
			/// <summary>
			/// Created on first read of PlanCollection, so Clone can tell a never-touched
			/// collection (null) from an empty one.
			/// </summary>
			private TList<Plan> _planIdTipoPlan;
			#endregion
			public TList<Plan> PlanCollection
			{
				get
				{
					if (_planIdTipoPlan == null)
					{
						_planIdTipoPlan = new TList<Plan>();
					}
					return _planIdTipoPlan;
				}
				set
				{
					_planIdTipoPlan = value;
				}
			}

			#region Object Cloning
			/// <summary>
			/// Makes a deep copy of the TipoPlan object.
			/// </summary>
			public object Clone()
			{
				TipoPlanEntityData _tmp = new TipoPlanEntityData();
				_tmp.IdTipoPlan = this.IdTipoPlan;
				_tmp.OriginalIdTipoPlan = this.OriginalIdTipoPlan;
				_tmp.TipoPlan = this.TipoPlan;
				_tmp.Descripcion = this.Descripcion;
			// Copies the collection only when it was already created, so cloning leaves an
			// untouched collection null instead of building an empty list.
			if(this._planIdTipoPlan != null)
				_tmp.PlanCollection = (TList<Plan>) TipoPlanBase.MakeCopyOf(this.PlanCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp; 
			}
			
			/// <summary>
			/// Makes a deep copy of the TipoPlan object.
			/// </summary>
			/// <param name="existingCopies">List of existing copies made during a deep copy.</param>
			public object Clone(IDictionary existingCopies) 
			{
				if (existingCopies == null) 
					existingCopies = new Hashtable();
				TipoPlanEntityData _tmp = new TipoPlanEntityData();
				_tmp.IdTipoPlan = this.IdTipoPlan;
				_tmp.OriginalIdTipoPlan = this.OriginalIdTipoPlan;
				_tmp.TipoPlan = this.TipoPlan;
				_tmp.Descripcion = this.Descripcion;
				// Unlike the parameterless Clone, this always reads PlanCollection, which creates
				// an empty list on the source if none existed yet.
				_tmp.PlanCollection = (TList<Plan>) TipoPlanBase.MakeCopyOf(this.PlanCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp; 
			}
			#endregion
			
			#region EntityState
			/// <summary>
			/// Added, Unchanged or Changed.
			/// </summary>
			[XmlIgnore()]			
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added; the entity setters move only Unchanged to Changed, so an
			/// Added record stays Added however often it is edited.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			#endregion
		}
		#endregion 
		
		#region Variable Declarations

		/// <summary>
		/// Three snapshots: entityData is live, _originalData is the last accepted state, and
		/// backupData exists only between BeginEdit and EndEdit or CancelEdit.
		/// </summary>
		private TipoPlanEntityData entityData;
		private TipoPlanEntityData _originalData;
		private TipoPlanEntityData backupData;
		private string entityTrackingKey;
		
		[NonSerialized]
		private TList<TipoPlan> parentCollection;
		private TipoPlanKey _entityId;
		private bool inTxn = false;
		private ISite _site = null;
		#endregion

		#region Events
		/// <summary>
		/// Occurs after the default validation rules are added to the collection.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// Occurs before a TipoPlan property value changes.
		/// </summary>
		[field:NonSerialized]
		public event TipoPlanEventHandler ColumnChanging;
		/// <summary>
		/// Occurs after a TipoPlan property value changes.
		/// </summary>
		[field:NonSerialized]
		public event TipoPlanEventHandler ColumnChanged;
		#endregion
		
		#region Constructors

		public TipoPlanBase()
		{
			this.entityData = new TipoPlanEntityData();
			this.backupData = null;
		}
		
		public TipoPlanBase(int _idTipoPlan, string _tipoPlan, string _descripcion)
		{
			entityData = new TipoPlanEntityData();
		
			backupData = null;
			this.IdTipoPlan = _idTipoPlan;
			this.TipoPlan = _tipoPlan;
			this.Descripcion = _descripcion;
		}

		public static TipoPlan CreateTipoPlan(int _idTipoPlan, string _tipoPlan, string _descripcion)
		{
			TipoPlan newTipoPlan = new TipoPlan();
			newTipoPlan.IdTipoPlan = _idTipoPlan;
			newTipoPlan.TipoPlan = _tipoPlan;
			newTipoPlan.Descripcion = _descripcion;
			return newTipoPlan;
		}
		
		#endregion
		
		#region Properties

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdTipoPlan
		{
			get 
			{
				return entityData.IdTipoPlan; 
			}
			
			set
			{
				// An unchanged value returns early, so no events fire, the state stays as it is
				// and the key is not touched.
				if (entityData.IdTipoPlan == value)
					return;

				OnColumnChanging(TipoPlanColumn.IdTipoPlan, entityData.IdTipoPlan);
				entityData.IdTipoPlan = value;
				// Keeps the key object in step with the entity; TipoPlanKey.IdTipoPlan writes back
				// here, and the equality check above ends that round trip.
				EntityId.IdTipoPlan = value;
				// Only Unchanged becomes Changed; Added and other states are kept so a pending
				// insert is not turned into an update.
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) {
				    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
						OnColumnChanged( TipoPlanColumn.IdTipoPlan, entityData.IdTipoPlan);
				OnPropertyChanged("IdTipoPlan");
			}
		}
		
		[Browsable(false)]
		public virtual System.Int32 OriginalIdTipoPlan
		{
			get 
			{
				return entityData.OriginalIdTipoPlan;
			}
			
			set
			{
				entityData.OriginalIdTipoPlan = value;
			}
		}
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string TipoPlan
		{
			get 
			{
				return entityData.TipoPlan; 
			}
			
			set
			{
				// Ordinal string comparison: a change only in case still counts as a change.
				if (entityData.TipoPlan == value)
					return;
				
				OnColumnChanging(TipoPlanColumn.TipoPlan, entityData.TipoPlan);
				entityData.TipoPlan = value;
			if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) {
			    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
			}
						OnColumnChanged( TipoPlanColumn.TipoPlan, entityData.TipoPlan);
				OnPropertyChanged("TipoPlan");
			}
		}
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Descripcion
		{
			get 
			{
				return entityData.Descripcion; 
			}
			
			set
			{
				if (entityData.Descripcion == value)
					return;
				
				OnColumnChanging(TipoPlanColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;
			if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) {
			    this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
			}
						OnColumnChanged( TipoPlanColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}
		#endregion
		
		#region Source Foreign Key Property
		
		/// <summary>
		/// 	Holds Collection of Plan objects, those objects are loaded BY IdTipoPlan column value.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Plan> PlanCollection
		{
			get { return entityData.PlanCollection; }
			set { entityData.PlanCollection = value; }
		}//end collection
		
		#endregion
		
		#region Validation methods
		
		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		protected override void AddValidationRules()
		{
		
			this.ValidationRules.AddRule( CommonRules.NotNull, new ValidationRuleArgs("TipoPlan", "Tipo Plan") );
			this.ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoPlan", "Tipo Plan", 150));
			this.ValidationRules.AddRule( CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));
			// Runs after the three built-in rules, so subscribers can add rules or replace them by
			// name.
			if (TipoPlanBase.AfterAddValidationRules != null)
				TipoPlanBase.AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Computed Properties
		
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return  "TipoPlan"; }
		}
		
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get { return  new string[]{"IdTipoPlan", "TipoPlan", "Descripcion"}; }
		}
		#endregion
		
		#region Methods
		#region CancelAddNew

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Called when CancelAddNew method is invoked
		/// </summary>
		public void OnCancelAddNew()
		{
			if ( !this.SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		#region IEditableObject Members

		/// <summary>
		/// Begin Editing a entity.
		/// </summary>
		void IEditableObject.BeginEdit() 
		{
			// Nested BeginEdit calls keep the first snapshot, so CancelEdit rolls back to the
			// state before the outermost edit.
			if (!inTxn)
			{
				backupData = this.entityData.Clone() as TipoPlanEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Cancel Editing a entity and rolling back changes
		/// </summary>		
		void IEditableObject.CancelEdit() 
		{
			if (inTxn)
			{
				// Restores the snapshot object itself rather than a copy; EntityState is rolled
				// back with it because it is stored in entityData.
				this.entityData = this.backupData ;
				backupData = null;
				inTxn = false;

				// Hack to support cancelling new row added to a collection view
				if ( this.bindingIsNew )
				{
					//if this an added item, remove it from the parent collection
					if (this.parentCollection != null)
						this.parentCollection.Remove((TipoPlan)this);
				}
			}
		}
		
		/// <summary>
		/// EndEdit is called when a entity object is being saved to DB.
		/// </summary>
		void IEditableObject.EndEdit() 
		{
			if (inTxn)
			{
				this.backupData = null;
				// Only a dirty entity changes state; a new binding row that was not edited keeps
				// its state when bindingIsNew is cleared below.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;

						// set the value for bindingIsNew to False
						bindingIsNew = false;
					}
					else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
				}
				bindingIsNew = false;
				inTxn = false;
			}
		}

		/// <summary>
		/// Gets or sets the Parent Collection 
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get 
			{
				return this.parentCollection;
			}
			set 
			{
				// A value that is not a TList<TipoPlan> sets the parent to null and does not
				// throw.
				this.parentCollection = value as TList<TipoPlan>; 
			}
		}
		#endregion
		
		#region Copy methods

		private void OnEntityChanged()
		{
			// bubble change event
			if ( !SuppressEntityEvents 		// if the EntityEvents is Off
				&& !inTxn					// and we are not in Edit mode
				&& this.parentCollection != null)	// and entity is part of a collection
			{                
				//invoke a call to the Entity Collection EntityChanged method.
				parentCollection.EntityChanged(this as TipoPlan);
			}
		}
		
		protected virtual TipoPlan Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
			
			TipoPlan copy = new TipoPlan();
			// The copy is registered before the plans are copied, so a plan that points back to
			// this entity finds this copy and does not recurse forever.
			if ( !existingCopies.Contains(this) )
				existingCopies.Add(this, copy);

			// The setters below would otherwise raise column events and mark the copy Changed; the
			// state is set from the source afterwards.
			copy.SuppressEntityEvents = true;
			
			copy.IdTipoPlan = this.IdTipoPlan;
			copy.OriginalIdTipoPlan = this.OriginalIdTipoPlan;
			copy.TipoPlan = this.TipoPlan;
			copy.Descripcion = this.Descripcion;
			// Custom fields are copied by value reference; the values themselves are not cloned.
			foreach(DictionaryEntry de in this.CustomFields)
			{	copy.SetPropertyValue(de.Key.ToString(), de.Value);
			}
			copy.PlanCollection = (TList<Plan>) TipoPlanBase.MakeCopyOf(this.PlanCollection, existingCopies);
			
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		public virtual TipoPlan Copy()
		{
			return this.Copy(null);
		}
		
		public object Clone()
		{
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
				
			// Only a shallow ICloneable is tried; a cycle in the graph is not detected here,
			// unlike the overload that takes a dictionary.
			if (x is ICloneable)
				return (x as ICloneable).Clone();
				
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
				}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
				
			// Do Any Object allow for cloning with a dictionary of existing copies
			if ( x is ICloneableEx )
				return (x as ICloneableEx).Clone(existingCopies);
				else if (x is ICloneable)
				return (x as ICloneable).Clone();

				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
				}
				/// <summary>
				/// Performs a deep copy of the current entity.
				/// </summary>
				/// <returns>A new Obvobex.Zennolin.Model.TipoPlan object.</returns>
				public virtual TipoPlan DeepCopy()
		{
			return EntityHelper.Clone<TipoPlan>(this as TipoPlan);
		}
		#endregion
		#endregion
		
		#region Misc
		
		/// <summary>
		/// Cancels the changes by re-populating the <see cref="entityData"/> from the <see cref="_originalData"/> 
		/// </summary>	
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// CancelEdit runs first so an open edit transaction ends before the live data is
			// replaced.
			this.entityData = null;
			
			// copy data from the _originalData object back to the entityData object.
			if (this._originalData != null)
			{
				this.entityData = (TipoPlanEntityData) this._originalData.Clone();
			}
			else
			{
				// With no accepted snapshot the entity goes back to a fresh Added state with
				// default values, not to the values it was built with.
				this.entityData = new TipoPlanEntityData();
			}
		}
		
		/// <summary>
		/// 	Accepts the changes and replaces the <see cref="_originalData"/> with the current <see cref="entityData"/> and
		/// 	resets the <see cref="EntityBase.EntityState">EntityState</see> to <c>Unchanged</c>.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone, so later edits to entityData do not change what
			// IsPropertyChanged and HasDataChanged compare against.
			this._originalData = (TipoPlanEntityData) this.entityData.Clone();
		}
		
		/// <summary>
		/// Determines whether the specified column value has changed.
		/// </summary>
		public bool IsPropertyChanged(TipoPlanColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case TipoPlanColumn.IdTipoPlan:
					// Before the first AcceptChanges _originalData is null and the entity counts
					// as changed.
					return this.entityData.IdTipoPlan != this._originalData.IdTipoPlan;
				case TipoPlanColumn.TipoPlan:
					return this.entityData.TipoPlan != this._originalData.TipoPlan;
				case TipoPlanColumn.Descripcion:
					return this.entityData.Descripcion != this._originalData.Descripcion;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current item has changed from its original state.
		/// </summary>
		/// <returns><c>true</c> if item has changed; otherwise, <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged, this counts the entity as changed while _originalData is
			// null.
			bool _dataChanged = false;
			if (this._originalData == null)
				return true;
			_dataChanged = _dataChanged || (this.entityData.IdTipoPlan != this._originalData.IdTipoPlan);
			_dataChanged = _dataChanged || (this.entityData.TipoPlan != this._originalData.TipoPlan);
			_dataChanged = _dataChanged || (this.entityData.Descripcion != this._originalData.Descripcion);
			return _dataChanged;
		}

		/// <summary>
		/// Returns a reference to the entity that is represented by the data source object.
		/// </summary>
		/// <returns>A reference to the entity that is represented by the data source object.</returns>
		public TipoPlan GetOriginalEntity()
		{
			if (this._originalData != null)
				return TipoPlanBase.CreateTipoPlan(this._originalData.IdTipoPlan, this._originalData.TipoPlan, this._originalData.Descripcion);
			else
				return (TipoPlan)this.Clone();
		}
		#endregion

		#region Object/Type Overriden Methods
		public override bool Equals(object Object1)
		{
			if (Object1 != null && 
				Object1 != DBNull.Value &&
				Object1 is TipoPlanBase)
				return TipoPlanBase.ValueEquals(this, (TipoPlanBase)Object1);
			else
				return false;
		}
		
		public override int GetHashCode()
		{
			// A null TipoPlan or Descripcion hashes like an empty string.
			return (this.IdTipoPlan.GetHashCode() ^ ((this.TipoPlan == null) ? string.Empty : this.TipoPlan.ToString()).GetHashCode() ^ ((this.Descripcion == null) ? string.Empty : this.Descripcion.ToString()).GetHashCode());
		}

		public virtual bool Equals(TipoPlanBase toObject)
		{
			if (toObject == null)
				return false;
				
			return TipoPlanBase.ValueEquals(this, toObject);
		}
		
		public static bool ValueEquals(TipoPlanBase Object1, TipoPlanBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			
			if (Object1 == null ^ Object2 == null)
				return false;
				
			bool _equals= true;
			if (!(Object1.IdTipoPlan.Equals(Object2.IdTipoPlan))) _equals = false;
			if (Object1.TipoPlan != Object2.TipoPlan) _equals = false;
			// Two null descriptions are equal, but a null and an empty description are not,
			// although both give the same hash.
			if ((Object1.Descripcion != null) && (Object2.Descripcion != null))
			{
				if (Object1.Descripcion != Object2.Descripcion) _equals = false;
			}
			else if ((Object1.Descripcion == null) ^ (Object2.Descripcion == null))
			{
				_equals = false;
			}

			return _equals;
		}
		#endregion
		///<summary>
		/// Current ISite associated with this component. 
		/// </summary>
		/// <remarks>
		/// May be null reference (Nothing in Visual Basic) if there is no site.
		/// </remarks>
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }			
		}

		#region IDisposable Members
		/// <summary>
		/// An event fired when the entity is disposed.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Disposes the entity.
		/// </summary>
		public virtual void Dispose()
		{
			// Detaching first means Disposed handlers cannot reach the parent collection through
			// this entity.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);  
		}
		
		/// <summary>
		/// Allows an entity to try to free resources and perform other cleanup operations before it is reclaimed by garbage collection.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		#region IEntityId Members

		/// <summary>
		/// Gets or sets the EntityId that uniquely identifies this instance of the BTR abstraction class.
		/// </summary>
		[XmlIgnore]
		public virtual TipoPlanKey EntityId
		{
			get 
			{ 
			    if( _entityId == null)
			    {
			        // Created lazily from the current IdTipoPlan; after that the IdTipoPlan setter
			        // keeps it up to date.
			        _entityId =  new TipoPlanKey(this);  
			    }
			    return _entityId;
			}
			set 
			{ 
			    if(value != null)
			    {
			        // The key writes its id back to this entity, so assigning a key whose Entity
			        // is another instance would update that instance.
			        value.Entity = this;
			    }
			    _entityId = value;
			}
		}
		#endregion
		#region IEntity Members
		/// <summary>
		/// Gets or sets the state of the entity: Added, Unchanged or Changed.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion

		#region ITrackingKey Members

		/// <summary>
		/// Gets the unique identifier of this instance for object tracking purposes.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// Cached on first read: a later IdTipoPlan change does not update it, so it keeps
				// the old id. For example "TipoPlan|7" stays after the id becomes 8.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TipoPlan").Append("|").Append( this.IdTipoPlan.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			set 
			{
				// Null is ignored, so once built the key cannot be reset to be built again.
				if (value != null)
					this.entityTrackingKey = value; 
			}
		}
		#endregion
		
		#region ToString Method
		
		/// <summary>
		///		<para>
		/// 		Returns a presentation value for the <see cref="TipoPlan"/> 
		/// 		instance that represents the index information for the entity.
		/// 	</para>This would be a useful debugging assistant.
		/// </summary>
		public override string ToString()
		{
			// Gives the type name and then one line per field, each line starting with a newline
			// and "- ".
			return string.Format(CultureInfo.InvariantCulture,
				"{4}" +
				"{3}- IdTipoPlan: {0}" +
				"{3}- TipoPlan: {1}" +
				"{3}- Descripcion: {2}" +
				"{3}", 				
				this.IdTipoPlan, this.TipoPlan, (this.Descripcion == null) ? string.Empty : this.Descripcion.ToString(), Environment.NewLine, this.GetType());
		}
		
		#endregion

		#region Validation events and helpers

		public virtual void OnColumnChanging(TipoPlanColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(TipoPlanColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Event raised before a value of a given Property has been changed.
		/// </summary>
		public virtual void OnColumnChanging(TipoPlanColumn column, object value)
		{
			// bubble column changing event
			if ( !SuppressEntityEvents )
			{
				TipoPlanEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new TipoPlanEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Event raised after a value of a given Property has been changed.
		/// </summary>
		public virtual void OnColumnChanged(TipoPlanColumn column, object value)
		{
			if ( !SuppressEntityEvents )
			{
				TipoPlanEventHandler handler = ColumnChanged ;
				if (handler != null)
				{
					handler(this, new TipoPlanEventArgs(column, value));
				}
				// Only ColumnChanged bubbles to the parent collection; ColumnChanging never does.
				OnEntityChanged();
			}
		}
		#endregion
						
		#region OriginalData property
		/// <summary>Provides access to the original data as it was originally retrieved
		/// from the data source, so that it can be compared
		/// against changes.
		/// </summary>
		[Browsable(false)]
		public TipoPlanEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion
		
		#region IsInternal Property
		/// <summary>
		/// Indicates if this entity was instantiated internally by the entity provider component.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{ 
			get { return false; }
		}
		#endregion
	}//End Class
	
	#region TipoPlanEventArgs
	
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events of a TipoPlan.
	/// </summary>
	public class TipoPlanEventArgs : System.EventArgs
	{
		private TipoPlanColumn column;
		private object value;

		public TipoPlanEventArgs(TipoPlanColumn column)
		{
			this.column = column;
		}

		public TipoPlanEventArgs(TipoPlanColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// The TipoPlanColumn that was modified.
		/// </summary>
		public TipoPlanColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// The value of the column.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
	#endregion
	
	#region TipoPlanComparer
	
	public class TipoPlanComparer : System.Collections.Generic.IComparer<TipoPlan>
	{
		TipoPlanColumn whichComparison;

		public TipoPlanComparer()
		{

			this.whichComparison = (TipoPlanColumn)Enum.GetValues(typeof(TipoPlanColumn)).GetValue(0);
		}

		public TipoPlanComparer(TipoPlanColumn column)
		{
			this.whichComparison = column;
		}

		public bool Equals(TipoPlan a, TipoPlan b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(TipoPlan entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(TipoPlan a, TipoPlan b)
		{
			// Looks up the property by the enum member's name, so TipoPlanColumn members must keep
			// the names of the properties.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		public TipoPlanColumn WhichComparison
		{
			get{ return whichComparison; }
			set{ whichComparison = value; }
		}
	}//End Comparer		
	#endregion
	
	/// <summary>
	///		Represents the unique identifier for an entity object.
	/// </summary>	
	[Serializable()]
	[CLSCompliant(true)]
	public class TipoPlanKey : EntityKeyBase
	{
		#region Private Members

		/// <summary>
		/// Links back to the owning entity; while set, changing the key's id also changes the
		/// entity.
		/// </summary>
		private TipoPlanBase _entity;
		private int _idTipoPlan;
				
		#endregion

		#region BTR Specifics

		/// <summary>
		/// Gets or sets the instance of <see cref="TipoPlan"/> that this key belongs to.		
		/// </summary>		
		public TipoPlanBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		#endregion			

		#region Constructors

		/// <summary>
		///		Initializes a new, empty instance of the <see cref="TipoPlanKey"/>
		///     class.
		/// </summary>
		public TipoPlanKey()
		{
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="TipoPlanKey"/>
		///     class.
		/// </summary>
		/// <param name="entity"></param>
		public TipoPlanKey(TipoPlanBase entity)
		{
			this.Entity = entity;
			// The entity is linked before the id is copied, so this write goes through the entity
			// setter, which sees the same value and returns early.
			if(entity != null)
			{
				this.IdTipoPlan = entity.IdTipoPlan;
			}
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="TipoPlanKey"/> 
		///     class.
		/// </summary>
		/// <param name="_idTipoPlan"></param>
		public TipoPlanKey(int _idTipoPlan)
		{
			this.IdTipoPlan = _idTipoPlan;
		}
		#endregion

		#region Public Properties

		/// <summary>
		///		Gets or sets the IdTipoPlan property. 
		/// </summary>
		public int IdTipoPlan
		{
			get{return _idTipoPlan;}
			set
			{
				if(Entity != null)
					Entity.IdTipoPlan = value;
				_idTipoPlan = value;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		///		Overridden. Loads the key from a dictionary, using the specified 
		///     name as a prefix for the keys in the dictionary.
		/// </summary>
		/// <param name="values"><see cref="IDictionary"/> dictionary that 
		///     contains the values for this key.</param> 
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry sets the id to 0, and through a linked entity sets the
				// entity's id as well.
				IdTipoPlan = (values["IdTipoPlan"] != null) ? (int)EntityUtil.ChangeType(values["IdTipoPlan"], typeof(int)) : default(int);			
			}
		}

		/// <summary>
		///		Overridden. Converts this key into a dictionary.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdTipoPlan", IdTipoPlan);
			
			return values;
		}

		/// <summary>
		///		Overridden. Returns the key as a string.
		/// </summary>
		public override string ToString()
		{
			return string.Format("IdTipoPlan: {0}{1}",IdTipoPlan,Environment.NewLine);
		}
		#endregion
	}//End Entity Key
}//End namespace
