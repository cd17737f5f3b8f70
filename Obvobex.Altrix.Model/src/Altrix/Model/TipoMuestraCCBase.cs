#region using directives

using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;

using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;
#endregion using directives

namespace Obvobex.Altrix.Model
{
	#region TipoMuestraCCBase Class
	/// <summary>
	///This Base class provides the base implementation of the <see cref="TipoMuestraCC"/> class.
	/// <see cref="Obvobex.Altrix.Model.TipoMuestraCC"/>
	/// <see cref="TList{TipoMuestraCC}"/>
	/// <see cref="TipoMuestraCCColumn"/>
	/// <see cref="TipoMuestraCCKey"/>
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class TipoMuestraCCBase : EntityBase, ITipoMuestraCC, IEntityId<TipoMuestraCCKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
		#region Variable Declarations

		TipoMuestraCCBase.TipoMuestraCCEntityData entityData;
		TipoMuestraCCBase.TipoMuestraCCEntityData _originalData;
		private TipoMuestraCCBase.TipoMuestraCCEntityData backupData;
		string entityTrackingKey;
		[System.NonSerialized]
		TList<TipoMuestraCC> parentCollection;
        #endregion Variable Declarations

		#region Sync Collections

		#endregion Sync Collections

		#region Events

		#region AfterAddValidationRules
		/// <summary>
		/// An event that is raised after new validation rules have been added.
		/// <seealso cref="AddValidationRules"/>
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion AfterAddValidationRules
		
		#region Column Events
		/// <summary>
		/// An event that is raised before a change is made to a property value.
		/// </summary>
		/// <remarks>
		/// <seealso cref="TipoMuestraCCColumn"/>
		/// </remarks>
		[field:NonSerialized]
		public event Obvobex.Altrix.Model.TipoMuestraCCEventHandler ColumnChanging = null;
		/// <summary>
		/// An event that is raised after a change is made to a property value.
		/// </summary>
        /// <remarks>
		/// <seealso cref="TipoMuestraCCColumn"/>
		/// </remarks>
		[field:NonSerialized]
		public event Obvobex.Altrix.Model.TipoMuestraCCEventHandler ColumnChanged = null;
		#endregion Column Events
		#endregion

		#region Constructors

		#region Constructor (Default)
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoMuestraCCBase"/> class.
		/// </summary>
		public TipoMuestraCCBase() : base()
		{
			this.entityData = new TipoMuestraCCBase.TipoMuestraCCEntityData();
		    this.backupData = null;
			
		}

        #endregion Constructor (Default)
		#region Constructor (Key Columns)
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoMuestraCCBase"/> class.		
		/// </summary>  
		public TipoMuestraCCBase(int _idTipoMuestraCC, string _tipoMuestra) : base()
		{
		this.entityData = new TipoMuestraCCBase.TipoMuestraCCEntityData();
		    this.backupData = null;
			IdTipoMuestraCC = _idTipoMuestraCC;
			TipoMuestra = _tipoMuestra;
		}

		/// <summary>
		/// Create a new <see cref='Obvobex.Altrix.Model.TipoMuestraCC'/> instance.
		/// </summary>	
		public static Obvobex.Altrix.Model.TipoMuestraCC CreateTipoMuestraCC(int _idTipoMuestraCC, string _tipoMuestra)
		{
			TipoMuestraCC newInstance = new Obvobex.Altrix.Model.TipoMuestraCC();			
			newInstance.IdTipoMuestraCC = _idTipoMuestraCC;
			newInstance.TipoMuestra = _tipoMuestra;
			return newInstance;
		}
		#endregion Constructor (Key Columns)

		#endregion Constructors
		#region Properties	

		#region IdTipoMuestraCC
		/// <summary>
		/// Gets or sets the IdTipoMuestraCC property. 
		/// Represents the database column IdTipoMuestraCC.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual int IdTipoMuestraCC
		{
			get { return entityData.IdTipoMuestraCC; }
			set
			{
				// Assigning the same value returns here before any event fires, so an unchanged
				// value raises no ColumnChanging, ColumnChanged or PropertyChanged and leaves
				// EntityState as it is.
				if (entityData.IdTipoMuestraCC == value) return;
				// The old value goes to ColumnChanging before the field is written, while
				// ColumnChanged below gets the new value.
				OnColumnChanging(TipoMuestraCCColumn.IdTipoMuestraCC, entityData.IdTipoMuestraCC);
				entityData.IdTipoMuestraCC = value;
				// The key object is kept in step with the field. Going through EntityId creates
				// the key on first use, and its setter writes back into this property, which then
				// returns at the equality check above.
				this.EntityId.IdTipoMuestraCC = value;
				// Only Unchanged moves to Changed. Added or Deleted entities keep their state, so
				// a new row still inserts rather than updates after an edit.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(TipoMuestraCCColumn.IdTipoMuestraCC, entityData.IdTipoMuestraCC);
				OnPropertyChanged("IdTipoMuestraCC");
			} 
		}
  
