using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Text;
using System.Globalization;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region OrigenesReglasParametros

	/// <summary>
	/// Encapsulates access to the OrigenesReglasParametros table in the Altrix database
	/// </summary>
	[Serializable]		
	[System.CLSCompliant(true)]
		
	public abstract  class OrigenesReglasParametrosBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IOrigenesReglasParametros
		, IEntityId<OrigenesReglasParametrosKey>
		, System.ICloneable
		, ICloneableEx
		,System.ComponentModel.IEditableObject
		, System.ComponentModel.IComponent
		, System.IDisposable
	{	
				
		#region Variable Declarations
		private Obvobex.Altrix.Model.OrigenesReglasParametrosBase.OrigenesReglasParametrosEntityData entityData;
		private Obvobex.Altrix.Model.OrigenesReglasParametrosBase.OrigenesReglasParametrosEntityData _originalData;
		private Obvobex.Altrix.Model.OrigenesReglasParametrosBase.OrigenesReglasParametrosEntityData backupData;
		
		private string entityTrackingKey;
		
		[NonSerialized()] 
		private Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrigenesReglasParametros> parentCollection;

		private Obvobex.Altrix.Model.OrigenesReglasParametrosKey _entityId;

		private bool inTxn = false;
		#endregion

		#region Events
		public static event EntityEventHandler AfterAddValidationRules;
		[field:NonSerialized()]
		public event OrigenesReglasParametrosEventHandler ColumnChanging;
		[field:NonSerialized()]
		public event OrigenesReglasParametrosEventHandler ColumnChanged;
		#endregion
		
		#region Constructors
		public OrigenesReglasParametrosBase()
		{
			entityData = new OrigenesReglasParametrosEntityData();
			backupData = null;
  		}
  		
		public OrigenesReglasParametrosBase(int _idOrigenReglaParametro, int _idReglaParametro, string _idOrigenTorta)
		{
			entityData = new OrigenesReglasParametrosEntityData();
			backupData = null;

			this.IdOrigenReglaParametro = _idOrigenReglaParametro;
			this.IdReglaParametro = _idReglaParametro;
			this.IdOrigenTorta = _idOrigenTorta;
		}

		public static OrigenesReglasParametros CreateOrigenesReglasParametros(int _idOrigenReglaParametro, int _idReglaParametro, string _idOrigenTorta)
		{
			OrigenesReglasParametros newOrigenesReglasParametros = new OrigenesReglasParametros();
			newOrigenesReglasParametros.IdOrigenReglaParametro = _idOrigenReglaParametro;
			newOrigenesReglasParametros.IdReglaParametro = _idReglaParametro;
			newOrigenesReglasParametros.IdOrigenTorta = _idOrigenTorta;
			return newOrigenesReglasParametros;
		}
		#endregion Constructors

		

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdOrigenReglaParametro
		{
			get
			{
				return entityData.IdOrigenReglaParametro;
			}
			
			set
			{
				if (entityData.IdOrigenReglaParametro == value)
					return;
					
				// The changing event carries the old value and the changed event carries the new
				// one, so handlers can tell what moved.
				OnColumnChanging(OrigenesReglasParametrosColumn.IdOrigenReglaParametro, entityData.IdOrigenReglaParametro);
				entityData.IdOrigenReglaParametro = value;
				// Only this key column is pushed into the cached EntityId, so the key and the
				// entity agree on IdOrigenReglaParametro. The key's own setter writes back here,
				// and the equality guard above stops that round trip from recursing.
				this.EntityId.IdOrigenReglaParametro = value;
				// Only Unchanged moves to Changed. Added and other states are left as they are, so
				// a new row still inserts.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OrigenesReglasParametrosColumn.IdOrigenReglaParametro, entityData.IdOrigenReglaParametro);
				OnPropertyChanged("IdOrigenReglaParametro");
			}
		}
		
		[Browsable(false)]
		public virtual int OriginalIdOrigenReglaParametro
		{
			get
			{
				return entityData.OriginalIdOrigenReglaParametro;
			}
			
			set
			{
				entityData.OriginalIdOrigenReglaParametro = value;
			}
		}



		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdReglaParametro
		{
			get
			{
				return entityData.IdReglaParametro;
			}
			
			set
			{
				if (entityData.IdReglaParametro == value)
					return;
					
				OnColumnChanging(OrigenesReglasParametrosColumn.IdReglaParametro, entityData.IdReglaParametro);
				entityData.IdReglaParametro = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OrigenesReglasParametrosColumn.IdReglaParametro, entityData.IdReglaParametro);
				OnPropertyChanged("IdReglaParametro");
			}
		}



		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdOrigenTorta
		{
			get
			{
				return entityData.IdOrigenTorta;
			}
			
			set
			{
				if (entityData.IdOrigenTorta == value)
					return;
					
				OnColumnChanging(OrigenesReglasParametrosColumn.IdOrigenTorta, entityData.IdOrigenTorta);
				entityData.IdOrigenTorta = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(OrigenesReglasParametrosColumn.IdOrigenTorta, entityData.IdOrigenTorta);
				OnPropertyChanged("IdOrigenTorta");
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Origen IdOrigenTortaSource
		{
			get
			{
				return entityData.IdOrigenTortaSource;
			}
			
			set
			{
				entityData.IdOrigenTortaSource = value;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual ReglaParametro IdReglaParametroSource
		{
			get
			{
				return entityData.IdReglaParametroSource;
			}
			
			set
			{
				entityData.IdReglaParametroSource = value;
			}
		}
		
		



		#region Validation Rules
		protected override void AddValidationRules()
		{
			// IdOrigenTorta is the only column checked here. It must be non-null and at most 20
			// characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdOrigenTorta", "Id Origen Torta"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdOrigenTorta", "Id Origen Torta",20));
			
    		// Subscribers to this static event can add more rules for every instance after the
    		// built-in rules are in place.
    		if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
			
		#region Public Properties
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "OrigenesReglasParametros"; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns {
			get {
				return new string[]{ 
					"IdOrigenReglaParametro",
					"IdReglaParametro",
					"IdOrigenTorta"};
			}
		}
		#endregion

		#region IEditableObject interface support
		/// <summary>
		/// Raised when <see cref="CancelEdit"/> is invoked on an entity in
		/// edit mode and is added to two different binding lists with different
		/// sort orders. 
		/// </summary>
		[field:NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;		
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		public void OnCancelAddNew()
		{
			// When entity events are suppressed, as during Copy, no cancel-add notice is sent.
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null) handler(this, System.EventArgs.Empty);
			}
		}		
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the values from the
			// first BeginEdit of the transaction.
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as OrigenesReglasParametrosEntityData;
				this.inTxn = true; 
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// This restores the snapshot taken in BeginEdit, which includes EntityState,
				// because state lives inside the entity data. A state change made during the edit
				// is therefore rolled back too.
				this.entityData = backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its owning list,
				// so an abandoned new row does not stay in the collection.
				if (bindingIsNew)
				{
					if (parentCollection != null)
					{
						parentCollection.Remove(this as OrigenesReglasParametros);
					}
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
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					//Modify with caution (aka, If it weren't for backwards compatibility I would have changed this ages ago)
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// bindingIsNew is cleared even when nothing was dirty, so a later CancelEdit no
				// longer removes the entity from its collection.
				this.bindingIsNew = false;
				this.inTxn = false; 
			}
		}
		#endregion

		#region ParentCollection/OnEntityChanged
		[XmlIgnore]
		[Browsable(false)]
		public override Object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			
			set
			{
				// this is an explicit cast in-case ParentCollection is ever used to hold a TList<> and not just a TList<>
				parentCollection = value as TList<OrigenesReglasParametros>; 
			}
  		}		
  		
		private void OnEntityChanged()
		{
			// we are suppossed to be editmode in order for this state to be flagged.
			if (!this.SuppressEntityEvents && !this.inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as OrigenesReglasParametros);
				}
			}
		}
		#endregion
		
		
		#region ICloneable
		/// <summary>
		///  Copy this instance of OrigenesReglasParametrosEntityData
		/// </summary>
		/// <param name="existingCopies">A collection of already dupliated items so we know how to handle loops</param>
		/// <returns>The cloned object</returns>
		protected virtual OrigenesReglasParametros Copy(System.Collections.IDictionary existingCopies)
		{
			if ( existingCopies == null ) {	existingCopies = new Hashtable(); }
			OrigenesReglasParametros copy = new OrigenesReglasParametros();
			// The copy is registered before the referenced entities are cloned. A cycle that leads
			// back to this entity then reuses this copy instead of recursing forever.
			if (!existingCopies.Contains(this))	existingCopies.Add(this, copy);
	
			// Events stay off while the fields are set, so building the copy raises no column
			// events and does not touch the copy's parent collection.
			copy.SuppressEntityEvents = true;
			copy.IdOrigenReglaParametro = this.IdOrigenReglaParametro;
			copy.OriginalIdOrigenReglaParametro = this.OriginalIdOrigenReglaParametro;
			copy.IdReglaParametro = this.IdReglaParametro;
			copy.IdOrigenTorta = this.IdOrigenTorta;
			// A source already copied in this pass is reused, so two references to one object
			// still point to one copy in the cloned graph.
			if (IdOrigenTortaSource != null && existingCopies.Contains(IdOrigenTortaSource))
				copy.IdOrigenTortaSource = existingCopies[IdOrigenTortaSource] as Origen;
			else
				copy.IdOrigenTortaSource = MakeCopyOf(IdOrigenTortaSource, existingCopies)  as Origen;
			if (IdReglaParametroSource != null && existingCopies.Contains(IdReglaParametroSource))
				copy.IdReglaParametroSource = existingCopies[IdReglaParametroSource] as ReglaParametro;
			else
				copy.IdReglaParametroSource = MakeCopyOf(IdReglaParametroSource, existingCopies)  as ReglaParametro;
			foreach (System.Collections.DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// State is copied last, because the property setters above would otherwise move an
			// Unchanged copy to Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		///  Returns a copy of this object
		/// </summary>
		/// <returns>The cloned object</returns>
		public virtual OrigenesReglasParametros Copy()
		{ 
			return this.Copy(null);
		}
		
		/// <summary>
		///  ICloneable.Clone
		/// </summary>
		/// <remarks>
		///  Returns the same result as Copy().
		/// </remarks>
		public Object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		///  Implements ICloneableEx.Clone
		/// </summary>
		/// <remarks>
		///  Inheriting classes should also implement Copy(IDictionary existingCopies).
		/// </remarks>
		public Object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		///  Duplicates an object through its ICloneable implementation.
		/// </summary>
		/// <param name="x">The object to duplicate</param>
		/// <returns>A copy of the original object</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		///  Duplicates an object, preserving references within the object graph
		///  when it implements ICloneableEx.
		/// </summary>
		/// <param name="x">The object to duplicate</param>
		/// <param name="existingCopies">A dictionary of existing copies.</param>
		/// <returns>A copy of the original object</returns>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;
			else if (x is Obvobex.Altrix.Model.ICloneableEx)
			{
				return ((Obvobex.Altrix.Model.ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			else throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}		
		#endregion
		
		#region DeepCopy Method
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new OrigenesReglasParametros instance.</returns>
		public virtual Obvobex.Altrix.Model.OrigenesReglasParametros DeepCopy()
		{
			// call the object copier
			return Obvobex.Altrix.Model.EntityHelper.Clone<Obvobex.Altrix.Model.OrigenesReglasParametros>(this as Obvobex.Altrix.Model.OrigenesReglasParametros);
		}
		#endregion
		
		#region Reset, Update and Change Methods
		/// <summary>
		/// 	Rollback changes made since the last known value.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject thisAsEditableObject = this as IEditableObject;
			// Any open edit transaction is cancelled first. Otherwise a later CancelEdit would
			// restore the old backup over the values reset here.
			thisAsEditableObject.CancelEdit();
			
			entityData = null;
			// With no saved original, such as an entity never accepted, the data resets to
			// defaults: ids of 0, an empty IdOrigenTorta, and state Added.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as OrigenesReglasParametrosEntityData;
			}
			else
			{
				entityData = new OrigenesReglasParametrosEntityData();
			}
		}
		
		/// <summary>
		/// Resets the entity after changes have been saved to the datastore
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			// The saved original is replaced by a copy of the current values, so IsPropertyChanged
			// and HasDataChanged compare against what was last accepted.
			_originalData = null;
			_originalData = entityData.Clone() as OrigenesReglasParametrosEntityData;
		}

		/// <summary>
		/// Has this property changed since the entity was last updated to the datastore?
		/// </summary>
		/// <param name="column">The OrigenesReglasParametrosColumn</param>
		/// <returns>True if the property has been changed, false if not</returns>
		public bool IsPropertyChanged(OrigenesReglasParametrosColumn column)
		{
			// _originalData is null until AcceptChanges has run, and until then the entity counts
			// as changed.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case OrigenesReglasParametrosColumn.IdOrigenReglaParametro:
					return !(entityData.IdOrigenReglaParametro == _originalData.IdOrigenReglaParametro);
				case OrigenesReglasParametrosColumn.IdReglaParametro:
					return !(entityData.IdReglaParametro == _originalData.IdReglaParametro);
				case OrigenesReglasParametrosColumn.IdOrigenTorta:
					return !(entityData.IdOrigenTorta == _originalData.IdOrigenTorta);
				default:
					return false;
			}
		}
		

		/// <summary>
		/// Has anything changed since the entity was last updated to the datastore?
		/// </summary>
		/// <returns>True if a property has been changed, false if not</returns>
		public bool HasDataChanged()
		{
			// As in IsPropertyChanged, with no _originalData the entity counts as changed.
			bool _dataChanged = false;
			if (_originalData == null)
				return true;

			_dataChanged = _dataChanged || !(entityData.IdOrigenReglaParametro == _originalData.IdOrigenReglaParametro);
			_dataChanged = _dataChanged || !(entityData.IdReglaParametro == _originalData.IdReglaParametro);
			_dataChanged = _dataChanged || (entityData.IdOrigenTorta != _originalData.IdOrigenTorta);
			return _dataChanged;
		}
		#endregion
		
		/// <summary>
		///  Gets the original entity.
		/// </summary>
		/// <returns>OrigenesReglasParametrosEntity object</returns>
		/// <remarks>
		///  Only the column values are copied from the original entity.
		///  Any shared object references will yet be to the existing objects.
		/// </remarks>
		public OrigenesReglasParametros GetOriginalEntity()
		{
			// When there is a saved original, a new entity is built from its column values only.
			// Without one, this is a plain Clone of the current entity.
			if (_originalData != null)
				return
					CreateOrigenesReglasParametros(
					_originalData.IdOrigenReglaParametro, 
					_originalData.IdReglaParametro, 
					_originalData.IdOrigenTorta
					
					);
			else
				return (OrigenesReglasParametros)Clone();
		}		
	
		#region Comparison Methods
	
		/// <summary>
		/// 	<para>
		/// Determines whether the specified Object instances are considered equal by 
		/// comparing the Value for each instead of the Object reference
		/// </para>
		/// </summary>
		/// <param name="Object1"><para>The object to compare.</para></param>
		/// <returns>true if they are considerd equal</returns>
		/// <remarks>
		/// Object instances are generally considered equal if both instances contain equal 
		/// <see cref="Value" />'s. DBNull's are considered equal to DBNull's.
		/// </remarks>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity. Two entities are
			// equal when all three column values match, whatever their state or sources.
			return Object1 != null && Object1 != System.DBNull.Value && Object1 is OrigenesReglasParametrosBase ? ValueEquals(this, (OrigenesReglasParametrosBase) Object1) : false;
		}
		
		/// <summary>
		/// Returns the HashCode for this instance
		/// </summary>
		/// <returns>the HashCode for this instance</returns>
		public override int GetHashCode()
		{
			// XOR of the three field hashes matches ValueEquals, so equal entities hash alike.
			// A null IdOrigenTorta contributes zero.
			return this.IdOrigenReglaParametro.GetHashCode() ^ 
					this.IdReglaParametro.GetHashCode() ^ 
					(this.IdOrigenTorta == null ? 0 : this.IdOrigenTorta.GetHashCode())
			; 
		}
		
		/// <summary>
		/// 	<para>Determines whether the specified OrigenesReglasParametrosEntity instances are considered equal by 
		/// comparing the Value for each property</para>
		/// </summary>
		/// <param name="toObject"><para>The OrigenesReglasParametrosEntity to compare type to.</para></param>
		/// <returns>true if all their properties are considerd equal</returns>
		public virtual bool Equals(OrigenesReglasParametrosBase toObject) 
		{
			return toObject == null ? false : ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified OrigenesReglasParametrosEntity instances are considered equal by 
		/// comparing the Value for each property
		/// </summary>
		/// <param name="Object1"><figure>OrigenesReglasParametrosEntity</figure></param>
		/// <param name="Object2"><figure>OrigenesReglasParametrosEntity</figure></param>
		/// <returns>true if both objects are considered equal</returns>
		public static bool ValueEquals(OrigenesReglasParametrosBase Object1, OrigenesReglasParametrosBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;

			bool _equals = true;
			
			_equals = _equals && Object1.IdOrigenReglaParametro == Object2.IdOrigenReglaParametro;
			_equals = _equals && Object1.IdReglaParametro == Object2.IdReglaParametro;
			_equals = _equals && Object1.IdOrigenTorta == Object2.IdOrigenTorta;
			return _equals;
		}		
		
		#endregion Comparison Methods
		
		#region Component Designer bits
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private ISite _site = null;
		
		[XmlIgnore(), SoapIgnore()]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		[field:NonSerialized()]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers never see the
			// entity still attached to a list.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, System.EventArgs.Empty);
			}
		}
	#endregion

		#region EntityKey Property
		[XmlIgnore()]
		public virtual Obvobex.Altrix.Model.OrigenesReglasParametrosKey EntityId
		{
			get
			{
				// The key is created on first use from the current IdOrigenReglaParametro and then
				// holds a link back to this entity.
				if( this._entityId == null )
				{
					this._entityId = new OrigenesReglasParametrosKey( this );
				}
				return this._entityId;
			}
			set
			{
				// A key that is assigned is bound to this entity, so that later changes through
				// the key reach the entity's value.
				if (value != null)
				{
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion
		
		#region EntityState
		[Browsable(false)]
		[XmlIgnore()]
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
		#endregion

		#region EntityTrackingKey
		/// <summary>
		///		This is used internally by the TList classes when an Entity is tracked by an inner collection and 
		///		relies on the internal EntityState in Obvobex.Altrix.Model.EntityBase being something other then New.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{
				// The tracking key is built once, from IdOrigenReglaParametro at first read, and
				// then cached. Changing IdOrigenReglaParametro afterwards does not rebuild it. For
				// example, an entity first read with id 7 keeps "OrigenesReglasParametros|7" after
				// its id becomes 9.
				if ((null == (entityTrackingKey)))
					entityTrackingKey  = new System.Text.StringBuilder("OrigenesReglasParametros").Append("|").Append(this.IdOrigenReglaParametro.ToString()).ToString();
				
				return this.entityTrackingKey;
			}
			
			set
			{
				if (null != value)
					this.entityTrackingKey = value;
			}
		}
		#endregion

		#region To String
		public override string ToString()
		{
			return  string.Format(System.Globalization.CultureInfo.InvariantCulture, 
				@"{4}{3}- IdOrigenReglaParametro: {0}{3}- IdReglaParametro: {1}{3}- IdOrigenTorta: {2}{3}"
			, IdOrigenReglaParametro
			, IdReglaParametro
			, IdOrigenTorta
			, System.Environment.NewLine
			, this.GetType());
		}
		#endregion

		#region Events trigger
		/// <summary>
		/// Fires the OnColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(OrigenesReglasParametrosColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Fires the OnColumnChanged event.
		/// </summary>
		public virtual void OnColumnChanged(OrigenesReglasParametrosColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Fires the OnColumnChanging event with the passed parameters.
		/// </summary>
		public virtual void OnColumnChanging(OrigenesReglasParametrosColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				OrigenesReglasParametrosEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new OrigenesReglasParametrosEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Fires the OnColumnChanged event with the passed parameters.
		/// </summary>
		public virtual void OnColumnChanged(OrigenesReglasParametrosColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				OrigenesReglasParametrosEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new OrigenesReglasParametrosEventArgs(column, value));
				}
				
				// Once the column event has run, the parent collection is told of the change; that
				// notification is skipped during edit transactions.
				OnEntityChanged();
			}
		}		
		#endregion

		#region Nested Structure for Storing Data and Original Data Values
		/// <summary>
		/// Holds the local data versions for the entity. 
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class OrigenesReglasParametrosEntityData : ICloneable, ICloneableEx
		{
			public int IdOrigenReglaParametro;
   			public int OriginalIdOrigenReglaParametro;
   			/// <summary>
   			/// The defaults of 0 and an empty string are what CancelChanges falls back to when
   			/// there is no saved original.
   			/// </summary>
   			public int IdReglaParametro = 0;
   			public string IdOrigenTorta = string.Empty;

			private Origen _idOrigenTortaSource = null;
			private ReglaParametro _idReglaParametroSource = null;
  			
  			[XmlIgnore]
			[Browsable(false)]
			public virtual Origen IdOrigenTortaSource
			{
				get
				{
					return _idOrigenTortaSource;
				}
				
				set
				{
					_idOrigenTortaSource = value;
				}
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual ReglaParametro IdReglaParametroSource
			{
				get
				{
					return _idReglaParametroSource;
				}
				
				set
				{
					_idReglaParametroSource = value;
				}
			}
 			
 			/// <summary>
 			/// New entity data starts as Added, so a freshly created entity counts as new until its
 			/// state is changed.
 			/// </summary>
 			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;

			public object Clone()
			{
				OrigenesReglasParametrosEntityData _tmp = new OrigenesReglasParametrosEntityData();
				_tmp.IdOrigenReglaParametro = this.IdOrigenReglaParametro;
				_tmp.OriginalIdOrigenReglaParametro = this.OriginalIdOrigenReglaParametro;
				_tmp.IdReglaParametro = this.IdReglaParametro;
				_tmp.IdOrigenTorta = this.IdOrigenTorta; 
				if (this.IdOrigenTortaSource != null)
       				_tmp.IdOrigenTortaSource = OrigenesReglasParametrosBase.MakeCopyOf(IdOrigenTortaSource) as Origen;
				if (this.IdReglaParametroSource != null)
       				_tmp.IdReglaParametroSource = OrigenesReglasParametrosBase.MakeCopyOf(IdReglaParametroSource) as ReglaParametro;
	
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if ( existingCopies == null )
					existingCopies = new Hashtable();
					
				OrigenesReglasParametrosEntityData _tmp = new OrigenesReglasParametrosEntityData();
				_tmp.IdOrigenReglaParametro = this.IdOrigenReglaParametro;
				_tmp.OriginalIdOrigenReglaParametro = this.OriginalIdOrigenReglaParametro;
				_tmp.IdReglaParametro = this.IdReglaParametro;
				_tmp.IdOrigenTorta = this.IdOrigenTorta; 
				// This uses the same reuse-or-copy rule as Copy, so a BeginEdit backup or the
				// original data keeps the identity of shared sources within one cloning pass.
				if (IdOrigenTortaSource != null && existingCopies.Contains(IdOrigenTortaSource))
					_tmp.IdOrigenTortaSource = existingCopies[IdOrigenTortaSource] as Origen;
				else
					_tmp.IdOrigenTortaSource = OrigenesReglasParametrosBase.MakeCopyOf(IdOrigenTortaSource, existingCopies)  as Origen;
				if (IdReglaParametroSource != null && existingCopies.Contains(IdReglaParametroSource))
					_tmp.IdReglaParametroSource = existingCopies[IdReglaParametroSource] as ReglaParametro;
				else
					_tmp.IdReglaParametroSource = OrigenesReglasParametrosBase.MakeCopyOf(IdReglaParametroSource, existingCopies)  as ReglaParametro;
	
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

  			[Browsable(false)]
  			[XmlIgnore]		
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
		}
		#endregion

		#region Original Data Property
		[Browsable(false)]
		public OrigenesReglasParametrosEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion
		
		#region IsInternal Property
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}		
		#endregion
	}
	#endregion

	#region OrigenesReglasParametrosEventArgs
	/// <summary>
	/// Provides data for the <see cref="OrigenesReglasParametrosEventHandler"/> delegate.
	/// </summary>
	
	public class OrigenesReglasParametrosEventArgs : System.EventArgs
	{
		
		private Obvobex.Altrix.Model.OrigenesReglasParametrosColumn column;
		
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OrigenesReglasParametrosEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column affected</param>
	    public OrigenesReglasParametrosEventArgs(Obvobex.Altrix.Model.OrigenesReglasParametrosColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OrigenesReglasParametrosEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column that was changed.</param>
		/// <param name="value">The value to set.</param>
		public OrigenesReglasParametrosEventArgs(Obvobex.Altrix.Model.OrigenesReglasParametrosColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		
		/// <value>The column affected</value> 
		public Obvobex.Altrix.Model.OrigenesReglasParametrosColumn Column
		{
			get { return this.column; }
		}
		
		/// <value>The value to set.</value> 
		public object Value
		{
			get { return this.value; }
		}
		
	}

	#endregion
	
	#region OrigenesReglasParametrosComparer

	/// <summary>
	/// A strongly-typed OrigenesReglasParametros Comparer.
	/// </summary>
	public class OrigenesReglasParametrosComparer : System.Collections.Generic.IComparer<Obvobex.Altrix.Model.OrigenesReglasParametros>
	{
		Obvobex.Altrix.Model.OrigenesReglasParametrosColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OrigenesReglasParametrosComparer"/> class.
		/// </summary>
	  	public OrigenesReglasParametrosComparer()
	    {
	    	whichComparison = (Obvobex.Altrix.Model.OrigenesReglasParametrosColumn)Enum.GetValues(typeof(Obvobex.Altrix.Model.OrigenesReglasParametrosColumn)).GetValue(0);
	    }
	    
	    /// <summary>
	    /// Initializes a new instance of the <see cref="OrigenesReglasParametrosComparer"/> class.
	    /// </summary>
	    /// <param name="column">The OrigenesReglasParametrosColumn to compare.</param>
	    public OrigenesReglasParametrosComparer(Obvobex.Altrix.Model.OrigenesReglasParametrosColumn column)
	    {
	    	whichComparison = column;
	    }
	    
	    /// <summary>
	    /// Determines whether the specified OrigenesReglasParametros instances are equal.
	    /// </summary>
	    /// <param name="a">OrigenesReglasParametros to compare.</param>
	    /// <param name="b">OrigenesReglasParametros to compare.</param>
	    /// <returns>true if <c>Compare</c> finds the two instances equal.</returns>
	    public bool Equals(Obvobex.Altrix.Model.OrigenesReglasParametros a, Obvobex.Altrix.Model.OrigenesReglasParametros b)
	    {
	    	return Compare(a,b) == 0;
	    }
	    
	    /// <summary>
	    /// Determines a hashkey for an instance of an OrigenesReglasParametros instance to support hashing.
	    /// </summary>
	    /// <param name="entity">OrigenesReglasParametros to get a hashcode for.</param>
	    /// <returns>Hashcode of the entity</returns>
	    public int GetHashCode(Obvobex.Altrix.Model.OrigenesReglasParametros entity)
	    {
	    	// This uses the entity's value-based hash, so it stays consistent with the value
	    	// equality rules of the entity.
	    	return entity.GetHashCode();
	    }

		/// <summary>
		/// Compare two OrigenesReglasParametros instances to order them, depending on the <see cref="WhichComparison"/>.
		/// </summary>
		/// <param name="a">OrigenesReglasParametros to compare.</param>
		/// <param name="b">OrigenesReglasParametros to compare.</param>
		/// <returns>A value that indicates the relative order of the objects being compared.</returns>
	    public int Compare(Obvobex.Altrix.Model.OrigenesReglasParametros a, Obvobex.Altrix.Model.OrigenesReglasParametros b)
	    {
	    	// Ordering is by the property whose name matches the selected column. A comparer built
	    	// with no column uses the enum's first (lowest) defined member.
	    	EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
	    }
        /// <value>The OrigenesReglasParametrosColumn to compare.</value> 
		public Obvobex.Altrix.Model.OrigenesReglasParametrosColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}      
	}
	#endregion
	
	#region OrigenesReglasParametrosKey

	[Serializable()]
	[System.CLSCompliant(true)]
	
	public class OrigenesReglasParametrosKey: Obvobex.Altrix.Model.EntityKeyBase
	{
		private Obvobex.Altrix.Model.OrigenesReglasParametrosBase _entity;

		#region Constructors
		public OrigenesReglasParametrosKey()
		{
		}
		
		public OrigenesReglasParametrosKey(Obvobex.Altrix.Model.OrigenesReglasParametrosBase entity)
		{
			// Entity is set before the id is copied. The id is written to the field directly, not
			// through the property, so that building the key does not write back into the entity.
			Entity = entity;
			if (entity != null)
			{
				
				this._idOrigenReglaParametro = entity.IdOrigenReglaParametro;

				
			}
		}

		public OrigenesReglasParametrosKey(int _idOrigenReglaParametro)
		{
			this._idOrigenReglaParametro = _idOrigenReglaParametro;
		}		


		#endregion Constructors
		
		#region Properties
		public Obvobex.Altrix.Model.OrigenesReglasParametrosBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		
		private int _idOrigenReglaParametro;
		public int IdOrigenReglaParametro
		{
			get { return this._idOrigenReglaParametro; }
			set
			{
					// The entity is updated before the key's own field. The entity setter writes
					// the same value back into this key through EntityId.
					if (this.Entity != null) this.Entity.IdOrigenReglaParametro = value;
					this._idOrigenReglaParametro = value;
			}
		}
		#endregion

		#region Methods
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing entry loads as 0. Any other value is converted to int with
				// EntityUtil.ChangeType.
				IdOrigenReglaParametro = values["IdOrigenReglaParametro"] != null ? (int) EntityUtil.ChangeType(values["IdOrigenReglaParametro"], typeof(int)) : (int) 0;
			}
		}

		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new Hashtable();
			values.Add("IdOrigenReglaParametro", IdOrigenReglaParametro);
			return values;
		}

		public override String ToString()
		{
			return string.Format("IdOrigenReglaParametro: {0}{1}"
				, IdOrigenReglaParametro
				, System.Environment.NewLine);
		}
		#endregion

	}
	#endregion
	
}
