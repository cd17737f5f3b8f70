#region Using Directives
using System;
using System.Data;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion Using Directives

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'CategoriasAuditorias' table. [No description found]<br/>
	///</summary>
	[Serializable, CLSCompliant(true)]
	public abstract class CategoriasAuditoriasBase : EntityBase, IEntityId<CategoriasAuditoriasKey>, Obvobex.Altrix.Model.ICategoriasAuditorias, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations

		///<summary>
		/// Variable which stores the data for the entity.
		///</summary>
		private CategoriasAuditoriasEntityData entityData;
		///<summary>
		/// Variable which stores a backup of the data for the entity.
		///</summary>
		private CategoriasAuditoriasEntityData _originalData;
		///<summary>
		/// Temporary storage of the data on BeginEdit.
		///</summary>
		private CategoriasAuditoriasEntityData backupData;
		///<summary>
		/// An EntityTrackingKey is created from a combination of TableName and PK values - This allows us to track this entity in a Hashtable (without creating a hashcode) 
		/// and still support Equals.
		///</summary>
		private string entityTrackingKey;

		///<summary>
		/// Use a Collection Indexer, can be null.
		///</summary>
		[NonSerialized] private TList<CategoriasAuditorias> parentCollection;
		///<summary>
		/// Pointer to the Key for this entity - The iteration of the IEntityKey interface.
		///</summary>
		private CategoriasAuditoriasKey _entityId;
		
		/// <summary>
		/// Fires after validation rules have been added. This static event allows for row-level validation.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		///<summary>
		/// Occurs before a column value changes.
		///</summary>
		[field:NonSerialized] public event CategoriasAuditoriasEventHandler ColumnChanging;

		///<summary>
		/// Occurs after a column value has changed.
		///</summary>
		[field:NonSerialized] public event CategoriasAuditoriasEventHandler ColumnChanged;

		///<summary>
		/// Indicates whether an edit started by BeginEdit is in progress.
		///</summary>
		private bool inTxn = false;

		///<summary>
		/// Storage for the site of the component.
		///</summary>
		private System.ComponentModel.ISite _site = null;

		#endregion Variable Declarations

		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="CategoriasAuditoriasBase"/> class.
		///</summary>
		public CategoriasAuditoriasBase()
		{
		  // Instances built here start in the Added state, because the entity data defaults to
		  // Added until something moves it on.
		  entityData = new CategoriasAuditoriasEntityData();
			backupData = null;
		}

		
		///<summary>
		/// Initializes a new instance of the <see cref="CategoriasAuditoriasBase"/> class.
		///</summary>
		public CategoriasAuditoriasBase(
			System.Int32 _idCategoriaAuditoria, 			System.String _descripcion			)
		{
		  entityData = new CategoriasAuditoriasEntityData();
			backupData = null;

			// This goes through the property setter, so ColumnChanging and ColumnChanged fire and
			// the EntityId key is updated too.
			this.IdCategoriaAuditoria = _idCategoriaAuditoria;
			this.Descripcion = _descripcion;
		}
 

		
		///<summary>
		/// Creates a new <see cref="CategoriasAuditorias"/> object.
		///</summary>
		public static CategoriasAuditorias CreateCategoriasAuditorias(System.Int32 _idCategoriaAuditoria, System.String _descripcion)
		{
			// The values are set through the property setters, so the new object still reports the
			// Added state it started with.
			CategoriasAuditorias newCategoriasAuditorias = new CategoriasAuditorias();
			newCategoriasAuditorias.IdCategoriaAuditoria = _idCategoriaAuditoria;
			newCategoriasAuditorias.Descripcion = _descripcion;

			return newCategoriasAuditorias;
		}
		#endregion Constructors
	
		#region Properties	
	
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.Int32 IdCategoriaAuditoria
		{
			get
			{	
				return Convert.ToInt32(entityData.IdCategoriaAuditoria);
			}
			
			set
			{
				// An assignment that does not change the value returns early, so no events fire
				// and the state is not touched.
				if (entityData.IdCategoriaAuditoria == value) return;
				// The event receives the value as it was before this assignment, not the new
				// value.
				OnColumnChanging(CategoriasAuditoriasColumn.IdCategoriaAuditoria, entityData.IdCategoriaAuditoria);
				entityData.IdCategoriaAuditoria = value;
				// The EntityId getter creates the key on first use, and that key's setter writes
				// back to this property. The equality check above ends that loop on the second
				// pass.
				EntityId.IdCategoriaAuditoria = value;
				// Only Unchanged moves to Changed. Added and any other state are left as they are,
				// so a new row still counts as an insert.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CategoriasAuditoriasColumn.IdCategoriaAuditoria, entityData.IdCategoriaAuditoria);
				OnPropertyChanged("IdCategoriaAuditoria");
			}
		}
		
		
		///<summary>
		/// The Original IdCategoriaAuditoria. 
		///</summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdCategoriaAuditoria
		{
			get
			{	
				return Convert.ToInt32(entityData.OriginalIdCategoriaAuditoria);
			}
			
			set
			{
				entityData.OriginalIdCategoriaAuditoria = value;
			}
		}
		
		
		[Bindable(BindableSupport.Yes)]
		[Description("")]
		public virtual System.String Descripcion
		{
			get
			{	
				return Convert.ToString(entityData.Descripcion);
			}
			
			set
			{
				// String equality here is by value, so setting the same text again does not mark
				// the entity as changed.
				if (entityData.Descripcion == value) return;
				// Unlike the key column, this does not touch EntityId or the cached
				// EntityTrackingKey.
				OnColumnChanging(CategoriasAuditoriasColumn.Descripcion, entityData.Descripcion);
				entityData.Descripcion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(CategoriasAuditoriasColumn.Descripcion, entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}
		
		
		///<summary>
		/// Associated <see cref="AlcanceAuditoria"/> objects.
		///</summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<AlcanceAuditoria> AlcanceAuditoriaCollection
		{
			get
			{
				return entityData.AlcanceAuditoriaCollection;
			}
			
			set
			{
				entityData.AlcanceAuditoriaCollection = value;
			}
		}
		
		
 		#endregion Properties

		#region Methods
		
		///<summary>
		///	Validate the data in this instance.
		///</summary>
		///<exception cref="ValidationException">This object is not valid.</exception>
		protected override void AddValidationRules()
		{
   			// Descripcion must be non-null and at most 255 characters. A string of 256 characters
   			// fails the second rule.
   			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new ValidationRuleArgs("Descripcion", "Descripcion"));
			this.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));
			
			// Handlers attached to this static event run for every instance that builds its rules,
			// not just one entity.
			if(AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		///<summary>
		///	Gets the name of the containing table.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public override string TableName
		{
			get { return "CategoriasAuditorias"; }
		}

		///<summary>
		///	Gets the column names of the containing table.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public override string[] TableColumns
		{		
			get
			{
				return new string[] {
					"IdCategoriaAuditoria",
					"Descripcion"};
			}
		}

		#endregion Methods

		#region Events

		///<summary>
		/// Represents the method that handles the cancellation of an add operation.
		///</summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field:NonSerialized] public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Method used by BindingList.AddNew to cancel the add operation.  
		/// Entities are not persisted due to the AddNew.
		/// </summary>
		public void OnCancelAddNew()
		{
		  if (SuppressEntityEvents) 
        {
          return;
        }
        
        CancelAddNewEventHandler handler = CancelAddNew;
        if (handler != null)
        {
          handler(this, EventArgs.Empty);
        }
		}

		#endregion Events
		#region IEditableObject Members

		///<summary>
		/// Begin an edit on an object.
		///</summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// A nested BeginEdit call is ignored, so the snapshot always holds the data from
				// the first call.
				this.backupData = entityData.Clone() as CategoriasAuditoriasEntityData;
				inTxn = true;
			}
		}

		///<summary>
		/// Discards changes since the last <see cref="System.ComponentModel.IEditableObject.BeginEdit()"/> call.
		///</summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{				
				// The snapshot replaces the data wholesale. It includes EntityState and the child
				// collection as they were at BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
                // A row created through AddNew and then cancelled is removed from its owning list.
                if (bindingIsNew)
                {

                  if (this.parentCollection != null)
                    this.parentCollection.Remove((CategoriasAuditorias) this);
                }
			}
		}

		///<summary>
		/// Pushes changes since the last <see cref="System.ComponentModel.IEditableObject.BeginEdit()"/> or <see cref="System.ComponentModel.IBindingList.AddNew()"/> call into the underlying <see cref="DataTable"/>.
		///</summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				if (this.IsDirty)
				{
          // The first committed edit of a row created through AddNew becomes an insert, not an
          // update.
          if (bindingIsNew)
          {
            this.EntityState = EntityState.Added;
            bindingIsNew = false;
          }
					else if (this.EntityState == EntityState.Unchanged) 
						this.EntityState = EntityState.Changed;

				}
				// This is cleared even when nothing changed, so a later CancelEdit no longer
				// removes the row.
				bindingIsNew = false;
				inTxn = false;
				return;
			}
		}	
		#endregion

		#region IBindingList Event Hookups

		///<summary>
		/// This 'ParentCollection' property is an internal use property and must remain public.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{				
				parentCollection = value as TList<CategoriasAuditorias>;
			}
		}




		private void OnEntityChanged()
		{
			// The SuppressEntityEvents occurs when the collection is being reset. The entity will be added to the collection
			// once the reset is complete. Calling EntityChanged now creates a circular loop that dramatically impacts performance.
			if (SuppressEntityEvents) 
			{
				return;
			}

			// The owning list is not notified during a BeginEdit transaction. The ColumnChanged
			// events for that time are not replayed later.
			if(inTxn == false && parentCollection != null)
			{
				parentCollection.EntityChanged(this as CategoriasAuditorias);
			}
		}

		#endregion
		
		#region ICloneable Members

		///<summary>
		/// Protected method called by public Copy() method to provide a query override.
		///</summary>
		///<param name="existingCopies">The objects with which to merge the copied collections.</param>
		///<remarks>
		/// This override allows for custom copy scenarios - for example you can create a query on a collection
		/// to return only what you need.
		///</remarks>
		protected virtual CategoriasAuditorias Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			CategoriasAuditorias copy = new CategoriasAuditorias();

			// The source is registered before its children are copied, so cycles that lead back to
			// this entity can resolve to this copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events stay off during the copy, so the setters below do not notify anyone.
			// Afterwards the state is overwritten with the source state.
			copy.SuppressEntityEvents = true;
			
			copy.IdCategoriaAuditoria = this.IdCategoriaAuditoria;
			copy.OriginalIdCategoriaAuditoria = this.OriginalIdCategoriaAuditoria;
			copy.Descripcion = this.Descripcion;

			foreach (DictionaryEntry o in this.CustomFields)
				copy.SetPropertyValue(o.Key.ToString(), o.Value);


			// The child collection is always copied, and the shared existingCopies map keeps
			// shared references shared.
			copy.AlcanceAuditoriaCollection = (TList<AlcanceAuditoria>) Obvobex.Altrix.Model.CategoriasAuditoriasBase.MakeCopyOf(this.AlcanceAuditoriaCollection, existingCopies);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		///<summary>
		/// Creates a memberwise copy without any children.
		///</summary>
		public virtual CategoriasAuditorias Copy()
		{
			return this.Copy(null);
		}

		///<summary>
		/// Clone method.
		///</summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		///<summary>
		/// Gets the copy.
		///</summary>
		///<param name="existingCopies">The existing copies.</param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		///<summary>
		/// Used during copy operations to clone entities.
		///</summary>
		///<param name="x">The object to clone.</param>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;

			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		///<summary>
		/// Used during copy operations to clone entities.
		///</summary>
		///<param name="x">The object to clone.</param>
		///<param name="existingCopies">Existing objects already copied - used to preserve relationships during copy.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			// Always use the object's version of Copy over ICloneable's version.
			// It's assumed the object's version is overriden and therefor better than ICloneable version.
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
		/// Create a deep copy.
		/// <remarks>
		/// Similar to the Copy method, though children are also copied.
		/// </remarks>
		/// </summary>
		public virtual CategoriasAuditorias DeepCopy()
		{
		  return EntityHelper.Clone<CategoriasAuditorias>( this as CategoriasAuditorias);
		}

		#endregion
		
		#region TrackChanges methods
		/// <summary>
		/// This method Cancels all Changes that have been made to an object since changes to the object were last accepted.
		/// <remarks>
		/// To set the current state of the object as the baseline call the AcceptChanges method.
		/// </remarks>
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject IE = this;
			// Any edit that is in progress is discarded first, so its snapshot cannot be applied
			// later.
			IE.CancelEdit();
			
			this.entityData = null;
			
			if (this._originalData != null)
			{
			    // A clone of the baseline is used, so the baseline stays usable for another
			    // cancel. If there is no baseline, the entity resets to the default values.
			    this.entityData = this._originalData.Clone() as CategoriasAuditoriasEntityData;
			}
			else
			{
				this.entityData = new CategoriasAuditoriasEntityData();
			}	
		}

		///<summary>
		/// Causes the changes made to this instance since it was created, fetched, or saved
		/// to be accepted as the new valid values.<br/>
		/// A user might want to call this method after calling an "Update" function, to effectively 
		/// commit changes to an object without having to re-Fetch it from the database.
		///</summary>
		public override void AcceptChanges()
		{	
			// base functionality
			base.AcceptChanges();

			this._originalData = null;

			// A clone of the current data becomes the new baseline. Later edits to entityData do
			// not change it.
			this._originalData = this.entityData.Clone() as CategoriasAuditoriasEntityData;
		}	

		/// <summary>
		/// Returns whether or not a specified property has changed for this object.<br/>
		/// Remember - this only keeps track of changes until AcceptChanges() is called.
		///</summary>
		public bool IsPropertyChanged(CategoriasAuditoriasColumn column)
		{
			
			if (_originalData == null) return true;
			switch(column)
			{
				case CategoriasAuditoriasColumn.IdCategoriaAuditoria:
					// _originalData is null until AcceptChanges runs, so before that the entity
					// counts as changed.
					return (entityData.IdCategoriaAuditoria != _originalData.IdCategoriaAuditoria);
				case CategoriasAuditoriasColumn.Descripcion:
					// A null current value counts as changed only when the original value is
					// non-null.
					if (entityData.Descripcion == null) return (_originalData.Descripcion != null);
					return (entityData.Descripcion.Equals(_originalData.Descripcion) != true);
				default:
					break;
			}

			return false;
		}
	
		
		
		
		///<summary>
		/// Determines if this instance has changes.
		///</summary>	
		public bool HasDataChanged()
		{
			
			bool retVal = false;
			if (_originalData == null) return true;
			
			// As in IsPropertyChanged, before the first AcceptChanges the entity counts as
			// changed.
			retVal = retVal || (entityData.IdCategoriaAuditoria != _originalData.IdCategoriaAuditoria);
			if (entityData.Descripcion == null)
			{
				retVal = retVal || (_originalData.Descripcion != null);
			}
			else
			{
				retVal = retVal || (entityData.Descripcion.Equals(_originalData.Descripcion) != true);			
			}
			
			return retVal;
		}
		
		///<summary>
		/// Gets the original entity.
		///</summary>	
		///<returns>An <see cref="CategoriasAuditorias"/> object.</returns>
		public CategoriasAuditorias GetOriginalEntity()
		{	
			if (this._originalData != null)
				return CategoriasAuditoriasBase.CreateCategoriasAuditorias(
				_originalData.IdCategoriaAuditoria, 
				_originalData.Descripcion);

			// With no baseline, a copy of the current values is returned.
			return (CategoriasAuditorias) this.Clone();
		}


		#endregion
		

		#region Find
		

		#endregion

		#region Equals Operator

		///<summary>
		/// Determines if this instance is equal to another CategoriasAuditoriasBase using Value Equality.
		///</summary>
		///<returns>Default is <c>True</c> - Values have to all be equal.</returns>
		public override bool Equals(object Object1)
		{
			// Is type compatible with CategoriasAuditoriasBase?
			if (Object1 is Object && Object1 != DBNull.Value && Object1 is CategoriasAuditoriasBase)
				return ValueEquals(this, (CategoriasAuditoriasBase) Object1);

			return false;
		}

		///<summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table. 
		///</summary>
		///<returns>A hash code for the current System.Object.</returns>
		public override int GetHashCode()
		{
			int hash = 0;
			
			// The hash XORs the key with the description, which matches the two fields that
			// ValueEquals compares.
			hash = hash ^ this.IdCategoriaAuditoria.GetHashCode();
			if (this.Descripcion != null)
				hash = hash ^ (this.Descripcion == null ? 0 : this.Descripcion.GetHashCode());
			
			return hash;
		}


		///<summary>
		/// Allows Value Equality.<br/>
		/// Compares current instance of <see cref="CategoriasAuditoriasBase"/> with another instance of <see cref="CategoriasAuditoriasBase"/>.
		///</summary>
		public virtual bool Equals(CategoriasAuditoriasBase toObject)
		{
			if (toObject == null) return false;

			return CategoriasAuditoriasBase.ValueEquals(this, toObject);
		}

		///<summary>
		/// Compares this instance to another given instance.
		///</summary>
		///<param name="Object1">The CategoriasAuditoriasBase object being compared to this instance.</param>
		///<param name="Object2">The CategoriasAuditoriasBase object to be compared.</param>
		///<returns><c>True</c> if equal. <c>False</c> if not equal.</returns>
		public static bool ValueEquals(CategoriasAuditoriasBase Object1, CategoriasAuditoriasBase Object2)
		{	
			if (Object1 == null && Object2 == null) return true;
			
			// Exactly one of the two being null means the values differ.
			if (Object1 == null ^ Object2 == null) return false;

			bool equal = true;
			
			if (Object1.IdCategoriaAuditoria != Object2.IdCategoriaAuditoria) equal = false;
   			// String != compares by value, so two null descriptions count as equal.
   			if (Object1.Descripcion != Object2.Descripcion) equal = false;

			return equal;
		}
		#endregion

		#region ISite Members

		/// <summary>
		/// Gets or sets the site of the control.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		#endregion

		#region IDisposable Members

		[field:NonSerialized] public event System.EventHandler Disposed;
		///<summary>
		///	Releases all resources used by this entity.
		///</summary>
		public virtual void Dispose()
		{	
			this.parentCollection = null;
			// The owning list is dropped before the Disposed subscribers are notified.
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		///<summary>
		///	Releases all resources used by this entity.
		///</summary>
		///<param name="disposing">True if called from Dispose, otherwise False.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Disposed != null) this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion

		#region IEntityId<CategoriasAuditoriasKey> Members
		
		///<summary>
		///	EntityId property.
		///</summary>
		[XmlIgnore]
		public virtual CategoriasAuditoriasKey EntityId
		{
			get
			{				
				if( this._entityId == null )
				{
					// The key is built from the current Id on first access and then kept.
					this._entityId = new CategoriasAuditoriasKey(this);
				}
				return this._entityId;
			}
			set
			{
				if(value != null)
				{
					// Assigning a key binds it to this entity, so later key Id changes are written
					// back here.
					value.Entity = this;				
				}
				
				this._entityId = value;
			}
		}
		#endregion		
		#region Entity Members
		
		///<summary>
		///	Gets or sets the current state of the Entity based on the EntityState enumeration.
		///</summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
		  // The state lives inside entityData, so CancelEdit, CancelChanges and cloning restore it
		  // along with the values.
		  get { return entityData.EntityState; }
		  set { entityData.EntityState = value; }
		}		


		///<summary>
		///	Creates a string that represents this instance and it's current property values.
		///</summary>
		///<returns>A string that represents this instance and it's current property values.</returns>
		public override string ToString()
		{
			return String.Format(CultureInfo.InvariantCulture, "{3}{2}- IdCategoriaAuditoria: {0}{2}- Descripcion: {1}{2}",
					IdCategoriaAuditoria,
					Descripcion,
					Environment.NewLine,
					this.GetType());
		}
		
		///<summary>
		/// Builds an internal function that allows us to track this row's identity.
		///</summary>
		[XmlIgnore]
		public override string EntityTrackingKey 
		{
			get
			{
				// The key is built once and cached. If IdCategoriaAuditoria changes later, the key
				// keeps the old Id, for example "CategoriasAuditorias|5".
				if (null == this.entityTrackingKey)
				entityTrackingKey = new StringBuilder("CategoriasAuditorias")
					.Append("|").Append( IdCategoriaAuditoria.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared this way.
				if (null != value) entityTrackingKey = value;
			}
		}
		#endregion
		
		#region Delegates, Events, and On method Definition
		///<summary>
		/// Called when [column changing].
		///</summary>
		public virtual void OnColumnChanging(CategoriasAuditoriasColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		///<summary>
		/// Called when [column changed].
		///</summary>
		public virtual void OnColumnChanged(CategoriasAuditoriasColumn column)
		{
			this.OnColumnChanged(column, null);
		}
	
		///<summary>
		/// Called when [column changing].
		///</summary>
		public virtual void OnColumnChanging(CategoriasAuditoriasColumn column, object value)
		{
			// If SuppressEntityEvents is 'True'... don't do any firing.
			if (SuppressEntityEvents) 
			{
				return;
			}
			
			CategoriasAuditoriasEventHandler handler = ColumnChanging;
			if( handler != null )
			{
				handler(this, new CategoriasAuditoriasEventArgs(column, value));
			}
		}
		
		///<summary>
		/// Called when [column changed].
		///</summary>
		public virtual void OnColumnChanged(CategoriasAuditoriasColumn column, object value)
		{
			// If SuppressEntityEvents is 'True'... don't do any firing.
			if (SuppressEntityEvents) 
			{
				return;
			}		
			
			CategoriasAuditoriasEventHandler handler = ColumnChanged;
			if( handler != null )
			{
				handler(this, new CategoriasAuditoriasEventArgs(column, value));
			}
			// The owning list is told after the handlers have run, and only when events are not
			// suppressed.
			OnEntityChanged();
		}
		#endregion

		#region Original Data

		///<summary>
		/// Gets the data as it was last accepted.
		///</summary>
		[Browsable(false)]
		public CategoriasAuditoriasEntityData OriginalData
		{
			get { return _originalData; }
		}

		///<summary>
		/// Gets a value indicating whether this entity is internal.
		///</summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion
        #region CategoriasAuditoriasEntityData class

		///<summary>
		/// CategoriasAuditoriasEntityData class.
		///</summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class CategoriasAuditoriasEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			
			public System.Int32 IdCategoriaAuditoria = (int)0;
			public System.Int32 OriginalIdCategoriaAuditoria = (int)0;
			/// <summary>
			/// Descripcion starts as an empty string, not null, so a new entity already passes the
			/// NotNull rule.
			/// </summary>
			public System.String Descripcion = string.Empty;
			
			private TList<AlcanceAuditoria> _alcanceAuditoriaIdCategoriaAuditoria;
			#endregion
		
			#region Public Properties
			/// <summary> 
			/// Associated <see cref="AlcanceAuditoria"/> objects.
			/// </summary>
			/// <value>The AlcanceAuditoriaIdCategoriaAuditorias.</value>
			public TList<AlcanceAuditoria> AlcanceAuditoriaCollection
			{
				get
				{
					// The collection is created on first read, so this getter never returns null
					// unless null was assigned.
					if (this._alcanceAuditoriaIdCategoriaAuditoria == null)
					{
					    this._alcanceAuditoriaIdCategoriaAuditoria = new TList<AlcanceAuditoria>();
					}
					
					return this._alcanceAuditoriaIdCategoriaAuditoria;
				}
				set
				{
					this._alcanceAuditoriaIdCategoriaAuditoria = value;
				}
			}
			#endregion
			
		    #region ICloneable Members
			
	        /// <summary>
	        /// Creates a new instance of the <see cref="CategoriasAuditoriasBase.CategoriasAuditoriasEntityData"/> class 
			/// that is a copy of the current instance.
	        /// <remarks>
			/// This is a deep copy that duplicates any child objects associated with this instance.
			/// </remarks>
	        /// </summary>
			/// <returns>A new <see cref="CategoriasAuditoriasBase.CategoriasAuditoriasEntityData"/> instance that is a copy of this instance.</returns> 
	        public object Clone()
	        {
	            CategoriasAuditoriasEntityData newData = new CategoriasAuditoriasEntityData();
				
				newData.IdCategoriaAuditoria = this.IdCategoriaAuditoria;
				newData.OriginalIdCategoriaAuditoria = this.OriginalIdCategoriaAuditoria;
				newData.Descripcion = this.Descripcion;
				
				// The collection is copied only if it has already been created, which avoids
				// allocating one just to clone it.
				if (this._alcanceAuditoriaIdCategoriaAuditoria != null)
				    newData.AlcanceAuditoriaCollection = (TList<AlcanceAuditoria>) Obvobex.Altrix.Model.CategoriasAuditoriasBase.MakeCopyOf(this.AlcanceAuditoriaCollection);
				newData.EntityState = this.EntityState;
				return newData;
			}
	
	        /// <summary>
	        /// Creates a new instance of the <see cref="CategoriasAuditoriasBase.CategoriasAuditoriasEntityData"/> class 
			/// that is a copy of the current instance.
	        /// <remarks>
			/// This is a deep copy that duplicates any child objects associated with this instance.
			/// </remarks>
	        /// </summary>
			/// <returns>A new <see cref="CategoriasAuditoriasBase.CategoriasAuditoriasEntityData"/> instance that is a copy of this instance.</returns> 
	        public object Clone(IDictionary existingCopies)
	        {
				// Duplicate any child objects recursively and then add them to the copy.
	            if (existingCopies == null) existingCopies = new Hashtable();

	            CategoriasAuditoriasEntityData newData = new CategoriasAuditoriasEntityData();
				
				newData.IdCategoriaAuditoria = this.IdCategoriaAuditoria;
				newData.OriginalIdCategoriaAuditoria = this.OriginalIdCategoriaAuditoria;
				newData.Descripcion = this.Descripcion;
				
				    // Reading through the property creates an empty collection on the source if it
				    // had none.
				    newData.AlcanceAuditoriaCollection = (TList<AlcanceAuditoria>) Obvobex.Altrix.Model.CategoriasAuditoriasBase.MakeCopyOf(this.AlcanceAuditoriaCollection, existingCopies);
				newData.EntityState = this.EntityState;
				return newData;
			}
			#endregion
			
			#region Data Properties
			
			///<summary>
			/// Hides the parent entity's EntityState from the BindingSource control.
			///</summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
			  get { return currentEntityState; }
			  set { currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added. Clones copy the state explicitly.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			
			#endregion
		}
		#endregion
	}
}
