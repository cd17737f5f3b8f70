using System;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Text;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	#region PropiedadBase Entity
	
	/// <summary>
	///		Entity for Table 'Propiedad'.
	///</summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class PropiedadBase : EntityBase, IPropiedad, IEntityId<PropiedadKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Class Member Declarations
		/// <summary>
		/// Holds the live column values; every property getter and setter reads and writes this
		/// instance. CancelEdit and CancelChanges replace it wholesale, so never cache a reference
		/// to it elsewhere.
		/// </summary>
		private PropiedadEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. Until AcceptChanges runs it stays null, and
		/// IsPropertyChanged and HasDataChanged then count the entity as changed.
		/// </summary>
		private PropiedadEntityData _originalData;
		/// <summary>
		/// Snapshot from BeginEdit. It is non-null only while inTxn is true, and CancelEdit
		/// restores it.
		/// </summary>
		private PropiedadEntityData backupData;
		private string entityTrackingKey;
        
		/// <summary>
		/// The owning list is excluded from serialization, so a deserialized entity has no parent
		/// and OnEntityChanged does nothing until ParentCollection is set again.
		/// </summary>
		[NonSerialized]		
		private TList<Propiedad> parentCollection;
		private PropiedadKey _entityId;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is set, change notifications
		/// to the parent collection are held back.
		/// </summary>
		private bool inTxn = false;
        
		#endregion
		
		
		#region Static     Methods
		/// <summary>
		///		Static method to set the static property of the AfterAddValidationRules event.
		///</summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		#region Custom Event Declarations
		/// <summary>
		/// The field: target keeps the delegate field out of binary serialization, so subscribers
		/// are not serialized along with the entity.
		/// </summary>
		[field:NonSerialized]
		public event PropiedadEventHandler ColumnChanging;
		[field:NonSerialized]
		public event PropiedadEventHandler ColumnChanged;
		
		/// <summary>
		///  Represents the method that handles the CancelAddNew event.
		///</summary>
		/// <param name="sender">Sender must be Propiedad</param>
		/// <param name="e">An instance of EventArgs</param>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		/// <summary>
		///     This event is raised when the CancelAddNew method is called.  It will result in the CancelEdit method of IEditableObject getting called as well.
		///</summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		/// <summary>
        /// This method raises the OnCancelAddNew event for Propiedad.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				// The delegate is copied to a local so a handler unsubscribing on another thread
				// cannot null it between the check and the call.
				CancelAddNewEventHandler handler = CancelAddNew;
                if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion Custom Event Declarations
		
		
		#region Constructors
		/// <summary>
        ///     Default constructor.
		/// </summary>
		public PropiedadBase()
		{
			// The data container starts with EntityState.Added, so a freshly constructed entity
			// counts as new until its state is changed.
			entityData = new PropiedadEntityData();
			backupData = null;
		}
		
		/// <summary>
		///		Constructor which takes values for all columns.
		///</summary>
		public PropiedadBase(System.Int64 _idPropiedad, System.String _propiedad, System.Int32 _idSysAxType, System.String _valorPropiedad, System.String _entityTracking, System.String _expresion)
		{
			entityData = new PropiedadEntityData();
			backupData = null;

			// Assigning through the properties raises ColumnChanging, ColumnChanged and
			// PropertyChanged for each column that differs from its default. IdPropiedad also
			// updates EntityId here.
			this.IdPropiedad = _idPropiedad;
			this.Propiedad = _propiedad;
			this.IdSysAxType = _idSysAxType;
			this.ValorPropiedad = _valorPropiedad;
			this.EntityTracking = _entityTracking;
			this.Expresion = _expresion;
		}


        /// <summary>
        ///		Create a new Propiedad Entity object.
        /// </summary>
		/// <param name="_idPropiedad"></param>
		/// <param name="_propiedad"></param>
		/// <param name="_idSysAxType"></param>
		/// <param name="_valorPropiedad"></param>
		/// <param name="_entityTracking"></param>
		/// <param name="_expresion"></param>
		public static Propiedad CreatePropiedad(long _idPropiedad, string _propiedad, int _idSysAxType, string _valorPropiedad, string _entityTracking, string _expresion)
		{
			// The factory sets every column through its property, the same way the full-column
			// constructor does, so the same events and key updates apply.
			Propiedad newPropiedad = new Propiedad();
			newPropiedad.IdPropiedad = _idPropiedad;
			newPropiedad.Propiedad = _propiedad;
			newPropiedad.IdSysAxType = _idSysAxType;
			newPropiedad.ValorPropiedad = _valorPropiedad;
			newPropiedad.EntityTracking = _entityTracking;
			newPropiedad.Expresion = _expresion;
			return newPropiedad;
		}

		#endregion Constructors
			
		#region Public Properties 
			
		/// <summary>
		///		The 'IdPropiedad' column value.
		/// </summary>
		/// <remarks>
		///		Primary Key.
		///	</remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdPropiedad
		{
			get
			{
				return entityData.IdPropiedad; 
			}
			set
			{
				// An unchanged value returns early, which means no events fire and EntityState is
				// not touched.
				if(entityData.IdPropiedad == value)
					return;
                
				// The Changing event receives the old value and the Changed event receives the new
				// one.
				OnColumnChanging(PropiedadColumn.IdPropiedad, entityData.IdPropiedad);
				entityData.IdPropiedad = value;
				// Update Primary Key
				EntityId.IdPropiedad = value;
				// Only Unchanged moves to Changed. Added and Deleted entities keep their state, so
				// a new row is still inserted rather than updated.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PropiedadColumn.IdPropiedad, entityData.IdPropiedad);
				OnPropertyChanged("IdPropiedad");
			}
		}
		
		/// <summary>
		///		Property to retrieve the original value of the 'IdPropiedad' column.
		/// </summary>
		/// <remarks>
		///		Primary Key.
		///	</remarks>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdPropiedad
		{
			get
			{
				return entityData.OriginalIdPropiedad;
			}
			set
			{
				entityData.OriginalIdPropiedad = value;
			}
		}
			
		/// <summary>
		///		The 'Propiedad' column value.
		/// </summary>
		/// <remarks>
		///     Length: <b>150</b>. 
		///</remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Propiedad
		{
			get
			{
				return entityData.Propiedad; 
			}
			set
			{
				// String comparison here is by value, so assigning an equal string raises no
				// events.
				if(entityData.Propiedad == value)
					return;
                
				OnColumnChanging(PropiedadColumn.Propiedad, entityData.Propiedad);
				entityData.Propiedad = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PropiedadColumn.Propiedad, entityData.Propiedad);
				OnPropertyChanged("Propiedad");
			}
		}
		
		/// <summary>
		///		The 'IdSysAxType' column value.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 IdSysAxType
		{
			get
			{
				return entityData.IdSysAxType; 
			}
			set
			{
				if(entityData.IdSysAxType == value)
					return;
                
				OnColumnChanging(PropiedadColumn.IdSysAxType, entityData.IdSysAxType);
				entityData.IdSysAxType = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PropiedadColumn.IdSysAxType, entityData.IdSysAxType);
				OnPropertyChanged("IdSysAxType");
			}
		}
		
		/// <summary>
		///		The 'ValorPropiedad' column value.
		/// </summary>
		/// <remarks>
		///     Length: <b>4000</b>. 
		///</remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ValorPropiedad
		{
			get
			{
				return entityData.ValorPropiedad; 
			}
			set
			{
                if(entityData.ValorPropiedad == value)
					return;
                
				OnColumnChanging(PropiedadColumn.ValorPropiedad, entityData.ValorPropiedad);
				entityData.ValorPropiedad = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PropiedadColumn.ValorPropiedad, entityData.ValorPropiedad);
				OnPropertyChanged("ValorPropiedad");
			}
		}
		
		/// <summary>
		///		The 'EntityTracking' column value.
		/// </summary>
		/// <remarks>
		///     Length: <b>100</b>. 
		///</remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String EntityTracking
		{
			get
			{
				return entityData.EntityTracking; 
			}
			set
			{
				if(entityData.EntityTracking == value)
					return;
                
				OnColumnChanging(PropiedadColumn.EntityTracking, entityData.EntityTracking);
				entityData.EntityTracking = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PropiedadColumn.EntityTracking, entityData.EntityTracking);
				OnPropertyChanged("EntityTracking");
			}
		}
		
		/// <summary>
		///		The 'Expresion' column value.
		/// </summary>
		/// <remarks>
		///     Length: <b>512</b>. 
		///</remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Expresion
		{
			get
			{
				return entityData.Expresion; 
			}
			set
			{
				if(entityData.Expresion == value)
					return;
                
				OnColumnChanging(PropiedadColumn.Expresion, entityData.Expresion);
				entityData.Expresion = value;
				
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(PropiedadColumn.Expresion, entityData.Expresion);
				OnPropertyChanged("Expresion");
			}
		}
			
		/// <summary>
		///		Holds the value for the 'AxType' property in the 'IdSysAxTypeSource' relationship.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual AxType IdSysAxTypeSource
		{
			get
			{
				return entityData.IdSysAxTypeSource; 
			}
			set
			{
				// Setting the related entity bypasses change tracking entirely: no events fire and
				// EntityState is not changed.
				entityData.IdSysAxTypeSource = value;
			}
		}
		/// <summary>
		///		Register the rules for this entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// These rules mirror the column limits: Propiedad up to 150 characters, ValorPropiedad
			// up to 4000, EntityTracking up to 100, Expresion up to 512. Propiedad and
			// EntityTracking must not be null.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Propiedad", "Propiedad"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Propiedad", "Propiedad", 150));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ValorPropiedad", "Valor Propiedad", 4000));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("EntityTracking", "Entity Tracking"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EntityTracking", "Entity Tracking", 100));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Expresion", "Expresion", 512));
			// The static hook runs after the built-in rules so that subscribers can add more rules
			// to every instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}	

		/// <summary>
		///  Gets the name of the corresponding table in the database.
		/// </summary>
		/// <value>The name of the corresponding table in the database.</value>
		[XmlIgnore()]
		[Browsable(false)]
		public override string TableName
		{
			get
			{
				return "Propiedad";
			}
		}

		/// <summary>
		/// Gets all the table columns.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{ 
				// The order matches the PropiedadColumn members and the constructor parameters.
				return  new string[] { PropiedadColumn.IdPropiedad.ToString(), PropiedadColumn.Propiedad.ToString(), PropiedadColumn.IdSysAxType.ToString(), PropiedadColumn.ValorPropiedad.ToString(), PropiedadColumn.EntityTracking.ToString(), PropiedadColumn.Expresion.ToString()}; 
			}
		}

		#endregion

		#region IEditableObject Members
		/// <summary>
		///     Start a transation on this object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so only the state at the first call can be
			// restored.
			if (!this.inTxn)
			{
				backupData = entityData.Clone() as PropiedadEntityData;
				this.inTxn = true;
			}
		}
		/// <summary>
		///     Cancel a transaction in progress.
		/// </summary>
        void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// The backup replaces the live data, including its EntityState. No change events
				// are raised for the values that revert.
				entityData = backupData;
				backupData = null;
				this.inTxn = false;
				// A row that was added by binding and then cancelled is taken out of its parent
				// list.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((Propiedad)this);
				}
			}
		}
		/// <summary>
		///     Commit a transaction.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				backupData = null;
				// A binding-new row becomes Added only if it is dirty. Either way, bindingIsNew is
				// cleared once the edit ends.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion

		#region ICloneable Extended Members (Copy)
		/// <summary>
		///     Gets or sets the current parent collection that contains this object if any.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection 
		{
			get { return this.parentCollection; }
			// A value that is not a TList<Propiedad> is stored as null.
			set { this.parentCollection = value as TList<Propiedad>; }
		}
		/// <summary>
		/// This method notifies the parent collection entity about deletions and changes.
		/// </summary>
		private void OnEntityChanged()
		{
			// Notifications are suppressed during an edit transaction, so the list hears of
			// changes only outside BeginEdit and EndEdit.
			if(!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as Propiedad);
			}
		}

		/// <summary>
        /// Returns a copy of this <see cref='Obvobex.Altrix.Model.PropiedadBase'/>.
		/// </summary>
		/// <param name="existingCopies">An IDictionary that contains copies from the calling routine to prevent circular references.</param>
		/// <returns>Member-by-member copy</returns>
		protected virtual Propiedad Copy(IDictionary existingCopies)
		{
            if (existingCopies == null)
            {
                // The map of originals to copies lets related entities that appear more than once
                // be copied only once, which also breaks reference cycles.
                existingCopies = new Hashtable();
            }
            		
			Propiedad copy = new Propiedad();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed so the property assignments on the copy notify no one, and its
			// state is set explicitly afterwards.
			copy.SuppressEntityEvents = true;
			copy.IdPropiedad = this.IdPropiedad;
			// OriginalIdPropiedad is copied, but _originalData is not, so the copy has a null
			// OriginalData.
			copy.OriginalIdPropiedad = this.OriginalIdPropiedad;
			copy.Propiedad = this.Propiedad;
			copy.IdSysAxType = this.IdSysAxType;
			copy.ValorPropiedad = this.ValorPropiedad;
			copy.EntityTracking = this.EntityTracking;
			copy.Expresion = this.Expresion;
	
			if (this.IdSysAxTypeSource != null)
			{
				if(existingCopies.Contains(this.IdSysAxTypeSource))
					copy.IdSysAxTypeSource = existingCopies[this.IdSysAxTypeSource] as AxType;
				else
					copy.IdSysAxTypeSource = MakeCopyOf(this.IdSysAxTypeSource, existingCopies) as AxType;
			}
			foreach(DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
            // The state is copied last because the setters above may have changed it.
            copy.EntityState = this.EntityState;

			copy.SuppressEntityEvents = false;
			return copy;
		}
		
        /// <summary>
		/// Returns a copy of this <see cref='Obvobex.Altrix.Model.PropiedadBase'/>.
        /// </summary>
		/// <remarks>
		///    Performs a "shallow" copy of the current Propiedad object.
		/// </remarks>
		/// <returns>A shallow copy</returns>
		public virtual Propiedad Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
        ///		This method returns a copy of this object.
		/// <remarks>
        ///		It calls the Copy method of this class.
        /// </remarks>
		/// </summary>
		/// <returns>A shallow copy</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		/// <summary>
        ///		This method returns a copy of this object.
		/// <remarks>
        ///		It calls the Copy method of this class.
		///	</remarks>
		/// </summary>
		/// <returns>A shallow copy</returns>
        public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		/// <summary>
		///     A static method to make a copy of the object. If the object supports the 
        ///     ICloneable interface then it will use its Clone method, otherwise an exception is thrown.
		///     If the object is null, a null object is returned.
		/// </summary>
		/// <param name="x">The object to clone.</param>
		/// <returns>A copy of the source object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;

			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		/// <summary>
		///     A static method to make a copy of the object. If the object supports the 
		///     IClonableEx or ICloneable interface then it will use its Clone method, otherwise an exception is thrown.
        ///     If the object is null, a null object is returned.
		/// </summary>
		/// <param name="x">The object to clone.</param>
		/// <returns>A copy of the source object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;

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
        /// Returns a deep copy of this <see cref='Obvobex.Altrix.Model.PropiedadBase'/>.
		/// </summary>
		/// <remarks>
		///		Uses EntityHelper.Clone to create the copy of this Propiedad object.
		///</remarks>
		/// <returns>A new instance of the PropiedadBase type.</returns>
		public virtual Propiedad DeepCopy()
		{
			// Unlike Copy, this relies on EntityHelper to produce an independent deep copy.
			return EntityHelper.Clone<Propiedad>(this as Propiedad);
		}
	
		#endregion
		#region Abstract Methods Implementation
		/// <summary>
		/// Cancels the changes and restores the original values.
		/// </summary>
		public override void CancelChanges()
		{	
			((IEditableObject)this).CancelEdit();
			entityData = null;
			if(this._originalData != null)
			{
				// A clone is restored so that later edits cannot corrupt the snapshot. With no
				// snapshot, every column resets to its default and the state goes back to Added.
				entityData = _originalData.Clone() as PropiedadEntityData;
			}
			else
			{
				entityData = new PropiedadEntityData();
			}
		}
		
		/// <summary>
		/// If there have been any changes to this entity, this will push those changes
		/// to the "original" values so the entity will no longer think anything has changed.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot is a clone, so later setter calls do not change it.
			this._originalData = entityData.Clone() as PropiedadEntityData;				
		}

		/// <summary>
		/// Returns true or false depending upon whether or not the 
        /// specified property has changed from its original value.
		/// </summary>
		public bool IsPropertyChanged(PropiedadColumn column)
		{
			bool dataChanged = false;
			if(this._originalData == null)
				return true;
			
			switch (column)
			{
				case PropiedadColumn.IdPropiedad:
					// Before the first AcceptChanges _originalData is null and the entity counts
					// as changed.
					dataChanged = this.entityData.IdPropiedad != this._originalData.IdPropiedad;
				break;
				case PropiedadColumn.Propiedad:
					dataChanged = this.entityData.Propiedad != this._originalData.Propiedad;
				break;
				case PropiedadColumn.IdSysAxType:
					dataChanged = this.entityData.IdSysAxType != this._originalData.IdSysAxType;
				break;
				case PropiedadColumn.ValorPropiedad:
					dataChanged = this.entityData.ValorPropiedad != this._originalData.ValorPropiedad;
				break;
				case PropiedadColumn.EntityTracking:
					dataChanged = this.entityData.EntityTracking != this._originalData.EntityTracking;
				break;
				case PropiedadColumn.Expresion:
					dataChanged = this.entityData.Expresion != this._originalData.Expresion;
				break;
				// A column not listed here reports no change.
				default :
				break;
			}
			return dataChanged;
		}

		/// <summary>
		/// Returns true if any properties for this object are different 
		/// from the original property values.
		/// </summary>
		/// <remarks>This method can be used to check whether an entity is 'dirty' to optimize persistance strategys</remarks>
		public bool HasDataChanged()
		{
			bool changed = false;
			if(this._originalData == null)
				return true;
			// The |= chain evaluates every column instead of stopping at the first difference.
			changed |= this.entityData.IdPropiedad != this._originalData.IdPropiedad;
			changed |= this.entityData.Propiedad != this._originalData.Propiedad;
			changed |= this.entityData.IdSysAxType != this._originalData.IdSysAxType;
			changed |= this.entityData.ValorPropiedad != this._originalData.ValorPropiedad;
			changed |= this.entityData.EntityTracking != this._originalData.EntityTracking;
			changed |= this.entityData.Expresion != this._originalData.Expresion;
			return changed;
		}
			
		/// <summary>
		/// Gets a version of the Original data that's strongly typed.
		/// </summary>
		/// <returns>A strongly typed copy of the original data.</returns>
		/// <remarks>This method is useful for scenarios like binding where only the 
		/// entity's current value is interesting</remarks>
		/// <remarks>This method is used by the data binding classes (schema dataset/adapter).  Reconsider usage if plan to modify.</remarks>
		public Propiedad GetOriginalEntity()
		{
			if(_originalData != null)
                return PropiedadBase.CreatePropiedad(_originalData.IdPropiedad, _originalData.Propiedad, _originalData.IdSysAxType, _originalData.ValorPropiedad, _originalData.EntityTracking, _originalData.Expresion);
			else
				return (Propiedad)this.Clone();
		}

		/// <summary>
		///		Compares entities of type Propiedad for value equality. 
		///</summary>
		/// <param name="Object1">Entity to compare with</param>
		/// <returns>Boolean</returns>
		public override bool Equals(object Object1)
		{
			// DBNull compares unequal to any entity.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is PropiedadBase)
				return  PropiedadBase.ValueEquals(this,(PropiedadBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		///		Gets the HashCode of the current instance.
		///</summary>
		public override int GetHashCode()
		{
			// Propiedad, EntityTracking, ValorPropiedad and Expresion map null to an empty
			// string. The hash depends on
			// mutable columns, so an entity whose columns change while it is a hash key will not
			// be found again.
			return this.IdPropiedad.GetHashCode() ^ 
				(this.Propiedad == null ? string.Empty : this.Propiedad.ToString()).GetHashCode() ^ 
				this.IdSysAxType.GetHashCode() ^ 
				(this.ValorPropiedad == null ? string.Empty : this.ValorPropiedad.ToString()).GetHashCode() ^ 
				(this.EntityTracking == null ? string.Empty : this.EntityTracking.ToString()).GetHashCode() ^ 
				(this.Expresion == null ? string.Empty : this.Expresion.ToString()).GetHashCode();
		}
		/// <summary>
		///		Compares entities of type Propiedad for value equality. 
		///</summary>
		/// <param name="toObject">Entity to compare with</param>
		/// <returns>Boolean</returns>
		public virtual bool Equals(PropiedadBase toObject)
		{
			return toObject == null ? false : PropiedadBase.ValueEquals(this, toObject);
		}

		/// <summary>
		///		Compares 2 entities of type Propiedad for value equality. 
		///	<remarks>You may override this method to not perform value comparison</remarks>
		///</summary>
		/// <param name="Object1">Entity 1</param>
		/// <param name="Object2">Entity 2</param>
		/// <returns>Boolean</returns>
		public static bool ValueEquals(PropiedadBase Object1, PropiedadBase Object2)
		{
			if(Object1 == null && Object2 == null)
				return true;
			
			// Exactly one null makes the values unequal. Two nulls were already treated as equal
			// above.
			if(Object1 == null ^ Object2 == null)
				return false;
			
			bool equal = true;
			if(Object1.IdPropiedad != Object2.IdPropiedad)
				equal = false;
			if(Object1.Propiedad != Object2.Propiedad)
				equal = false;
			if(Object1.IdSysAxType != Object2.IdSysAxType)
				equal = false;
			// Two null ValorPropiedad values count as equal, and exactly one null counts as
			// unequal.
			if(Object1.ValorPropiedad != null && Object2.ValorPropiedad != null)
			{
				if(Object1.ValorPropiedad != Object2.ValorPropiedad)
					equal = false;
			}
			else if(Object1.ValorPropiedad == null ^ Object2.ValorPropiedad == null)
			{
				equal = false;
			}
			if(Object1.EntityTracking != Object2.EntityTracking)
				equal = false;
			if(Object1.Expresion != null && Object2.Expresion != null)
			{
				if(Object1.Expresion != Object2.Expresion)
					equal = false;
			}
			else if(Object1.Expresion == null ^ Object2.Expresion == null)
			{
				equal = false;
			}
			return equal;
			
		}
		/// <summary>
		///		Compares the current instance with another object.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>A value that indicates the relative order of the objects being compared.</returns>
		public abstract int CompareTo(object obj);
		
		#endregion
               
		#region IComponent Members
		private ISite _site = null;

		/// <summary>
        ///		Gets or sets the ISite of the IComponent.
		/// <remarks>
		///		The site contains information about this individual component and provides methods 
		///		for exposing services and storing information.
		///		Sites are created by the container and can be used by the component to 
		///		communicate with the container and to obtain various services.
		///		A component is considered sited whenever its Site property is not a null reference (Nothing in Visual Basic).
		///	</remarks>
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site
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

		/// <summary>
		///     Event that gets fired when the object's Dispose method is called.
		/// </summary>
		/// <remarks>
		///     This event occurs when the component is disposed by a call to the public Dispose method. 
		///     Typically, the event is used by container objects or objects hosting the component. 
		///     Note that this event signals that the process of disposing the containing object has started; 
		///     it does not guarantee that the containing object has been disposed. 
		/// </remarks>
		[field:NonSerialized()]
		public event EventHandler Disposed;

		/// <summary>
		///     A method to destroy the current object.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed fires, so handlers can no longer reach
			// the list through this entity.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		///     A method to destroy the current object.
		/// </summary>
        /// This method is called from the public Dispose or is called from the
		/// objects destructor.
		/// <param name="disposing">A flag to dispose managed objects.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Call the Disposed event.
				if (this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion

		#region Properties
		#region IEntityKey Members
		/// <summary>
		///     Property to get or set the EntityKey for this entity.
		/// </summary>
		[XmlIgnore()]
		public virtual PropiedadKey EntityId 
		{	
			get	
			{
				if(this._entityId == null)
				{
					// The key is created lazily and takes the current IdPropiedad. After that, the
					// IdPropiedad setter keeps it in sync.
					this._entityId = new PropiedadKey(this);
				}
				
				return this._entityId;
			}
			set
			{
				if (value != null)
				{
					// The new key is bound back to this entity, so changing the key's IdPropiedad
					// also changes the entity.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}

		/// <summary>
		/// Gets or sets the current state of this entity.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState 
		{
			get	{ return entityData.EntityState; } 
			set	{ entityData.EntityState = value; }
		}

		/// <summary>
		///     Gets the current entity tracking key.
		/// </summary>
		/// <value>The current entity tracking key.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{
				// The key is cached on first read, for example "Propiedad|42" for IdPropiedad 42.
				// Later changes to IdPropiedad do not refresh it.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Propiedad")
						.Append("|").Append( this.IdPropiedad.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{ 
				// A null assignment is ignored, so the cached key cannot be cleared through the
				// setter.
				if(value != null)
					this.entityTrackingKey = value; 
			}
		
		}
		
		#endregion

		/// <summary>
		///     Gets a value indicating whether this entity is internal.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		#endregion

        #region ToString Method

		/// <summary>
		/// Creates a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Argument 7 is the runtime type and argument 6 is the line separator, so the type
			// name prints first and each column follows on its own line.
			return string.Format(CultureInfo.InvariantCulture, "{7}{6}- IdPropiedad: {0}{6}- Propiedad: {1}{6}- IdSysAxType: {2}{6}- ValorPropiedad: {3}{6}- EntityTracking: {4}{6}- Expresion: {5}{6}", this.IdPropiedad, this.Propiedad, this.IdSysAxType, this.ValorPropiedad == null ? string.Empty : this.ValorPropiedad.ToString(), this.EntityTracking, this.Expresion == null ? string.Empty : this.Expresion.ToString(),Environment.NewLine, this.GetType());
		}
        #endregion

        #region Public Events
		
		/// <summary>
		///		Raises the ColumnChanging event for the specified column.
		/// </summary>
		/// <param name="column">The PropiedadColumn to pass to the event.</param>
		public virtual void OnColumnChanging(PropiedadColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		///		Raises the ColumnChanged event for the specified column.
		/// </summary>
		/// <param name="column">The PropiedadColumn to pass to the event.</param>
		public virtual void OnColumnChanged(PropiedadColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		///		Raises the Column Changing event for the specified column and associated value.
		/// </summary>
		/// <param name="column">The PropiedadColumn to pass to the event.</param>
		/// <param name="value">The value associated with the ColumnName.</param>
		public virtual void OnColumnChanging(PropiedadColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				PropiedadEventHandler handler = ColumnChanging;
                if(handler != null)
				{
					handler(this, new PropiedadEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		///		Raises the Column Changed event for the specified column and associated value.
		/// </summary>
		/// <param name="column">The PropiedadColumn to pass to the event.</param>
		/// <param name="value">The value associated with the ColumnName.</param>
        public virtual void OnColumnChanged(PropiedadColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				PropiedadEventHandler handler = ColumnChanged;
                if(handler != null)
				{
					handler(this, new PropiedadEventArgs(column, value));
				}
                // The parent list is told about the change only after ColumnChanged handlers have
                // run, and not at all when events are suppressed.
                OnEntityChanged();
			}
		}

	
		#endregion
	
        #region Entity Data Container Class
		/// <summary>
		/// This object is an implementation of the Dynamic Property Container Pattern and provides a lightweight data storage mechanism
		/// for this object's properties.
		/// </summary>		
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class PropiedadEntityData : ICloneable, ICloneableEx
		{
			#region Public Members
			/// <summary>   Member variable for Property. </summary>
			public System.Int64 IdPropiedad;
			/// <summary>   Member variable for Property. </summary>
			public System.Int64 OriginalIdPropiedad;
			/// <summary>   Member variable for Property. </summary>
			public System.String Propiedad = string.Empty;
			/// <summary>   Member variable for Property. </summary>
			public System.Int32 IdSysAxType = 0;
			/// <summary>   Member variable for Property. </summary>
			public System.String ValorPropiedad = null;
			/// <summary>   Member variable for Property. </summary>
			public System.String EntityTracking = string.Empty;
			/// <summary>   Member variable for Property. </summary>
			public System.String Expresion = null;
			#endregion

			#region Public Properties
			/// <summary>   Member variable for the EntityState. </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>   Member variable for the 'IdSysAxTypeSource' relationship. </summary>
			private AxType _idSysAxTypeSource = null;

			/// <summary>   This property is a reference to the 'AxType' entity with respect to
			/// the 'IdSysAxTypeSource' relationship.</summary>
			[XmlIgnore(), Browsable(false)]
			public virtual AxType IdSysAxTypeSource
			{
				get { return _idSysAxTypeSource; }
				set { _idSysAxTypeSource = value; }
			}

			/// <summary>   This property is a shortcut wrapper for the Operation Context EntityState. </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get {return currentEntityState; }
				set {currentEntityState = value; }
			}
			#endregion

						#region Public Methods
			/// <summary>   This method returns a copy of our internal private member variables. </summary>
			/// <remarks>
			///     Performs a shallow copy of all properties; the related 'IdSysAxTypeSource' entity is copied when set.
			/// </remarks>
			/// <returns>A Shallow copy.</returns>
			public object Clone()
			{
				// Column values are copied as they are, but the related AxType is cloned rather
				// than shared.
				PropiedadEntityData _dataValues = new PropiedadEntityData();
				_dataValues.IdPropiedad = this.IdPropiedad;
				_dataValues.OriginalIdPropiedad = this.OriginalIdPropiedad;
				_dataValues.Propiedad = this.Propiedad;
				_dataValues.IdSysAxType = this.IdSysAxType;
				_dataValues.ValorPropiedad = this.ValorPropiedad;
				_dataValues.EntityTracking = this.EntityTracking;
				_dataValues.Expresion = this.Expresion;
				if (this.IdSysAxTypeSource != null)
					_dataValues.IdSysAxTypeSource = PropiedadBase.MakeCopyOf(this.IdSysAxTypeSource) as AxType;
				_dataValues.EntityState = this.EntityState;
				return _dataValues;
			}

			/// <summary>   This method returns a copy of our internal private member variables. </summary>
			/// <param name="existingCopies">   An IDictionary that contains copies from the calling method to prevent circular references. </param>
			/// <remarks>
			///     Performs a shallow copy of all properties; the related 'IdSysAxTypeSource' entity is reused from
			///     existingCopies or copied.
			/// </remarks>
			/// <returns>A Shallow copy.</returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
                if (existingCopies == null)
				    existingCopies = new Hashtable();
				PropiedadEntityData _dataValues = new PropiedadEntityData();
				_dataValues.IdPropiedad = this.IdPropiedad;
				_dataValues.OriginalIdPropiedad = this.OriginalIdPropiedad;
				_dataValues.Propiedad = this.Propiedad;
				_dataValues.IdSysAxType = this.IdSysAxType;
				_dataValues.ValorPropiedad = this.ValorPropiedad;
				_dataValues.EntityTracking = this.EntityTracking;
				_dataValues.Expresion = this.Expresion;
				// If the related entity is null, the else branch passes null to MakeCopyOf, which
				// returns null.
				if (this.IdSysAxTypeSource != null && existingCopies.Contains(this.IdSysAxTypeSource))
					_dataValues.IdSysAxTypeSource = existingCopies[this.IdSysAxTypeSource] as AxType; 
                else
					_dataValues.IdSysAxTypeSource = PropiedadBase.MakeCopyOf(this.IdSysAxTypeSource, existingCopies) as AxType;
				_dataValues.EntityState = this.EntityState;
				return _dataValues;
			}
			#endregion
		}
		#endregion
		#region Originial Entity Data
		/// <summary>
		///		The _originalData object stores an additional copy of the original values returned from a query.
		///		This copy stays in synch with the entity unless the entity's AcceptChanges method is called.
		///		The purpose is to allow checking if a specific column has been changed and if so getting the original value.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public PropiedadEntityData OriginalData 
		{ 
			get { return this._originalData;} 
		}
		#endregion
	}
	
	#endregion PropiedadBase Entity
} // end namespace