		/// <summary>
		/// Gets or sets the original IdTipoMuestraCC property.
		/// This property holds the original untouched value.
		///  Represents the database column IdTipoMuestraCC.
		/// </summary>
		[BrowsableAttribute(false)]
		public virtual int OriginalIdTipoMuestraCC
		{
			get { return entityData.OriginalIdTipoMuestraCC; }
			set { entityData.OriginalIdTipoMuestraCC = value; } 
		}
		#endregion IdTipoMuestraCC
		#region TipoMuestra
		/// <summary>
		/// Gets or sets the TipoMuestra property. 
		/// Represents the database column TipoMuestra.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string TipoMuestra
		{
			get { return entityData.TipoMuestra; }
			set
			{
				// The string comparison is by value, so assigning an equal string, or null over
				// null, raises no events.
				if (entityData.TipoMuestra == value) return;
				OnColumnChanging(TipoMuestraCCColumn.TipoMuestra, entityData.TipoMuestra);
				entityData.TipoMuestra = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(TipoMuestraCCColumn.TipoMuestra, entityData.TipoMuestra);
				OnPropertyChanged("TipoMuestra");
			} 
		}
  		#endregion TipoMuestra
		#region Collections

		#region MuestraCalidadCollection
		/// <summary>
		/// Contained TList lazy loaded via Navigation properties.
		/// </summary>	
		[BindableAttribute(false)]
		public virtual TList<MuestraCalidad> MuestraCalidadCollection
		{
			get { return entityData.MuestraCalidadCollection; }
			set { entityData.MuestraCalidadCollection = value; }		
		}
		#endregion

		#region MuestraCollection
		/// <summary>
		/// Contained TList lazy loaded via Navigation properties.
		/// </summary>	
		[BindableAttribute(false)]
		public virtual TList<Muestra> MuestraCollection
		{
			get { return entityData.MuestraCollection; }
			set { entityData.MuestraCollection = value; }		
		}
		#endregion
		#endregion
			
		#endregion Properties
		#region Validation

