/*
 * Represents one row of the AxType table as an editable, change-tracked entity. The seven column
 * values, the two referenced entities, the twelve child collections and the EntityState all live
 * in a nested AxTypeEntityData object, and the column, reference and collection properties read
 * and write through it. A column setter raises ColumnChanging, stores the value, moves the state
 * from Unchanged to Changed, then raises ColumnChanged, which may also notify the owning list, and
 * finally PropertyChanged. AcceptChanges snapshots the data for later comparison and for
 * CancelChanges, while BeginEdit keeps a separate backup that CancelEdit rolls back to. Equality
 * and hashing look only at the seven column values.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using System.Globalization;
using System.Security.Permissions;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Base class for the <see cref="AxType"/> entity.
	/// </summary>
	[Serializable]			
	[CLSCompliant(true)]
	public abstract class AxTypeBase : EntityBase, IAxType, IEntityId<AxTypeKey>
	{

		#region Variable Declarations
				
		/// <summary>
		/// Live column values, references, collections and EntityState. Replacing this object, as
		/// CancelEdit and CancelChanges do, swaps all of them at once, state included.
		/// </summary>
		private AxTypeEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges and null until then. While it is null, IsPropertyChanged
		/// and HasDataChanged report true and GetOriginalEntity falls back to Clone.
		/// </summary>
		private AxTypeEntityData _originalData;
		/// <summary>
		/// Clone of entityData taken by BeginEdit and put back by CancelEdit; it is reset to null
		/// when the edit ends either way.
		/// </summary>
		private AxTypeEntityData backupData;
		/// <summary>
		/// Cached result of the EntityTrackingKey getter; null means it has been neither built nor
		/// set yet.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// List this entity belongs to, set through ParentCollection. It is not serialized, so a
		/// deserialized entity has none until it is set again; CancelEdit and OnEntityChanged skip
		/// it while it is null.
		/// </summary>
		[NonSerialized]
		private TList<AxType> parentCollection;
		
		/// <summary>
		/// Occurs after the AddValidationRules method.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Represents the method that will handle the <see cref="ColumnChanging"/> and <see cref="ColumnChanged"/> events.
		/// </summary>
		[field: NonSerialized]
		public event AxTypeEventHandler ColumnChanging;
		/// <summary>
		/// Represents the method that will handle the <see cref="ColumnChanging"/> and <see cref="ColumnChanged"/> events.
		/// </summary>
		[field: NonSerialized]
		public event AxTypeEventHandler ColumnChanged;
		
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is true, repeated BeginEdit
		/// calls keep the first backup and OnEntityChanged does not notify the parent list.
		/// </summary>
		bool inTxn = false;
		/// <summary>
		/// Backing store for Site; nothing else in this class reads it.
		/// </summary>
		System.ComponentModel.ISite _site = null;
		
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="AxTypeBase"/> class.
		/// </summary>
		public AxTypeBase()
		{
			// A fresh data object starts with IdSysAxType 0, TypeName empty, the other strings and
			// both nullable ids null, IdSysInternal false and EntityState Added.
			this.entityData = new AxTypeEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AxTypeBase"/> class.
		/// </summary>
		public AxTypeBase(int _idSysAxType, string _typeName, string _typeDescription, bool _idSysInternal, System.Nullable<int> _idSysAxTypeCategory, System.Nullable<int> _idSysAxBaseType, string _internalTypeName)
		{
			this.entityData = new AxTypeEntityData();
			backupData = null;

			// Values go through the property setters, so they can raise column and property
			// events. Because the fresh state is Added rather than Unchanged, the setters leave it
			// Added. A value equal to the default, such as id 0 or a null description, returns
			// early and raises nothing.
			this.IdSysAxType = _idSysAxType;
			this.TypeName = _typeName;
			this.TypeDescription = _typeDescription;
			this.IdSysInternal = _idSysInternal;
			this.IdSysAxTypeCategory = _idSysAxTypeCategory;
			this.IdSysAxBaseType = _idSysAxBaseType;
			this.InternalTypeName = _internalTypeName;
		}
		
		/// <summary>
		/// Creates a new <see cref="AxType"/> instance.
		/// </summary>
		/// <param name="_idSysAxType">_idsysaxtype.</param>
		/// <param name="_typeName">_typename.</param>
		/// <param name="_typeDescription">_typedescription.</param>
		/// <param name="_idSysInternal">_idsysinternal.</param>
		/// <param name="_idSysAxTypeCategory">_idsysaxtypecategory.</param>
		/// <param name="_idSysAxBaseType">_idsysaxbasetype.</param>
		/// <param name="_internalTypeName">_internaltypename.</param>
		public static AxType CreateAxType(int _idSysAxType, string _typeName, string _typeDescription, bool _idSysInternal, System.Nullable<int> _idSysAxTypeCategory, System.Nullable<int> _idSysAxBaseType, string _internalTypeName)
		{
			// Same sequence as the parameterised constructor, but on a new AxType. The result is
			// in state Added and has no snapshot, so IsPropertyChanged reports true for every
			// column until AcceptChanges runs.
			AxType newInstance = new AxType();
			newInstance.IdSysAxType = _idSysAxType;
			newInstance.TypeName = _typeName;
			newInstance.TypeDescription = _typeDescription;
			newInstance.IdSysInternal = _idSysInternal;
			newInstance.IdSysAxTypeCategory = _idSysAxTypeCategory;
			newInstance.IdSysAxBaseType = _idSysAxBaseType;
			newInstance.InternalTypeName = _internalTypeName;
			return newInstance;
		}
		#endregion
		
		#region Public Properties
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual int IdSysAxType
		{
			get
			{
				return this.entityData.IdSysAxType;
			}
			
			set
			{
				// Equal values return at once, so reassigning the current id raises no events and
				// leaves EntityState alone.
				if (this.entityData.IdSysAxType == value)
						return;
				
				
				// ColumnChanging receives the old value, before the store, so handlers still see
				// the previous id.
				this.OnColumnChanging(AxTypeColumn.IdSysAxType, this.entityData.IdSysAxType);
				this.entityData.IdSysAxType = value;
				// Keeps the key object in step with the column; reading EntityId creates the key
				// first if none exists yet.
				this.EntityId.IdSysAxType = value;
				// Only Unchanged moves to Changed; any other state, such as Added on a new entity,
				// is kept as it is.
				if( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// ColumnChanged receives the new value, and OnColumnChanged then triggers
				// OnEntityChanged for the parent list.
				this.OnColumnChanged(AxTypeColumn.IdSysAxType, this.entityData.IdSysAxType);
				// notify that the entity has changed
				this.OnPropertyChanged("IdSysAxType");
				
				
			}
		}
		
		/// <summary>
		/// Gets the original value of the IdSysAxType property.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdSysAxType
		{
			get
			{
				return this.entityData.OriginalIdSysAxType;
			}
			// Stores without events or a state change; in this class only Copy and the two data
			// Clone methods assign it.
			set { this.entityData.OriginalIdSysAxType = value; }
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string TypeName
		{
			get
			{
				return this.entityData.TypeName;
			}
			
			set
			{
				// String == compares by value, so an equal string from another instance is a
				// no-op. Null and "" count as different, so setting "" over null does raise
				// events.
				if (this.entityData.TypeName == value)
						return;
				
				
				this.OnColumnChanging(AxTypeColumn.TypeName, this.entityData.TypeName);
				this.entityData.TypeName = value;
				if( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(AxTypeColumn.TypeName, this.entityData.TypeName);
				// notify that the entity has changed
				this.OnPropertyChanged("TypeName");
				
				
			}
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string TypeDescription
		{
			get
			{
				return this.entityData.TypeDescription;
			}
			
			set
			{
				// Defaults to null, so the first assignment of any non-null string, even "",
				// counts as a change and can move Unchanged to Changed.
				if (this.entityData.TypeDescription == value)
						return;
				
				
				this.OnColumnChanging(AxTypeColumn.TypeDescription, this.entityData.TypeDescription);
				this.entityData.TypeDescription = value;
				if( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(AxTypeColumn.TypeDescription, this.entityData.TypeDescription);
				// notify that the entity has changed
				this.OnPropertyChanged("TypeDescription");
				
				
			}
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual bool IdSysInternal
		{
			get
			{
				return this.entityData.IdSysInternal;
			}
			
			set
			{
				// Plain bool comparison; the same value is exposed read-only as IsInternal further
				// down.
				if (this.entityData.IdSysInternal == value)
						return;
				
				
				this.OnColumnChanging(AxTypeColumn.IdSysInternal, this.entityData.IdSysInternal);
				this.entityData.IdSysInternal = value;
				if( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(AxTypeColumn.IdSysInternal, this.entityData.IdSysInternal);
				// notify that the entity has changed
				this.OnPropertyChanged("IdSysInternal");
				
				
			}
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdSysAxTypeCategory
		{
			get
			{
				return this.entityData.IdSysAxTypeCategory;
			}
			
			set
			{
				// Nullable comparison: null equals null, null differs from 0, and two values
				// compare by number. Going from null to 0 therefore raises the events.
				if (this.entityData.IdSysAxTypeCategory == value)
						return;
				
				
				this.OnColumnChanging(AxTypeColumn.IdSysAxTypeCategory, this.entityData.IdSysAxTypeCategory);
				this.entityData.IdSysAxTypeCategory = value;
				if( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(AxTypeColumn.IdSysAxTypeCategory, this.entityData.IdSysAxTypeCategory);
				// notify that the entity has changed
				this.OnPropertyChanged("IdSysAxTypeCategory");
				
				
			}
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdSysAxBaseType
		{
			get
			{
				return this.entityData.IdSysAxBaseType;
			}
			
			set
			{
				// Changing this id does not touch IdSysAxBaseTypeSource; the referenced entity is
				// set on its own property.
				if (this.entityData.IdSysAxBaseType == value)
						return;
				
				
				this.OnColumnChanging(AxTypeColumn.IdSysAxBaseType, this.entityData.IdSysAxBaseType);
				this.entityData.IdSysAxBaseType = value;
				if( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(AxTypeColumn.IdSysAxBaseType, this.entityData.IdSysAxBaseType);
				// notify that the entity has changed
				this.OnPropertyChanged("IdSysAxBaseType");
				
				
			}
		}
		
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string InternalTypeName
		{
			get
			{
				return this.entityData.InternalTypeName;
			}
			
			set
			{
				// The setter accepts any length; the 150-character rule added in
				// AddValidationRules is not checked here.
				if (this.entityData.InternalTypeName == value)
						return;
				
				
				this.OnColumnChanging(AxTypeColumn.InternalTypeName, this.entityData.InternalTypeName);
				this.entityData.InternalTypeName = value;
				if( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				this.OnColumnChanged(AxTypeColumn.InternalTypeName, this.entityData.InternalTypeName);
				// notify that the entity has changed
				this.OnPropertyChanged("InternalTypeName");
				
				
			}
		}
		
		
			/// <summary>
			/// Stored in entityData without events, without a state change and without updating the
			/// IdSysAxBaseType column. XmlIgnore keeps it out of XML serialization.
			/// </summary>
			[XmlIgnore]
			[Browsable(false), Bindable(BindableSupport.No)]
			public virtual AxType IdSysAxBaseTypeSource
			{
				get
				{
				return this.entityData.IdSysAxBaseTypeSource;
				}
				set
				{
					this.entityData.IdSysAxBaseTypeSource = value;
				}
			}
			
			/// <summary>
			/// Same pass-through as IdSysAxBaseTypeSource, and it likewise leaves the
			/// IdSysAxTypeCategory column alone.
			/// </summary>
			[XmlIgnore]
			[Browsable(false), Bindable(BindableSupport.No)]
			public virtual AxTypeCategory IdSysAxTypeCategorySource
			{
				get
				{
				return this.entityData.IdSysAxTypeCategorySource;
				}
				set
				{
					this.entityData.IdSysAxTypeCategorySource = value;
				}
			}
			
			/// <summary>
			/// The data object creates an empty list on first read, so this returns null only after
			/// null has been assigned. Assigning a list raises no events and does not change
			/// EntityState.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<LineaPlantillaAnalitica> LineaPlantillaAnaliticaCollection
			{
				get
				{
				return this.entityData.LineaPlantillaAnaliticaCollection;
				}
				set
				{
					this.entityData.LineaPlantillaAnaliticaCollection = value;
				}
			}
			
			[Bindable(BindableSupport.No)]
			public virtual TList<ParametroCC> ParametroCCCollection
			{
				get
				{
				return this.entityData.ParametroCCCollection;
				}
				set
				{
					this.entityData.ParametroCCCollection = value;
				}
			}
			
			[Bindable(BindableSupport.No)]
			public virtual TList<PropiedadTabla> PropiedadTablaCollection
			{
				get
				{
				return this.entityData.PropiedadTablaCollection;
				}
				set
				{
					this.entityData.PropiedadTablaCollection = value;
				}
			}
			
			[Bindable(BindableSupport.No)]
			public virtual TList<Propiedad> PropiedadCollection
			{
				get
				{
				return this.entityData.PropiedadCollection;
				}
				set
				{
					this.entityData.PropiedadCollection = value;
				}
			}
			
			/// <summary>
			/// Holds entities of this same type, so copying can loop back to this entity; Copy
			/// passes its dictionary along for this list as it does for the others.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<AxType> AxTypeCollection
			{
				get
				{
				return this.entityData.AxTypeCollection;
				}
				set
				{
					this.entityData.AxTypeCollection = value;
				}
			}
			
			[Bindable(BindableSupport.No)]
			public virtual TList<PropiedadLote> PropiedadLoteCollection
			{
				get
				{
				return this.entityData.PropiedadLoteCollection;
				}
				set
				{
					this.entityData.PropiedadLoteCollection = value;
				}
			}
			
			[Bindable(BindableSupport.No)]
			public virtual TList<PropiedadReceta> PropiedadRecetaCollection
			{
				get
				{
				return this.entityData.PropiedadRecetaCollection;
				}
				set
				{
					this.entityData.PropiedadRecetaCollection = value;
				}
			}
			
			[Bindable(BindableSupport.No)]
			public virtual TList<ParametroSCRAP> ParametroSCRAPCollection
			{
				get
				{
				return this.entityData.ParametroSCRAPCollection;
				}
				set
				{
					this.entityData.ParametroSCRAPCollection = value;
				}
			}
			
			/// <summary>
			/// One of two AxTypeMember lists, kept in separate fields and copied separately from
			/// AxTypeMemberCollectionGetByIdSysAxDeclaringType.
			/// </summary>
			[Bindable(BindableSupport.No)]
			public virtual TList<AxTypeMember> AxTypeMemberCollectionGetByIdSysAxType
			{
				get
				{
				return this.entityData.AxTypeMemberCollectionGetByIdSysAxType;
				}
				set
				{
					this.entityData.AxTypeMemberCollectionGetByIdSysAxType = value;
				}
			}
			
			[Bindable(BindableSupport.No)]
			public virtual TList<ParametroProduccion> ParametroProduccionCollection
			{
				get
				{
				return this.entityData.ParametroProduccionCollection;
				}
				set
				{
					this.entityData.ParametroProduccionCollection = value;
				}
			}
			
			[Bindable(BindableSupport.No)]
			public virtual TList<AxTypeMember> AxTypeMemberCollectionGetByIdSysAxDeclaringType
			{
				get
				{
				return this.entityData.AxTypeMemberCollectionGetByIdSysAxDeclaringType;
				}
				set
				{
					this.entityData.AxTypeMemberCollectionGetByIdSysAxDeclaringType = value;
				}
			}
			
			[Bindable(BindableSupport.No)]
			public virtual TList<LineaGrupoPropiedades> LineaGrupoPropiedadesCollection
			{
				get
				{
				return this.entityData.LineaGrupoPropiedadesCollection;
				}
				set
				{
					this.entityData.LineaGrupoPropiedadesCollection = value;
				}
			}
			
					
		#endregion
		
		#region Validation Methods
		/// <summary>
		/// Called when [add validation rules].
		/// </summary>
		protected override void AddValidationRules()
		{
			// The rules are registered on the inherited ValidationRules, each with the property
			// name and a display name.
			this.ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("TypeName", "Type Name"));
				
			// TypeName is limited to 200 characters; the setter itself does not enforce this.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("TypeName","Type Name", 200));

			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("InternalTypeName","Internal Type Name", 150));

			// The event is static, so one subscription runs for every AxType instance each time
			// this method runs. It fires after the three built-in rules, so handlers can add more.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules (this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Misc Methods		
		/// <summary>
		/// Returns the name of the associated database table.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get
			{
				// Constant table name, independent of the entity's data.
				return "AxType";
			}
		}

		/// <summary>
		/// Returns the name of the entity columns.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// Same order as the constructor parameters and the {0}-{6} placeholders in
				// ToString; a new array is built on each call, so callers can change it without
				// affecting one another.
				return new string[]{"IdSysAxType","TypeName","TypeDescription","IdSysInternal","IdSysAxTypeCategory","IdSysAxBaseType","InternalTypeName"};
			}
		}
		#endregion
		
		#region ICancelAddNew Members

		/// <summary>
		/// Represents the method that will handle the <see cref="AxType.CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		/// <summary>
		/// Occurs when a transacted add is cancelled by the
		/// user, after the AxType has been added to the collection 
		/// but before it has been saved to the repository
		/// </summary>
		[field: NonSerialized] public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Called when [CancelNew].
		/// <para>This method was exposed so the user can choose to snapshot
		/// data before the main event is fired.</para>
		/// </summary>
		public void OnCancelAddNew()
		{
			// Raised only when entity events are not suppressed. The handler is copied to a local
			// first, so an unsubscribe between the check and the call cannot leave it null.
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion

		#region IEditableObject Members

		/// <summary>
		/// Only the first call takes a backup; repeat calls while inTxn is true keep it, so
		/// CancelEdit goes back to the data as it was before the outermost BeginEdit. The data
		/// Clone also copies referenced entities and every non-null collection.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				this.backupData = this.entityData.Clone() as AxTypeEntityData;
				this.inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Swapping the whole data object restores columns, references, collections and
				// EntityState together; no ColumnChanged or PropertyChanged is raised for the
				// restored values.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// bindingIsNew is inherited; when it is set, cancelling also takes the entity out
				// of the list it was added to, if that list is known.
				if(this.bindingIsNew)
				{
					// user called AddNew and then Cancel
					if (this.parentCollection != null)
						this.parentCollection.Remove((AxType)this);
				}

			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				
				// IsDirty is inherited. A new row from AddNew that was edited becomes Added, and
				// an edited existing row moves from Unchanged to Changed; with nothing dirty the
				// state is left alone.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if( this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}

				}
				// Cleared in every path, so a later edit of the same entity is not treated as new.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion

		
		#region Parent Collection
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get{return this.parentCollection;}
			// The as-cast stores null for any value that is not a TList<AxType>, including a list
			// of another entity type.
			set {this.parentCollection = value as TList<AxType>;}
		}

		void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents)
			{
				// Changes made between BeginEdit and EndEdit do not reach the parent list through
				// this method.
				if (!this.inTxn && parentCollection != null)
				{
					parentCollection.EntityChanged(this as AxType);
				}
			}
		}
		#endregion
		
		#region Copy/Deep Copy Methods
		/// <summary>
		/// Deep Copy
		/// </summary>
		protected virtual AxType Copy(IDictionary existingCopies)
		{
			// Outer calls pass null and get a fresh Hashtable mapping each source object to its
			// copy.
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			AxType copy = new AxType();
			// Registering before the references are copied lets a path that leads back to this
			// entity reuse this copy instead of starting another. If this entity is already
			// registered, the earlier mapping is kept.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// With events suppressed, the setters below raise nothing and never reach a parent
			// list.
			copy.SuppressEntityEvents = true;
				copy.IdSysAxType = this.IdSysAxType;
				copy.OriginalIdSysAxType = this.OriginalIdSysAxType;
				copy.TypeName = this.TypeName;
				copy.TypeDescription = this.TypeDescription;
				copy.IdSysInternal = this.IdSysInternal;
				copy.IdSysAxTypeCategory = this.IdSysAxTypeCategory;
				copy.IdSysAxBaseType = this.IdSysAxBaseType;
				copy.InternalTypeName = this.InternalTypeName;
			// An earlier copy of the referenced entity is reused when the dictionary has one;
			// otherwise MakeCopyOf copies it with the same dictionary, or returns null when there
			// is no reference.
			if (this.IdSysAxBaseTypeSource != null && existingCopies.Contains(this.IdSysAxBaseTypeSource))
				copy.IdSysAxBaseTypeSource = existingCopies[this.IdSysAxBaseTypeSource] as AxType;
			else
				copy.IdSysAxBaseTypeSource = MakeCopyOf(this.IdSysAxBaseTypeSource, existingCopies) as AxType;
			if (this.IdSysAxTypeCategorySource != null && existingCopies.Contains(this.IdSysAxTypeCategorySource))
				copy.IdSysAxTypeCategorySource = existingCopies[this.IdSysAxTypeCategorySource] as AxTypeCategory;
			else
				copy.IdSysAxTypeCategorySource = MakeCopyOf(this.IdSysAxTypeCategorySource, existingCopies) as AxTypeCategory;
			// Custom fields from the inherited CustomFields dictionary are copied by key name
			// through SetPropertyValue.
			foreach(DictionaryEntry key in this.CustomFields)
				copy.SetPropertyValue(key.Key.ToString(), key.Value);
			// Each collection is read through its property, which creates an empty list on this
			// entity if none existed, so the copy always receives a copy of a list.
			copy.LineaPlantillaAnaliticaCollection = (TList<LineaPlantillaAnalitica>) MakeCopyOf(this.LineaPlantillaAnaliticaCollection, existingCopies);
			copy.ParametroCCCollection = (TList<ParametroCC>) MakeCopyOf(this.ParametroCCCollection, existingCopies);
			copy.PropiedadTablaCollection = (TList<PropiedadTabla>) MakeCopyOf(this.PropiedadTablaCollection, existingCopies);
			copy.PropiedadCollection = (TList<Propiedad>) MakeCopyOf(this.PropiedadCollection, existingCopies);
			copy.AxTypeCollection = (TList<AxType>) MakeCopyOf(this.AxTypeCollection, existingCopies);
			copy.PropiedadLoteCollection = (TList<PropiedadLote>) MakeCopyOf(this.PropiedadLoteCollection, existingCopies);
			copy.PropiedadRecetaCollection = (TList<PropiedadReceta>) MakeCopyOf(this.PropiedadRecetaCollection, existingCopies);
			copy.ParametroSCRAPCollection = (TList<ParametroSCRAP>) MakeCopyOf(this.ParametroSCRAPCollection, existingCopies);
			copy.AxTypeMemberCollectionGetByIdSysAxType = (TList<AxTypeMember>) MakeCopyOf(this.AxTypeMemberCollectionGetByIdSysAxType, existingCopies);
			copy.ParametroProduccionCollection = (TList<ParametroProduccion>) MakeCopyOf(this.ParametroProduccionCollection, existingCopies);
			copy.AxTypeMemberCollectionGetByIdSysAxDeclaringType = (TList<AxTypeMember>) MakeCopyOf(this.AxTypeMemberCollectionGetByIdSysAxDeclaringType, existingCopies);
			copy.LineaGrupoPropiedadesCollection = (TList<LineaGrupoPropiedades>) MakeCopyOf(this.LineaGrupoPropiedadesCollection, existingCopies);
			// The state is copied after every setter has run. The copy has no snapshot or backup,
			// so IsPropertyChanged reports true for each of its columns until AcceptChanges runs.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
				
		/// <summary>
		/// Creates a new <see cref="AxType"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="AxType"/> object that is a copy of this instance.</returns>
		public virtual AxType Copy()
		{
			// Starts a fresh dictionary, so nothing is shared with any earlier copy.
			return this.Copy(null);			
		}
		
		/// <summary>
		/// Creates a new <see cref="AxType"/> object that is a copy of the current instance.
		/// </summary>
		/// <remarks>This method is safe for infinite recursive loops.</remarks>
		/// <returns>A new <see cref="AxType"/> object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of this object.
		/// </summary>
		/// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			// Lets a caller share one dictionary across several root entities so that common
			// related objects are copied once.
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Makes the copy object.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			// With no dictionary, an object reached twice is copied twice. Null gives null, and a
			// value without ICloneable throws NotSupportedException.
			if (x == null)
				return null;
			
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Makes the copy object.
		/// </summary>
		/// <param name="x">The x.</param>
		/// <param name="existingCopies">The existing copies.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			
			// ICloneableEx is tried first so the dictionary travels on; a value that only
			// implements ICloneable is copied without it.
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
		/// Creates a new <see cref="AxType"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="AxType"/> object that is a copy of this instance.</returns>
		public virtual AxType DeepCopy()
		{
			// Delegates to EntityHelper.Clone, not to the Copy methods above.
			return EntityHelper.Clone<AxType>(this as AxType);
		}		
		#endregion
		
		#region Changed Event Handling
		/// <summary>
		/// Cancels any pending changes to the current entity.
		/// </summary>
		public override void CancelChanges()
		{
			// Make Sure We Cancel The Current Edit
			IEditableObject entity = ((IEditableObject)this);
			// Any open edit is rolled back first; with no edit open the call does nothing.
			entity.CancelEdit();
		
			// Example: after AcceptChanges, changing TypeName and calling this restores the
			// accepted TypeName from a clone, so the snapshot stays separate. With no snapshot the
			// data resets to id 0, empty TypeName and state Added. No events are raised either
			// way.
			entityData = null;
		
			if (_originalData != null)
			{	
				entityData = _originalData.Clone() as AxTypeEntityData;
			}
			else
			{
				entityData = new AxTypeEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the changes.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it holds whatever that call leaves in
			// entityData, including EntityState. Cloning it keeps later edits from changing the
			// snapshot.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as AxTypeEntityData;
		}

		/// <summary>
		/// Returns true if the original value has been changed for the given property.
		/// </summary>
		/// <returns>Returns true if the original value has been changed for the given property; otherwise, false.</returns>
		public bool IsPropertyChanged(AxTypeColumn column)
		{
			// With no snapshot, every column counts as changed.
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case AxTypeColumn.IdSysAxType:
				return this.entityData.IdSysAxType != this._originalData.IdSysAxType;
				case AxTypeColumn.TypeName:
				return this.entityData.TypeName != this._originalData.TypeName;
				case AxTypeColumn.TypeDescription:
				return this.entityData.TypeDescription != this._originalData.TypeDescription;
				case AxTypeColumn.IdSysInternal:
				return this.entityData.IdSysInternal != this._originalData.IdSysInternal;
				case AxTypeColumn.IdSysAxTypeCategory:
				return this.entityData.IdSysAxTypeCategory != this._originalData.IdSysAxTypeCategory;
				case AxTypeColumn.IdSysAxBaseType:
				return this.entityData.IdSysAxBaseType != this._originalData.IdSysAxBaseType;
				case AxTypeColumn.InternalTypeName:
				return this.entityData.InternalTypeName != this._originalData.InternalTypeName;
				// A column value not listed above reports false.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Returns whether or not the entity has changed since it was 
		/// instantiated from the repository
		/// </summary>
		public bool HasDataChanged()
		{
		   bool result = false;
			if (this._originalData == null)
				return true;
			// All seven columns are checked with no early exit; references and collections are not
			// compared. Example: TypeDescription going from null to "x" alone gives true.
			result |= (this.entityData.IdSysAxType != this._originalData.IdSysAxType);
			result |= (this.entityData.TypeName != this._originalData.TypeName);
			result |= (this.entityData.TypeDescription != this._originalData.TypeDescription);
			result |= (this.entityData.IdSysInternal != this._originalData.IdSysInternal);
			result |= (this.entityData.IdSysAxTypeCategory != this._originalData.IdSysAxTypeCategory);
			result |= (this.entityData.IdSysAxBaseType != this._originalData.IdSysAxBaseType);
			result |= (this.entityData.InternalTypeName != this._originalData.InternalTypeName);
			return result;
		}
		
		/// <summary>
		/// Returns an entity built from the original data, or a copy of this entity if there is none.
		/// </summary>
		public AxType GetOriginalEntity()
		{
			// Only the seven columns come from the snapshot. References, collections,
			// OriginalIdSysAxType and custom fields are not carried over, and the result is in
			// state Added. Without a snapshot the method returns a full Clone instead.
			if (this._originalData != null)
				return AxType.CreateAxType(this._originalData.IdSysAxType, this._originalData.TypeName, this._originalData.TypeDescription, this._originalData.IdSysInternal, this._originalData.IdSysAxTypeCategory, this._originalData.IdSysAxBaseType, this._originalData.InternalTypeName);
			else
				return (AxType)this.Clone();
		}	
		#endregion	
		
		#region Equals Methods

		/// <summary>
		/// Fully Compares to objects.
		/// </summary>
		/// <param name="Object1">The Object1 to compare.</param>
		/// <returns>True if Objects are the same; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{	
			// DBNull.Value is rejected before the type test. Any AxTypeBase is compared by column
			// values only, so two distinct instances with the same seven values are equal.
			if (Object1 != null
			&& Object1 != DBNull.Value
			&& Object1 is AxTypeBase)
				return ValueEquals(this, (AxTypeBase) Object1);
			else
				return false;
		}

		/// <summary>
		///  HashCode.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{	
			// XOR of the seven hashes. Null strings and null ids hash as the empty string, and ids
			// hash through their text form. The fields match those in ValueEquals, so equal
			// entities hash alike; the hash changes whenever a column changes, so an entity must
			// not be changed while it is a key in a hashed collection.
			return
				this.IdSysAxType.GetHashCode() ^ 
				(this.TypeName==null?string.Empty:this.TypeName.ToString()).GetHashCode() ^ 
				(this.TypeDescription==null?string.Empty:this.TypeDescription.ToString()).GetHashCode() ^ 
				this.IdSysInternal.GetHashCode() ^ 
				(!this.IdSysAxTypeCategory.HasValue?string.Empty:this.IdSysAxTypeCategory.ToString()).GetHashCode() ^ 
				(!this.IdSysAxBaseType.HasValue?string.Empty:this.IdSysAxBaseType.ToString()).GetHashCode() ^ 
				(this.InternalTypeName==null?string.Empty:this.InternalTypeName.ToString()).GetHashCode(); 
		}

		/// <summary>
		/// Fully Compares this instance to another <see cref="AxTypeBase"/> instance.
		/// </summary>
		/// <param name="toObject">The object that this instance should be compared against.</param>
		/// <returns>True if this instance is the same as the toObject instance; otherwise false.</returns>
		public virtual bool Equals(AxTypeBase toObject)
		{
			if (toObject == null)
				return false;
		
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Performs a Full Compare Of The Objects.
		/// </summary>
		/// <param name="Object1">The Object1.</param>
		/// <param name="Object2">The Object2.</param>
		/// <returns>True if objects are the same; false otherwise.</returns>
		public static bool ValueEquals(AxTypeBase Object1, AxTypeBase Object2)
		{
			#region Compare for nulls
			

			// Both null counts as equal. The XOR is true when exactly one of them is null.
			if (Object1 == null && Object2 == null) // Both are null so we can assume that they are the same
				return true;
			else if (Object1 == null ^ Object2 == null) // One but not both are null
				return false;
			#endregion
			
			// Starts true, and each mismatch clears it; every check runs even after a mismatch.
			bool result = true;
			
			if (Object1.IdSysAxType != Object2.IdSysAxType)  
				result = false;
			// Compared directly: string != treats two nulls as equal and null versus "" as
			// different.
			if (Object1.TypeName != Object2.TypeName)  
				result = false;
			// Pattern used for each nullable column: both set means the values are compared;
			// exactly one null means they differ; both null leaves result as it is. Example:
			// IdSysAxTypeCategory null against 3 gives false.
			if ((Object1.TypeDescription != null) && (Object2.TypeDescription != null))
			{
				if (Object1.TypeDescription != Object2.TypeDescription) 
					result = false;
			} 
			else if ((Object1.TypeDescription == null) ^ (Object2.TypeDescription == null))
			{
				result = false;
			}
			if (Object1.IdSysInternal != Object2.IdSysInternal)  
				result = false;
			// Comparing a nullable int with null tests HasValue, so this follows the same three
			// cases as the string columns.
			if ((Object1.IdSysAxTypeCategory != null) && (Object2.IdSysAxTypeCategory != null))
			{
				if (Object1.IdSysAxTypeCategory != Object2.IdSysAxTypeCategory) 
					result = false;
			} 
			else if ((Object1.IdSysAxTypeCategory == null) ^ (Object2.IdSysAxTypeCategory == null))
			{
				result = false;
			}
			if ((Object1.IdSysAxBaseType != null) && (Object2.IdSysAxBaseType != null))
			{
				if (Object1.IdSysAxBaseType != Object2.IdSysAxBaseType) 
					result = false;
			} 
			else if ((Object1.IdSysAxBaseType == null) ^ (Object2.IdSysAxBaseType == null))
			{
				result = false;
			}
			if ((Object1.InternalTypeName != null) && (Object2.InternalTypeName != null))
			{
				if (Object1.InternalTypeName != Object2.InternalTypeName) 
					result = false;
			} 
			else if ((Object1.InternalTypeName == null) ^ (Object2.InternalTypeName == null))
			{
				result = false;
			}
			return result;
		}
		#endregion
		#region ISite
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		#endregion

		/// <summary>
		/// Occurs when the entity is disposed by a call to its Dispose method.
		/// </summary>
		[field: NonSerialized] public event EventHandler Disposed;
		
		public virtual void Dispose()
		{
			// The parent is released before Disposed is raised, so handlers see no parent list.
			this.parentCollection = null;
			
			Dispose(true);
			// Tells the runtime not to run a finalizer for this object.
			GC.SuppressFinalize(this);		
		}

		protected virtual void Dispose(bool disposing)
		{
			// Only a true argument raises Disposed; false does nothing here.
			if (disposing)
			{
				EventHandler handler = this.Disposed;			
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#region IEntityId<AxTypeKey> Members

		/// <summary>
		/// Gets or sets the key of the entity.
		/// </summary>
		[XmlIgnore]
		public virtual AxTypeKey EntityId
		{
			get
			{
				// The key is built lazily from this entity; the IdSysAxType setter reads EntityId,
				// so the first id assignment creates it.
				if( _entityId == null )
				{															
					_entityId = new AxTypeKey(this);
				}
				return _entityId;
			}
		
			set
			{
				// A non-null key is attached to this entity. Null clears the key, and the next
				// read builds a fresh one.
				if( value != null )
				{
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
		
		private AxTypeKey _entityId;

		
		#endregion
		#region IEntity Members

		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives in entityData, so it moves with every data swap and clone.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// Built once: id 42 gives "AxType|42". Later id changes do not rebuild it, and
				// assigning null is ignored.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("AxType").Append("|").Append( this.IdSysAxType.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			set 
			{
				if (value != null)
					this.entityTrackingKey = value; 
			}
		}
		#endregion
		
		#region Data Properties
		/// <summary>
		/// Returns a text representation of the entity's data. 
		/// </summary>
		public override String ToString()
		{
			// {8} is the runtime type and {7} a newline, so the output starts with the type name,
			// followed by lines such as "- IdSysAxType: 42". Null optional values print as empty,
			// and the invariant culture keeps numbers culture-neutral.
			return string.Format(CultureInfo.InvariantCulture,
			"{8}{7}- IdSysAxType: {0}{7}- TypeName: {1}{7}- TypeDescription: {2}{7}- IdSysInternal: {3}{7}- IdSysAxTypeCategory: {4}{7}- IdSysAxBaseType: {5}{7}- InternalTypeName: {6}{7}",
				this.IdSysAxType,
				this.TypeName,
				(this.TypeDescription==null?string.Empty:this.TypeDescription.ToString()),
				this.IdSysInternal,
				(!this.IdSysAxTypeCategory.HasValue?string.Empty:this.IdSysAxTypeCategory.ToString()),
				(!this.IdSysAxBaseType.HasValue?string.Empty:this.IdSysAxBaseType.ToString()),
				(this.InternalTypeName==null?string.Empty:this.InternalTypeName.ToString()),
				Environment.NewLine,
				this.GetType());
		}
		
		/// <summary>
		/// Occurs when a data property of the current entity is changing.
		/// </summary>
		public virtual void OnColumnChanging(AxTypeColumn column)
		{
			// Passes null as the value for callers that have none.
			this.OnColumnChanging(column,null);
		}

		/// <summary>
		/// Occurs when a data property of the current entity has changed.
		/// </summary>
		public virtual void OnColumnChanged(AxTypeColumn column)
		{
			this.OnColumnChanged(column,null);
		}
		
		/// <summary>
		/// Occurs when a data property of the current entity is changing.
		/// </summary>
		public virtual void OnColumnChanging(AxTypeColumn column, object value)
		{
			// Suppressed events skip the handler entirely. The handler is copied to a local so an
			// unsubscribe between the check and the call cannot leave it null.
			if (!this.SuppressEntityEvents)
			{
				AxTypeEventHandler handler = this.ColumnChanging;
				
				if(handler != null)
				{
					handler(this, new AxTypeEventArgs(column, value));
				}
				

			}
		}
		
		/// <summary>
		/// Occurs when a data property of the current entity has changed.
		/// </summary>
		public virtual void OnColumnChanged(AxTypeColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				AxTypeEventHandler handler = this.ColumnChanged;
				
				if(handler != null)
				{
					handler(this, new AxTypeEventArgs(column, value));
				}
				

				// Inside the suppression check, so suppressed changes never reach the parent list.
				this.OnEntityChanged();
			}
		}
		
		/// <summary>
		/// Gets the original data of this entity.
		/// </summary>
		[Browsable(false)]
		public AxTypeEntityData OriginalData
		{
			// Returns the stored snapshot itself, not a clone, so changes made through it alter
			// what IsPropertyChanged compares against and what CancelChanges restores.
			get {return this._originalData;}
		}

		/// <summary>
		/// Gets whether the type is internal to the system.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Read-only view of the IdSysInternal column.
			get { return this.IdSysInternal; }
		}

		#endregion
		#region Serializable Entity Data

		/// <summary>
		/// Serializable holder of the entity's data. Columns are public fields; references and
		/// lists sit behind properties, the lists being created on first read.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class AxTypeEntityData : ICloneable, ICloneableEx
		{	
			
			public int IdSysAxType = (int)0;
			/// <summary>
			/// No initializer, so it starts at 0; it is assigned only through OriginalIdSysAxType
			/// and the copy methods.
			/// </summary>
			public int OriginalIdSysAxType;
			public string TypeName = string.Empty;
			public string TypeDescription = null;
			public bool IdSysInternal = (bool)false;
			public System.Nullable<int> IdSysAxTypeCategory = null;
			public System.Nullable<int> IdSysAxBaseType = null;
			public string InternalTypeName = null;
			
			private AxType _idSysAxBaseTypeSource = null;
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual AxType IdSysAxBaseTypeSource
			{
				get
				{
				return this._idSysAxBaseTypeSource;
				}
				set
				{
					this._idSysAxBaseTypeSource = value;
				}
			}
			
			private AxTypeCategory _idSysAxTypeCategorySource = null;
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual AxTypeCategory IdSysAxTypeCategorySource
			{
				get
				{
				return this._idSysAxTypeCategorySource;
				}
				set
				{
					this._idSysAxTypeCategorySource = value;
				}
			}
			
			/// <summary>
			/// LineaPlantillaAnalitica.IdSysAxType
			/// </summary>
			private TList<LineaPlantillaAnalitica> _lineaPlantillaAnaliticaIdSysAxType;
			
			public TList<LineaPlantillaAnalitica> LineaPlantillaAnaliticaCollection
			{
				get
				{
					// Created on first read, so the getter returns null only after null has been
					// assigned.
					if (_lineaPlantillaAnaliticaIdSysAxType == null)
					{
						_lineaPlantillaAnaliticaIdSysAxType = new TList<LineaPlantillaAnalitica>();
					}
					
					return _lineaPlantillaAnaliticaIdSysAxType;
				}
				
				set { _lineaPlantillaAnaliticaIdSysAxType = value; }
			}
			
			/// <summary>
			/// ParametroCC.IdSysAxType
			/// </summary>
			private TList<ParametroCC> _parametroCCIdSysAxType;
			
			public TList<ParametroCC> ParametroCCCollection
			{
				get
				{
					if (_parametroCCIdSysAxType == null)
					{
						_parametroCCIdSysAxType = new TList<ParametroCC>();
					}
					
					return _parametroCCIdSysAxType;
				}
				
				set { _parametroCCIdSysAxType = value; }
			}
			
			/// <summary>
			/// PropiedadTabla.IdSysAxType
			/// </summary>
			private TList<PropiedadTabla> _propiedadTablaIdSysAxType;
			
			public TList<PropiedadTabla> PropiedadTablaCollection
			{
				get
				{
					if (_propiedadTablaIdSysAxType == null)
					{
						_propiedadTablaIdSysAxType = new TList<PropiedadTabla>();
					}
					
					return _propiedadTablaIdSysAxType;
				}
				
				set { _propiedadTablaIdSysAxType = value; }
			}
			
			/// <summary>
			/// Propiedad.IdSysAxType
			/// </summary>
			private TList<Propiedad> _propiedadIdSysAxType;
			
			public TList<Propiedad> PropiedadCollection
			{
				get
				{
					if (_propiedadIdSysAxType == null)
					{
						_propiedadIdSysAxType = new TList<Propiedad>();
					}
					
					return _propiedadIdSysAxType;
				}
				
				set { _propiedadIdSysAxType = value; }
			}
			
			/// <summary>
			/// AxType.IdSysAxBaseType
			/// </summary>
			private TList<AxType> _axTypeIdSysAxBaseType;
			
			public TList<AxType> AxTypeCollection
			{
				get
				{
					if (_axTypeIdSysAxBaseType == null)
					{
						_axTypeIdSysAxBaseType = new TList<AxType>();
					}
					
					return _axTypeIdSysAxBaseType;
				}
				
				set { _axTypeIdSysAxBaseType = value; }
			}
			
			/// <summary>
			/// PropiedadLote.IdSysAxType
			/// </summary>
			private TList<PropiedadLote> _propiedadLoteIdSysAxType;
			
			public TList<PropiedadLote> PropiedadLoteCollection
			{
				get
				{
					if (_propiedadLoteIdSysAxType == null)
					{
						_propiedadLoteIdSysAxType = new TList<PropiedadLote>();
					}
					
					return _propiedadLoteIdSysAxType;
				}
				
				set { _propiedadLoteIdSysAxType = value; }
			}
			
			/// <summary>
			/// PropiedadReceta.IdSysAxType
			/// </summary>
			private TList<PropiedadReceta> _propiedadRecetaIdSysAxType;
			
			public TList<PropiedadReceta> PropiedadRecetaCollection
			{
				get
				{
					if (_propiedadRecetaIdSysAxType == null)
					{
						_propiedadRecetaIdSysAxType = new TList<PropiedadReceta>();
					}
					
					return _propiedadRecetaIdSysAxType;
				}
				
				set { _propiedadRecetaIdSysAxType = value; }
			}
			
			/// <summary>
			/// ParametroSCRAP.IdSysAxType
			/// </summary>
			private TList<ParametroSCRAP> _parametroSCRAPIdSysAxType;
			
			public TList<ParametroSCRAP> ParametroSCRAPCollection
			{
				get
				{
					if (_parametroSCRAPIdSysAxType == null)
					{
						_parametroSCRAPIdSysAxType = new TList<ParametroSCRAP>();
					}
					
					return _parametroSCRAPIdSysAxType;
				}
				
				set { _parametroSCRAPIdSysAxType = value; }
			}
			
			/// <summary>
			/// AxTypeMember.IdSysAxDeclaringType
			/// </summary>
			private TList<AxTypeMember> _axTypeMemberIdSysAxDeclaringTypeGetByIdSysAxType;
			
			public TList<AxTypeMember> AxTypeMemberCollectionGetByIdSysAxType
			{
				get
				{
					if (_axTypeMemberIdSysAxDeclaringTypeGetByIdSysAxType == null)
					{
						_axTypeMemberIdSysAxDeclaringTypeGetByIdSysAxType = new TList<AxTypeMember>();
					}
					
					return _axTypeMemberIdSysAxDeclaringTypeGetByIdSysAxType;
				}
				
				set { _axTypeMemberIdSysAxDeclaringTypeGetByIdSysAxType = value; }
			}
			
			/// <summary>
			/// ParametroProduccion.IdSysAxType
			/// </summary>
			private TList<ParametroProduccion> _parametroProduccionIdSysAxType;
			
			public TList<ParametroProduccion> ParametroProduccionCollection
			{
				get
				{
					if (_parametroProduccionIdSysAxType == null)
					{
						_parametroProduccionIdSysAxType = new TList<ParametroProduccion>();
					}
					
					return _parametroProduccionIdSysAxType;
				}
				
				set { _parametroProduccionIdSysAxType = value; }
			}
			
			/// <summary>
			/// AxTypeMember.IdSysAxDeclaringType
			/// </summary>
			private TList<AxTypeMember> _axTypeMemberIdSysAxDeclaringTypeGetByIdSysAxDeclaringType;
			
			public TList<AxTypeMember> AxTypeMemberCollectionGetByIdSysAxDeclaringType
			{
				get
				{
					if (_axTypeMemberIdSysAxDeclaringTypeGetByIdSysAxDeclaringType == null)
					{
						_axTypeMemberIdSysAxDeclaringTypeGetByIdSysAxDeclaringType = new TList<AxTypeMember>();
					}
					
					return _axTypeMemberIdSysAxDeclaringTypeGetByIdSysAxDeclaringType;
				}
				
				set { _axTypeMemberIdSysAxDeclaringTypeGetByIdSysAxDeclaringType = value; }
			}
			
			/// <summary>
			/// LineaGrupoPropiedades.IdSysAxType
			/// </summary>
			private TList<LineaGrupoPropiedades> _lineaGrupoPropiedadesIdSysAxType;
			
			public TList<LineaGrupoPropiedades> LineaGrupoPropiedadesCollection
			{
				get
				{
					if (_lineaGrupoPropiedadesIdSysAxType == null)
					{
						_lineaGrupoPropiedadesIdSysAxType = new TList<LineaGrupoPropiedades>();
					}
					
					return _lineaGrupoPropiedadesIdSysAxType;
				}
				
				set { _lineaGrupoPropiedadesIdSysAxType = value; }
			}
			#region ICloneable Members

			/// <summary>
			/// Deep Copy
			/// </summary>
			public object Clone()
			{			
				// Referenced entities are cloned with the single-argument MakeCopyOf, so no
				// dictionary is kept and an object reached twice is copied twice.
				AxTypeEntityData copy;
				
				copy = new AxTypeEntityData();
				copy.IdSysAxType = this.IdSysAxType;
				copy.OriginalIdSysAxType = this.OriginalIdSysAxType;
				copy.TypeName = this.TypeName;
				copy.TypeDescription = this.TypeDescription;
				copy.IdSysInternal = this.IdSysInternal;
				copy.IdSysAxTypeCategory = this.IdSysAxTypeCategory;
				copy.IdSysAxBaseType = this.IdSysAxBaseType;
				copy.InternalTypeName = this.InternalTypeName;
				if (this.IdSysAxBaseTypeSource != null)
					copy.IdSysAxBaseTypeSource = AxTypeBase.MakeCopyOf(this.IdSysAxBaseTypeSource) as AxType;
				if (this.IdSysAxTypeCategorySource != null)
					copy.IdSysAxTypeCategorySource = AxTypeBase.MakeCopyOf(this.IdSysAxTypeCategorySource) as AxTypeCategory;
					
				// The private fields are tested instead of the properties, so cloning creates no
				// empty lists. A missing list stays null in the copy and is created on first read.
				if (this._lineaPlantillaAnaliticaIdSysAxType != null)
					copy.LineaPlantillaAnaliticaCollection = (TList<LineaPlantillaAnalitica>)AxTypeBase.MakeCopyOf(this.LineaPlantillaAnaliticaCollection);
											
				if (this._parametroCCIdSysAxType != null)
					copy.ParametroCCCollection = (TList<ParametroCC>)AxTypeBase.MakeCopyOf(this.ParametroCCCollection);
											
				if (this._propiedadTablaIdSysAxType != null)
					copy.PropiedadTablaCollection = (TList<PropiedadTabla>)AxTypeBase.MakeCopyOf(this.PropiedadTablaCollection);
											
				if (this._propiedadIdSysAxType != null)
					copy.PropiedadCollection = (TList<Propiedad>)AxTypeBase.MakeCopyOf(this.PropiedadCollection);
											
				if (this._axTypeIdSysAxBaseType != null)
					copy.AxTypeCollection = (TList<AxType>)AxTypeBase.MakeCopyOf(this.AxTypeCollection);
											
				if (this._propiedadLoteIdSysAxType != null)
					copy.PropiedadLoteCollection = (TList<PropiedadLote>)AxTypeBase.MakeCopyOf(this.PropiedadLoteCollection);
											
				if (this._propiedadRecetaIdSysAxType != null)
					copy.PropiedadRecetaCollection = (TList<PropiedadReceta>)AxTypeBase.MakeCopyOf(this.PropiedadRecetaCollection);
											
				if (this._parametroSCRAPIdSysAxType != null)
					copy.ParametroSCRAPCollection = (TList<ParametroSCRAP>)AxTypeBase.MakeCopyOf(this.ParametroSCRAPCollection);
											
				if (this._axTypeMemberIdSysAxDeclaringTypeGetByIdSysAxType != null)
					copy.AxTypeMemberCollectionGetByIdSysAxType = (TList<AxTypeMember>)AxTypeBase.MakeCopyOf(this.AxTypeMemberCollectionGetByIdSysAxType);
											
				if (this._parametroProduccionIdSysAxType != null)
					copy.ParametroProduccionCollection = (TList<ParametroProduccion>)AxTypeBase.MakeCopyOf(this.ParametroProduccionCollection);
											
				if (this._axTypeMemberIdSysAxDeclaringTypeGetByIdSysAxDeclaringType != null)
					copy.AxTypeMemberCollectionGetByIdSysAxDeclaringType = (TList<AxTypeMember>)AxTypeBase.MakeCopyOf(this.AxTypeMemberCollectionGetByIdSysAxDeclaringType);
											
				if (this._lineaGrupoPropiedadesIdSysAxType != null)
					copy.LineaGrupoPropiedadesCollection = (TList<LineaGrupoPropiedades>)AxTypeBase.MakeCopyOf(this.LineaGrupoPropiedadesCollection);
											
				// The state is copied so that a backup restored by CancelEdit carries the state it
				// had at BeginEdit.
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			
			public object Clone(IDictionary existingCopies)
			{
				// The data copy is not added to the dictionary, but copies of the referenced
				// entities are reused when the dictionary already has them.
				if(existingCopies == null)
				{
					existingCopies = new Hashtable();
				}
				AxTypeEntityData copy;
				
				copy = new AxTypeEntityData();
				copy.IdSysAxType = this.IdSysAxType;
				copy.OriginalIdSysAxType = this.OriginalIdSysAxType;
				copy.TypeName = this.TypeName;
				copy.TypeDescription = this.TypeDescription;
				copy.IdSysInternal = this.IdSysInternal;
				copy.IdSysAxTypeCategory = this.IdSysAxTypeCategory;
				copy.IdSysAxBaseType = this.IdSysAxBaseType;
				copy.InternalTypeName = this.InternalTypeName;
				if (this.IdSysAxBaseTypeSource != null && existingCopies.Contains(this.IdSysAxBaseTypeSource))
					copy.IdSysAxBaseTypeSource = existingCopies[this.IdSysAxBaseTypeSource] as AxType;
				else
					copy.IdSysAxBaseTypeSource = AxTypeBase.MakeCopyOf(this.IdSysAxBaseTypeSource, existingCopies) as AxType;
				if (this.IdSysAxTypeCategorySource != null && existingCopies.Contains(this.IdSysAxTypeCategorySource))
					copy.IdSysAxTypeCategorySource = existingCopies[this.IdSysAxTypeCategorySource] as AxTypeCategory;
				else
					copy.IdSysAxTypeCategorySource = AxTypeBase.MakeCopyOf(this.IdSysAxTypeCategorySource, existingCopies) as AxTypeCategory;
				// Unlike Clone(), this reads each list through its property, which creates empty
				// lists on the source and gives the copy a list for each.
				copy.LineaPlantillaAnaliticaCollection = (TList<LineaPlantillaAnalitica>)AxTypeBase.MakeCopyOf(this.LineaPlantillaAnaliticaCollection, existingCopies);
				copy.ParametroCCCollection = (TList<ParametroCC>)AxTypeBase.MakeCopyOf(this.ParametroCCCollection, existingCopies);
				copy.PropiedadTablaCollection = (TList<PropiedadTabla>)AxTypeBase.MakeCopyOf(this.PropiedadTablaCollection, existingCopies);
				copy.PropiedadCollection = (TList<Propiedad>)AxTypeBase.MakeCopyOf(this.PropiedadCollection, existingCopies);
				copy.AxTypeCollection = (TList<AxType>)AxTypeBase.MakeCopyOf(this.AxTypeCollection, existingCopies);
				copy.PropiedadLoteCollection = (TList<PropiedadLote>)AxTypeBase.MakeCopyOf(this.PropiedadLoteCollection, existingCopies);
				copy.PropiedadRecetaCollection = (TList<PropiedadReceta>)AxTypeBase.MakeCopyOf(this.PropiedadRecetaCollection, existingCopies);
				copy.ParametroSCRAPCollection = (TList<ParametroSCRAP>)AxTypeBase.MakeCopyOf(this.ParametroSCRAPCollection, existingCopies);
				copy.AxTypeMemberCollectionGetByIdSysAxType = (TList<AxTypeMember>)AxTypeBase.MakeCopyOf(this.AxTypeMemberCollectionGetByIdSysAxType, existingCopies);
				copy.ParametroProduccionCollection = (TList<ParametroProduccion>)AxTypeBase.MakeCopyOf(this.ParametroProduccionCollection, existingCopies);
				copy.AxTypeMemberCollectionGetByIdSysAxDeclaringType = (TList<AxTypeMember>)AxTypeBase.MakeCopyOf(this.AxTypeMemberCollectionGetByIdSysAxDeclaringType, existingCopies);
				copy.LineaGrupoPropiedadesCollection = (TList<LineaGrupoPropiedades>)AxTypeBase.MakeCopyOf(this.LineaGrupoPropiedadesCollection, existingCopies);
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion		
						
			/// <summary>
			/// Starts at Added, so fresh entities and CancelChanges without a snapshot both end up
			/// Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// Get/Sets the EntityState for the object.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }	
				set { this.currentEntityState = value;  }
			}
		}
		
		#endregion
	}
}
