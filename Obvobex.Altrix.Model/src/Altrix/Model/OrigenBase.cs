#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Provides the base class definition for <see cref="Origen"/>.
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class OrigenBase : EntityBase, IOrigen, IEntityId<OrigenKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{ 
		#region Variable Declarations
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until one is assigned
		/// again.
		/// </summary>
		[NonSerialized]
		private TList<Origen> parentCollection;
		private OrigenEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; stays null until then, and the comparison methods below
		/// then count the entity as changed.
		/// </summary>
		private OrigenEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken at BeginEdit and restored by CancelEdit; null outside an edit.
		/// </summary>
		private OrigenEntityData backupData;
		private string entityTrackingKey;
		private OrigenKey _entityId;
		/// <summary>
		/// Guards IEditableObject so nested BeginEdit calls keep the first backup and change
		/// notifications to the parent collection are held back while editing.
		/// </summary>
		private bool inTxn = false;
		
		#endregion 

		#region Events
		
		/// <summary>
		/// Called when a new entity is being added to a collection
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#region Entity Changed Events
		/// <summary>
		/// Occurs when the value for any <see cref="Origen"/> property is changing.
		/// </summary>
		[field: NonSerialized]
		public event OrigenEventHandler ColumnChanging;
		/// <summary>
		/// Occurs after the value for any <see cref="Origen"/> property is changed.
		/// </summary>
		[field: NonSerialized]
		public event OrigenEventHandler ColumnChanged;

		#endregion		
		#endregion

		#region Constructors

		#region Default Constructor

		/// <summary>
		///	Initializes a new instance of the <see cref="OrigenBase"/> class.
		/// </summary>
		public OrigenBase()
		{
			entityData = new OrigenEntityData();
			backupData = null;
		}
		#endregion Default Constructor
		
		#region Primary Key Constructor

		///<summary>
		/// Initializes a new instance of the <see cref="OrigenBase"/> class.
		///</summary>
		public OrigenBase(string _idOrigenTorta, string _origenTorta)
		{
			entityData = new OrigenEntityData();
			backupData = null;

			// Goes through the property setters, so the key, entity state and change events are
			// updated as for any edit.
			this.IdOrigenTorta = _idOrigenTorta;
			this.OrigenTorta = _origenTorta;
		}
		#endregion Primary Key Constructor

		#region Factory Constructors
		
		#region CreateOrigen

		///<summary>
		/// Creates a new <see cref="Origen"/> object.
		///</summary>
		public static Origen CreateOrigen(string _idOrigenTorta, string _origenTorta)
		{
			Origen newObj = new Origen();
			newObj.IdOrigenTorta = _idOrigenTorta;
			newObj.OrigenTorta = _origenTorta;
			return newObj;
		}		
		#endregion CreateOrigen
		
		#endregion Factory Constructors
		
		#endregion Constructors
		
		#region Properties
		#region IdOrigenTorta

		/// <summary>
		///		
		///		
		///	Strong typed Obvobex_Altrix.dbo.Origen.IdOrigenTorta property which represents the "IdOrigenTorta" field on the Obvobex_Altrix.dbo.Origen table.
		///	</summary>
		[Description(@""),
		Bindable(true)]
		public virtual string IdOrigenTorta
		{
			get
			{
				return entityData.IdOrigenTorta; 
			}	
			set
			{
				// Assigning the same value does nothing: no events, no state change.
				if  (entityData.IdOrigenTorta == value)
				{
					return;
				}
				 
				// Raised before the store with the old value; ColumnChanged below carries the new
				// value.
				OnColumnChanging(OrigenColumn.IdOrigenTorta, entityData.IdOrigenTorta);				
				entityData.IdOrigenTorta = value;
				// Keeps the cached key in step with the primary key column; OrigenKey's own setter
				// writes back here but stops at the equality check above.
				EntityId.IdOrigenTorta = value;
				// Added or Deleted states are kept; only an unchanged entity becomes Changed.
				if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				OnColumnChanged(OrigenColumn.IdOrigenTorta, entityData.IdOrigenTorta);
				OnPropertyChanged("IdOrigenTorta");
			}
		}
		/// <summary>
		//	Strong typed Obvobex_Altrix.dbo.Origen.OriginalIdOrigenTorta property now internally  handled by the OrigenBase class.
		/// </summary>
		/// <remarks>
		/// A strong typed property now internally  handled by the OrigenBase class.
		/// </remarks>
		[Browsable(false)]
		public virtual string OriginalIdOrigenTorta
		{
			get
			{
				return entityData.OriginalIdOrigenTorta;
			}
			set
			{
				// Plain store with no events or state change; Copy uses it to carry the original
				// key across.
				entityData.OriginalIdOrigenTorta = value;
			}
		}
		
		#endregion

		#region OrigenTorta

		/// <summary>
		///		
		///		
		///	Strong typed Obvobex_Altrix.dbo.Origen.OrigenTorta property which represents the "OrigenTorta" field on the Obvobex_Altrix.dbo.Origen table.
		///	</summary>
		[Description(@""),
		Bindable(true)]
		public virtual string OrigenTorta
		{
			get
			{
				return entityData.OrigenTorta; 
			}	
			set
			{
				if  (entityData.OrigenTorta == value)
				{
					return;
				}
				 
				OnColumnChanging(OrigenColumn.OrigenTorta, entityData.OrigenTorta);				
				entityData.OrigenTorta = value;
				if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				OnColumnChanged(OrigenColumn.OrigenTorta, entityData.OrigenTorta);
				OnPropertyChanged("OrigenTorta");
			}
		}
		#endregion
		#region Collections
		/// <summary>
		/// Represents the collection of OrigenesReglasParametros objects for the 'IdOrigenTorta' Foriegn Key Relationship.
		/// </summary>
		[Bindable(false)]
		public virtual TList<OrigenesReglasParametros> OrigenesReglasParametrosCollection
		{
			get { return entityData.OrigenesReglasParametrosCollection; }
			set { entityData.OrigenesReglasParametrosCollection = value; }
		}
		/// <summary>
		/// Represents the collection of OrigenesTortaArticulos objects for the 'IdOrigenTorta' Foriegn Key Relationship.
		/// </summary>
		[Bindable(false)]
		public virtual TList<OrigenesTortaArticulos> OrigenesTortaArticulosCollection
		{
			get { return entityData.OrigenesTortaArticulosCollection; }
			set { entityData.OrigenesTortaArticulosCollection = value; }
		}
		/// <summary>
		/// Represents the collection of Articulos objects for the 'IdOrigenTorta' Foriegn Key Relationship.
		/// </summary>
		[Bindable(false)]
		public virtual TList<Articulos> ArticulosCollection
		{
			get { return entityData.ArticulosCollection; }
			set { entityData.ArticulosCollection = value; }
		}
		#endregion
		#endregion

		#region Validation Methods
		/// <summary>
		/// Adds validation rules for this object.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdOrigenTorta
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdOrigenTorta", "Id Origen Torta"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdOrigenTorta", "Id Origen Torta", 20));
			// OrigenTorta
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("OrigenTorta", "Origen Torta"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("OrigenTorta", "Origen Torta", 50));
			// Lets outside code add extra rules for every Origen after the built-in ones.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));

		}
		
		#endregion
		
		/// <summary>
		/// 	Gets the current Obvobex_Altrix.dbo.Origen.TableName value.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
        {
			get { return "Origen"; }
        }
		/// <summary>
		/// 	Gets the current Obvobex_Altrix.dbo.Origen.TableColumns value.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
        {
        	get
        	{
        		// Order matches the column order used elsewhere for this table.
        		string[] temp = new string[2];
				temp[0] = "IdOrigenTorta";				
				temp[1] = "OrigenTorta";				
        		return temp;
        	}
        }
		#region Cancel Events

		/// <summary>
		/// Represents the method that handles the cancellation of a newly added entity.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			// No CancelAddNew event is raised while entity events are suppressed.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject members

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// A backup is taken only at the first BeginEdit, so repeated calls during one edit
				// keep the earliest state.
				this.backupData = entityData.Clone() as OrigenEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the whole data object, including entity state and child collections, as
				// it was at BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row added through binding and then cancelled is taken back out of its parent
				// list.
				if(bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((Origen)this);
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
					if(this.bindingIsNew)
					{
						// A new bound row becomes Added only if something was edited; in any case
						// it stops being treated as new.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;						
					
				}
       			bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion
		
        /// <summary>
        /// Gets or sets the Parent Collection
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public override object ParentCollection
        {
        	get { return this.parentCollection; }         
        	// Anything other than a TList<Origen> is stored as null.
        	set { this.parentCollection = value as TList<Origen>; }
        }

        private void OnEntityChanged()
        {
			// The parent list is told of changes only outside an edit and when events are not
			// suppressed.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as Origen);
			}
        }
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A list of existing copies of the object.  Any child property or collection containing copies will be inserted to this list.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		protected virtual Origen Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Origen copy = new Origen();
			
			// The source is registered before the children are copied, so child copies reached
			// again through existingCopies find this copy instead of recursing.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are off while the copy is filled, so its setters notify no one and its state
			// is set from the source at the end.
			copy.SuppressEntityEvents = true;
			copy.IdOrigenTorta = this.IdOrigenTorta;
			copy.OriginalIdOrigenTorta = this.OriginalIdOrigenTorta;
			copy.OrigenTorta = this.OrigenTorta;
			foreach(DictionaryEntry AdditionalProperty in this.CustomFields)
				copy.SetPropertyValue(AdditionalProperty.Key.ToString(), AdditionalProperty.Value);
			copy.OrigenesReglasParametrosCollection = (TList<OrigenesReglasParametros>) MakeCopyOf(this.OrigenesReglasParametrosCollection, existingCopies);
			copy.OrigenesTortaArticulosCollection = (TList<OrigenesTortaArticulos>) MakeCopyOf(this.OrigenesTortaArticulosCollection, existingCopies);
			copy.ArticulosCollection = (TList<Articulos>) MakeCopyOf(this.ArticulosCollection, existingCopies);
			// Set last because the setters above would otherwise leave the state at whatever they
			// produced.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual Origen Copy()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A list of existing copies of the object. Any child property or collection containing copies will be inserted to this list.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public  object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Create an object that is copy of the specified input.
		/// </summary>
		/// <param name="x">The source object to copy.</param>
		/// <returns>A copy of the specified input.</returns>
		public static object MakeCopyOf(object x)
		{
			if(x == null)
				return null;
			
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			} 		
			else 
			    throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			
		}
		
		///<summary>
		/// Create an object that is copy of the specified input.
		///</summary>
		/// <param name="x">The object to copy.</param>
		/// <param name="existingCopies">A list of existing copies of the object.  Any child property or collection containing copies will be inserted to this list.</param>
		/// <returns>A copy of the specified input.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null)
				return null;
			
			// ICloneableEx is preferred so the shared existingCopies map is passed through and
			// shared objects are copied once.
			if (x is ICloneableEx)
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
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual Origen DeepCopy()
		{
			return EntityHelper.Clone<Origen>(this as Origen);
		}
		/// <summary>
		/// Cancels any changes made to the property values.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// CancelEdit runs first, then the data is rebuilt from the accepted snapshot, or
			// emptied if AcceptChanges was never called.
			this.entityData = null;
			if (this._originalData != null) 
			{
				this.entityData = this._originalData.Clone() as OrigenEntityData;
			}
			else 
			{
				this.entityData = new OrigenEntityData();
			}
		}
		
		/// <summary>
		/// Accepts changes made to the property values.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			// The snapshot is a clone, so later edits to entityData do not alter it.
			_originalData = null;
			this._originalData = entityData.Clone() as OrigenEntityData;
		}
		
		/// <summary>
		/// Determines if the specified property has been changed since it was last saved or loaded.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns>True if the property has been changed; false otherwise.</returns>
		public bool IsPropertyChanged(OrigenColumn column)
		{
			bool retResult = false;
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case OrigenColumn.IdOrigenTorta:
					// Counts the entity as changed if AcceptChanges has not yet run, since
					// _originalData is still null.
					retResult = (this.entityData.IdOrigenTorta != this._originalData.IdOrigenTorta);
					break;
				case OrigenColumn.OrigenTorta:
					retResult = (this.entityData.OrigenTorta != this._originalData.OrigenTorta);
					break;
				default:
					retResult = false;
					break;
			}
			return retResult;
		}
		
		/// <summary>
		/// Determines whether or not this instance has any changes made to any properties.
		/// </summary>
		/// <returns>True if this instance has changes; false otherwise.</returns>
		public bool HasDataChanged()
		{	
			bool retResult = false;
			if (this._originalData == null)
				return true;
			// Short-circuits once a change is found; also counts the entity as changed while
			// _originalData is null.
			retResult = retResult || this.entityData.IdOrigenTorta != this._originalData.IdOrigenTorta;
			retResult = retResult || this.entityData.OrigenTorta != this._originalData.OrigenTorta; 
			return retResult;
		}
		
		/// <summary>
		/// Gets the original entity based on the original column values.
		/// </summary>
		/// <returns>A copy of the original entity.</returns>
		public Origen GetOriginalEntity()
		{
			if(this._originalData != null)
				return CreateOrigen(this._originalData.IdOrigenTorta, this._originalData.OrigenTorta);
			else
				return (Origen)this.Clone();
		}
		
		/// <summary>
		/// <para>Compares the current instance with another object of the same type.</para>
		/// </summary>
		/// <returns>True if the two instances are equal; false otherwise.</returns>
		public override bool Equals(object Object1)
        {
            // DBNull is treated like null so data-bound comparisons return false instead of
            // throwing.
            if (Object1 != null && Object1 != System.DBNull.Value && Object1 is OrigenBase)
                return ValueEquals(this, (OrigenBase)Object1);
            return false;
        }

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// Combines both columns by XOR, matching the two fields ValueEquals compares; null
			// columns count as 0.
			return (this.IdOrigenTorta == null ? 0 : this.IdOrigenTorta.GetHashCode()) ^ (this.OrigenTorta == null ? 0 : this.OrigenTorta.GetHashCode());
		}
		
		/// <summary>
		/// <para>Compares the current instance with another object of the same type.</para>
		/// </summary>
		/// <returns>True if the two instances are equal; false otherwise.</returns>
		public virtual bool Equals(OrigenBase toObject)
		{
			if(toObject == null) return false;
			return OrigenBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// <para>Compares the current instance with another object of the same type.</para>
		/// </summary>
		/// <returns>True if the two instances are equal; false otherwise.</returns>
		public static bool ValueEquals(OrigenBase Object1, OrigenBase Object2)
		{
            if (Object1 == null && Object2 == null) 
                return true;
                
            if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) 
                return false;
                
			bool equalsFlag = true;

			// Ordinal string comparison; child collections and entity state are ignored.
			if(Object1.IdOrigenTorta != Object2.IdOrigenTorta)
				equalsFlag = false;
			if(Object1.OrigenTorta != Object2.OrigenTorta)
				equalsFlag = false;
			
			return equalsFlag;
		}
		
		ISite _site = null;
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get
			{
				return _site;
			}
			set
			{
				_site = value;
			}
		}
		[field: NonSerialized]
		public event EventHandler Disposed;
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose
		/// </summary>
        /// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				
				if (handler != null) 
					handler(this, EventArgs.Empty);
			}
		}
		
		#region EntityId
		
		/// <summary>
		/// Gets or sets the entity's unique key.
		/// </summary>
		[XmlIgnore]
		public virtual OrigenKey EntityId
		{
			get 
			{ 
				if (this._entityId == null)
				{
					// Created lazily from the current id, and from then on written through by the
					// IdOrigenTorta setter.
					this._entityId = new OrigenKey(this);
				}
				return _entityId; 
			}
			set 
			{ 
				if (value != null)
				{
					// Reattaches the assigned key to this entity so later key writes reach it.
					value.Entity = this;
				}
				_entityId = value; 
			}
		}
				
		#endregion	
		
		/// <summary>
		/// Gets or sets the current <see cref="EntityState"/> of this object.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Returns a unique identifing string used to track an entity's changes.
		/// </summary>
		/// <value>This is a unique string that registers all instances of Origen.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Origen").Append("|").Append(IdOrigenTorta.ToString()).ToString();
				return entityTrackingKey;
			}	
			set
			{ 
				// Null assignments are ignored, so the cached key cannot be cleared this way.
				if(value != null)entityTrackingKey = value;
			}
		}
		
		/// <summary>
		/// Gets returns a string interpretation of this entity.
		/// </summary>
		/// <returns>A string interpretation of this entity.</returns>
		public override string ToString() 
		{
			return string.Format(
				System.Globalization.CultureInfo.InvariantCulture,
				"{3}{2}- IdOrigenTorta: {0}{2}- OrigenTorta: {1}{2}",
				IdOrigenTorta
				,OrigenTorta				
				,System.Environment.NewLine,
				this.GetType()
			);
		}
        
        #region  Delegate Methods
        
        /// <summary>
        /// Called when [column changing].
        /// </summary>
        /// <param name="column">The column.</param>
		public virtual void OnColumnChanging(OrigenColumn column)
		{
			OnColumnChanging(column, null);
		}
        
        /// <summary>
        /// Called when [column changed].
        /// </summary>
        /// <param name="column">The column.</param>
		public virtual void OnColumnChanged(OrigenColumn column)
		{
			OnColumnChanged(column, null);
		}
        
        /// <summary>
        /// Called when [column changing].
        /// </summary>
        /// <param name="column">The column.</param>
        /// <param name="value">The value.</param>
		public virtual void OnColumnChanging(OrigenColumn column, object value)
		{
			OrigenEventHandler handler = ColumnChanging;
			if (handler != null && !SuppressEntityEvents)
			{
				handler(this, new OrigenEventArgs(column, value));
			}
		}
    
        /// <summary>
        /// Called when [column changed].
        /// </summary>
        /// <param name="column">The column.</param>
        /// <param name="value">The value.</param>
		public virtual void OnColumnChanged(OrigenColumn column, object value)
		{
			OrigenEventHandler handler = ColumnChanged;
			if (handler != null && !SuppressEntityEvents)
			{
				handler(this, new OrigenEventArgs(column, value));
			}		
			// The parent collection is notified after every column change, subject to the checks
			// in OnEntityChanged.
			OnEntityChanged();
		}
       
		#endregion
		
		/// <summary>
		/// Gets the <see cref="OriginalData"/> object that contains a 
		/// copy of the entity's original values.
		/// </summary>
		[Browsable(false)]
    	public OrigenEntityData OriginalData
    	{
    		get { return this._originalData; }
    	}
   
		/// <summary>
		/// Gets whether or not this is an Internal Entity.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#region EntityData class

		/// <summary>
		/// Holds the actual data for the Origen object.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class OrigenEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as new until its state is
			/// changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Gets or sets the entity's state.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState 
			{ 
				get { return currentEntityState; } 
				set { currentEntityState = value; }
			}
			
        	/// <summary>
        	/// Holds the value for the IdOrigenTorta property.
        	/// </summary>
			public System.String IdOrigenTorta;

			/// <summary>
			/// Holds the original value for the IdOrigenTorta property.
			/// </summary>
			public System.String OriginalIdOrigenTorta = null;	
			/// <summary>
        	/// Holds the value for the OrigenTorta property.
        	/// </summary>
			public System.String OrigenTorta = string.Empty;

			/// <summary>
			/// Holds the collection of OrigenesReglasParametros objects for the 'IdOrigenTorta' foreign key relationship.
			/// </summary>
			public TList<OrigenesReglasParametros> OrigenesReglasParametrosCollection
			{
				get 
				{ 
					// Created on first read, so the getter never returns null.
					if(_origenesReglasParametrosIdOrigenTorta == null)
					{
						_origenesReglasParametrosIdOrigenTorta = new TList<OrigenesReglasParametros>();
					}
					return _origenesReglasParametrosIdOrigenTorta;
				}
				set {_origenesReglasParametrosIdOrigenTorta = value;}
			}
			private TList<OrigenesReglasParametros> _origenesReglasParametrosIdOrigenTorta;
			/// <summary>
			/// Holds the collection of OrigenesTortaArticulos objects for the 'IdOrigenTorta' foreign key relationship.
			/// </summary>
			public TList<OrigenesTortaArticulos> OrigenesTortaArticulosCollection
			{
				get 
				{ 
					if(_origenesTortaArticulosIdOrigenTorta == null)
					{
						_origenesTortaArticulosIdOrigenTorta = new TList<OrigenesTortaArticulos>();
					}
					return _origenesTortaArticulosIdOrigenTorta;
				}
				set {_origenesTortaArticulosIdOrigenTorta = value;}
			}
			private TList<OrigenesTortaArticulos> _origenesTortaArticulosIdOrigenTorta;
			/// <summary>
			/// Holds the collection of Articulos objects for the 'IdOrigenTorta' foreign key relationship.
			/// </summary>
			public TList<Articulos> ArticulosCollection
			{
				get 
				{ 
					if(_articulosIdOrigenTorta == null)
					{
						_articulosIdOrigenTorta = new TList<Articulos>();
					}
					return _articulosIdOrigenTorta;
				}
				set {_articulosIdOrigenTorta = value;}
			}
			private TList<Articulos> _articulosIdOrigenTorta;
			#endregion

			#region Clone Methods
			
			/// <summary>
			/// Creates a deep copy of this object.
			/// </summary>
			/// <returns>An object that is a deep copy of this object.</returns>
			public object  Clone() 
			{			
				OrigenEntityData _tmp = new OrigenEntityData();
				_tmp.IdOrigenTorta = this.IdOrigenTorta;
				_tmp.OriginalIdOrigenTorta = this.OriginalIdOrigenTorta;
				_tmp.OrigenTorta = this.OrigenTorta;
				// Only collections already created are copied; untouched ones stay uncreated in
				// the clone.
				if(_origenesReglasParametrosIdOrigenTorta != null)
					_tmp.OrigenesReglasParametrosCollection 
						= (TList<OrigenesReglasParametros>) OrigenBase.MakeCopyOf(this.OrigenesReglasParametrosCollection);
				if(_origenesTortaArticulosIdOrigenTorta != null)
					_tmp.OrigenesTortaArticulosCollection 
						= (TList<OrigenesTortaArticulos>) OrigenBase.MakeCopyOf(this.OrigenesTortaArticulosCollection);
				if(_articulosIdOrigenTorta != null)
					_tmp.ArticulosCollection 
						= (TList<Articulos>) OrigenBase.MakeCopyOf(this.ArticulosCollection);
				_tmp.EntityState = this.EntityState;
			
				return _tmp;
			}

			/// <summary>
			/// Creates a deep copy of this object.
			/// </summary>
	        /// <param name="existingCopies">A list of existing copies of the object.  Any child property or collection containing copies will be inserted to this list.</param>
			/// <returns>An object that is a deep copy of this object.</returns>
			public object Clone(IDictionary existingCopies) 
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
					
				OrigenEntityData _tmp = new OrigenEntityData();
				_tmp.IdOrigenTorta = this.IdOrigenTorta;
				_tmp.OriginalIdOrigenTorta = this.OriginalIdOrigenTorta;
				_tmp.OrigenTorta = this.OrigenTorta;
				// Unlike Clone(), this always reads the getters, which creates empty collections
				// on the source if they did not exist yet.
				_tmp.OrigenesReglasParametrosCollection 
					= (TList<OrigenesReglasParametros>) OrigenBase.MakeCopyOf(this.OrigenesReglasParametrosCollection, existingCopies);
				_tmp.OrigenesTortaArticulosCollection 
					= (TList<OrigenesTortaArticulos>) OrigenBase.MakeCopyOf(this.OrigenesTortaArticulosCollection, existingCopies);
				_tmp.ArticulosCollection 
					= (TList<Articulos>) OrigenBase.MakeCopyOf(this.ArticulosCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
			
				return _tmp;
			}
			
			#endregion

			#region Constructors
			/// <summary>
			/// Creates a new object.
			/// </summary>
			public OrigenEntityData()
			{}
			#endregion			
		}
		
		#endregion		
	}//End Class
	
} // end namespace
