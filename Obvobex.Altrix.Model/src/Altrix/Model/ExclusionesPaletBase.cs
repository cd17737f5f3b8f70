using System;
using System.Collections;
using System.Data;
using System.Globalization;
using Obvobex.Altrix.Model;
using System.Runtime;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region ExclusionesPaletBase Class
	/// <summary>
	/// This class is the base class for the <see cref="ExclusionesPalet"/> class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ExclusionesPaletBase 
		: EntityBase
		, IExclusionesPalet, IEntityId<ExclusionesPaletKey>
		, ICloneable, ICloneableEx, IEditableObject, IComponent
	{
		#region Variable Declarations
		/// <summary>
		/// Holds the current data of the entity.
		/// </summary>
		private ExclusionesPaletEntityData entityData;

		/// <summary>
		/// Holds the data as it was when the changes were last accepted.
		/// </summary>
		private ExclusionesPaletEntityData _originalData;

		/// <summary>
		/// Holds a backup of the data while an edit is in progress.
		/// </summary>
		private ExclusionesPaletEntityData backupData;

		/// <summary>
		/// Key used for entity tracking.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// The collection that contains this instance.
		/// </summary>
		[NonSerialized]
		private TList<ExclusionesPalet> parentCollection;

		/// <summary>
		/// Indicates whether an edit is in progress.
		/// </summary>
		private bool inTxn = false;
		#endregion Variable Declarations

		#region Static Methods
		#region CreateExclusionesPalet
		/// <summary>
		/// Creates a new <see cref="ExclusionesPalet"/> instance with the minimum amount of data.
		/// </summary>
		public static ExclusionesPalet CreateExclusionesPalet(long _idExclusionPalet, string _idCliente, string _idLote, Int64? _idSysPalet)
		{
			ExclusionesPalet newExclusionesPalet = new ExclusionesPalet();
			newExclusionesPalet.IdExclusionPalet = _idExclusionPalet;
			newExclusionesPalet.IdCliente = _idCliente;
			newExclusionesPalet.IdLote = _idLote;
			newExclusionesPalet.IdSysPalet = _idSysPalet;
			return newExclusionesPalet;
		}
		#endregion CreateExclusionesPalet
		#endregion Static Methods
		#region Events
		#region AfterAddValidationRules Event
		/// <summary>
		/// The delegate for the AfterAddValidationRules event
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

				#region ColumnChanging
		/// <summary>
		/// Occurs when a property value is changing.
		/// </summary>
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.ExclusionesPaletEventHandler ColumnChanging;

		#endregion ColumnChanging

		#region ColumnChanged
		/// <summary>
		/// Occurs when a property value is changed.
		/// </summary>
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.ExclusionesPaletEventHandler ColumnChanged;

		#endregion ColumnChanged
		#endregion Events
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ExclusionesPalet"/> class.
		/// </summary>
		public ExclusionesPaletBase()
		{
			entityData = new ExclusionesPaletEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExclusionesPalet"/> class with the given values.
		/// </summary>
		public ExclusionesPaletBase(long _idExclusionPalet, string _idCliente, string _idLote, Int64? _idSysPalet)
		{
			entityData = new ExclusionesPaletEntityData();
			backupData = null;

			this.IdExclusionPalet = _idExclusionPalet;
			this.IdCliente = _idCliente;
			this.IdLote = _idLote;
			this.IdSysPalet = _idSysPalet;
		}
		#endregion Constructors
		#region Properties
		/// <value>This type is 'identity', 'autonumber' or 'sequenced' and is <c>long</c></value>
		[Description(@"")]
		[Bindable(true)]
		public virtual long IdExclusionPalet
		{
			get { return entityData.IdExclusionPalet; }
			set
			{
				// Setting the same value returns early, so no events fire and the state does not
				// move to Changed.
				if (entityData.IdExclusionPalet == value) return;
				
				// The changing event carries the old value; the changed event below carries the
				// new one.
				OnColumnChanging(ExclusionesPaletColumn.IdExclusionPalet, entityData.IdExclusionPalet);
				entityData.IdExclusionPalet = value;
				// Keeps the cached key object in step with the entity; reading EntityId here
				// creates the key on first use, bound to this instance.
				EntityId.IdExclusionPalet = value;
				

				// Only Unchanged moves to Changed; an Added or Deleted entity keeps its state, so
				// a new row edited before saving still inserts.
				if (this.EntityState == EntityState.Unchanged)
                {
                        this.EntityState = EntityState.Changed;
                }
                

				OnColumnChanged(ExclusionesPaletColumn.IdExclusionPalet, this.entityData.IdExclusionPalet);
				OnPropertyChanged("IdExclusionPalet");
			}
		}
		
		[Browsable(false)]
		public virtual long OriginalIdExclusionPalet
		{
			get { return entityData.OriginalIdExclusionPalet; }
			set { entityData.OriginalIdExclusionPalet = value; }
		}
		

		/// <value>This type is <c>varchar</c> and is <c>string</c></value>
		[Description(@"")]
		[Bindable(true)]
		public virtual string IdCliente
		{
			get { return entityData.IdCliente; }
			set
			{
				// String comparison here is by value, so assigning an equal string from another
				// source does not mark the entity changed.
				if (entityData.IdCliente == value) return;
				
				OnColumnChanging(ExclusionesPaletColumn.IdCliente, entityData.IdCliente);
				entityData.IdCliente = value;
				
				

				if (this.EntityState == EntityState.Unchanged)
                {
                        this.EntityState = EntityState.Changed;
                }
                

				OnColumnChanged(ExclusionesPaletColumn.IdCliente, this.entityData.IdCliente);
				OnPropertyChanged("IdCliente");
			}
		}
		

		/// <value>This type is <c>varchar</c> and is <c>string</c></value>
		[Description(@"")]
		[Bindable(true)]
		public virtual string IdLote
		{
			get { return entityData.IdLote; }
			set
			{
				if (entityData.IdLote == value) return;
				
				OnColumnChanging(ExclusionesPaletColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				
				

				if (this.EntityState == EntityState.Unchanged)
                {
                        this.EntityState = EntityState.Changed;
                }
                

				OnColumnChanged(ExclusionesPaletColumn.IdLote, this.entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}
		

		/// <value>This type is <c>bigint</c> and is <c>Nullable&lt;Int64&gt;</c></value>
		[Description(@"")]
		[Bindable(true)]
		public virtual Int64? IdSysPalet
		{
			get { return entityData.IdSysPalet; }
			set
			{
				// Nullable comparison: null equals null, and null never equals a value, so
				// clearing or setting the pallet id is detected.
				if (entityData.IdSysPalet == value) return;
				
				OnColumnChanging(ExclusionesPaletColumn.IdSysPalet, entityData.IdSysPalet);
				entityData.IdSysPalet = value;
				
				

				if (this.EntityState == EntityState.Unchanged)
                {
                        this.EntityState = EntityState.Changed;
                }
                

				OnColumnChanged(ExclusionesPaletColumn.IdSysPalet, this.entityData.IdSysPalet);
				OnPropertyChanged("IdSysPalet");
			}
		}
		

		/// <value>Represents the entity in the <see cref="Clientes"/> table by the <see cref="IdCliente"/> column.</value>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Clientes IdClienteSource
		{
			get { return entityData.IdClienteSource; }
			set { entityData.IdClienteSource = value; }
		}

		/// <value>Represents the entity in the <see cref="Palet"/> table by the <see cref="IdSysPalet"/> column.</value>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Palet IdSysPaletSource
		{
			get { return entityData.IdSysPaletSource; }
			set { entityData.IdSysPaletSource = value; }
		}
		#endregion Properties
		#region AddValidationRules
		/// <summary>
		/// Adds validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdCliente","Id Cliente"));	
		    ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCliente", "Id Cliente", 20));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdLote","Id Lote"));	
		    ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
			if (null != AfterAddValidationRules)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region TableName
		/// <summary>
		/// Gets the table name.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "ExclusionesPalet"; }	
		}
		#endregion
		#region TableColumns
		/// <summary>
		/// Gets the columns.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get { return new string[] { "IdExclusionPalet", "IdCliente", "IdLote", "IdSysPalet" }; }	
		}
		#endregion

		#region CancelAddNew
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Fires when data binding cancels adding a new item to the collection.
		/// </summary>
		[field: NonSerialized()]	
		public event CancelAddNewEventHandler CancelAddNew;
		#endregion

		/// <summary>
		/// <para>Called when [cancel add new].</para>
		/// </summary>
		public void OnCancelAddNew()
		{
	  	     if(!SuppressEntityEvents)
		  	 {
		     	CancelAddNewEventHandler handler = CancelAddNew;				
				if(handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Begins an edit on the entity.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while one is open is ignored, so the backup always holds the data
			// from the first call.
			if(!inTxn)
			{
				backupData = entityData.Clone() as ExclusionesPaletEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards the changes made since the last BeginEdit call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// The backup replaces the live data wholesale, which also restores the EntityState
				// kept inside it.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that binding added and then cancelled is taken out of its collection so no
				// empty record is left behind.
				if(bindingIsNew)
				{
					if ( parentCollection != null )
						parentCollection.Remove((ExclusionesPalet)this);
				}
			}
		}

		/// <summary>
		/// 
		/// EndEdit is called when:
		/// (a) BindingsCollection.EndCurrentEdit([object])
		/// (b) CurrencyManager.EndCurrentEdit()
		/// (c) BindingManagerBase.EndCurrentEdit()
		/// User tabs off the row, or clicks on the "Save" Button.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;
				// Ending an edit with no real change leaves the state as it was.
				if ( IsDirty )
				{
					// track only if actual data changed
					if(bindingIsNew)
					{
						// A row added through binding becomes Added only once it carries real
						// data.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared on every EndEdit so a later CancelEdit never removes a row that binding
				// already kept.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#region IEntityBinding Members
		
		/// <summary>
		/// Parent Collection object containing this instance.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				this.parentCollection = value as TList<ExclusionesPalet>;
			}
		}
		
		#endregion

		#region Copy Methods
		/// <summary>
		/// Called when entity changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Collection notification is held back while an edit is open, so the list sees one
			// change at EndEdit time rather than one per field.
			if(!SuppressEntityEvents && !inTxn)
			{
				if(this.parentCollection != null)
				{
					parentCollection.EntityChanged(this as ExclusionesPalet);
				}
			}	
		}

		/// <summary>
		/// Creates and returns a copy of the current entity.
		/// </summary>
		/// <returns>A new <see cref=""ExclusionesPalet""/> object.</returns>
		protected virtual ExclusionesPalet Copy(IDictionary existingCopies)
		{
			if (null == existingCopies)
			{
				existingCopies = new Hashtable();
			}
			ExclusionesPalet Copy = new ExclusionesPalet();
			// The copy is registered before related objects are copied, so a cycle that leads back
			// to this entity reuses this copy instead of recursing.
			if(!existingCopies.Contains(this))
			   existingCopies.Add(this, Copy);
			// Events stay off while fields are filled so the copy raises no change notifications
			// and its state is not altered by the setters.
			Copy.SuppressEntityEvents = true;
Copy.IdExclusionPalet = this.IdExclusionPalet;
Copy.OriginalIdExclusionPalet = this.OriginalIdExclusionPalet;
			Copy.IdCliente = this.IdCliente;
			Copy.IdLote = this.IdLote;
			Copy.IdSysPalet = this.IdSysPalet;
			// A related object already copied in this pass is shared rather than copied again,
			// keeping one copy per original across the graph.
			if(this.IdClienteSource != null && existingCopies.Contains(this.IdClienteSource))
			{
				Copy.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
			}
			else
			{
				Copy.IdClienteSource = MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;
			}
			if(this.IdSysPaletSource != null && existingCopies.Contains(this.IdSysPaletSource))
			{
				Copy.IdSysPaletSource = existingCopies[this.IdSysPaletSource] as Palet;
			}
			else
			{
				Copy.IdSysPaletSource = MakeCopyOf(this.IdSysPaletSource, existingCopies) as Palet;
			}
			// Custom fields are copied by key and value after the typed columns.
			foreach(DictionaryEntry customField in this.CustomFields)
			{
				Copy.SetPropertyValue(customField.Key.ToString(), customField.Value);
			}
			// Set last, because the setters above would otherwise leave a state that differs from
			// the source.
			Copy.EntityState = this.EntityState;
			Copy.SuppressEntityEvents = false;
			return Copy;
		}
		
		/// <summary>
		/// Creates and returns a copy of the current entity.
		/// </summary>
		/// <returns>A new <see cref=""ExclusionesPalet""/> object.</returns>
		/// <remarks>The returned object is a memberwise clone of the current object.</remarks>
		virtual public ExclusionesPalet Copy()
		{
		    return Copy(null);
		}
		
		/// <summary>
		/// Creates and returns a copy of the current entity.
		/// </summary>
		/// <returns>A new <see cref=""object""/> object.</returns>
		/// <remarks>The returned object is a memberwise clone of the current object.</remarks>
		public object Clone()
		{
		    return Copy(null);
		}
		
		/// <summary>
		/// Creates and returns a copy of the current entity.
		/// </summary>
		/// <returns>A new <see cref=""object""/> object.</returns>
		/// <remarks>The returned object is a memberwise clone of the current object.</remarks>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Clone the specified entity.
		/// </summary>
		/// <param name="x">The entity.</param>
		public static object MakeCopyOf(object x)
		{
			
			// Don't bother cloning nulls
			if (x == null)
			    return null;
			else if(x is ICloneable)
			    return ((ICloneable)x).Clone();
			else
     			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Clone the specified entity.
		/// </summary>
		/// <param name="x">The entity.</param>
		/// <param name="existingCopies">The copies already made.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Don't bother cloning nulls
			if (x == null)
			    return null;
			else if(x is ICloneableEx)
			    return ((ICloneableEx)x).Clone(existingCopies);
			else if(x is ICloneable)
			    return ((ICloneable)x).Clone();
			else
     			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Performs a deep copy of the current entity.
		/// </summary>
		/// <returns>A new <see cref=""ExclusionesPalet""/> object.</returns>
		/// <remarks>This is a 'deep' copy, meaning that any mutable objects are cloned.</remarks>
		virtual public ExclusionesPalet DeepCopy()
		{
		    return EntityHelper.Clone<ExclusionesPalet>(this as ExclusionesPalet);
		}
		#endregion

		#region Methods

		#region CancelChanges
		/// <summary>
		/// Cancels the changes made to this object since the last time <see cref="IEntity.AcceptChanges()" /> was called on this object.
		/// </summary>
		/// <remarks>If the instance of this object is still in edit mode, <see cref="IEditableObject.CancelEdit()" />
		/// will be called and this object will be restored to it's state at the start of the edit operation. Otherwise, this
		/// object will return back to it's original state. However, any related or child objects will not be rolled back and
		/// you must handle this directly on all related and child objects or objects referencing this objects.<br/><br/>
		/// Like <see cref="ExclusionesPaletBase.AcceptChanges()" />, this method will set the <see cref="IEntity.EntityState" /> property back to it's
		/// original state.  However, if the original state of this object was <see cref="Obvobex.Altrix.Model.EntityState.Added" />, it will
		/// return back to an <see cref="Obvobex.Altrix.Model.EntityState.Added" /> state.</remarks>
		public override void CancelChanges()
		{
			// An open edit is rolled back first; the data is then replaced anyway from the
			// accepted snapshot.
			System.ComponentModel.IEditableObject copyCancel = this;
			copyCancel.CancelEdit();
			entityData = null;
			// With no accepted snapshot the entity falls back to empty data whose state is Added.
			if (_originalData != null) {
				entityData = _originalData.Clone() as ExclusionesPaletEntityData;
			}
			else
			{
				entityData = new ExclusionesPaletEntityData();
			}
		}
		#endregion CancelChanges

		#region AcceptChanges
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>The current data is kept as the original data from this point on.</remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// A copy is stored so later edits to the live data do not alter the snapshot.
			_originalData = entityData.Clone() as ExclusionesPaletEntityData;
		}
		#endregion AcceptChanges

		#region IsPropertyChanged
		/// <summary>
		/// Determines whether the value of the specified column differs from the original data.
		/// </summary>
		/// <param name="column">The column to check.</param>
		public bool IsPropertyChanged(ExclusionesPaletColumn column)
		{
			if(_originalData == null)
				return true;
			switch(column)
			{
				case ExclusionesPaletColumn.IdExclusionPalet:
					// These checks read the accepted snapshot, so before the first AcceptChanges
					// the entity counts as changed.
					return entityData.IdExclusionPalet != _originalData.IdExclusionPalet;
				case ExclusionesPaletColumn.IdCliente:
					return entityData.IdCliente != _originalData.IdCliente;
				case ExclusionesPaletColumn.IdLote:
					return entityData.IdLote != _originalData.IdLote;
				case ExclusionesPaletColumn.IdSysPalet:
					return entityData.IdSysPalet != _originalData.IdSysPalet;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether any value differs from the original data.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if(_originalData == null)
				return true;
			// Short-circuits on the first differing column; the order only affects how soon it
			// stops.
			result = result || entityData.IdExclusionPalet != _originalData.IdExclusionPalet;
			result = result || entityData.IdCliente != _originalData.IdCliente;
			result = result || entityData.IdLote != _originalData.IdLote;
			result = result || entityData.IdSysPalet != _originalData.IdSysPalet;
			return result;
		}
		#endregion IsPropertyChanged
		
		#region GetOriginalEntity
		/// <summary>
		/// Creates a new <see cref="ExclusionesPalet"/> instance from the original data.
		/// </summary>
		/// <returns>Creates a new <see cref="ExclusionesPalet"/> instance from the original data.</returns>
		/// <remarks>This will create a new instance from the original data. This can be use to get entities in N-Tier and Windows Forms Disconnected data scenario.</remarks>
		public ExclusionesPalet GetOriginalEntity()
		{
			// Without an accepted snapshot the current data is cloned instead, so the result then
			// reflects unsaved edits.
			if (_originalData != null) return ExclusionesPalet.CreateExclusionesPalet(this._originalData.IdExclusionPalet, this._originalData.IdCliente, this._originalData.IdLote, this._originalData.IdSysPalet);else return (ExclusionesPalet)this.Clone();
		}
		#endregion
		#endregion
		#region Comparison Code
		/// <summary>
		/// Determines whether the specified <see cref="ExclusionesPalet"/> instance is equal to the current <see cref="ExclusionesPalet"/>.
		/// </summary>
		/// <param name="Object1">The other <see cref="ExclusionesPalet"/> instance to compare.</param>
		/// <returns>True if the instances are equal; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and unrelated types are never equal; any ExclusionesPaletBase is compared by
			// its column values alone.
			if(Object1 != null &&  Object1 != DBNull.Value && Object1 is ExclusionesPaletBase)
				return ValueEquals(this, (ExclusionesPaletBase)Object1);
			else
				return false;
		}
	
		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current <see cref="ExclusionesPalet"/>.</returns>
		public override int GetHashCode()
		{
			// Must agree with ValueEquals: it hashes the same four columns, and a null pallet id
			// hashes as an empty string. IdCliente or IdLote set to null contributes zero.
			return IdExclusionPalet.GetHashCode() ^ (IdCliente == null ? 0 : IdCliente.GetHashCode()) ^ (IdLote == null ? 0 : IdLote.GetHashCode()) ^ (IdSysPalet.HasValue ? IdSysPalet.ToString() : String.Empty).GetHashCode();
		}
		#region ValueEquals
		/// <summary>
		/// Determines if this data transfer object contains exactly the same value for the
		/// properties as the specified data transfer object.  If some of the properties have
		/// a different type, they will not be considered equal.
		/// </summary>
		/// <param name="toObject">The other data transfer object that is tested for
		/// having the same value for the columns as this one.</param>
		/// <returns>A value indicating if the correct properties were tested.</returns>
		virtual public bool Equals(ExclusionesPaletBase toObject)
		{
			if (toObject == null)
				return false;
				
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Value equality check.
		/// </summary>
		public static bool ValueEquals(ExclusionesPaletBase Object1, ExclusionesPaletBase Object2)
		{
			if(Object1 == null && Object2 == null)
				return true;
			// Exactly one null means not equal; both null was handled above.
			if(Object1 == null  ^ Object2 == null)
				return false;
			
			bool tempBool = true;
			
			if(!Object1.IdExclusionPalet.Equals(Object2.IdExclusionPalet))
				tempBool = false;
			if(Object1.IdCliente != Object2.IdCliente)
				tempBool = false;
			if(Object1.IdLote != Object2.IdLote)
				tempBool = false;
			// Two null pallet ids count as equal; one null and one value do not.
			if(Object1.IdSysPalet.HasValue && Object2.IdSysPalet.HasValue)
			{
				if(!Object1.IdSysPalet.Value.Equals(Object2.IdSysPalet.Value))
					tempBool = false;
			}
			else if(Object1.IdSysPalet.HasValue ^ Object2.IdSysPalet.HasValue)
			{
				tempBool = false;
			}
			return tempBool;
		}
		#endregion ValueEquals
		#endregion Comparison Code
		
		#region IComponent Members
		/// <summary>
		/// The site associated with this component.
		/// </summary>
		private ISite _site = null;
		
		/// <summary>
		/// Gets or sets the System.ComponentModel.ISite associated with the System.ComponentModel.IComponent.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set	{ _site = value; }
		}
		#endregion
		
		#region IDisposable Members
		/// <summary>
		/// Occurs when the entity is disposed.
		/// </summary>
		[field: NonSerialized()]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases the entity.
		/// </summary>
		virtual public void Dispose()
		{
			// The collection link is dropped before the event fires, so handlers see an entity no
			// longer in a list.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);	 
		}
		
		/// <summary>
		/// Releases the entity and raises the <see cref="Disposed"/> event.
		/// </summary>
		/// <param name="disposing">True when called from <see cref="Dispose()"/>.</param>
		virtual protected void Dispose(bool disposing)
		{

			// Disposed fires only from the public Dispose, not from a finalizer path.
			if (disposing  && Disposed != null) Disposed(this, EventArgs.Empty);
			
		}

		#endregion
		
		#region EntityId
		/// <summary>
		/// The key of this entity.
		/// </summary>
		private ExclusionesPaletKey _entityId;

		/// <summary>
		/// Gets or sets the key of this entity.
		/// </summary>
		[XmlIgnore]
		virtual public ExclusionesPaletKey EntityId
		{
			get
			{	
				// Created lazily from the current id; afterwards the id setter keeps it in step.
				if ( _entityId == null )
				{
					_entityId = new ExclusionesPaletKey(this);
				}
				
				return _entityId;
			}
			set
			{
				// A key assigned from outside is bound back to this entity, so setting its id
				// later writes through to the entity.
				if ( value != null )
					value.Entity = this;
				_entityId = value;
			}
		}
		#endregion
		#region EntityState
		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get
			{
				// State lives in the data object, so swapping data in CancelEdit or CancelChanges
				// swaps the state with it.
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
		/// Gets or sets the key used for entity tracking.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached: a later change to IdExclusionPalet does not change the
				// key. For id 42 the key is "ExclusionesPalet|42".
				if (this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("ExclusionesPalet").Append("|").Append( IdExclusionPalet.ToString()).ToString();
				return this.entityTrackingKey;	
			}
			set
			{
				// A null assignment is ignored, so the key cannot be reset to force a rebuild.
				if ( value != null )
					this.entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Method
		/// <summary>
		/// <para>Returns a <see langword="String"/> that represents this <see cref="ExclusionesPalet"/>.</para>
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder _builder = new System.Text.StringBuilder();
			// Placeholder {5} is the runtime type and {4} the line break, so output starts with
			// the type name followed by one "- Name: value" line per column.
			_builder.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{5}{4}- IdExclusionPalet: {0}{4}- IdCliente: {1}{4}- IdLote: {2}{4}- IdSysPalet: {3}{4}", this.IdExclusionPalet, this.IdCliente, this.IdLote, this.IdSysPalet, Environment.NewLine, this.GetType());
			return _builder.ToString();				
		}
		#endregion
		
		#region EntityColumnChanges
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		public virtual void OnColumnChanging(ExclusionesPaletColumn column)
		{
			OnColumnChanging(column,null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>	
		public virtual void OnColumnChanged(ExclusionesPaletColumn column)
		{
			OnColumnChanged(column,null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		public virtual void OnColumnChanging(ExclusionesPaletColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				ExclusionesPaletEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new ExclusionesPaletEventArgs(column, value));
				}
			}
		}
			
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">Column.</param>
		public virtual void OnColumnChanged(ExclusionesPaletColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				ExclusionesPaletEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new ExclusionesPaletEventArgs( column, value));
				}
				// Collection notification happens only after a real column change, and never while
				// events are suppressed.
				this.OnEntityChanged();
			}
		}
		#endregion EntityColumnChanges

		#region OriginalData
		/// <summary>
		/// Gets the data as it was when the changes were last accepted.
		/// </summary>
		[Browsable(false)]
		public ExclusionesPaletEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion OriginalData

		#region IsInternal
		/// <summary>
		/// Gets whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion IsInternal

		#region ExclusionesPaletEntityData class
		/// <summary>
		/// Holds the data of an <see cref="ExclusionesPalet"/>.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class ExclusionesPaletEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Fresh data starts as Added, so a new entity is treated as an insert until accepted
			/// or loaded.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			public long IdExclusionPalet;
			
			public long OriginalIdExclusionPalet;
			
			/// <summary>
			/// Strings start empty, not null, so GetHashCode works on a new entity.
			/// </summary>
			public string IdCliente = string.Empty;
			
			public string IdLote = string.Empty;
			
			public Int64? IdSysPalet = null;
			
#region ExclusionesPaletEntityData.IdClienteSource

			private Clientes _idClienteSource = null;
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Clientes IdClienteSource
			{
				get { return _idClienteSource; }
				set { _idClienteSource = value; }
			}
#endregion ExclusionesPaletEntityData.IdClienteSource

#region ExclusionesPaletEntityData.IdSysPaletSource

			private Palet _idSysPaletSource = null;
			
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Palet IdSysPaletSource
			{
				get { return _idSysPaletSource; }
				set { _idSysPaletSource = value; }
			}
#endregion ExclusionesPaletEntityData.IdSysPaletSource

			#region EntityState
			/// <summary>
			/// Gets or sets the state of the entity.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get{ return currentEntityState; }
				set{ currentEntityState = value; }
			}
			#endregion
			#region ICloneable Members
			/// <summary>
			/// Creates a copy of the data.
			/// </summary>
			public object Clone()
			{
				ExclusionesPaletEntityData _tmp = new ExclusionesPaletEntityData();
				_tmp.IdExclusionPalet = this.IdExclusionPalet;
				_tmp.OriginalIdExclusionPalet = this.OriginalIdExclusionPalet;
				_tmp.IdCliente = this.IdCliente;
				_tmp.IdLote = this.IdLote;
				_tmp.IdSysPalet = this.IdSysPalet;
				// Related objects are copied with the single-argument form, so shared references
				// in a graph are not preserved here.
				if(this.IdClienteSource != null)
					_tmp.IdClienteSource = MakeCopyOf(this.IdClienteSource) as Clientes;
				if(this.IdSysPaletSource != null)
					_tmp.IdSysPaletSource = MakeCopyOf(this.IdSysPaletSource) as Palet;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Creates a copy of the data, reusing the copies already made.
			/// </summary>
			/// <param name="existingCopies">The copies already made.</param>
			public object Clone(IDictionary existingCopies)
			{
				if ( existingCopies == null )
					existingCopies = new Hashtable();
				ExclusionesPaletEntityData _tmp = new ExclusionesPaletEntityData();
				_tmp.IdExclusionPalet = this.IdExclusionPalet;
				_tmp.OriginalIdExclusionPalet = this.OriginalIdExclusionPalet;
				_tmp.IdCliente = this.IdCliente;
				_tmp.IdLote = this.IdLote;
				_tmp.IdSysPalet = this.IdSysPalet;
				// Shared related objects are looked up in the map so one copy serves every
				// reference in the same pass.
				if(this.IdClienteSource != null && existingCopies.Contains(this.IdClienteSource))
				    _tmp.IdClienteSource = existingCopies[this.IdClienteSource] as Clientes;
				else
				    _tmp.IdClienteSource = MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;
				if(this.IdSysPaletSource != null && existingCopies.Contains(this.IdSysPaletSource))
				    _tmp.IdSysPaletSource = existingCopies[this.IdSysPaletSource] as Palet;
				else
				    _tmp.IdSysPaletSource = MakeCopyOf(this.IdSysPaletSource, existingCopies) as Palet;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
		}
		#endregion ExclusionesPaletEntityData class
	} // End Class
	#endregion ExclusionesPaletBase Class

	#region ExclusionesPalet Events

	#region ExclusionesPaletEventArgs
	/// <summary>
	/// Provides data for the <see cref="ColumnChanging""/> and <see cref="ColumnChanged""/> events. 
	/// </summary>
	public class ExclusionesPaletEventArgs : System.EventArgs
	{
		private ExclusionesPaletColumn column;

		private object _value;
	
		/// <summary>
		/// Initializes a new instance for the given column.
		/// </summary>
		/// <param name="column">The column.</param>
		public ExclusionesPaletEventArgs(ExclusionesPaletColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance for the given column and value.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public ExclusionesPaletEventArgs(ExclusionesPaletColumn column, object value)
		{
			this.column = column;
			this._value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		public ExclusionesPaletColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		public object Value
		{
			get { return _value; }
		}
	}	
	#endregion
	
	#region ExclusionesPaletEventHandler

	#endregion
	#endregion ExclusionesPalet Events
	
	#region ExclusionesPalet Comparer
	/// <summary>
	/// The <see cref="ExclusionesPalet" /> business entity comparer.
	/// </summary>	
	public class ExclusionesPaletComparer : System.Collections.Generic.IComparer<ExclusionesPalet> 
	{
		private ExclusionesPaletColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the comparer.
		/// </summary>
		public ExclusionesPaletComparer()
		{
			whichComparison = (ExclusionesPaletColumn)Enum.GetValues(typeof(ExclusionesPaletColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the comparer for the given column.
		/// </summary>
		public ExclusionesPaletComparer(ExclusionesPaletColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Determines whether two entities compare as equal.
		/// </summary>
		public bool Equals(ExclusionesPalet a, ExclusionesPalet b)
		{
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hash code of the entity.
		/// </summary>
		public int GetHashCode(ExclusionesPalet entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two entities by the selected column.
		/// </summary>
		public int Compare(ExclusionesPalet a, ExclusionesPalet b)
		{
			// Compares by the property named after the selected column; with the default
			// constructor that is the enum's first (lowest) defined member.
			var operation = new EntityPropertyComparer(whichComparison.ToString());
			return operation.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the column to compare by.
		/// </summary>
		public ExclusionesPaletColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
	}
	#endregion ExclusionesPalet Comparer

	#region ExclusionesPaletKey Class
	/// <summary>
	/// Represents the unique identifier for a <see cref="ExclusionesPalet" /> object.
	/// </summary>	
	[Serializable]
	[CLSCompliant(true)]
	public class ExclusionesPaletKey : EntityKeyBase
	{
		#region Private Members
		
		private ExclusionesPaletBase _entity;
		private long _idExclusionPalet;
		
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new, empty key.
		/// </summary>
		public ExclusionesPaletKey()
		{			
		}

		/// <summary>
		/// Initializes a new key for the given entity.
		/// </summary>
		public ExclusionesPaletKey(ExclusionesPaletBase entity)
		{
			// The entity is bound before the id is set, so the id assignment below also writes to
			// the entity, with the same value.
			this.Entity = entity;
			
			if ( entity != null ) 
			{
				this.IdExclusionPalet = entity.IdExclusionPalet;
			}
		}

		/// <summary>
		/// Initializes a new key with the given id.
		/// </summary>
		public ExclusionesPaletKey(long _idExclusionPalet)
		{	
			this.IdExclusionPalet = _idExclusionPalet;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the entity this key belongs to.
		/// </summary>
		public ExclusionesPaletBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <value>This type is 'identity', 'autonumber' or 'sequenced' and is <c>long</c>.</value>
		public long IdExclusionPalet
		{
			get { return _idExclusionPalet; }
			set
			{
				// Writing the key id writes through to the bound entity, whose setter then writes
				// back to this key; the early return on equal values stops the loop.
				if ( Entity != null )
					Entity.IdExclusionPalet = value;
				 _idExclusionPalet = value;
			}
		}
		
		#endregion
		#region ICodeGenKey methods
		/// <summary>
		/// Loads the key from a dictionary.
		/// </summary>
		/// <param name="values">The values to load.</param>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				// A missing entry loads as 0 rather than failing; a present value is converted to
				// long, so a string or int from a dictionary is accepted.
				IdExclusionPalet = values[@"IdExclusionPalet"] != null ? (long) EntityUtil.ChangeType(values[@"IdExclusionPalet"], typeof(long)) : (long)0;
			}
		}

		/// <summary>
		/// Converts the key to a dictionary.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add(@"IdExclusionPalet", IdExclusionPalet);
			
			return values;
		}
		#endregion ICodeGenKey methods

		/// <summary>
		/// Returns a string that represents this key.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder _builder = new System.Text.StringBuilder();
			_builder.AppendFormat("IdExclusionPalet: {0}{1}", this.IdExclusionPalet, Environment.NewLine);
			return _builder.ToString();				
		}
	}
	#endregion ExclusionesPaletKey
}
