using System;
using System.Text;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Globalization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the TipoProyecto Entity.<br/>
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class TipoProyectoBase : EntityBase, ITipoProyecto, IEntityId<TipoProyectoKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
 		#region Static methods

		/// <summary>
		/// Static factory method.
		/// </summary>
		public static TipoProyecto CreateTipoProyecto(string _idTipoProyecto, string _tipoProyecto)
		{
			// The returned object has the state Added, because the setters do not change any state
			// except Unchanged.
			TipoProyecto newTipoProyecto = new TipoProyecto();
			newTipoProyecto.IdTipoProyecto = _idTipoProyecto;
			newTipoProyecto.TipoProyecto = _tipoProyecto;
			return newTipoProyecto;
		}
		#endregion Static methods
		
 		#region Private variables

		private TipoProyectoBase.TipoProyectoEntityData entityData;
		private TipoProyectoBase.TipoProyectoEntityData _originalData;
		private TipoProyectoBase.TipoProyectoEntityData backupData;
		private string entityTrackingKey;

		[NonSerialized]
		private TList<TipoProyecto> parentCollection;

		private TipoProyectoKey _entityId;

		private bool inTxn = false;
		#endregion

 		#region Constructors
 		
		/// <summary>
		/// Initializes a new instance of the TipoProyectoBase class.
		/// </summary>
		public TipoProyectoBase()
		{
			this.entityData = new TipoProyectoBase.TipoProyectoEntityData();
			backupData = null;
		}

		/// <summary>
		/// This goes through the property setters, so the id also reaches EntityId and column
		/// events fire as for any edit.
		/// </summary>
		public TipoProyectoBase(string _idTipoProyecto, string _tipoProyecto)
		{
			this.entityData = new TipoProyectoBase.TipoProyectoEntityData();
			backupData = null;

			this.IdTipoProyecto = _idTipoProyecto;
			this.TipoProyecto = _tipoProyecto;
		}
		
		#endregion Constructors

		#region Accessors
		
		/// <summary>
		///  	
		///		The _idTipoProyecto.
		///</summary>
		[DescriptionAttribute(@"")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String IdTipoProyecto 
		{
			get
			{
				return this.entityData.IdTipoProyecto; 
			}
			
			set
			{	
				// Assigning the same value raises no events and leaves EntityState as it is. Both
				// plain and nulls compare by string value.
				if (this.entityData.IdTipoProyecto == value)
					return;
	
				// ColumnChanging receives the old value and ColumnChanged receives the new one.
				// Handlers that need both must read them from these two events in this order.
				OnColumnChanging(TipoProyectoColumn.IdTipoProyecto, this.entityData.IdTipoProyecto);
				this.entityData.IdTipoProyecto = value;
				// Keeps the key in step with the entity. The key's own setter writes back to this
				// property, and the equality check above returns early on that second call, so the
				// two cannot recurse.
				this.EntityId.IdTipoProyecto = value;
				// Only Unchanged is moved to Changed. An Added or Deleted entity keeps its state,
				// so a new row is not turned into an update by an edit.
				if (this.EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(TipoProyectoColumn.IdTipoProyecto, this.entityData.IdTipoProyecto);
				this.OnPropertyChanged("IdTipoProyecto");
			}
		}
		
		
		/// <summary>
		///  	
		///		The Original _idTipoProyecto.
		///</summary>
		[Browsable(false)]
		public virtual System.String OriginalIdTipoProyecto
		{
			get
			{
				return this.entityData.OriginalIdTipoProyecto; 
			}
			set
			{
				this.entityData.OriginalIdTipoProyecto = value;
			}
		}
		
		
		/// <summary>
		///  	
		///		The _tipoProyecto.
		///</summary>
		[DescriptionAttribute(@"")]
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
		public virtual System.String TipoProyecto 
		{
			get
			{
				return this.entityData.TipoProyecto; 
			}
			
			set
			{	
				if (this.entityData.TipoProyecto == value)
					return;
	
				OnColumnChanging(TipoProyectoColumn.TipoProyecto, this.entityData.TipoProyecto);
				this.entityData.TipoProyecto = value;
				if (this.EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(TipoProyectoColumn.TipoProyecto, this.entityData.TipoProyecto);
				this.OnPropertyChanged("TipoProyecto");
			}
		}
		
		[System.ComponentModel.Bindable(BindableSupport.No)]
		public virtual TList<Proyecto> ProyectoCollection
		{
			get
			{
				return this.entityData.ProyectoCollection;
			}

			set
			{
				this.entityData.ProyectoCollection = value;
			}
		}

		#endregion Accessors

		#region ValidationRules Methods

		/// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Adds the validation rules for this object.
		/// </summary>
		/// <remarks>
		/// The validation rules that are added in this method are validated in the <see cref="ValidateProperties()">ValidateProperties</see> method.
		/// To trigger validation, call the <see cref="EntityBase.Validate()">Validate</see> method.
		/// The <see cref="AfterAddValidationRules">AfterAddValidationRules</see> event is raised at the end of this method.
		/// </remarks>
		protected override void AddValidationRules()
		{
			// The id is required and at most 15 characters. The name may be null but has at most
			// 150 characters. The rules are checked only when Validate is called.
			ValidationRules.AddRule(CommonRules.NotNull, 
				new ValidationRuleArgs("IdTipoProyecto", "Id Tipo Proyecto"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("IdTipoProyecto", "Id Tipo Proyecto",15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
				new CommonRules.MaxLengthRuleArgs("TipoProyecto", "Tipo Proyecto",150));
			// The event is static, so a handler sees rule setup for every TipoProyecto instance.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		/// <summary>
		/// Name of the table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TipoProyecto"; }
		}
		
		/// <summary>
		/// Table columns
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] { 
					"IdTipoProyecto",
					"TipoProyecto"};
			}
		}
		
		#endregion ValidationRules Methods

		#region Cancel Add/Edit
		/// <summary>
		/// Occurs when adding a new record is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="CancelAddNew()">CancelAddNew</see> event
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				} // if
			} // if
		}

		/// <summary>
		/// Nested BeginEdit calls are ignored while an edit is open. The backup therefore always
		/// holds the values from the first call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as TipoProyectoBase.TipoProyectoEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// This restores the whole data block, including EntityState and the project
				// collection, to the state at BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// A row that binding added and then cancelled is taken out of its list, so it
				// never reaches the data source.
				if (bindingIsNew)
				{
					if (parentCollection != null)
					{
						parentCollection.Remove((TipoProyecto)this);
					}
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						// A row added through binding becomes Added only if something was actually
						// edited. Otherwise it is just closed with no state change.
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (EntityState == EntityState.Unchanged)
							EntityState = EntityState.Changed;
					}
				} // if (IsDirty)
				// Cleared on every path, so a later edit session treats the row as existing.
				bindingIsNew = false;
				inTxn = false;
			}
		}


		#endregion

		#region Parent
			
		/// <summary>
		/// The parent collection that contains this entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<TipoProyecto>; }
		}
		#endregion

		private void OnEntityChanged()
		{
			// While a binding edit is open the parent list is not told of each change. The edit is
			// reported as a whole instead.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				parentCollection.EntityChanged(this as TipoProyecto);
			}
		}

		#region Copy Individual Properties

		/// <summary>
		///  	
		///		Copies the current entity to a new one. 
		///</summary>
		protected virtual TipoProyecto Copy( System.Collections.IDictionary existingCopies )
		{
			if ( existingCopies == null )
			{
				existingCopies = new System.Collections.Hashtable();
			}
            TipoProyecto newTipoProyecto = new TipoProyecto();

			// The source is registered before its child collection is copied. A child that points
			// back to this entity then finds this copy in the dictionary instead of copying it
			// again, which stops endless recursion on cycles.
			if ( !existingCopies.Contains( this ) )
                existingCopies.Add( this, newTipoProyecto );

            // Events are off while fields are copied, so the copy raises no column events and does
            // not notify a parent collection.
            newTipoProyecto.SuppressEntityEvents = true;

					newTipoProyecto.IdTipoProyecto = this.IdTipoProyecto;
					newTipoProyecto.OriginalIdTipoProyecto = this.OriginalIdTipoProyecto;
					newTipoProyecto.TipoProyecto = this.TipoProyecto;
			foreach(DictionaryEntry key in this.CustomFields)
                newTipoProyecto.SetPropertyValue(key.Key.ToString(), key.Value);
			
					// Passing existingCopies lets projects that refer back to this type reuse the
					// copies already made.
					newTipoProyecto.ProyectoCollection = (TList<Proyecto>) TipoProyectoBase.MakeCopyOf(this.ProyectoCollection, existingCopies);
            // The state is set last because the setters above start from the default Added state
            // of new data. Setting it earlier would let those assignments interfere, and this way
            // the copy ends with exactly the source's state.
            newTipoProyecto.EntityState = this.EntityState;
            newTipoProyecto.SuppressEntityEvents = false;
			return newTipoProyecto;
		}
		
		/// <summary>
		///  	
		///		Copies the current entity to a new one. 
		///</summary>
		public virtual TipoProyecto Copy()
		{
			return Copy(null);
		}
		
		#endregion

		#region ICloneable Members
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clones the specified existing copies.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion
		
		public static object MakeCopyOf(object x)
		{
			// A null source yields null rather than an exception. Any other object that implements
			// neither interface throws NotSupportedException.
			if (x == null) return null;

			if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}

			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;

			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}

			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		///		Copies the current entity to a new one, and does a deep copy 
		///		where all child collections are also copied.
		///	</summary>
		/// <returns>TipoProyecto</returns>
		public virtual TipoProyecto DeepCopy()
		{
			return EntityHelper.Clone<TipoProyecto>(this as TipoProyecto);
		}

		#region Changed Properties
		/// <summary>
		/// Cancel all changes of the current entity.
		/// </summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			// CancelEdit runs first so an open edit session is closed. Then the data is reset
			// either to the snapshot from the last AcceptChanges or, when there is none, to empty
			// data whose state is Added.
			this.entityData = null;
			if (this._originalData != null) 
			{
				this.entityData = _originalData.Clone() as TipoProyectoBase.TipoProyectoEntityData;
			}
			else
			{
				this.entityData = new TipoProyectoBase.TipoProyectoEntityData();
			}
		}
		
		/// <summary>
		/// Sets the current state of the entity to unchanged.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone, so later edits to entityData do not alter the saved
			// original values.
			this._originalData = this.entityData.Clone() as TipoProyectoBase.TipoProyectoEntityData;		
		}
		
	
		/// <summary>
		/// Return true if the given property is changed.
		/// </summary>
		/// <param name="column">object property</param>
		/// <returns>true if the given property has changed.</returns>
		public bool IsPropertyChanged(TipoProyectoColumn column)
		{
			// This compares against the snapshot taken by AcceptChanges; before there is one,
			// the entity counts as changed.
			if (this._originalData == null)
				return true;
			switch ( column )
			{
				case TipoProyectoColumn.IdTipoProyecto:
					return
						this.entityData.IdTipoProyecto != this._originalData.IdTipoProyecto;
				case TipoProyectoColumn.TipoProyecto:
					return
						this.entityData.TipoProyecto != this._originalData.TipoProyecto;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Return true if any property of the entity is changed.
		/// </summary>
		/// <returns>true if any property has changed. shallow checking only.</returns>
		public bool HasDataChanged()
		{
			bool changed = false;
			if (this._originalData == null)
				return true;
			
			// Short-circuits, so the second comparison is skipped once a difference is found. Only
			// the two scalar fields count; the project collection is ignored.
			changed = changed || this.entityData.IdTipoProyecto != this._originalData.IdTipoProyecto;
			changed = changed || this.entityData.TipoProyecto != this._originalData.TipoProyecto;
			return changed;
		}
		
		/// <summary>
		/// Returns the Original Entity which has the properties with the values read from datasource.
		/// </summary>
		public TipoProyecto GetOriginalEntity()
		{
			// Without a snapshot this returns a copy of the current values, so the result is not
			// necessarily what was read from the source.
			if ( this._originalData != null )
				return TipoProyectoBase.CreateTipoProyecto(this._originalData.IdTipoProyecto, this._originalData.TipoProyecto );
			else
				return ( TipoProyecto ) this.Clone();
		}
		#endregion
		
		#region Comparison
		
		/// <summary>
		/// Tests for value equality with the specified object.
		/// </summary>
		/// <param name="Object1">The System.Object to compare.</param>
		/// <returns>true if the specified System.Object is equal to the current System.Object otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull.Value is treated like null, so comparing an entity with a database null is
			// false.
			if (!(Object1 == null || Object1 == System.DBNull.Value) && Object1 is TipoProyectoBase)
				return ValueEquals(this, (TipoProyectoBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A 32-bit signed integer hash code.</returns>
		public override int GetHashCode()
		{
			// The hash XORs the hashes of the id and the name. A null name hashes as the empty
			// string. Equal entities by ValueEquals produce the same value.
			return ((this.IdTipoProyecto == null) ? string.Empty : this.IdTipoProyecto).GetHashCode() ^ (this.TipoProyecto == null ? string.Empty : this.TipoProyecto.ToString()).GetHashCode();
		}

		/// <summary>
		/// Tests for value equality with the specified TipoProyecto object.
		/// </summary>
		/// <param name="toObject">A TipoProyecto object to compare to this instance.</param>
		/// <returns>true if the objects are equal, otherwise false.</returns>
		public virtual bool Equals(TipoProyectoBase toObject)
		{
			if ((object)toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Static equals method.
		/// </summary>
		/// <param name="Object1">The first TipoProyecto object to compare.</param>
		/// <param name="Object2">The second TipoProyecto object to compare.</param>
		/// <returns>true if the specified System.Object is equal to the current System.Object otherwise, false.</returns>
		public static bool ValueEquals(TipoProyectoBase Object1, TipoProyectoBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;

			if (Object1 == null ^ Object2 == null) return false;

			bool equal = true;
			if (Object1.IdTipoProyecto != Object2.IdTipoProyecto) 
				equal = false;
			// Two null names count as equal. A null name against a non-null one counts as unequal.
			if (Object1.TipoProyecto != null && Object2.TipoProyecto != null)
			{
				if (Object1.TipoProyecto != Object2.TipoProyecto) 
					equal = false;
			}
			else if (Object1.TipoProyecto == null ^ Object2.TipoProyecto == null)
			{
				equal = false;
			}
			
			return equal;
		}
		#endregion
		
		
		#region IComponent interface implementation

		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// If non-null, objects can use this value to log errors and display messages about loading schemas
		/// </summary>
		[Browsable(false), XmlIgnore, SoapIgnore]
		public ISite Site
		{
		
			get { return this._site; }
			set { this._site = value; }
		}

		/// <summary>
		/// For IComponent interface
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Calls Dispose(true) below and then calls GC.SuppressFinalize(this) to prevent
		/// the finalizer from calling Dispose(false)
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers no longer see this
			// entity in a list.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Implements IDisposable.Dispose
		/// </summary>
		/// <param name="disposing">
		/// true if Dispose was called by the user, false if called by the finalizer
		/// </param>
		protected virtual void Dispose (bool disposing)
		{
			// Disposed is raised only on the explicit Dispose path, not from a finalizer.
			if (disposing)
			{
				EventHandler handler = this.Disposed;
				if (handler != null)
					handler (this, EventArgs.Empty);
			}
		}

		#endregion

		#region Class Methods
		/// <summary>
		/// Returns a pk structure of the values that make up this entity's primary key.
		///</summary>
		[XmlIgnore]
		public virtual TipoProyectoKey EntityId
		{
			get 
			{ 
				// The key is created lazily and tied to this entity, so setting the key's
				// IdTipoProyecto also changes the entity.
				if (this._entityId == null) this._entityId = new TipoProyectoKey(this);
				return _entityId; 
			}
			set 
			{ 
				// Attaching binds the incoming key to this entity. The entity's id is not changed
				// here.
				if (value != null) value.Entity = this;
				this._entityId = value; 
			}
		}
		
		/// <summary>
		///  	
		///		Returns the current entity's state, as an EntityState enumeration member.
		/// </summary>
		/// <value>One of the EntityState static values.</value> 
		/// <remarks> 
		/// The possible values are:
		///		- EntityState.Unchanged
		///		- EntityState.Added 
		///		- EntityState.Changed 
		///		- EntityState.Deleted
		/// </remarks>
		[Browsable(false),XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		[XmlIgnore]
		public override string EntityTrackingKey 
		{
			get
			{ 
				// The key is built once and cached. For id "A1" it is "TipoProyecto|A1". Later id
				// changes do not rebuild it.
				if (this.entityTrackingKey == null) this.entityTrackingKey = new StringBuilder("TipoProyecto")
					.Append("|").Append( this.IdTipoProyecto).ToString();
				return entityTrackingKey; 
			}
			// Null is ignored, so the cached key cannot be cleared through the setter.
			set { if (value != null) this.entityTrackingKey = value; }
		}

		/// <summary>
		/// Returns a string detailing the values of the Properties in this class.
		/// Useful for tracing program execution
		/// </summary>
		/// <returns>Returns a string detailing the values of the Properties in this class.</returns>
		public override string ToString()
		{
			// Each field goes on its own line after the type name, in the form "- IdTipoProyecto:
			// A1". The invariant culture keeps the output the same on every machine.
			return String.Format(CultureInfo.InvariantCulture,
				"{3}{2}- IdTipoProyecto: {0}{2}- TipoProyecto: {1}{2}",
				this.IdTipoProyecto,
				this.TipoProyecto == null ? string.Empty : this.TipoProyecto.ToString(),
				Environment.NewLine, GetType());
		}

		#region Events

		/// <summary>
		/// Raises the ColumnChanging event.
		///</summary>
		/// <param name="column">The TipoProyectoColumn for this event.</param>
		public virtual void OnColumnChanging(TipoProyectoColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		///</summary>
		/// <param name="column">The TipoProyectoColumn for this event.</param>
		public virtual void OnColumnChanged(TipoProyectoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event.
		///</summary>
		/// <param name="column">The TipoProyectoColumn for this event.</param>
		/// <param name="value">The value to be assigned to the property</param>
		public virtual void OnColumnChanging(TipoProyectoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TipoProyectoEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new TipoProyectoEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event.
		///</summary>
		/// <param name="column">The TipoProyectoColumn for this event.</param>
		/// <param name="value">The value to be assigned to the property</param>
		public virtual void OnColumnChanged(TipoProyectoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TipoProyectoEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new TipoProyectoEventArgs(column, value));
				}
				// The parent list is notified only after ColumnChanged handlers have run, and
				// never when events are suppressed.
				OnEntityChanged();
			}
		}

		/// <summary>
		/// Occurs when a column value is changing.
		/// </summary>
		[field: NonSerialized]
		public event TipoProyectoEventHandler ColumnChanging;

		/// <summary>
		/// Occurs when a column value has changed.
		/// </summary>
		[field: NonSerialized]
		public event TipoProyectoEventHandler ColumnChanged;
		#endregion

		#region Entity
		/// <summary>
		/// The entity data.
		/// </summary>
		[Browsable(false)]
		public TipoProyectoBase.TipoProyectoEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		/// <summary>
		/// Determines whether this instance is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		/// <summary>
		/// Represents an entity enabling generic code to extract
		/// information relevant to Obvobex.Altrix data binding with the entity in question.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class TipoProyectoEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Current state of the entity.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState {
				get { return this.currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added, so a fresh entity counts as an insert until AcceptChanges
			/// runs.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
  

			public System.String IdTipoProyecto = null;
		    public System.String OriginalIdTipoProyecto = null;

			public System.String TipoProyecto = null;

			#region ForeignEntityCollections
			#region ProyectoIdTipoProyecto from Proyecto

			private TList<Proyecto> _proyectoIdTipoProyecto;

			/// <summary>
			/// ProyectoIdTipoProyecto collection.
			/// </summary>
			/// <value>The TList&lt;Proyecto&gt; collection.</value>
			public TList<Proyecto> ProyectoCollection
			{
				get
				{
					// Created on first read, so the getter never returns null unless null was
					// assigned.
					if (this._proyectoIdTipoProyecto == null)
					{
						this._proyectoIdTipoProyecto = new TList<Proyecto>();
					}

					return this._proyectoIdTipoProyecto;
				}
				set {  this._proyectoIdTipoProyecto = value; }
			}
			#endregion ProyectoIdTipoProyecto

			#endregion ForeignEntityCollections

			#region ICloneable Members
			
			/// <summary>
			/// Clones this instance.
			/// </summary>
			public object Clone()
			{
				TipoProyectoBase.TipoProyectoEntityData copy = new TipoProyectoBase.TipoProyectoEntityData();
				copy.IdTipoProyecto = this.IdTipoProyecto;
				copy.OriginalIdTipoProyecto = this.OriginalIdTipoProyecto;
				copy.TipoProyecto = this.TipoProyecto;

				// The backing field is tested instead of the property, so cloning does not create
				// an empty list that was never used.
				if (this._proyectoIdTipoProyecto != null)
					copy.ProyectoCollection = (TList<Proyecto>) TipoProyectoBase.MakeCopyOf(this.ProyectoCollection);
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// Clones the specified existing copies.
			/// </summary>
			/// <param name="existingCopies">The existing copies.</param>
			/// <returns></returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();
				TipoProyectoBase.TipoProyectoEntityData copy = new TipoProyectoBase.TipoProyectoEntityData();
				copy.IdTipoProyecto = this.IdTipoProyecto;
				copy.OriginalIdTipoProyecto = this.OriginalIdTipoProyecto;
				copy.TipoProyecto = this.TipoProyecto;

				// Reads through the property, so the copy always has a list, even an empty one.
				copy.ProyectoCollection = (TList<Proyecto>) TipoProyectoBase.MakeCopyOf(this.ProyectoCollection, existingCopies);
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion
		}
		#endregion
		#region Delegates

		/// <summary>
		/// CancelAddNew event handler.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
	}
	#endregion

#region TipoProyectoComparer

	/// <summary>
	/// This class is an implementation of the <see cref="IComparer"/> interface and
	/// is used for comparing <see cref="TipoProyecto"/> objects.
	/// </summary>
	public class TipoProyectoComparer : System.Collections.Generic.IComparer<TipoProyecto>
	{
		/// <summary>
		/// Without a column this holds the enum's first (lowest) defined member, and that member is what gets
		/// compared.
		/// </summary>
		TipoProyectoColumn whichComparison;

		/// <summary>
		/// Default constructor
		/// </summary>
		public TipoProyectoComparer()
		{
			this.whichComparison = (TipoProyectoColumn)Enum.GetValues(typeof(TipoProyectoColumn)).GetValue(0);
		}

		/// <summary>
		/// This overloaded constructor lets you pass in which column you want to be compared.
		/// </summary>
		public TipoProyectoComparer(TipoProyectoColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Compares the <see cref="TipoProyecto"/> objects and sorts according to WhichComparison property.
		/// </summary>
		public int Compare(TipoProyecto a, TipoProyecto b)
		{
			// Sorting goes by the property whose name matches the enum member's name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		/// <summary>
		/// Compares the <see cref="TipoProyecto"/> objects and sorts according to sortBy string.
		/// </summary>
		public bool Equals(TipoProyecto a, TipoProyecto b)
		{
			// Two entities count as equal here when they sort the same on the chosen column, even
			// if other fields differ.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// returns entity hash code.
		/// </summary>
		public int GetHashCode(TipoProyecto entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Gets/Sets the comparison column.
		/// </summary>
		public TipoProyectoColumn WhichComparison
		{
			get{ return whichComparison;	}
			set{ whichComparison = value; }
		}
	}
	#endregion

#region TipoProyectoEventArgs
	/// <summary>
	/// This class is for Changing and Changed event handler
	/// </summary>
	public class TipoProyectoEventArgs : System.EventArgs
	{
		private TipoProyectoColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the TipoProyectoEventArgs class.
		/// </summary>
		/// <param name="column">TipoProyectoColumn</param>
		public TipoProyectoEventArgs(TipoProyectoColumn column)
		{
			this.column = column;
		}		

		/// <summary>
		/// Initializes a new instance of the TipoProyectoEventArgs class.
		/// </summary>
		/// <param name="column">Column to be updated</param>
		/// <param name="value">value to be updated</param>
		public TipoProyectoEventArgs(TipoProyectoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the TipoProyecto column.
		/// </summary>
		public TipoProyectoColumn Column
		{
			get {return this.column;}
		}
		
		/// <summary>
		/// Gets the value of the TipoProyectoColumn.
		/// </summary>
		public object Value
		{
			get{return value;}
		}
	}


	// Define the delegate signature for TipoProyectoEventArgs.
	/// <summary>
	/// Represents the method that will handle the <see cref="TipoProyectoEventArgs"/>
	/// </summary>
	public delegate void TipoProyectoEventHandler(object sender, TipoProyectoEventArgs e);	
#endregion

#region TipoProyectoKey
	/// <summary>
	/// Wraps the unique identifier values for the <c>TipoProyecto</c> entity.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TipoProyectoKey: EntityKeyBase
	{
		#region Private Members
		
		/// <summary>
		/// Holds a reference to the instance of the Entity.
		/// </summary>
		private TipoProyectoBase _entity;
		
		/// <summary>
		/// Holds the value of the In   _idTipoProyecto column.
		/// </summary>
		private System.String _idTipoProyecto;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes an instance of the TipoProyectoKey class.
		/// </summary>
		public TipoProyectoKey()
		{}
		
		/// <summary>
		/// Initializes an instance of the TipoProyectoKey class using an TipoProyectoEntity instance.
		/// </summary>
		public TipoProyectoKey(TipoProyectoBase entity)
		{
			// The entity is assigned first, so setting the id below also writes the same value
			// back to the entity. That write makes no change because the values are already equal.
			this.Entity = entity;
			
			if(entity != null)
			{
				// Initialize Members
				this.IdTipoProyecto = entity.IdTipoProyecto;
				
			}
		}

		
		/// <summary>
		/// Initializes an instance of the TipoProyectoKey class
		/// using the passed parameters.
		/// </summary>
		public TipoProyectoKey(System.String _idTipoProyecto)
		{
			this.IdTipoProyecto = _idTipoProyecto;
		}
		
		#endregion Constructors

		#region Accessors
		
		/// <summary>
		/// This is the entity which holds this key.
		/// </summary>
		public TipoProyectoBase Entity
		{
			set {  _entity = value; }
			get { return _entity; }
		}
			
		
		/// <summary>
		/// Holds the value of the InIdTipoProyecto column.
		/// </summary>
		public System.String IdTipoProyecto
		{
			set
			{
				// An attached key forwards the id to its entity first, which keeps the two in
				// step.
				if(Entity != null)
					Entity.IdTipoProyecto = value;
					
				this._idTipoProyecto = value;
			}
		
			get
			{ 
				return _idTipoProyecto;
			}
		}
		#endregion Accessors

		#region Methods
		
		/// <summary>
		/// Loads the key with values from a dictionary.
		/// </summary>
		/// <param name="values">dictionary contains values.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{

					// A missing or null entry loads as the empty string rather than null. When the
					// key is attached, this also writes through to the entity.
					IdTipoProyecto = values["IdTipoProyecto"] != null ? (System.String)EntityUtil.ChangeType(values["IdTipoProyecto"], typeof(System.String)) : string.Empty;
			}
		}
		

		/// <summary>
		/// Converts the UniqueIdentifier values of this instance to a dictionary.
		/// </summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new System.Collections.Hashtable();
			values.Add("IdTipoProyecto", IdTipoProyecto);
			return values;
		}
		
		/// <summary>
		/// Returns a string which represents the values of the unique identifiers stored by this instance.
		/// </summary>
		public override string ToString()
		{
			return String.Format("IdTipoProyecto: {0}", this.IdTipoProyecto) +  Environment.NewLine;
		}
		#endregion
	}		
	#endregion
}
