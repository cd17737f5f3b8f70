#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Abstract base class for business entities that represent a record in the '<b>RolUsuario</b>' table.
	///		Also: 
	///				- Stores validation rules and required fields information; 
	///				- Provides a place for you to add any additional information or behavior to your class
	///					that will be preserved on regeneration.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class RolUsuarioBase : EntityBase, IRolUsuario, IEntityId<RolUsuarioKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable , INotifyPropertyChanged
	{
    
		#region Events
		public static event EntityEventHandler  AfterAddValidationRules;
        [field:NonSerialized]
		public event RolUsuarioEventHandler ColumnChanging;
        [field:NonSerialized]
		public event RolUsuarioEventHandler ColumnChanged;
		#endregion
		
		#region LOCAL FIELDS

        // tracking stuff
        private RolUsuarioBase.RolUsuarioEntityData entityData;
        private RolUsuarioBase.RolUsuarioEntityData _originalData;
        private RolUsuarioBase.RolUsuarioEntityData backupData;
        private string entityTrackingKey;
        [NonSerialized]
        private TList<RolUsuario> parentCollection;

		private RolUsuarioKey _entityId;        
		private bool inTxn = false;
		private System.ComponentModel.ISite _site = null;

		#endregion
        #region Entity Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RolUsuarioBase"/> class.
        /// </summary>
        public RolUsuarioBase()
        {
			entityData = new RolUsuarioBase.RolUsuarioEntityData();
			backupData = null;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RolUsuarioBase"/> class.
        /// </summary>  
			public RolUsuarioBase(string _idUsuario, string _idRol, bool _idSysInternal)
        {
			entityData = new RolUsuarioBase.RolUsuarioEntityData();
			backupData = null;

			this.IdUsuario = _idUsuario;
			this.IdRol = _idRol;
			this.IdSysInternal = _idSysInternal;
        }

		public static RolUsuario CreateRolUsuario(string _idUsuario, string _idRol, bool _idSysInternal)
		{
			RolUsuario newRolUsuario = new RolUsuario();
			newRolUsuario.IdUsuario = _idUsuario;
			newRolUsuario.IdRol = _idRol;
			newRolUsuario.IdSysInternal = _idSysInternal;
			return newRolUsuario;
		}
        

        #endregion Constructors

        #region Public Properties
        
        /// <summary>
		///		Indicates state of the current object within a collection.
		///		NOTE:  Not designed for direct usage.
		/// </summary>
		/// <value>
		/// Returns or sets a <see cref='EntityState'/> value, indicating whether the object behind
		/// this business entity is new, updated, deleted, or unchanged.
		/// </value>
		[Browsable(false), XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get
			{
				return this.entityData.EntityState;
			}

			set
			{
				this.entityData.EntityState = value;
			}
		}

        /// <summary>
		///		Gets or sets the "IdUsuario" field.
		/// </summary>
		/// <value>
		/// This type is varchar and the maximum length is <b>50</b>.
		/// </value>
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdUsuario
		{
			get
			{
				return entityData.IdUsuario;
			}

			set
			{
				// Compares with string equality, so assigning an identical value returns early and
				// raises no events, leaves the key untouched and does not move the state from
				// Unchanged to Changed.
				if ( this.entityData.IdUsuario == value)
				{
					return ;
				}
				// The changing event carries the old value, raised before the field is written;
				// the changed event later carries the new value. Handlers comparing the two depend
				// on this order.
				this.OnColumnChanging(RolUsuarioColumn.IdUsuario, this.entityData.IdUsuario);
				this.entityData.IdUsuario = value;
                
				// Keeps the composite key in step with the field. The key setter writes back into
				// this property, and the equality check above ends that round trip on its second
				// pass.
				this.EntityId.IdUsuario = value;
								// Only Unchanged moves to Changed; Added and Deleted stay as they
								// are, so a new row edited before saving is still inserted rather
								// than updated.
								if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(RolUsuarioColumn.IdUsuario, this.entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
			}
		}
		/// <summary>
		///		Gets or sets the original value of the "IdUsuario" field.
		///		NOTE:  Not designed for direct usage.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdUsuario
		{
			get
			{
				return entityData.OriginalIdUsuario;
			}

            set
            {
                this.entityData.OriginalIdUsuario = value;
            }
		}
		
		
		
		/// <summary>
		///		Gets or sets the "IdRol" field.
		/// </summary>
		/// <value>
		/// This type is varchar and the maximum length is <b>50</b>.
		/// </value>
		[Description("")]
		[Bindable(true)]
		public virtual System.String IdRol
		{
			get
			{
				return entityData.IdRol;
			}

			set
			{
				if ( this.entityData.IdRol == value)
				{
					return ;
				}
				this.OnColumnChanging(RolUsuarioColumn.IdRol, this.entityData.IdRol);
				this.entityData.IdRol = value;
                
				// Same key sync as IdUsuario: the key setter calls back here, and the early return
				// on an equal value stops the recursion.
				this.EntityId.IdRol = value;
								if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(RolUsuarioColumn.IdRol, this.entityData.IdRol);
				OnPropertyChanged("IdRol");
			}
		}
		/// <summary>
		///		Gets or sets the original value of the "IdRol" field.
		///		NOTE:  Not designed for direct usage.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdRol
		{
			get
			{
				return entityData.OriginalIdRol;
			}

            set
            {
                this.entityData.OriginalIdRol = value;
            }
		}
		
		
		
		/// <summary>
		///		Gets or sets the "IdSysInternal" field.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Boolean IdSysInternal
		{
			get
			{
				return entityData.IdSysInternal;
			}

			set
			{
				if ( this.entityData.IdSysInternal == value)
				{
					return ;
				}
				this.OnColumnChanging(RolUsuarioColumn.IdSysInternal, this.entityData.IdSysInternal);
				this.entityData.IdSysInternal = value;
                                // IdSysInternal is not part of the composite key, so unlike the
                                // two identifiers it updates no EntityId member.
                                if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(RolUsuarioColumn.IdSysInternal, this.entityData.IdSysInternal);
				OnPropertyChanged("IdSysInternal");
			}
		}
		
		
		
        [XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Rol IdRolSource
		{
			get
			{
				return entityData.IdRolSource;
			}

			set
			{
				entityData.IdRolSource = value;
			}
		}
        [XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Usuarios IdUsuarioSource
		{
			get
			{
				return entityData.IdUsuarioSource;
			}

			set
			{
				entityData.IdUsuarioSource = value;
			}
		}
		
		#endregion Public Properties
			
			
		#region Validation	
		/// <summary>
		///		Adds the validation rules for this object
		/// </summary>
		/// <remarks>
		/// The validation rules encapsulate primarily <i>Data Requirements</i> and <i>Rules Enforcements</i> as
		///	suggested by the current business requirements or system rules specifications.<br/>
		///	This function is called when a new Entity is created, when an exisiting Entity is loaded. 
		/// </remarks>
		protected override void AddValidationRules()
		{
			// Both identifiers are required and limited to 50 characters, matching the varchar(50)
			// columns noted on the properties.
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUsuario", "Id Usuario"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdRol", "Id Rol"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdRol", "Id Rol", 50));
			
			// Static event, so one handler adds extra rules to every instance of this entity type,
			// after the built-in rules.
			if (RolUsuarioBase.AfterAddValidationRules != null)
				RolUsuarioBase.AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion	
		
		#region Source/Target/Misc Properties
		/// <summary>
		///		Returns the name of the table represented by this entity.
		///		Useful for validation routines that use this property to check the database.
		///		NOTE:  Not designed for direct usage.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override String TableName
		{
			get
			{
				return "RolUsuario";
			}
		}
		
		[Browsable(false), XmlIgnore]
		public override System.String[] TableColumns
		{
			get
			{
				return new System.String[]{"IdUsuario", "IdRol", "IdSysInternal"};
			}
		}
		
		#endregion

        #region ICancelAddNew Interface Implemetation

        [field:NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;

        /// <summary>
        /// Represents the method that will handle the <see cref="CancelAddNew"/> event.
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

        public void OnCancelAddNew()
        {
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
        #region IEditableObject Interface Implementation
		
		
		
		/// <summary>
		/// Begins an edit on an object.
		/// This method is automatically called when an item is added
		/// to <see cref="TList"/>
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// Snapshot taken only on the first BeginEdit; nested calls while a transaction is
				// open keep the first backup, so CancelEdit restores to the outermost start.
				this.backupData = this.entityData.Clone() as RolUsuarioBase.RolUsuarioEntityData;

				inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes made since the last <see cref="IEditableObject.BeginEdit"/>
		/// call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(this.inTxn)
			{
				// Swaps the whole data object back, reverting every field and the EntityState
				// together. EntityId is not rebuilt here, so it can still hold values set during
				// the edit.
				this.entityData = this.backupData;

				this.backupData = null;

				this.inTxn = false;

				// A row just added through binding and then cancelled is removed from its list, so
				// an abandoned new row does not stay behind.
				if (this.bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((RolUsuario)(object)this);
				}
			}
						
		}
		
		/// <summary>
		/// Pushes changes since the last <see cref="IEditableObject.BeginEdit"/> or
		/// <see cref="IBindingList.AddNew"/> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(this.inTxn)
			{
				this.backupData = null;

				// A new binding row becomes Added only if it was actually edited; an untouched new
				// row keeps its current state.
				if (IsDirty) // will do the proper thing
				{
					if ( bindingIsNew )
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					{ 
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
				}
                    
				// Cleared whether or not the row was dirty, so a later CancelEdit never removes a
				// row that has already been committed once.
				bindingIsNew = false;
				
				this.inTxn = false;
            }
		}
		
		#endregion
		
		#region IEntity Interface Implementation

		[Browsable(false),  XmlIgnore]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<RolUsuario>; }
		}
		
		private void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents) 
			{
				// The list is not told about changes during an open edit, so it hears only
				// committed edits and direct property sets.
				if (!this.inTxn && this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as RolUsuario);
				}
			}
		}
		
				
		protected virtual RolUsuario Copy(IDictionary existingCopies)
		{   // look in the cache for an existing copy (cross reference table)
			// The table maps each original object to its copy, so shared or circular references to
			// the same entity come out as a single copy and do not loop forever.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			RolUsuario copy = new RolUsuario(); // new entity behind the copy
			// Registered before the references are copied, so a reference that leads back to this
			// entity gets this copy and is not copied again.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy); // add copy to cross reference table

			// Events are off while fields are copied, so the copy raises no column events and
			// never touches a parent list.
			copy.SuppressEntityEvents = true;

			copy.IdUsuario = this.IdUsuario;
				// Original values are copied after the current ones, since the property setters
				// above do not set them.
				copy.OriginalIdUsuario = this.OriginalIdUsuario;
			copy.IdRol = this.IdRol;
				copy.OriginalIdRol = this.OriginalIdRol;
			copy.IdSysInternal = this.IdSysInternal;
				// reference properties
				// make a copy of source in IdRolSource
				if (IdRolSource != null)
				{
					if (existingCopies.Contains(IdRolSource))
						copy.IdRolSource = existingCopies[IdRolSource] as Rol;
					else
						copy.IdRolSource = MakeCopyOf(IdRolSource, existingCopies) as Rol;
				}
				
				// make a copy of source in IdUsuarioSource
				if (IdUsuarioSource != null)
				{
					if (existingCopies.Contains(IdUsuarioSource))
						copy.IdUsuarioSource = existingCopies[IdUsuarioSource] as Usuarios;
					else
						copy.IdUsuarioSource = MakeCopyOf(IdUsuarioSource, existingCopies) as Usuarios;
				}
				
			
			foreach(System.Collections.DictionaryEntry item in CustomFields) copy.SetPropertyValue(item.Key.ToString(), item.Value);

			// State is copied last because the setters above have already changed it; the copy
			// ends with the same state as the source, Added included.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;  

			return copy;  
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public virtual RolUsuario Copy()
		{			
			return this.Copy(null);
		}
		
		#region ICloneable Interface Implementation
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		} 

		

		
		/// <summary>
		/// This is a static version of the Clone method. If x is null, the return value
		/// will be null. If x implements the ICloneable interface then the return value
		/// is the result of calling x.Clone. Otherwise an exception is thrown because x
		/// is not supported.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			
			if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}

			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");  
		}
				
		/// <summary>
		/// This is a static version of the Clone method. If x is null, the return value
		/// will be null. If x implements the ICloneable interface then the return value
		/// is the result of calling x.Clone. Otherwise an exception is thrown because x
		/// is not supported.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			if (x is ICloneableEx)
			{
				// ICloneableEx is checked first so the shared reference table carries down into
				// nested copies; plain ICloneable loses it and may copy a shared object twice.
				return ((ICloneableEx)x).Clone(existingCopies);
			}

			if (x is System.ICloneable)
			{
				return ((System.ICloneable)x).Clone();
			}
			
			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
        
		#endregion
				
				
		/// <summary>
		/// Returns a Typed RolUsuario Entity which is a deep copy of the current entity.
		/// </summary>
		public virtual RolUsuario DeepCopy()
		{
			return EntityHelper.Clone<RolUsuario>(this as RolUsuario);
		}
		
		public override void CancelChanges()
		{
			// CancelEdit runs first so an open binding edit is closed and any new binding row
			// removed, then the data is replaced below.
			IEditableObject obj = this;
			obj.CancelEdit();
			this.entityData = null;
			
			if ( this._originalData != null )
			{
				// Reverts to a clone of the last accepted snapshot so later edits do not change
				// that snapshot. With no AcceptChanges yet, every value resets to default and the
				// state to Added.
				this.entityData = this._originalData.Clone() as RolUsuarioBase.RolUsuarioEntityData;
			}
			else
			{
				this.entityData = new RolUsuarioBase.RolUsuarioEntityData();
			}
		}
		
		/// <summary>
		///		Accept changes.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
		
			this._originalData = null;
		
			// Clone, not reference, so current data and the snapshot stay separate;
			// IsPropertyChanged and HasDataChanged compare against it.
			this._originalData = this.entityData.Clone() as RolUsuarioBase.RolUsuarioEntityData;
		}
		
		public bool IsPropertyChanged(RolUsuarioColumn column)
		{
			if (this._originalData == null)
				return true;
			switch( column )
			{
				case RolUsuarioColumn.IdUsuario:
					// _originalData is set only by AcceptChanges; before the first call it is null
					// and the entity counts as changed. HasDataChanged does the same.
					return ( this.entityData.IdUsuario != this._originalData.IdUsuario );
				case RolUsuarioColumn.IdRol:
					return ( this.entityData.IdRol != this._originalData.IdRol );
				case RolUsuarioColumn.IdSysInternal:
					return (!(this.entityData.IdSysInternal == this._originalData.IdSysInternal));
				default:
					return false;
			}
		}
		
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;
			result = result || ( this.entityData.IdUsuario != this._originalData.IdUsuario );
			result = result || ( this.entityData.IdRol != this._originalData.IdRol );
			result = result || (!(this.entityData.IdSysInternal == this._originalData.IdSysInternal));
			return result;
		}
		
		/// <summary>
		/// Returns the Original version of RolUsuario 
		/// </summary>
		public RolUsuario GetOriginalEntity()
		{
			// Without a snapshot this falls back to a copy of the current state, so callers get
			// current values rather than null.
			return 	(this._originalData != null) ? RolUsuarioBase.CreateRolUsuario(this._originalData.IdUsuario, this._originalData.IdRol, this._originalData.IdSysInternal) : ((RolUsuario)this.Clone());
		}

		
		public override bool Equals(object Object1)
		{
			// Value equality over all three fields, IdSysInternal included, and not just the key,
			// so two rows with equal keys but different flags are unequal.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is RolUsuarioBase)
				return ValueEquals(this, (RolUsuarioBase)Object1);
			else
				return false;
		}			

		public override int GetHashCode()
		{
			System.Object value;
			value = this.IdUsuario;
			int hashIdUsuario = value == null ? 0 : value.GetHashCode();
			value = this.IdRol;
			int hashIdRol = value == null ? 0 : value.GetHashCode();
			int hashIdSysInternal = this.IdSysInternal.GetHashCode();

			// XOR of the three field hashes matches the fields Equals compares. Equal IdUsuario
			// and IdRol values cancel out, so such pairs hash the same whatever the strings.
			return hashIdUsuario ^
				hashIdRol ^
				hashIdSysInternal;
		}

		public virtual bool Equals(RolUsuarioBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}
	
		/// <summary>
		/// Determines whether two Entity instances have the same value.
		/// </summary>
		/// <param name="Object1">The first RolUsuarioBase to compare</param>
		/// <param name="Object2">The second RolUsuarioBase to compare</param>
		public static bool ValueEquals(RolUsuarioBase Object1, RolUsuarioBase Object2 )
		{
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))			
				return false;

			bool equal = true;
			if (Object1.IdUsuario != Object2.IdUsuario)
				equal = false;
			if (Object1.IdRol != Object2.IdRol)
				equal = false;
			if (!(Object1.IdSysInternal == Object2.IdSysInternal))
				equal = false;
			return equal;
		}
		
		#endregion IEntity Interface Implementation
		
				
		#region IComponent Interface Implementation
		/// <summary>
		/// Gets or sets the site of the entity.
		/// </summary>
		/// <value>Gets or sets the site of the entity.</value>
		[XmlIgnore,SoapIgnore,Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		
		#region IDisposable Interface Implementation
				
		/// <summary>
		/// Occurs when the component is disposed by a call to the
		/// <see cref='IDisposable.Dispose'/> method.
		/// </summary>
        [field:NonSerialized]
		public event EventHandler Disposed;
        
        /// <summary>
		/// Releases all resources used by this object.
		/// </summary>		
		public virtual void Dispose()
        {
			// Detaching from the list first ensures later changes no longer reach it through
			// OnEntityChanged.
			this.ParentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
        }

		/// <summary>
		/// Raises the <see cref="Disposed"/> event when disposing.
		/// </summary>
		/// <param name="disposing">true when called from <see cref="Dispose()"/>.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
					 
		#endregion IDisposable Interface Implementation
		
		#region Convenience Properties 

        /// <summary>
        /// Gets or sets the current RolUsuarioEntityKey object. 
		/// Use this object to query and access values to the underlying database.
        /// Allows access to the field values in their native form through P:<b>EntityId.</b>propertyname collection
        /// where propertyname is the name of the class property you're trying to access.
        /// </summary>
        [XmlIgnore()]
        public virtual RolUsuarioKey EntityId
        {
            get
            {
                // Built lazily from the current field values; after that the property setters keep
                // it in step.
                if (_entityId == null)
                {
                    _entityId = new RolUsuarioKey(this);
                }

                return _entityId;
            }

            set
            {
                // Binds the key to this entity, so later key writes flow back into the entity
                // properties.
                if (value != null) value.Entity = this;
                _entityId = value;
            }
        }

        #endregion
					
		// This region contains code that uniquely identifies each entity
		#region Entity Tracking Key
		/// <summary>
		///		Gets or sets the EntityTrackingKey. 
		///		NOTE:  Not designed for direct usage.
		/// </summary>
        [XmlIgnore()]
		public override System.String EntityTrackingKey
		{
			get
            {
                // Computed once and cached; later changes to IdUsuario or IdRol do not refresh it.
                // A null IdUsuario or IdRol throws NullReferenceException on first read.
                if (this.entityTrackingKey == null)
                    this.entityTrackingKey = new StringBuilder("RolUsuario").Append("|").Append( this.IdUsuario).Append("|").Append( this.IdRol).ToString();

				return entityTrackingKey;
            }
            
			set
			{
				// A null assignment is ignored, so the cached key can be replaced but never
				// cleared from outside.
				if (value != null)
					this.entityTrackingKey = value;				
			}
		}
		#endregion	
				
		#region ToString Method
			/// <summary>
			/// Returns a String that represents the current RolUsuario.
			/// </summary>
			/// <remarks>
			/// Overides the base .ToString() method.
			/// </remarks>
			public override String ToString()
			{
				// Index 4 is the runtime type and 3 the newline, so the output starts with the
				// concrete class name, then one line per field.
				return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{4}{3}- IdUsuario: {0}{3}- IdRol: {1}{3}- IdSysInternal: {2}{3}", IdUsuario, IdRol, IdSysInternal, System.Environment.NewLine,  this.GetType()); 
			}
		#endregion
		
		#region IColumn Methods
		
        /// <summary>
		/// Invoke this method to raise the ColumnChangging event.
		/// </summary>
		/// <param name="column">The Column being Changed.</param>
		public virtual void OnColumnChanging(RolUsuarioColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		/// <summary>
		/// Invoke this method to raise the ColumnChangged event.
		/// </summary>
		/// <param name="column">The Column just Changed.</param>
		public virtual void OnColumnChanged(RolUsuarioColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(RolUsuarioColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{ 
				RolUsuarioEventHandler handler = this.ColumnChanging;
				if ( handler != null )
				{
					handler(this, new RolUsuarioEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(RolUsuarioColumn column, object value)
		{

			if (!SuppressEntityEvents)
			{ 
				RolUsuarioEventHandler handler = this.ColumnChanged;
				if ( handler != null )
				{
					handler(this, new RolUsuarioEventArgs(column, value));
				}
				// The parent list is told after the changed event handlers run, and never when
				// events are suppressed.
				this.OnEntityChanged();
			}
		}
		
		#endregion

 
        #region IEntityOriginal Members

        [Browsable(false)]
        public RolUsuarioBase.RolUsuarioEntityData OriginalData
        {
            get
            {
                return this._originalData;
            }
        }

        #endregion

        #region IEntityBase Members

        [Browsable(false)]
        public override bool IsInternal
        {
            get
            {
                return this.IdSysInternal ;
            }
        }

        #endregion

        #region RolUsuarioEntityData
        [Serializable()]
        [EditorBrowsable(EditorBrowsableState.Never)]       
        public class RolUsuarioEntityData :
            ICloneable, ICloneableEx
        {
            #region Variable Declarations
            /// <summary>
            /// New data starts as Added, so a fresh entity counts as an insert until its state is
            /// set otherwise.
            /// </summary>
            private Obvobex.Altrix.Model.EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			public System.String IdUsuario;
			public System.String OriginalIdUsuario;

			public System.String IdRol;
			public System.String OriginalIdRol;

			public System.Boolean IdSysInternal = false;

			private Rol _idRolSource = null;

			private Usuarios _idUsuarioSource = null;
            #endregion Variable Declarations

            #region Constructor

            public RolUsuarioEntityData()
            {
            }

            #endregion Constructor

            #region Source Properties

            [XmlIgnore]
            [Browsable(false)]
            public virtual Rol IdRolSource
            {
                get
                {
                    return this._idRolSource;
                }

                set
                {
                    this._idRolSource = value;
                }
            }

            [XmlIgnore]
            [Browsable(false)]
            public virtual Usuarios IdUsuarioSource
            {
                get
                {
                    return this._idUsuarioSource;
                }

                set
                {
                    this._idUsuarioSource = value;
                }
            }

            #endregion Source Properties


            #region ICloneable Members

            public object Clone()
            {
                RolUsuarioBase.RolUsuarioEntityData _tmp = new RolUsuarioBase.RolUsuarioEntityData();
                _tmp.IdUsuario = this.IdUsuario;
                _tmp.OriginalIdUsuario = this.OriginalIdUsuario;
                _tmp.IdRol = this.IdRol;
                _tmp.OriginalIdRol = this.OriginalIdRol;
                _tmp.IdSysInternal = this.IdSysInternal;

                // This overload copies references with no shared table, so two references to one
                // object come out as two separate copies.
                if (IdRolSource != null)
                    _tmp.IdRolSource = RolUsuarioBase.MakeCopyOf(IdRolSource) as Rol;
                if (IdUsuarioSource != null)
                    _tmp.IdUsuarioSource = RolUsuarioBase.MakeCopyOf(IdUsuarioSource) as Usuarios;
                _tmp.EntityState = this.EntityState;


                return _tmp;
            }

            public object Clone(IDictionary existingCopies)
            {
                if (existingCopies == null)
                    existingCopies = new Hashtable();

                RolUsuarioBase.RolUsuarioEntityData _tmp = new RolUsuarioBase.RolUsuarioEntityData();
                _tmp.IdUsuario = this.IdUsuario;
                _tmp.OriginalIdUsuario = this.OriginalIdUsuario;
                _tmp.IdRol = this.IdRol;
                _tmp.OriginalIdRol = this.OriginalIdRol;
                _tmp.IdSysInternal = this.IdSysInternal;

                if (IdRolSource != null)
                {
                    if (existingCopies.Contains(IdRolSource))
                        _tmp.IdRolSource = existingCopies[IdRolSource] as Rol;
                    else
                        _tmp.IdRolSource = RolUsuarioBase.MakeCopyOf(IdRolSource, existingCopies) as Rol;
                }
                if (IdUsuarioSource != null)
                {
                    if (existingCopies.Contains(IdUsuarioSource))
                        _tmp.IdUsuarioSource = existingCopies[IdUsuarioSource] as Usuarios;
                    else
                        _tmp.IdUsuarioSource = RolUsuarioBase.MakeCopyOf(IdUsuarioSource, existingCopies) as Usuarios;
                }
                _tmp.EntityState = this.EntityState;


                return _tmp;
            }

            [XmlIgnore]
            [Browsable(false)]
            public EntityState EntityState
            {
                get { return currentEntityState; }
                set { currentEntityState = value; }
            }

            #endregion
        }
        #endregion RolUsuarioEntityData
        #endregion
    }
    
    #region RolUsuarioComparer
	
	/// <summary>
	/// Provides data for the <see cref="RolUsuarioBase.ColumnChanging"/> and <see cref="RolUsuarioBase.ColumnChanged"/> events.
	/// </summary>
	public class RolUsuarioEventArgs : System.EventArgs
	{
		private RolUsuarioColumn column;
		private object value;
		
		public RolUsuarioEventArgs(RolUsuarioColumn column)
		{
			this.column = column;
		}
		
		public RolUsuarioEventArgs(RolUsuarioColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		public RolUsuarioColumn Column
		{
			get
			{
				return this.column;
			}
		}
		
		public object Value
		{
			get
			{
				return value;
			}
		}
	}
	
	/// <summary>
	///
	///	IComparer inmplementation used to compare two RolUsuarioBase objects
	///
	/// </summary>
	public class RolUsuarioComparer : System.Collections.Generic.IComparer<RolUsuario>
	{
		RolUsuarioColumn whichComparison;
		
		public RolUsuarioComparer()
		{
			this.whichComparison = (RolUsuarioColumn)Enum.GetValues(typeof(RolUsuarioColumn)).GetValue(0);
		}
		
		public RolUsuarioComparer(RolUsuarioColumn column)
		{
			this.whichComparison = column;
		}	
	
		#region IComparer<RolUsuario> Members

		public bool Equals(RolUsuario a, RolUsuario b)
		{
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode(RolUsuario entity)
		{
			return entity.GetHashCode();
		}

		#endregion
		#region IComparer Members
		
		public int Compare(RolUsuario a, RolUsuario b)
		{
            // A comparer built with no column uses the enum's first (lowest) defined member as the property name.
            EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
            return comparer.Compare(a, b);
		}	
		
		public RolUsuarioColumn WhichComparison
		{
			get
			{
			    return this.whichComparison;
			}
			
			set
			{
			   this.whichComparison = value;
			}
		}	
		
	
		#endregion
	}
	#endregion RolUsuarioComparer

    #region RolUsuarioKey
	/// <summary>
	///		Wraps the unique identifier values for the <see cref="RolUsuario"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class RolUsuarioKey : Obvobex.Altrix.Model.EntityKeyBase
	{
		#region Private Members
		
		// member variable for the Entity property
		private RolUsuarioBase _entity;
		
		private string _idUsuario;
		private string _idRol;
		#endregion

		#region Constructors
		public RolUsuarioKey()
		{
		}
		
		public RolUsuarioKey(RolUsuarioBase entity)
		{
			// Entity is assigned before the fields, so the setters below write the entity's own
			// values back into it; the equality check in its setters makes that a no-op.
			this.Entity = entity;
			
			if ( entity != null )
			{
				this.IdUsuario = entity.IdUsuario;
				this.IdRol = entity.IdRol;
			}
			
		}
		
		


		public RolUsuarioKey(string _idUsuario, string _idRol)
		{
			this.IdUsuario = _idUsuario;
			this.IdRol = _idRol;
		}
        
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the Entity that this EntityId belongs to.
		/// </summary>
		/// <value>The Entity that this EntityId belongs to.</value>
		public RolUsuarioBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}		
		public string IdUsuario
		{
			get
			{
				return _idUsuario;
			}

			set
			{
				// Writing a key part goes through the entity property, which raises column events
				// and can move the entity to Changed.
				if ( this.Entity != null )
				{
					this.Entity.IdUsuario = value;
				}
			
				_idUsuario = value;
			}
		}

		public string IdRol
		{
			get
			{
				return _idRol;
			}

			set
			{
				if ( this.Entity != null )
				{
					this.Entity.IdRol = value;
				}
			
				_idRol = value;
			}
		}
		#endregion
		#region Misc Methods
		
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes an empty string, not null, so a partial
				// dictionary still passes the NotNull rule.
				IdUsuario = values["IdUsuario"] != null ? (string)EntityUtil.ChangeType(values["IdUsuario"], typeof(string)) : string.Empty;
				IdRol = values["IdRol"] != null ? (string)EntityUtil.ChangeType(values["IdRol"], typeof(string)) : string.Empty;
			}
		}
		
		/// <summary>
		/// Get a Hashtable of current composite key properties and values.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdUsuario", IdUsuario);
			values.Add("IdRol", IdRol);
			return values;
			
		}
		

		/// <summary>
		/// Get a string representation of this instance.
		/// </summary>
		public override String ToString()
		{
			return string.Format("IdUsuario: {0}{2}IdRol: {1}{2}", IdUsuario, IdRol, Environment.NewLine);

		}
		#endregion
	}
	#endregion RolUsuarioKey
}
