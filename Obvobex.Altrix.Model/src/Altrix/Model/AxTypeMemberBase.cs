using System;
using System.ComponentModel;
using System.Data;
using System.Data.Sql;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents an entry in the 'AxTypeMember' table - This class is a base class that should not be directly instantiated.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class AxTypeMemberBase : EntityBase, IAxTypeMember, IEntityId<AxTypeMemberKey>, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject
	{
		/// <summary>
		/// Specifies the information as stored in/to the database.
		/// </summary>
		/// <remarks>
		/// If the Entity is created because the row is read from the db, this member will hold that information.  
		/// If the Entity is loaded from a webservice, this member will hold the information for that object. 
		/// This member should only by modified by this Entity, and acts as the Original state, mostly used for SqlUpdateCommands to avoid
		/// saving unmodified data.  Unmodified DataMembers will hold a NULL value.
		/// </remarks>
		private AxTypeMemberEntityData entityData;

		private AxTypeMemberEntityData _originalData;

		/// <summary>
		/// Specifies the data which has yet to be persisted to the database
		/// </summary>
		/// <remarks>The Suggested Values that have not been persisted to the database - if any exist.</remarks>
		private AxTypeMemberEntityData backupData;

		/// <summary>
		/// Identifies the Entity
		/// </summary>
		/// <remarks>Provides a unique Key that can be used as a key by Dictionary structures (such as TList) </remarks>
		string entityTrackingKey;
		/// <summary>
		/// Identifies the Parent Collection
		/// </summary>
		/// <remarks>Provides the ability to notify Parent Collections when there is a state change with the Entity</remarks>
		/// <remarks>This value is always NULL unless the Entity is present in an TList or is the Current Item within an EntityView</remarks>
		[NonSerialized]
		TList<AxTypeMember> parentCollection;

		private AxTypeMemberKey _entityId;

		/// <summary>
		/// Fires after the validation rules have been added
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Fires when a Change is occuring
		/// </summary>
		[field:NonSerialized]
		public event AxTypeMemberEventHandler ColumnChanging;
		
		/// <summary>
		/// Fires after a Change has occured
		/// </summary>
		[field:NonSerialized]
		public event AxTypeMemberEventHandler ColumnChanged;
		/// <summary>
		/// Property indicating a transaction has begun
		/// </summary>
		/// <remarks>used when implementing the System.ComponentModel.IEditableObject Interface</remarks>
		private bool inTxn = false;

		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public AxTypeMemberBase()
		{
			// A new entity starts with its data in the Added state and has no pending edit backup.
			entityData = new AxTypeMemberEntityData();
			backupData = null;
		}

		/// <summary>
		/// All-Parameters Constructor
		/// </summary>
		public AxTypeMemberBase(int _idSysAxTypeMember, string _memberName, string _memberDescription, int _idSysAxType, string _valorPorDefecto, int _idSysAxDeclaringType, int? _idSysAxTypeCategory, int _orden, bool _esCalculado, bool _puedeSerNulo)
		{
			entityData = new AxTypeMemberEntityData();
			backupData = null;

			// The property setters are used so that the key and change tracking stay consistent.
			// After the first setter, the state is still Added, because only Unchanged moves to
			// Changed.
			this.IdSysAxTypeMember = _idSysAxTypeMember;
			this.MemberName = _memberName;
			this.MemberDescription = _memberDescription;
			this.IdSysAxType = _idSysAxType;
			this.ValorPorDefecto = _valorPorDefecto;
			this.IdSysAxDeclaringType = _idSysAxDeclaringType;
			this.IdSysAxTypeCategory = _idSysAxTypeCategory;
			this.Orden = _orden;
			this.EsCalculado = _esCalculado;
			this.PuedeSerNulo = _puedeSerNulo;
		}

		/// <summary>
		/// Create A New AxTypeMemberEntity
		/// </summary>
		public static AxTypeMember CreateAxTypeMember(int _idSysAxTypeMember, string _memberName, string _memberDescription, int _idSysAxType, string _valorPorDefecto, int _idSysAxDeclaringType, int? _idSysAxTypeCategory, int _orden, bool _esCalculado, bool _puedeSerNulo)
		{
			// Creating the entity through the subclass lets the same setters run as in the
			// constructor, so the result starts in the Added state.
			AxTypeMember newEntity = new AxTypeMember();
			newEntity.IdSysAxTypeMember = _idSysAxTypeMember;
			newEntity.MemberName = _memberName;
			newEntity.MemberDescription = _memberDescription;
			newEntity.IdSysAxType = _idSysAxType;
			newEntity.ValorPorDefecto = _valorPorDefecto;
			newEntity.IdSysAxDeclaringType = _idSysAxDeclaringType;
			newEntity.IdSysAxTypeCategory = _idSysAxTypeCategory;
			newEntity.Orden = _orden;
			newEntity.EsCalculado = _esCalculado;
			newEntity.PuedeSerNulo = _puedeSerNulo;
			
			return newEntity;
		}
		#endregion

		#region Public Properties

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int IdSysAxTypeMember
		{
			get
			{
				return entityData.IdSysAxTypeMember; 
			}
			
			set
			{
				// Assigning the value a field already holds raises no events and leaves the state
				// untouched.
				if (entityData.IdSysAxTypeMember == value)
					return;
					
				// The old value is passed to ColumnChanging, while ColumnChanged receives the new
				// one.
				OnColumnChanging(AxTypeMemberColumn.IdSysAxTypeMember, entityData.IdSysAxTypeMember);
					entityData.IdSysAxTypeMember = value;
				// update the Primary Key value -> EntityId
				this.EntityId.IdSysAxTypeMember = value;
	
				// Only Unchanged moves to Changed. An Added entity stays Added, so it is still
				// inserted rather than updated.
				if( EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(AxTypeMemberColumn.IdSysAxTypeMember, entityData.IdSysAxTypeMember);
				OnPropertyChanged("IdSysAxTypeMember");
			}
		}

		/// <summary>
		/// Original Value when the property is modified and the row Entity has not been saved
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual int OriginalIdSysAxTypeMember
		{
			get
			{
				return entityData.OriginalIdSysAxTypeMember; 
			}
			
			set
			{
				entityData.OriginalIdSysAxTypeMember = value;
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string MemberName
		{
			get
			{
				return entityData.MemberName; 
			}
			
			set
			{
				if (entityData.MemberName == value)
					return;
					
				OnColumnChanging(AxTypeMemberColumn.MemberName, entityData.MemberName);
					entityData.MemberName = value;
	
				if( EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(AxTypeMemberColumn.MemberName, entityData.MemberName);
				OnPropertyChanged("MemberName");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string MemberDescription
		{
			get
			{
				return entityData.MemberDescription; 
			}
			
			set
			{
				if (entityData.MemberDescription == value)
					return;
					
				OnColumnChanging(AxTypeMemberColumn.MemberDescription, entityData.MemberDescription);
					entityData.MemberDescription = value;
	
				if( EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(AxTypeMemberColumn.MemberDescription, entityData.MemberDescription);
				OnPropertyChanged("MemberDescription");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int IdSysAxType
		{
			get
			{
				return entityData.IdSysAxType; 
			}
			
			set
			{
				if (entityData.IdSysAxType == value)
					return;
					
				OnColumnChanging(AxTypeMemberColumn.IdSysAxType, entityData.IdSysAxType);
					entityData.IdSysAxType = value;
	
				if( EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(AxTypeMemberColumn.IdSysAxType, entityData.IdSysAxType);
				OnPropertyChanged("IdSysAxType");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string ValorPorDefecto
		{
			get
			{
				return entityData.ValorPorDefecto; 
			}
			
			set
			{
				if (entityData.ValorPorDefecto == value)
					return;
					
				OnColumnChanging(AxTypeMemberColumn.ValorPorDefecto, entityData.ValorPorDefecto);
					entityData.ValorPorDefecto = value;
	
				if( EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(AxTypeMemberColumn.ValorPorDefecto, entityData.ValorPorDefecto);
				OnPropertyChanged("ValorPorDefecto");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int IdSysAxDeclaringType
		{
			get
			{
				return entityData.IdSysAxDeclaringType; 
			}
			
			set
			{
				if (entityData.IdSysAxDeclaringType == value)
					return;
					
				OnColumnChanging(AxTypeMemberColumn.IdSysAxDeclaringType, entityData.IdSysAxDeclaringType);
					entityData.IdSysAxDeclaringType = value;
	
				if( EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(AxTypeMemberColumn.IdSysAxDeclaringType, entityData.IdSysAxDeclaringType);
				OnPropertyChanged("IdSysAxDeclaringType");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int? IdSysAxTypeCategory
		{
			get
			{
				return entityData.IdSysAxTypeCategory; 
			}
			
			set
			{
				if (entityData.IdSysAxTypeCategory == value)
					return;
					
				OnColumnChanging(AxTypeMemberColumn.IdSysAxTypeCategory, entityData.IdSysAxTypeCategory);
					entityData.IdSysAxTypeCategory = value;
	
				if( EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(AxTypeMemberColumn.IdSysAxTypeCategory, entityData.IdSysAxTypeCategory);
				OnPropertyChanged("IdSysAxTypeCategory");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual int Orden
		{
			get
			{
				return entityData.Orden; 
			}
			
			set
			{
				if (entityData.Orden == value)
					return;
					
				OnColumnChanging(AxTypeMemberColumn.Orden, entityData.Orden);
					entityData.Orden = value;
	
				if( EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(AxTypeMemberColumn.Orden, entityData.Orden);
				OnPropertyChanged("Orden");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool EsCalculado
		{
			get
			{
				return entityData.EsCalculado; 
			}
			
			set
			{
				if (entityData.EsCalculado == value)
					return;
					
				OnColumnChanging(AxTypeMemberColumn.EsCalculado, entityData.EsCalculado);
					entityData.EsCalculado = value;
	
				if( EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(AxTypeMemberColumn.EsCalculado, entityData.EsCalculado);
				OnPropertyChanged("EsCalculado");
			}
		}
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual bool PuedeSerNulo
		{
			get
			{
				return entityData.PuedeSerNulo; 
			}
			
			set
			{
				if (entityData.PuedeSerNulo == value)
					return;
					
				OnColumnChanging(AxTypeMemberColumn.PuedeSerNulo, entityData.PuedeSerNulo);
					entityData.PuedeSerNulo = value;
	
				if( EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
				OnColumnChanged(AxTypeMemberColumn.PuedeSerNulo, entityData.PuedeSerNulo);
				OnPropertyChanged("PuedeSerNulo");
			}
		}

		#endregion Properties

		#region Source Foreign Key Property

		/// <summary>
		/// This Property provides a Reference to the Entity (if any) that was the 
		/// source to the Entity via a ForeignKey. 
		/// In other words: 
		///    example 1) Customer.IdSysAxTypeSource is an instance of the AxType class
		///    example 2) Customer.IdSysAxDeclaringTypeSource is an instance of the AxType class
		///    example 3) Customer.IdSysAxTypeCategorySource is an instance of the AxTypeCategory class
		///
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual AxType IdSysAxTypeSource
		{
			get { return entityData.IdSysAxTypeSource; }
			set	{ entityData.IdSysAxTypeSource = value;	}
		}			
		
		/// <summary>
		/// This Property provides a Reference to the Entity (if any) that was the 
		/// source to the Entity via a ForeignKey. 
		/// In other words: 
		///    example 1) Customer.IdSysAxTypeSource is an instance of the AxType class
		///    example 2) Customer.IdSysAxDeclaringTypeSource is an instance of the AxType class
		///    example 3) Customer.IdSysAxTypeCategorySource is an instance of the AxTypeCategory class
		///
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual AxType IdSysAxDeclaringTypeSource
		{
			get { return entityData.IdSysAxDeclaringTypeSource; }
			set	{ entityData.IdSysAxDeclaringTypeSource = value;	}
		}			
		
		/// <summary>
		/// This Property provides a Reference to the Entity (if any) that was the 
		/// source to the Entity via a ForeignKey. 
		/// In other words: 
		///    example 1) Customer.IdSysAxTypeSource is an instance of the AxType class
		///    example 2) Customer.IdSysAxDeclaringTypeSource is an instance of the AxType class
		///    example 3) Customer.IdSysAxTypeCategorySource is an instance of the AxTypeCategory class
		///
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		[System.Xml.Serialization.XmlIgnore]
		public virtual AxTypeCategory IdSysAxTypeCategorySource
		{
			get { return entityData.IdSysAxTypeCategorySource; }
			set	{ entityData.IdSysAxTypeCategorySource = value;	}
		}			
		#endregion
		
		#region Validation

		/// <summary>
		/// Add Validation Rules
		/// </summary>
		protected override void AddValidationRules()
		{
			// The maximum lengths are 150 for the name and 255 for the description and the default
			// value. Subscribers to AfterAddValidationRules can add more rules after these.
			base.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("MemberName", "Member Name"));
			base.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("MemberName", "Member Name", 150));
			base.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("MemberDescription", "Member Description", 255));
			base.ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ValorPorDefecto", "Valor Por Defecto", 255));

			// This static event fires for every instance that adds its rules, not just one.
			if (AfterAddValidationRules!= null) 
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}


		#endregion

		#region Table Meta Data
		
		/// <summary>
		/// Return the Table Name where data will be persisted
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string TableName
		{
			get { return "AxTypeMember"; }
		}

		/// <summary>
		/// Array of Columns on this Table
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]
				{
					 "IdSysAxTypeMember"
					 ,"MemberName"
					 ,"MemberDescription"
					 ,"IdSysAxType"
					 ,"ValorPorDefecto"
					 ,"IdSysAxDeclaringType"
					 ,"IdSysAxTypeCategory"
					 ,"Orden"
					 ,"EsCalculado"
					 ,"PuedeSerNulo"
				};
			}
		}
		#endregion
		
		#region EntityPropertyExtension		
		
		/// <summary>
		/// Gets or sets the collection that holds this entity.
		/// </summary>
		/// <remarks>This property is not relevant when Objects are created from a Webservice</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any object that is not a TList of AxTypeMember is stored as null.
			set { parentCollection = value as TList<AxTypeMember>; }
		}	

		/// <summary>
		/// Fires when an Entity Changes
		/// </summary>
		/// <remarks>
		/// Entity will mark the EntityState as Changed and will generate an EntityChanged Event
		/// </remarks>
		void OnEntityChanged()
		{
			// if this is in a transaction, don't bother updating parent status
			// if not disabled this could be at loss during operation
			if (!SuppressEntityEvents && !inTxn)
			{
				if(parentCollection != null)
				{
					parentCollection.EntityChanged(this as AxTypeMember);
				}
			}
		}
			
		#endregion

		#region Copy Functionality
		/// <summary>
		/// Creates a new <see cref="AxTypeMemberBase"/> instance that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="AxTypeMemberBase"/> instance that is a copy of this instance.</returns>
		/// <remarks>This is a shallow copy which means if property1 is a complex object type, both references of property1 in the original and the copied version will point to the same instance of that object</remarks>
		protected virtual AxTypeMember Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			
			AxTypeMember newAxTypeMember = new AxTypeMember();
			// The copy is registered before the related entities are copied, so any cycle that
			// leads back to this entity reuses the new copy instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newAxTypeMember);
		
			// Events are suppressed so that the field assignments below do not raise change events
			// or notify a parent collection.
			newAxTypeMember.SuppressEntityEvents = true;
				
			newAxTypeMember.IdSysAxTypeMember = this.IdSysAxTypeMember;
			newAxTypeMember.OriginalIdSysAxTypeMember = this.OriginalIdSysAxTypeMember;
			newAxTypeMember.MemberName = this.MemberName;
			newAxTypeMember.MemberDescription = this.MemberDescription;
			newAxTypeMember.IdSysAxType = this.IdSysAxType;
			newAxTypeMember.ValorPorDefecto = this.ValorPorDefecto;
			newAxTypeMember.IdSysAxDeclaringType = this.IdSysAxDeclaringType;
			newAxTypeMember.IdSysAxTypeCategory = this.IdSysAxTypeCategory;
			newAxTypeMember.Orden = this.Orden;
			newAxTypeMember.EsCalculado = this.EsCalculado;
			newAxTypeMember.PuedeSerNulo = this.PuedeSerNulo;

			// A related entity that was already copied in this pass is shared, which keeps one
			// copy per source object across the whole graph.
			if (IdSysAxTypeSource != null && existingCopies.Contains(IdSysAxTypeSource))
				newAxTypeMember.IdSysAxTypeSource = existingCopies[IdSysAxTypeSource] as Obvobex.Altrix.Model.AxType;
			else
				newAxTypeMember.IdSysAxTypeSource = AxTypeMemberBase.MakeCopyOf(IdSysAxTypeSource, existingCopies) as Obvobex.Altrix.Model.AxType;

			if (IdSysAxDeclaringTypeSource != null && existingCopies.Contains(IdSysAxDeclaringTypeSource))
				newAxTypeMember.IdSysAxDeclaringTypeSource = existingCopies[IdSysAxDeclaringTypeSource] as Obvobex.Altrix.Model.AxType;
			else
				newAxTypeMember.IdSysAxDeclaringTypeSource = AxTypeMemberBase.MakeCopyOf(IdSysAxDeclaringTypeSource, existingCopies) as Obvobex.Altrix.Model.AxType;

			if (IdSysAxTypeCategorySource != null && existingCopies.Contains(IdSysAxTypeCategorySource))
				newAxTypeMember.IdSysAxTypeCategorySource = existingCopies[IdSysAxTypeCategorySource] as Obvobex.Altrix.Model.AxTypeCategory;
			else
				newAxTypeMember.IdSysAxTypeCategorySource = AxTypeMemberBase.MakeCopyOf(IdSysAxTypeCategorySource, existingCopies) as Obvobex.Altrix.Model.AxTypeCategory;

			// Custom fields are copied as values, and their keys are converted with ToString.
			foreach(System.Collections.DictionaryEntry de in CustomFields)
				newAxTypeMember.SetPropertyValue(de.Key.ToString(), de.Value);

			// The state is assigned last, because the setters above may already have changed it.
			newAxTypeMember.EntityState = this.EntityState;

			newAxTypeMember.SuppressEntityEvents = false;
			return newAxTypeMember;
		}

		/// <summary>
		/// Returns a Typed AxTypeMemberBase Entity
		/// </summary>
		/// <remarks>This is a shallow copy which means if property1 is a complex object type,</remarks>
		public virtual AxTypeMember Copy()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Returns a Clone of the AxTypeMemberBase instance
		/// </summary>
		/// <remarks>This is a shallow copy which means if property1 is a complex object type, both references of property1 in the original and the copied version will point to the same instance of that object</remarks>
		public object Clone()
		{
			return Copy(null);
		}

		/// <summary>
		/// Returns a Clone of the AxTypeMemberBase instance
		/// </summary>
		/// <remarks>This is a shallow copy which means if property1 is a complex object type, both references of property1 in the original and the copied version will point to the same instance of that object</remarks>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Performs a "shallow" copy operation on object input
		/// </summary>
		/// <param name="x">The object to be copied</param>
		/// <returns>The newly copied object</returns>
		/// <remarks>If object x is an IEntity type, then the Copy() method is called, otherwise, the ICloneable.Clone() method is called.</remarks>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				// Any non-null object that does not implement ICloneable causes a failure here.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Performs a "shallow" copy operation on object input
		/// </summary>
		/// <param name="x">The object to be copied</param>
		/// <returns>The newly copied object</returns>
		/// <remarks>If object x is an IEntity type, then the Copy() method is called, otherwise, the ICloneable.Clone() method is called.</remarks>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;
			// ICloneableEx is preferred, because it passes the copy map along so that shared
			// references and cycles are preserved.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		/// <summary>
		/// Returns a Typed AxTypeMemberBase Entity which is a deep copy of the current entity.
		/// </summary>
		public virtual AxTypeMember DeepCopy()
		{
			return EntityHelper.Clone(this as AxTypeMember);
		}
		#endregion

		#region Misc Methods

		/// <summary>
		/// Revert all changes and restore original values.
		/// </summary>
		public override void CancelChanges()
		{
			// The pending IEditableObject edit is ended first, because CancelEdit writes
			// backupData into entityData. If the order were reversed, that backup would overwrite
			// the restored original.
			IEditableObject iEditableObject = this as IEditableObject;
			iEditableObject.CancelEdit();
			// When no original snapshot exists, a fresh data object is used, so the fields return
			// to their defaults and EntityState returns to Added.
			this.entityData = null;
			if (this._originalData != null)
			{
				// A clone is stored rather than the snapshot itself, so later edits cannot change
				// _originalData and a second cancel still restores the same values.
				entityData = _originalData.Clone() as AxTypeMemberEntityData;				
			}
			else
			{
				entityData	= new AxTypeMemberEntityData();
			}
		}


		/// <summary>
		///  Accept Changes
		/// </summary>
		public override void AcceptChanges()
		{
			// base.AcceptChanges runs first so that any state it resets is already applied before
			// the snapshot is taken. The snapshot then becomes the baseline used by
			// IsPropertyChanged, HasDataChanged, GetOriginalEntity and CancelChanges.
			base.AcceptChanges();
			this._originalData = null;
			_originalData = entityData.Clone() as AxTypeMemberEntityData;
		}


		/// <summary>
		/// Determines whether the specific Column value has changed.
		/// </summary>
		public bool IsPropertyChanged(AxTypeMemberColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case AxTypeMemberColumn.IdSysAxTypeMember:
					// _originalData is set only in AcceptChanges; before then the entity counts as
					// changed.
					return !(entityData.IdSysAxTypeMember == _originalData.IdSysAxTypeMember);
				case AxTypeMemberColumn.MemberName:
					return !(entityData.MemberName == _originalData.MemberName);
				case AxTypeMemberColumn.MemberDescription:
					return !(entityData.MemberDescription == _originalData.MemberDescription);
				case AxTypeMemberColumn.IdSysAxType:
					return !(entityData.IdSysAxType == _originalData.IdSysAxType);
				case AxTypeMemberColumn.ValorPorDefecto:
					return !(entityData.ValorPorDefecto == _originalData.ValorPorDefecto);
				case AxTypeMemberColumn.IdSysAxDeclaringType:
					return !(entityData.IdSysAxDeclaringType == _originalData.IdSysAxDeclaringType);
				case AxTypeMemberColumn.IdSysAxTypeCategory:
					return !(entityData.IdSysAxTypeCategory == _originalData.IdSysAxTypeCategory);
				case AxTypeMemberColumn.Orden:
					return !(entityData.Orden == _originalData.Orden);
				case AxTypeMemberColumn.EsCalculado:
					return !(entityData.EsCalculado == _originalData.EsCalculado);
				case AxTypeMemberColumn.PuedeSerNulo:
					return !(entityData.PuedeSerNulo == _originalData.PuedeSerNulo);
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether the current instance data is different than the original data
		/// </summary>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged, this counts the entity as changed until AcceptChanges sets
			// _originalData. The OR chain stops comparing at the first difference.
			bool result  = false;
			if (_originalData == null)
				return true;
			result = result || entityData.IdSysAxTypeMember != _originalData.IdSysAxTypeMember;
			result = result || entityData.MemberName != _originalData.MemberName;
			result = result || entityData.MemberDescription != _originalData.MemberDescription;
			result = result || entityData.IdSysAxType != _originalData.IdSysAxType;
			result = result || entityData.ValorPorDefecto != _originalData.ValorPorDefecto;
			result = result || entityData.IdSysAxDeclaringType != _originalData.IdSysAxDeclaringType;
			result = result || entityData.IdSysAxTypeCategory != _originalData.IdSysAxTypeCategory;
			result = result || entityData.Orden != _originalData.Orden;
			result = result || entityData.EsCalculado != _originalData.EsCalculado;
			result = result || entityData.PuedeSerNulo != _originalData.PuedeSerNulo;
			return result;
		}
		

		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <value>The original entity.</value>
		public AxTypeMember GetOriginalEntity()
		{
			// With no accepted snapshot, the current state is copied instead, so the "original"
			// equals the current values.
			if (_originalData != null)
				return CreateAxTypeMember(_originalData.IdSysAxTypeMember, _originalData.MemberName, _originalData.MemberDescription, _originalData.IdSysAxType, _originalData.ValorPorDefecto, _originalData.IdSysAxDeclaringType, _originalData.IdSysAxTypeCategory, _originalData.Orden, _originalData.EsCalculado, _originalData.PuedeSerNulo);
			else 
				return (AxTypeMember) this.Clone();
		}

		#endregion
		
		#region System.Object Overrides

		/// <summary>
		/// Determines whether the specified object is equal to this instance.
		/// </summary>
		/// <param name="Object1">An AxTypeMemberBase instance to compare with this instance.</param>
		/// <returns>True if the object is an AxTypeMemberBase with the same property values; otherwise false.</returns>
		/// <status>reviewed</status>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal. Only the field values are
			// compared, so two separate instances with the same values are equal.
			if (Object1 != null && !((object) Object1 == (object)System.DBNull.Value) && Object1 is AxTypeMemberBase)
			{
				return ValueEquals(this, (AxTypeMemberBase) Object1);
			}
			else
			{
				return false;
			}
		}

		
		/// <summary>
		/// Serves as a hash function for a particular type. GetHashCode is suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		/// <status>reviewed</status>
		public override int GetHashCode()
		{
			// Changing any of these fields changes the hash, so an entity edited while it sits as
			// a key in a hash-based collection can no longer be found there. MemberName is hashed
			// like MemberDescription and ValorPorDefecto, a null one as the empty string.
			return (
				this.IdSysAxTypeMember.GetHashCode()
				 ^ ((this.MemberName == null) ? string.Empty : this.MemberName.ToString()).GetHashCode()
				 ^ ((this.MemberDescription == null) ? string.Empty : this.MemberDescription.ToString()).GetHashCode()
				 ^ this.IdSysAxType.GetHashCode()
				 ^ ((this.ValorPorDefecto == null) ? string.Empty : this.ValorPorDefecto.ToString()).GetHashCode()
				 ^ this.IdSysAxDeclaringType.GetHashCode()
				 ^ (!this.IdSysAxTypeCategory.HasValue ? string.Empty : this.IdSysAxTypeCategory.ToString()).GetHashCode()
				 ^ this.Orden.GetHashCode()
				 ^ this.EsCalculado.GetHashCode()
				 ^ this.PuedeSerNulo.GetHashCode()
				);
		}
		#endregion
		
		#region System.IEquatable Interface
        /// <summary>
        /// Determines whether the objects are equal
        /// </summary>
		public virtual bool Equals(AxTypeMemberBase toObject)
		{
			// The other object's field values are compared, not its identity.
			if (toObject == null) return false;				
			return ValueEquals(this, toObject);
		}
				
		/// <summary>
		/// Compares current instance properties to specified <see cref="AxTypeMemberBase"/> instance.
		/// </summary>
		/// <param name="Object1">First <see cref="AxTypeMemberBase"/> instance to compare.</param>
		/// <param name="Object2">Second <see cref="AxTypeMemberBase"/> instance to compare.</param>
		/// <returns>Returns true if two objects have the same property values; otherwise false.</returns>
		public static bool ValueEquals(AxTypeMemberBase Object1, AxTypeMemberBase Object2)
		{
			// Two nulls are equal and exactly one null is unequal, so the property comparisons
			// below can assume both arguments are present.
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null) ^ (Object2 == null))
				return false;
				
			bool equalSoFar = true;
			
			if (!(Object1.IdSysAxTypeMember == Object2.IdSysAxTypeMember))
				equalSoFar = false;
			
			if (!(Object1.MemberName == Object2.MemberName))
				equalSoFar = false;
			
			// Both strings present means they are compared by value, exactly one null means
			// unequal, and both null means equal.
			if (Object1.MemberDescription != null && Object2.MemberDescription != null)
			{
				if (!(Object1.MemberDescription == Object2.MemberDescription))
					equalSoFar = false;				
			}
			else if (((Object1.MemberDescription == null) ^ (Object2.MemberDescription == null)))
			{
				equalSoFar = false;
			}
			
			if (!(Object1.IdSysAxType == Object2.IdSysAxType))
				equalSoFar = false;
			
			if (Object1.ValorPorDefecto != null && Object2.ValorPorDefecto != null)
			{
				if (!(Object1.ValorPorDefecto == Object2.ValorPorDefecto))
					equalSoFar = false;				
			}
			else if (((Object1.ValorPorDefecto == null) ^ (Object2.ValorPorDefecto == null)))
			{
				equalSoFar = false;
			}
			
			if (!(Object1.IdSysAxDeclaringType == Object2.IdSysAxDeclaringType))
				equalSoFar = false;
			
			// Two null categories count as equal here. A null paired with a value is caught by the
			// XOR check that follows, so only two present but different values fail at this line.
			if ((Object1.IdSysAxTypeCategory != null && Object2.IdSysAxTypeCategory != null) && !(Object1.IdSysAxTypeCategory == Object2.IdSysAxTypeCategory))
				equalSoFar = false;
			
			if ((Object1.IdSysAxTypeCategory == null ^ Object2.IdSysAxTypeCategory == null))
			{
				equalSoFar = false;			
			}
			if (!(Object1.Orden == Object2.Orden))
				equalSoFar = false;
			
			if (!(Object1.EsCalculado == Object2.EsCalculado))
				equalSoFar = false;
			
			if (!(Object1.PuedeSerNulo == Object2.PuedeSerNulo))
				equalSoFar = false;
			
			return equalSoFar;
			
		}
		#endregion

		#region ISite and IDisposable Members

		private System.ComponentModel.ISite _site = null;
		/// <summary>
		/// Gets or sets the <see cref="System.ComponentModel.ISite"/> associated with the <see cref="System.ComponentModel.IComponent"/>.
		/// </summary>
		/// <returns>The <see cref="System.ComponentModel.ISite"/> object associated with the component; or null, if the component does not have a site.</returns>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			set { _site = value; }
			get { return _site; }
		}

		/// <summary>
		/// Occurs when the component is disposed by a call to the 
		/// <see cref="Dispose()"></see> method.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by the <see cref="AxTypeMemberBase"/> instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the parent collection is released before Disposed is raised.
			parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases resources associated with this object.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			// Important! Don't dereference object fields,
			// because the finalizer may already have called this,
			// and thereby marked child objects for garbage collection.

			if (disposing)
			{
				System.EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion ISite and IDisposable Members 
		#region IEntityKey Interface
		/// <summary>
		/// Represents the Primary Key of an unique entity.
		/// </summary>
		/// <remarks>
		/// returns an AxTypeMemberKey
		/// </remarks>
		[System.Xml.Serialization.XmlIgnore]
		public virtual AxTypeMemberKey EntityId
		{
			get 
			{ 
				if(this._entityId == null)
				{
					// The key object is created lazily and refers back to this entity.
					_entityId = new AxTypeMemberKey(this);
				}
				
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					// The assigned key is attached to this entity, so it points back here.
					value.Entity = this;
				}
				this._entityId = value;
			}
		}

		#endregion

		#region IEntity Interface
		
		/// <summary>
		/// Gets or sets the current <see cref="Obvobex.Altrix.Model.EntityState"/>
		/// </summary>
		/// <remarks>This is an API support property</remarks>
		/// <remarks>Calls to CancelChanges() will reset the EntityState to it's original value</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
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
		
		/// <summary>
		/// Gets or sets a key which uniquely identifies a Entity instance in a TList.
		/// </summary>
		/// <remarks>This is an API support property</remarks>
		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached. A later change to IdSysAxTypeMember does not
				// update it, so a value of 7 keeps "AxTypeMember|7".
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("AxTypeMember").Append("|").Append( IdSysAxTypeMember.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the getter can never return null.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		
		#endregion//IEntity Interface

		#region string Parsing Methods
		/// <summary>
		/// Returns the string representation of this instance.
		/// </summary>
		/// <returns>A copy of the current instance in an easy-to-read string-based representation.</returns>
		/// <status>reviewed</status>
		public override string ToString()
		{
			// Format index {10} is the newline placed between fields and {11} is the runtime type
			// name, so the output starts with the concrete class name and each field sits on its
			// own line. A null description, default value or category prints as an empty string,
			// never the literal text "null". InvariantCulture keeps the numbers identical on every
			// machine.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{11}{10}- IdSysAxTypeMember: {0}{10}- MemberName: {1}{10}- MemberDescription: {2}{10}- IdSysAxType: {3}{10}- ValorPorDefecto: {4}{10}- IdSysAxDeclaringType: {5}{10}- IdSysAxTypeCategory: {6}{10}- Orden: {7}{10}- EsCalculado: {8}{10}- PuedeSerNulo: {9}{10}", this.IdSysAxTypeMember, this.MemberName, ((this.MemberDescription == null) ? string.Empty : this.MemberDescription.ToString()), this.IdSysAxType, ((this.ValorPorDefecto == null) ? string.Empty : this.ValorPorDefecto.ToString()), this.IdSysAxDeclaringType, (this.IdSysAxTypeCategory == null ? string.Empty : this.IdSysAxTypeCategory.ToString()), this.Orden, this.EsCalculado, this.PuedeSerNulo, 	System.Environment.NewLine, this.GetType());
		}
		#endregion

		#region Events and Related Methods
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		/// <summary>
		/// Fires when changes made to this instance result in a fundamental modification
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;		
		
		/// <summary>
		/// Fires the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{		
			// The event is not raised while entity events are suppressed, for example during Copy.
			if (!base.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if ( handler != null )
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}

		#region IEditableObject
		/// <summary>
		/// Begins an edit on the object, keeping a backup of the current data.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup always holds the state from the first
			// call. This matches how data-binding controls can call BeginEdit more than once.
			if (!inTxn)
			{
				backupData = entityData.Clone() as AxTypeMemberEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Discards the changes made since the last BeginEdit call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Every field and the EntityState return to their state at BeginEdit, because the
				// whole data object is replaced.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row created by the binding layer and then cancelled is removed from the owning
				// list, so it does not remain as an empty entry.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove(this as AxTypeMember);
				}
			}
		}

		/// <summary>
		/// Pushes the changes made since the last BeginEdit call into the entity.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// A new bound row with changes becomes Added. An existing row that was Unchanged
				// becomes Changed. A row that was already Added or Changed keeps its state.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				}
				// This is cleared even when nothing changed, so a later CancelEdit never removes a
				// row whose edit was already committed.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Column Events
		/// <summary>
		/// Occurs prior to change to any Column value
		/// </summary>
		/// <param name="column">AxTypeMemberColumn</param>
		public virtual void OnColumnChanging(AxTypeMemberColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Occurs after a change to any Column value 
		/// </summary>
		/// <param name="column">AxTypeMemberColumn</param>
		public virtual void OnColumnChanged(AxTypeMemberColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Occurs prior to change to any Column value
		/// </summary>
		/// <param name="column">AxTypeMemberColumn</param>
		/// <param name="value">object</param>
		public virtual void OnColumnChanging(AxTypeMemberColumn column, object value)
		{
			// While events are suppressed, no handler runs and the parent collection is not
			// notified.
			if (!SuppressEntityEvents)
			{
				AxTypeMemberEventHandler handler = ColumnChanging;
				if ( handler != null )
				{
					handler(this, new AxTypeMemberEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Occurs after a change to any Column value 
		/// </summary>
		/// <param name="column">AxTypeMemberColumn</param>
		/// <param name="value">object</param>
		public virtual void OnColumnChanged(AxTypeMemberColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				AxTypeMemberEventHandler handler = ColumnChanged;
				if ( handler != null )
				{
					handler(this, new AxTypeMemberEventArgs(column, value));
				}
			
				// The parent collection is notified only after the ColumnChanged handlers have
				// run, and only when events are not suppressed.
				this.OnEntityChanged();
			}
		}
		
		#endregion
		#endregion

		#region Inner classes
		#region AxTypeMemberEntityData Class
		/// <summary>
		/// This class encapsulates the underlying data structure for the entity
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Serializable]		
		public class AxTypeMemberEntityData : System.ICloneable, ICloneableEx
		{		
		
			/// <summary>
			/// Initializes an instance of AxTypeMemberEntityData with default vlaues
			/// </summary>
			public AxTypeMemberEntityData()
			{
			}
			
			#region private instance variables
			
			/// <summary>
			/// Tracks the current state of the entity
			/// </summary>
			EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;

			#endregion
			
			#region Clone Methods
			
			/// <summary>
			/// Creates a copy of this instance
			/// </summary>
			/// <returns>A reference to the cloned object.</returns>
			public object Clone()
			{
				// Related entities are copied with MakeCopyOf, which throws for any non-null value
				// that cannot be cloned.
				AxTypeMemberEntityData _tmp = new AxTypeMemberEntityData();
				
				_tmp.IdSysAxTypeMember = this.IdSysAxTypeMember;
				_tmp.OriginalIdSysAxTypeMember = this.OriginalIdSysAxTypeMember;
				_tmp.MemberName = this.MemberName;
				_tmp.MemberDescription = this.MemberDescription;
				_tmp.IdSysAxType = this.IdSysAxType;
				_tmp.ValorPorDefecto = this.ValorPorDefecto;
				_tmp.IdSysAxDeclaringType = this.IdSysAxDeclaringType;
				_tmp.IdSysAxTypeCategory = this.IdSysAxTypeCategory;
				_tmp.Orden = this.Orden;
				_tmp.EsCalculado = this.EsCalculado;
				_tmp.PuedeSerNulo = this.PuedeSerNulo;

				if (this.IdSysAxTypeSource != null)
					_tmp.IdSysAxTypeSource = AxTypeMemberBase.MakeCopyOf(this.IdSysAxTypeSource) as AxType;

				if (this.IdSysAxDeclaringTypeSource != null)
					_tmp.IdSysAxDeclaringTypeSource = AxTypeMemberBase.MakeCopyOf(this.IdSysAxDeclaringTypeSource) as AxType;

				if (this.IdSysAxTypeCategorySource != null)
					_tmp.IdSysAxTypeCategorySource = AxTypeMemberBase.MakeCopyOf(this.IdSysAxTypeCategorySource) as AxTypeCategory;
			
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Creates a copy of this instance
			/// </summary>
			/// <returns>A reference to the cloned object.</returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// Sharing the map with the entity's Copy keeps a single copy of each related
				// object.
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
				
				AxTypeMemberEntityData _tmp = new AxTypeMemberEntityData();
				
				_tmp.IdSysAxTypeMember = this.IdSysAxTypeMember;
				_tmp.OriginalIdSysAxTypeMember = this.OriginalIdSysAxTypeMember;
				_tmp.MemberName = this.MemberName;
				_tmp.MemberDescription = this.MemberDescription;
				_tmp.IdSysAxType = this.IdSysAxType;
				_tmp.ValorPorDefecto = this.ValorPorDefecto;
				_tmp.IdSysAxDeclaringType = this.IdSysAxDeclaringType;
				_tmp.IdSysAxTypeCategory = this.IdSysAxTypeCategory;
				_tmp.Orden = this.Orden;
				_tmp.EsCalculado = this.EsCalculado;
				_tmp.PuedeSerNulo = this.PuedeSerNulo;
				if (this.IdSysAxTypeSource != null && existingCopies.Contains(IdSysAxTypeSource))
					_tmp.IdSysAxTypeSource = existingCopies[IdSysAxTypeSource] as Obvobex.Altrix.Model.AxType;
				else
					_tmp.IdSysAxTypeSource = AxTypeMemberBase.MakeCopyOf(this.IdSysAxTypeSource, existingCopies) as Obvobex.Altrix.Model.AxType;
				if (this.IdSysAxDeclaringTypeSource != null && existingCopies.Contains(IdSysAxDeclaringTypeSource))
					_tmp.IdSysAxDeclaringTypeSource = existingCopies[IdSysAxDeclaringTypeSource] as Obvobex.Altrix.Model.AxType;
				else
					_tmp.IdSysAxDeclaringTypeSource = AxTypeMemberBase.MakeCopyOf(this.IdSysAxDeclaringTypeSource, existingCopies) as Obvobex.Altrix.Model.AxType;
				if (this.IdSysAxTypeCategorySource != null && existingCopies.Contains(IdSysAxTypeCategorySource))
					_tmp.IdSysAxTypeCategorySource = existingCopies[IdSysAxTypeCategorySource] as Obvobex.Altrix.Model.AxTypeCategory;
				else
					_tmp.IdSysAxTypeCategorySource = AxTypeMemberBase.MakeCopyOf(this.IdSysAxTypeCategorySource, existingCopies) as Obvobex.Altrix.Model.AxTypeCategory;
			
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			#region Data Properties

			/// <summary>
			/// Gets or sets the state of the current entity
			/// </summary>
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore]
			public Obvobex.Altrix.Model.EntityState EntityState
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

			public int IdSysAxTypeMember;

			/// <summary>
			/// Backup copy of primary key since it can change
			/// </summary>
			public int OriginalIdSysAxTypeMember;

			public string MemberName = string.Empty;

			/// <summary>
			/// A null here means "no value". MemberName starts as an empty string instead, so
			/// NotNull passes until it is given null.
			/// </summary>
			public string MemberDescription = null;

			public int IdSysAxType = 0;

			public string ValorPorDefecto = null;

			public int IdSysAxDeclaringType = 0;

			public int? IdSysAxTypeCategory = null;

			public int Orden = 0;

			public bool EsCalculado = false;

			public bool PuedeSerNulo = false;
			private AxType _idSysAxTypeSource = null;

			/// <summary>
			/// Gets or sets the AxType for the IdSysAxTypeSource column.
			/// </summary>
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore]
			public virtual AxType IdSysAxTypeSource
			{
				get { return _idSysAxTypeSource; }
				set	{ _idSysAxTypeSource = value; }
			}			
		
			private AxType _idSysAxDeclaringTypeSource = null;

			/// <summary>
			/// Gets or sets the AxType for the IdSysAxDeclaringTypeSource column.
			/// </summary>
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore]
			public virtual AxType IdSysAxDeclaringTypeSource
			{
				get { return _idSysAxDeclaringTypeSource; }
				set	{ _idSysAxDeclaringTypeSource = value; }
			}			
		
			private AxTypeCategory _idSysAxTypeCategorySource = null;

			/// <summary>
			/// Gets or sets the AxTypeCategory for the IdSysAxTypeCategorySource column.
			/// </summary>
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore]
			public virtual AxTypeCategory IdSysAxTypeCategorySource
			{
				get { return _idSysAxTypeCategorySource; }
				set	{ _idSysAxTypeCategorySource = value; }
			}			
			#endregion//Data Properties
		}//End class


		#endregion
		#endregion
		
		
		/// <summary>
		/// Gets the data of the entity as it was when changes were last accepted.
		/// </summary>
		[Browsable(false)]
		public AxTypeMemberEntityData OriginalData
		{
			get { return _originalData; }
		}


		#region IsInternal Property
		/// <summary>
		///  If True, a Stored Procedure is used to persist information to the database.
		/// </summary>
		[Browsable(false)]		
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion

	}
	
}