		/// <summary>
		/// Adds validation rules for this object.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Override this method to create your custom validation rules.
		/// </para>
		/// <para>
		/// If you don't want any of the base validation rules to run then
		/// you should override the <see cref="EntityBase.ValidationRules"/> property 
		/// with an empty method.
		/// </para>
		/// </remarks>
		protected override void AddValidationRules()
		{
			// The name is required and may hold at most 255 characters. This matches the length of
			// 255 in TipoMuestraCCColumn.
			ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("TipoMuestra", "Tipo Muestra"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoMuestra", "Tipo Muestra", 255));
			// The event is static, so one handler adds rules for every instance of this type.
			if(AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}
		#endregion Validation
		
		#region TableName
		/// <summary>
		/// Gets or sets TableName property.
		/// </summary>
		[XmlIgnore]
		[BrowsableAttribute(false)]
		 public override String TableName
		{
			get { return "TipoMuestraCC"; }
		}
		#endregion
		#region TableColumns
		/// <summary>
		/// Gets or sets TableColumns property.
		/// </summary>
		[XmlIgnore]
		[BrowsableAttribute(false)]
		public override String[] TableColumns
		{
			get { return new String[] { "IdTipoMuestraCC", "TipoMuestra" }; }
		}
		#endregion

		#region CancelAddNew
		/// <summary>
		/// An event that is raised when a form hosting this object as the datasource 
		/// and that form's cancel button is hit.  Currently, only custom windows forms that 
		/// utilize this entity as their datasource should hook into this event.
		/// </summary>
		/// <example>
		/// This event is currently subscribed to when an entity browser's datasource
		/// 'AddNew' button is hit.  The browser control will then remove from
		/// the hosting TList the added item.
		/// </example>
		[field:NonSerialized]
		public event TipoMuestraCCBase.CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// A overridable delegate implementation that is raised when the CancelAddNewEvent is raised.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				TipoMuestraCCBase.CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region IEditableObject Members (Transactions)
		/// <summary>
		/// 
		/// </summary>
		void IEditableObject.BeginEdit()
		{	
			// Nested BeginEdit calls are ignored while a transaction is open, so the first
			// snapshot stays the one that CancelEdit restores.
			if (!this.inTxn)
			{
				// A snapshot of the current data is taken. The two child lists are copied only if
				// they were ever loaded, because the data clone checks their backing fields.
				this.backupData = entityData.Clone() as TipoMuestraCCEntityData;
				this.inTxn = true;
			}	
		}		
		/// <summary>
		/// 
		/// </summary>
		void IEditableObject.CancelEdit()
        {
            if (this.inTxn)
            {
                // The whole data object is swapped for the snapshot. This also restores
                // EntityState, which lives in the data object.
                this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row added through binding and then cancelled is removed from the list that
				// holds it, so it does not remain as an empty new row.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TipoMuestraCC)this);
				}
            }
		}
		/// <summary>
		/// 
		/// </summary>
		void IEditableObject.EndEdit()
		{				
			if (this.inTxn)
            {
				this.backupData = null;
				   
                // The state only moves if something is dirty. A binding-new row becomes Added, and
                // an Unchanged row becomes Changed.
                if (this.IsDirty)
                {
					if (this.bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
                }
                // Cleared on every EndEdit, so a later cancel of the same row never removes it
                // from its list.
                this.bindingIsNew = false;
                this.inTxn = false;
            }
		}
		#endregion
		
		#region ParentCollection
		/// <summary>
		/// Gets or sets the parent Collection object if one exists.
		/// This property is used when this instance is being bound to a QueryView
		/// in a browser user control
		/// </summary>
		/// <remarks>
		/// <see cref="TipoMuestraCC"/>
		/// </remarks>
		[XmlIgnore]
		[BrowsableAttribute(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Anything that is not a TList of this type is stored as null, so the entity then
			// stops notifying any list.
			set { this.parentCollection = value as TList<TipoMuestraCC>; }
		}

        #endregion
		#region OnEntityChanged
		private void OnEntityChanged()
		{
			// The list is not notified while an edit transaction is open or while events are
			// suppressed, so a list refresh never happens in the middle of an edit.
			if (!this.SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as TipoMuestraCC);
				}
			}
		}
		#endregion OnEntityChanged
		
		#region Copy Methods
		/// <summary>
		/// Creates a deep copy of this instance.
		/// </summary>
		/// <returns>Returns a deep copy of this TipoMuestraCC.</returns>
		protected virtual Obvobex.Altrix.Model.TipoMuestraCC Copy(IDictionary existingCopies)
		{
			if( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
			
			var tmp = new Obvobex.Altrix.Model.TipoMuestraCC();
			// The copy is registered before the child lists are copied. Children that lead back to
			// this entity then reuse this copy instead of recursing endlessly. If this entity is
			// already registered, the earlier mapping is kept.
			if( !existingCopies.Contains(this) )
				existingCopies.Add(this, tmp);
			// Events are suppressed while fields are filled, so the copy raises no column events
			// and does not notify any list.
			tmp.SuppressEntityEvents = true;
			tmp.IdTipoMuestraCC = this.IdTipoMuestraCC;
			tmp.OriginalIdTipoMuestraCC = this.OriginalIdTipoMuestraCC;
			tmp.TipoMuestra = this.TipoMuestra;
			foreach(DictionaryEntry prop in this.CustomFields)
				tmp.SetPropertyValue(prop.Key.ToString(), prop.Value);
			tmp.MuestraCalidadCollection = (TList<Obvobex.Altrix.Model.MuestraCalidad>) TipoMuestraCCBase.MakeCopyOf(this.MuestraCalidadCollection, existingCopies);
			tmp.MuestraCollection = (TList<Obvobex.Altrix.Model.Muestra>) TipoMuestraCCBase.MakeCopyOf(this.MuestraCollection, existingCopies);
			// The state is copied last. The setters above would have moved it, so this line gives
			// the copy the same state as the source, for example Added.
			tmp.EntityState = EntityState;
            tmp.SuppressEntityEvents = false;

			return tmp;
		}

		/// <summary>
		/// Creates a deep copy of this instance.
		/// </summary>
		/// <returns>Returns a deep copy of this TipoMuestraCC.</returns>
		public virtual Obvobex.Altrix.Model.TipoMuestraCC Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Creates a deep copy of this instance.
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}

		/// <summary>
		/// Creates a deep copy of this instance, reusing already made copies.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Clones the given object if it implements <see cref="ICloneable"/>.
		/// Otherwise an exception will be thrown.
		/// </summary>
		/// <param name="x">The object to clone.</param>
		/// <returns>The clone of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Clones the given object regardless of whether the object implements <see cref="ICloneable"/> or <see cref="ICloneableEx"/>.
		/// If neither interface is implemented, an exception will be thrown.
		/// </summary>
		/// <param name="x">The object to clone.</param>
		/// <param name="existingCopies">For internal use.</param>
		/// <returns>The clone of the object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Creates a deep copy of this instance through the entity helper.
		/// </summary>
		/// <returns>The copy.</returns>
		public virtual Obvobex.Altrix.Model.TipoMuestraCC DeepCopy()
		{
			Obvobex.Altrix.Model.TipoMuestraCC copy = EntityHelper.Clone<TipoMuestraCC>(this as TipoMuestraCC);
			
			return copy;
		}
		
		/// <summary>
		/// Reverts any changes to the last accepted version.
		/// </summary>		
		public override void CancelChanges()
		{ 
			((IEditableObject)this).CancelEdit();
			// CancelEdit first restores any open edit. The data is then replaced with a clone of
			// the last accepted values, or with fresh defaults (id 0, empty name, Added) if
			// AcceptChanges was never called.
			this.entityData = null;
			
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as TipoMuestraCCEntityData;
			}
			else
			{
				this.entityData = new TipoMuestraCCEntityData();
			}
		}	
		
		/// <summary>
		/// Accepts the current values as the original ones.
		/// </summary>
		public override void AcceptChanges()
		{
		    base.AcceptChanges();
			this._originalData = null;
			// The accepted values are held as a separate clone, so later edits to entityData do
			// not alter the baseline.
			this._originalData = this.entityData.Clone() as TipoMuestraCCEntityData;
		}
		
		/// <summary>
		/// Check to see if a given property has been changed.
		/// </summary>
		/// <param name="column">The property to check.</param>
		/// <returns>True if the property has been changed; otherwise false.</returns>
		public bool IsPropertyChanged(TipoMuestraCCColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case TipoMuestraCCColumn.IdTipoMuestraCC:
					// _originalData is only set by AcceptChanges. Before AcceptChanges has been
					// called, the entity counts as changed.
					return	this.entityData.IdTipoMuestraCC != this._originalData.IdTipoMuestraCC;
				case TipoMuestraCCColumn.TipoMuestra:
					return	this.entityData.TipoMuestra != this._originalData.TipoMuestra;
				default:
					return false;
			}					
		}
		
		/// <summary>
		/// Check to see if data has been changed.
		/// </summary>
		/// <returns>True if a property has been changed; otherwise false.</returns>
		public bool HasDataChanged() 
		{ 			
			bool hasDataChanged = false;
			if (this._originalData == null)
				return true;
			// The short-circuit stops at the first difference. Like IsPropertyChanged, this
			// counts the entity as changed before the first AcceptChanges.
			hasDataChanged = hasDataChanged || this.entityData.IdTipoMuestraCC != this._originalData.IdTipoMuestraCC;
			hasDataChanged = hasDataChanged || this.entityData.TipoMuestra != this._originalData.TipoMuestra;
			return hasDataChanged;
		}
		
		/// <summary>
		/// Gets a 'GetOriginalEntity' instance.
		/// </summary>
		public Obvobex.Altrix.Model.TipoMuestraCC GetOriginalEntity()
		{
			 if (this._originalData != null)
				return CreateTipoMuestraCC(this._originalData.IdTipoMuestraCC, this._originalData.TipoMuestra);
			 else
				return (TipoMuestraCC) this.Clone();
		}

	    #endregion Copy Methods

		#region DTO Methods

		#endregion
		
		#region GhostMembers (Internal only)
		#endregion GhostMembers (Internal only)

		#region Table Level Specifics
		#region static Equals method	
		/// <summary>
		///		<para>The overrided <see cref="Equals"/> method considers two objects equal
		///		if the other object is a TipoMuestraCCBase whose property values all match.</para>
		/// </summary>
		/// <param name="Object1">Object1 to compare</param>
		/// <returns>True if the object are is considered equal, false if they are not.</returns>
		public override bool Equals(object Object1)
		{
			if (Object1 == null) return false;
			if (Object1 == DBNull.Value) return false;
			// Equality covers only the id and name. EntityState and the child lists are ignored,
			// so an Added entity and a Changed one with the same values are equal.
			if (Object1 is Obvobex.Altrix.Model.TipoMuestraCCBase)
				return ValueEquals(this, (TipoMuestraCCBase)Object1);

			return false;
		}

		#endregion Equals method

		#region GetHashCode method
		/// <summary>
		/// Returns a hash code for the object. Override method in inherited classes
		/// if primary key is not based on a single integer field.
		/// </summary>
		/// <returns>The object's hashcode.</returns>
		public override int GetHashCode()
		{
			
			// The hash uses the current id and name. Editing either field while the entity sits in
			// a hashed collection makes it impossible to find there.
			return IdTipoMuestraCC.GetHashCode() ^ (TipoMuestra == null ? 0 : TipoMuestra.GetHashCode());
		}
		#endregion
		#region Value Equality		
				
		/// <summary>
		///		A strict equality check that determines whether the given object is equal to the current one.  
		///		Subclasses should override this method if custom logic is required.
		/// </summary>
		/// <param name="toObject"></param>
		public virtual bool Equals(TipoMuestraCCBase toObject)
		{
			if (toObject == null)
				return false;
			else
				return ValueEquals(this, toObject);
		}
		
		/// <summary>
		///		A strict equality check that un-boxes and compares two TipoMuestraCCBase instances 
		///		to determine if they are equal in all properties - returns False otherwise.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		public static bool ValueEquals(TipoMuestraCCBase Object1, TipoMuestraCCBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// Two nulls count as equal. One null and one non-null do not.
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null)) return false;
	
			bool Equal = true;
			if (Object1.IdTipoMuestraCC != Object2.IdTipoMuestraCC) Equal = false;
			if (Object1.TipoMuestra != Object2.TipoMuestra) Equal = false;
			return Equal;
		}
		#endregion
		#endregion

		#region ISite Members

		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		private ISite _site = null;
		#endregion
		#region IDisposable Members
		/// <summary>
		/// 
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// 
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the list is dropped before the Disposed event is raised, so handlers of
			// that event do not reach the list through this entity.
			this.parentCollection = null;	
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// 
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing) {
			if(disposing)
			{
				if(this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion

		#region Public Properties
		[XmlIgnore]
		public virtual Obvobex.Altrix.Model.TipoMuestraCCKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// The key is created on first access, using the id at that moment, and is tied
					// back to this entity.
					_entityId = new TipoMuestraCCKey(this);
				}
				return _entityId;
			}
			set
			{
				// A key assigned here gets this entity as its owner. From then on, setting the
				// key's id also sets the entity's id.
				if (value != null)
				    value.Entity = this;
				_entityId = value;
			}
		}

		///<summary>
		/// Gets or sets the Data Repository Key for this instance.
		///</summary>
		private TipoMuestraCCKey _entityId;

		#endregion
		#region Extended Properties
		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
			
		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get {
				// The key is built once and cached. For id 42 it is "TipoMuestraCC|42", and it
				// does not change if the id is set later.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TipoMuestraCC")
						.Append("|").Append(this.IdTipoMuestraCC.ToString()).ToString();
				return this.entityTrackingKey;
			}
			// A null value is ignored, so once the key is built or set it can never be cleared.
			set {if (value!=null) this.entityTrackingKey = value; }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public override String ToString()
		{
			// The output starts with the type name and puts each field on its own line, for
			// example "…TipoMuestraCC", then "- IdTipoMuestraCC: 5", then "- TipoMuestra: X".
			return String.Format(CultureInfo.InvariantCulture, "{3}{2}- IdTipoMuestraCC: {0}{2}- TipoMuestra: {1}{2}", IdTipoMuestraCC, TipoMuestra, Environment.NewLine, this.GetType());
		}
		#endregion
		#region Protected Members
		private bool inTxn = false;

		/// <summary>
		/// 
		/// </summary>
		public virtual void OnColumnChanging(TipoMuestraCCColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// 
		/// </summary>
		public virtual void OnColumnChanged(TipoMuestraCCColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// 
		/// </summary>
		public virtual void OnColumnChanging(TipoMuestraCCColumn column, object value)
		{                
			if (!this.SuppressEntityEvents)
			{
				TipoMuestraCCEventHandler handler = this.ColumnChanging;
	            if (handler != null)
				{
					handler(this, new TipoMuestraCCEventArgs(column, value)); 
				}
			}
         }
		
		/// <summary>
		/// 
		/// </summary>
		public virtual void OnColumnChanged(TipoMuestraCCColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TipoMuestraCCEventHandler handler = this.ColumnChanged;
	            if (handler != null)
				{
					handler(this, new TipoMuestraCCEventArgs(column, value)); 
				}
				// The list is notified only after the ColumnChanged handlers have run, and only
				// when events are not suppressed.
				this.OnEntityChanged();
			}
		}
		#endregion

		#region EntityData struct
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class TipoMuestraCCEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// New data always starts as Added with an empty name, so a freshly built entity is
			/// treated as a new row.
			/// </summary>
			private Obvobex.Altrix.Model.EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			public int IdTipoMuestraCC;
			public int OriginalIdTipoMuestraCC;
			public string TipoMuestra = string.Empty;

			#endregion Variable Declarations

			#region Child Entity Chache
			#region MuestraCalidadIdTipoMuestraCC
			private TList<MuestraCalidad> _muestraCalidadIdTipoMuestraCC;
			/// <summary>
			/// Child Collection for Obvobex.Altrix.Model.MuestraCalidad.IdTipoMuestraCCSource
			/// </summary>
			public TList<MuestraCalidad> MuestraCalidadCollection
			{
				get
				{
					if( _muestraCalidadIdTipoMuestraCC == null)
					{
						// The child list is created empty the first time it is read, so the getter
						// never returns null. Reading it marks the list as loaded for Clone.
						_muestraCalidadIdTipoMuestraCC = new TList<MuestraCalidad>();
					}
					return _muestraCalidadIdTipoMuestraCC;
				}
				set { _muestraCalidadIdTipoMuestraCC = value; }
			}
			#endregion
			
			#region MuestraIdTipoMuestraCC
			private TList<Muestra> _muestraIdTipoMuestraCC;
			/// <summary>
			/// Child Collection for Obvobex.Altrix.Model.Muestra.IdTipoMuestraCC
			/// </summary>
			public TList<Muestra> MuestraCollection
			{
				get
				{
					if( _muestraIdTipoMuestraCC == null)
					{
						_muestraIdTipoMuestraCC = new TList<Muestra>();
					}
					return _muestraIdTipoMuestraCC;
				}
				set { _muestraIdTipoMuestraCC = value; }
			}
			#endregion
			
			#endregion Child Entity Chache
			#region Public Members
			/// <summary>
			/// 
			/// </summary>
			public object Clone()
			{
				TipoMuestraCCEntityData _tmpEntityData = new TipoMuestraCCEntityData();
				_tmpEntityData.IdTipoMuestraCC = IdTipoMuestraCC;
				_tmpEntityData.OriginalIdTipoMuestraCC = OriginalIdTipoMuestraCC;
				_tmpEntityData.TipoMuestra = TipoMuestra;
				#region MuestraCalidadCollection
				// The backing field is checked, not the property, so Clone does not create and
				// copy empty lists that were never loaded.
				if( _muestraCalidadIdTipoMuestraCC != null )
					_tmpEntityData.MuestraCalidadCollection = (TList<Obvobex.Altrix.Model.MuestraCalidad>) TipoMuestraCCBase.MakeCopyOf(this.MuestraCalidadCollection);
                #endregion
				#region MuestraCollection
				if( _muestraIdTipoMuestraCC != null )
					_tmpEntityData.MuestraCollection = (TList<Obvobex.Altrix.Model.Muestra>) TipoMuestraCCBase.MakeCopyOf(this.MuestraCollection);
                #endregion

				_tmpEntityData.EntityState = this.EntityState;
				return _tmpEntityData;
			}
			
			/// <summary>
			/// 
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if( existingCopies == null )
				{
					existingCopies = new Hashtable();
				}
				
				TipoMuestraCCEntityData _tmpEntityData = new TipoMuestraCCEntityData();
				_tmpEntityData.IdTipoMuestraCC = IdTipoMuestraCC;
				_tmpEntityData.OriginalIdTipoMuestraCC = OriginalIdTipoMuestraCC;
				_tmpEntityData.TipoMuestra = TipoMuestra;
				// Unlike the plain Clone, this overload copies the lists whether or not they were
				// loaded, and it shares existingCopies so that cycles reuse copies already made.
				_tmpEntityData.MuestraCalidadCollection = (TList<Obvobex.Altrix.Model.MuestraCalidad>) TipoMuestraCCBase.MakeCopyOf(this.MuestraCalidadCollection, existingCopies);
				_tmpEntityData.MuestraCollection = (TList<Obvobex.Altrix.Model.Muestra>) TipoMuestraCCBase.MakeCopyOf(this.MuestraCollection, existingCopies);
				_tmpEntityData.EntityState = this.EntityState;
				return _tmpEntityData;
			}

			/// <summary>
			/// 
			/// </summary>
			[Browsable(false), XmlIgnore]
			public Obvobex.Altrix.Model.EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
		}
		#endregion

		#region Table-Level Event Handling
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion


		#region ITipoMuestraCC Members
		[Browsable(false)]
		public TipoMuestraCCBase.TipoMuestraCCEntityData OriginalData { get { return _originalData; } }
		#endregion

		#region IIsInternalEntity Members
		[Browsable(false)]
		public override bool IsInternal { get { return false; } }
		#endregion
	}
	#endregion TipoMuestraCCBase Class	
	
	#region TipoMuestraCCColumn Enum

	/// <summary>
	/// Enumerate the TipoMuestraCC columns.
	/// </summary>
	public enum TipoMuestraCCColumn
	{
		/// <summary>
		/// IdTipoMuestraCC : 
		/// </summary>
		[EnumTextValue("IdTipoMuestraCC"), DescriptionAttribute("")]
		[ColumnEnum("IdTipoMuestraCC", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
    	IdTipoMuestraCC = 0,
		/// <summary>
		/// TipoMuestra : 
		/// </summary>
		[EnumTextValue("TipoMuestra"), DescriptionAttribute("")]
		[ColumnEnum("TipoMuestra", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
    	TipoMuestra = 1
	}//End enum

	#endregion TipoMuestraCCColumn Enum

	#region TipoMuestraCCComparer : IComparer<TipoMuestraCC>

	/// <summary>
	/// Class that allows user to perform type-safe sorting on TList{TipoMuestraCC} objects based
	/// on a specified <see cref='Obvobex.Altrix.Model.TipoMuestraCCColumn'/>.
	/// </summary>
	public class TipoMuestraCCComparer : System.Collections.Generic.IComparer<TipoMuestraCC>
	{
		
		#region Variable Declarations
		private TipoMuestraCCColumn whichComparison;
		#endregion Variable Declarations
		
		#region Constructors
		/// <summary>
		/// Default constructor for class.
		/// </summary>
		public TipoMuestraCCComparer()
		{
		}

		/// <summary>
		/// Constructs a type-safe comparer using the specified enum value.
		/// </summary>
		public TipoMuestraCCComparer(TipoMuestraCCColumn column)
		{
			this.whichComparison = column;
		}

        #endregion Constructors
		
		#region IComparer<TipoMuestraCC> Members 		
		
		
		/// <summary>
		/// Returns true if objects are considered equal; otherwise false.
		/// </summary>
		/// <param name="a">Object a</param>
		/// <param name="b">Object b</param>
		/// <returns>
		///     <c>true</c> if the objects are equal;
		///     otherwise, <c>false</c>.
		///</returns>
		public bool Equals(TipoMuestraCC a, TipoMuestraCC b)
		{
			return Compare(a,b) == 0;
		}


		/// <summary>
		/// Returns an hashcode for the object.
		/// </summary>
		///<returns>An hashcode for the object.</returns>
		public int GetHashCode(TipoMuestraCC entity)
		{
			return entity.GetHashCode();
		}

				
		/// <summary>
		/// Performs a case-sensitive comparison of two <see cref="TipoMuestraCC"/> objects.
		/// </summary>
		/// <param name="a">Object a</param>
		/// <param name="b">Object b</param>
		///<returns></returns>
		public int Compare(TipoMuestraCC a, TipoMuestraCC b)
		{
			// A comparer is built on every call, sorting by the property whose name matches the
			// column enum value.
			Obvobex.Altrix.Model.EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			
			return epc.Compare(a,b);
		}

		#endregion
		
		#region Properties
			
		/// <summary>
		/// Gets or sets the column used for the comparison.
		/// </summary>
		/// <value>The comparison column.</value>
		public TipoMuestraCCColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
		#endregion 


	} // End Class

	#endregion TipoMuestraCCComparer
	
	#region TipoMuestraCCKey Class

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TipoMuestraCC"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TipoMuestraCCKey : EntityKeyBase
	{	
		#region Variable Declarations
		private TipoMuestraCCBase _entity;
		private System.Int32 _idTipoMuestraCC;
		#endregion Variable Declarations

		#region Constructors
		
		#region Default Constructor
		/// <summary>
		/// Initializes a new instance of the TipoMuestraCCKey class.
		/// </summary>
		public TipoMuestraCCKey() : base()
		{}		
		#endregion Default Constructor
		
		#region Primary Key Constructor

		/// <summary>
		/// Initializes a new instance of the TipoMuestraCCKey class.
		/// </summary>
		public TipoMuestraCCKey(TipoMuestraCCBase entity)
		{
			#region Init Properties
			
			// The entity is set before the id. The id setter below then writes the same id back to
			// the entity, and that entity setter returns early because the value is unchanged.
			Entity = entity;
				if (entity != null)
				{
					this.IdTipoMuestraCC = entity.IdTipoMuestraCC;
				}
			
			#endregion
		}
		
		#endregion PropertyKey Constructor
		
		#region Factory Pk Constructor

		/// <summary>
		/// Creates a new instance of the <see cref="TipoMuestraCCKey"/> class.
		/// </summary>
		public TipoMuestraCCKey(System.Int32 _idTipoMuestraCC)
		{
			this.IdTipoMuestraCC = _idTipoMuestraCC;
		}
		#endregion Factory Pk Constructor

		#endregion Constructors
	
		#region Public Properties
		/// <summary>
		/// Strongly typed Entity Property for a <see cref="TipoMuestraCC"/> type.
		/// </summary>
		public TipoMuestraCCBase Entity
		{	
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// 
		/// </summary>
		public System.Int32 IdTipoMuestraCC
		{
			get { return _idTipoMuestraCC; }
			set
			{
				// When the key belongs to an entity, a change of id is passed on to that entity,
				// which raises its change events.
				if (Entity != null) Entity.IdTipoMuestraCC = value; 
				_idTipoMuestraCC = value;
			}
		}
		#endregion Public Properties
		
		#region Methods	

		#region ToString Method

		/// <summary>
		/// Provides a string representation of the current TipoMuestraCCKey object.
		/// </summary>
		/// <returns>A string that contains the key.</returns>
		public override string ToString()
		{
			return String.Format("IdTipoMuestraCC: {0}{1}", this.IdTipoMuestraCC, Environment.NewLine);
		}
		#endregion ToString Method
	
		/// <summary>
		/// Loads a TipoMuestraCCKey object from it's string representation.
		/// Used in WebServices, Remoting, .ascx controls, and anytime we need to deal with a Key as string.
		/// </summary>
		/// <param name="values"></param>
		/// <returns>TipoMuestraCCKey object</returns>
		public override void Load(IDictionary values)
		{
			if (values == null) return;		
							
			// A missing or null entry loads as 0. Any other value is converted to Int32 and throws
			// if it cannot be converted.
			this.IdTipoMuestraCC = values["IdTipoMuestraCC"] != null ? (System.Int32)EntityUtil.ChangeType(values["IdTipoMuestraCC"], typeof(System.Int32)) : (int)0;
		}//End Load
		
		/// <summary>
		/// Returns an IDictionary object containing the Key properties.
		/// </summary>
		/// <returns>Rerturns an IDictionary object containing the Key properties.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("IdTipoMuestraCC", IdTipoMuestraCC);
			
			return values;
		}//End ToDictionary
	
		#endregion Methods
	}//End class
	
	#endregion TipoMuestraCCKey Class
} // end namespace
