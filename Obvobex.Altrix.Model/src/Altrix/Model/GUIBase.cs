#region Using Directives

using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Serialization;
using System.Text;

using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// This class is the base class for any <see cref="GUI"/> implementation.
	/// It exposes properties for each column in the associated table/view.
	/// Entities deriving from <see cref="GUIBase"/> will have a one to one relationship
	/// with their associated datasource.
	/// </summary>
	[Serializable]	
	[CLSCompliant(true)]
	public abstract class GUIBase : EntityBase, Obvobex.Altrix.Model.IGUI, IEntityId<GUIKey>
	{				
		#region Variable Declarations

		/// <summary>
		/// entityData holds current values, _originalData the snapshot from the last AcceptChanges,
		/// and backupData the snapshot taken by BeginEdit.
		/// </summary>
		GUIBase.GUIEntityData entityData;
		GUIBase.GUIEntityData _originalData;
		GUIBase.GUIEntityData backupData;
		string entityTrackingKey;
		bool inTxn = false;
		
		#endregion
		
		#region Delegates and Events

		// Event
		public static event EntityEventHandler AfterAddValidationRules;

		// Event
		[field: NonSerialized]
		public event GUIEventHandler ColumnChanging;
		
		// Event
		[field: NonSerialized]
		public event GUIEventHandler ColumnChanged;
		
		#endregion

		#region Constructors ( CodeSmith )
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GUIBase"/> class.
		/// </summary>
		public GUIBase()
		{
			entityData = new GUIBase.GUIEntityData();
			backupData = null;
		}
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GUIBase"/> class.
		/// </summary>
		public GUIBase(System.Int32 _idGUI, System.String _gUI)
		{
			this.entityData = new GUIBase.GUIEntityData();
			this.backupData = null;

			this.IdGUI = _idGUI;
			this.GUI = _gUI;
		}

		/// <summary>
		/// A Factory constructor that can be used when you need to create a new instance of the <see cref="GUI"/> class.
		/// <remarks>
		/// The GUI.CreateGUI can be used as a short-cut, when instantiating a new <see cref="GUI"/> Entity type.
		/// The difference between calling this Factory method and a constructor is that long running real-estimate
		/// property initialization (from external sources, etc.) can be handled behind the scenes.
		/// </remarks>
		/// </summary>
		public static Obvobex.Altrix.Model.GUI CreateGUI(System.Int32 _idGUI, System.String _gUI)
		{
			GUI newInstance = new GUI();
			newInstance.IdGUI = _idGUI;
			newInstance.GUI = _gUI;
			
			return newInstance;
		}
	
		#endregion Constructors
		
		#region Properties
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]			
		public virtual System.Int32 IdGUI
		{
			get { return entityData.IdGUI; }
			set 
			{
				// Assigning the same value returns early, so no events fire and the state is not
				// marked Changed.
				if (entityData.IdGUI == value) return;
								
				OnColumnChanging(GUIColumn.IdGUI, entityData.IdGUI);
				entityData.IdGUI = value;
				// The cached key is updated too, so EntityId always reports the current id; the
				// key setter writes back here and hits the early return.
				this.EntityId.IdGUI = value;
				// Only Unchanged moves to Changed; Added and other states are kept so a new entity
				// is not downgraded.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GUIColumn.IdGUI, entityData.IdGUI);
				OnPropertyChanged("IdGUI");
			}
		}

		[Browsable(false)]
		public virtual System.Int32 OriginalIdGUI
		{
			get { return entityData.OriginalIdGUI; }
			set { entityData.OriginalIdGUI = value; }
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]			
		public virtual System.String GUI
		{
			get { return entityData.GUI; }
			set 
			{
				if (entityData.GUI == value) return;
								
				OnColumnChanging(GUIColumn.GUI, entityData.GUI);
				entityData.GUI = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GUIColumn.GUI, entityData.GUI);
				OnPropertyChanged("GUI");
			}
		}


		[Bindable(BindableSupport.No)]
		public virtual TList<UIElement> UIElementCollection
		{
			get { return entityData.UIElementCollection; }
			set { entityData.UIElementCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Usuarios> UsuariosCollection
		{
			get { return entityData.UsuariosCollection; }
			set { entityData.UsuariosCollection = value; }
		}
		
		#endregion
	
		#region Validation

		protected override void AddValidationRules()
		{
			// The GUI column is limited to 150 characters.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("GUI", "GUI", 150));
			
			// Static event: subscribers add rules to every GUI instance that builds its rules
			// afterwards.
			if (AfterAddValidationRules != null)
			{
				AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		}

		#endregion Validation		
		
		#region Custom Entity Behavior

		#region TableName	
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "GUI"; }
		}
		#endregion
		
		#region TableColumns
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get 
			{ 
				return new string[]{"IdGUI", "GUI"};
			}
		}
		#endregion		
		#region ICancelAddNew Members
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty); //fire event
				}
			}
		}

		
		void IEditableObject.BeginEdit()
		{
			if (!this.inTxn)
			{
				this.backupData = this.entityData.Clone() as GUIEntityData;
				this.inTxn = true;
			}
		}
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the snapshot from BeginEdit; a row added through binding and then
				// cancelled is also removed from its list.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Obvobex.Altrix.Model.GUI) this);
				}
			}
		}
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					// A new binding row only becomes Added when edited; one ended without changes
					// keeps its earlier state.
					if (this.bindingIsNew) // it is new and dirty, so mark it added ...
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared in both branches so a later edit is never treated as a new row.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override System.Object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<GUI>; }
		}
		
		[NonSerialized]
		TList<GUI> parentCollection;

		void OnEntityChanged()
		{
			// Changes made inside a BeginEdit/EndEdit block are not reported to the parent list
			// until the block ends.
			if (!this.SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as GUI);
			}
		}

		#endregion Binding Support
		
		#region ICloneableEx Members
		
		public virtual GUI Copy()
		{
			return this.Copy((IDictionary)null);
		}
		
		protected virtual GUI Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) 
			{
				existingCopies = new Hashtable();
			}
			GUI copy = new GUI();
			// Registers the copy before the child lists are copied so a cycle that leads back here
			// can reuse it.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are suppressed while the copy is filled so setting its fields raises no
			// change events or list notifications.
			copy.SuppressEntityEvents = true;
			copy.IdGUI = this.IdGUI;
			copy.OriginalIdGUI = this.OriginalIdGUI;
			copy.GUI = this.GUI;
			
			// DeepCopy custom fields
			foreach (DictionaryEntry key in this.CustomFields)
				copy.SetPropertyValue(key.Key.ToString(), key.Value);

			copy.UIElementCollection = (TList<UIElement>) Obvobex.Altrix.Model.GUIBase.MakeCopyOf(this.UIElementCollection, existingCopies);
			copy.UsuariosCollection = (TList<Usuarios>) Obvobex.Altrix.Model.GUIBase.MakeCopyOf(this.UsuariosCollection, existingCopies);
			// The state is copied last because the setters above would otherwise leave it as set
			// by the property changes.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;

			return copy;
		}

		public object Clone()
		{	
			return this.Copy((IDictionary)null);
		}
		
		public object Clone(IDictionary existingCopies)
		{	
			return this.Copy(existingCopies);
		}
		
		public static object MakeCopyOf(object x)
		{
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
			// ICloneableEx is preferred so the shared dictionary can resolve repeated references;
			// plain ICloneable is the fallback.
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
		
		public virtual GUI DeepCopy()
		{
			return Obvobex.Altrix.Model.EntityHelper.Clone<GUI>(this as GUI);
		}
		#endregion
		
		#region Misc Members

		/// <summary>
		/// Cancels the changes made to this object since the last load or AcceptChanges was called.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open edit block is rolled back first, then values return to the last accepted
			// snapshot, or defaults if none was taken.
			IEditableObject obj = this as IEditableObject; obj.CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as GUIEntityData;		
			}
			else
			{
				entityData = new GUIEntityData();
			}
		}
		
		/// <summary>
		/// Begins tracking changes made to object.
		/// </summary>
		/// <remarks>AcceptChanges should be used after calling LoadProperties().</remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			
			_originalData = null;
			// Snapshots the current values so later IsPropertyChanged and HasDataChanged calls
			// compare against this point.
			_originalData = entityData.Clone() as GUIEntityData;
		}

		/// <summary>
		/// Returns True if the passed Column has been modified since the last AcceptChanges call.
		/// </summary>
		/// <remarks>AcceptChanges should be used after calling LoadProperties().</remarks>
		/// <param name="column">The Column to check</param>
		public bool IsPropertyChanged(GUIColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case GUIColumn.IdGUI:
					// Before the first AcceptChanges _originalData is null and the entity counts
					// as changed.
					return !(entityData.IdGUI == this._originalData.IdGUI);
				case GUIColumn.GUI:
					return (entityData.GUI != this._originalData.GUI);
			}
		
			return false;
		}
		
		/// <summary>
		/// Returns True if current data is different from the original data.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (this._originalData == null)
				return true;
			result = result || !(entityData.IdGUI == this._originalData.IdGUI);
			result = result || (entityData.GUI != this._originalData.GUI);
			return result;
		}
		
		/// <summary>
		/// Gets the original copy of this entity.
		/// </summary>		
		public GUI GetOriginalEntity()
		{
			// Without a snapshot, a clone of the current state is returned instead of the
			// original.
			if (_originalData != null) return Obvobex.Altrix.Model.GUI.CreateGUI(_originalData.IdGUI, _originalData.GUI);
			else return (Obvobex.Altrix.Model.GUI)this.Clone();
		}
		
		public override bool Equals(object Object1)
		{
			if (Object1 != null && Object1 != DBNull.Value && Object1 is GUIBase)
				return GUIBase.ValueEquals(this, (GUIBase)Object1);
			else
				return false;
		}
		
		public override int GetHashCode()
		{
			
			// Hash uses both columns, treating a null GUI like an empty string, so a null and an
			// empty name hash the same.
			return	this.IdGUI.GetHashCode()^
					(this.GUI == null? string.Empty : this.GUI.ToString()).GetHashCode();
		}

		public  virtual bool Equals(GUIBase toObject)
		{
			if (toObject == null)
				return false;
				
			return ValueEquals(this, toObject);
		}

		
		#region IComparable Members
		
		public static bool ValueEquals(GUIBase Object1, GUIBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;
			
			bool equal = true;
			if (!(Object1.IdGUI == Object2.IdGUI))
				equal = false;
			// Two null names count as equal; one null and one non-null do not.
			if (Object1.GUI != null && Object2.GUI != null)
			{
				if (Object1.GUI != Object2.GUI)
					equal = false;
			}
			else if (Object1.GUI == null ^ Object2.GUI == null)
			{
				equal = false;
			}

			return equal;
		}
		#endregion

		#region IComponent Members
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		ISite _site = null;
		
		
		// Event
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by the <see cref="GUIBase"/>.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent list is released before Disposed fires.
			parentCollection = null;
			
			this.Dispose(true); 
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// A protected method called by <see cref="Dispose()"/> method to release allocated resource.
		/// </summary>
		/// <param name="disposing">If disposing equals true, the method has been called directly
		/// or indirectly by a user's code. Managed and unmanaged resources can be disposed.
		/// If disposing equals false, the method has been called by runtime from inside the finalizer and you
		/// should not reference other objects. Only unmanaged resources can be disposed.</param>
		/// <remarks>If any exceptions are thrown, that is fine.
		/// If the method is being done in a finalizer, it will be ignored.
		/// If it is thrown by client code calling Dispose, it needs to be handled by fixing your client code.
		/// </remarks>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing == true)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		
		#endregion

		#region EntityId
		[XmlIgnore]
		public virtual GUIKey EntityId
		{
			get
			{
				// Created lazily from the current id; later id changes keep it in step via the
				// IdGUI setter.
				if (_entityId == null)
				{
					_entityId = new GUIKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		GUIKey _entityId;
		
		#endregion
		
		#region EntityState
		
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		#endregion
		
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the id at first read, for example "GUI|5"; later id changes do
				// not update it.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("GUI").Append("|").Append(this.IdGUI.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				if (value != null)
					entityTrackingKey = value;
			}
		}
		
		#region ToString Methods

		public override string ToString()
		{
			return	string.Format( System.Globalization.CultureInfo.InvariantCulture, 
				"{3}{2}- IdGUI: {0}{2}- GUI: {1}{2}",
				this.IdGUI,
				(this.GUI == null? string.Empty : this.GUI.ToString()),
				System.Environment.NewLine,
				this.GetType());
		}
		#endregion Misc Members
		#endregion
		#endregion		
		#region On[Column]Changing & On[Column]Changed

		public virtual void OnColumnChanging(GUIColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(GUIColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(GUIColumn column, object value)
		{
			if (!this.SuppressEntityEvents) 
			{
				GUIEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new GUIEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(GUIColumn column, object value)
		{
			if (!this.SuppressEntityEvents) 
			{
				GUIEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new GUIEventArgs(column, value));
				}
				
				// The parent list is notified only when events are not suppressed.
				this.OnEntityChanged();
			}
		}
		#endregion		
		
		#region OriginalData
		
		[Browsable(false)]
		public GUIBase.GUIEntityData OriginalData
		{
			get { return _originalData; }
		}
		
		#endregion
		
		#region IsInternal
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		#endregion
		
		#region GUIEntityData
		
		/// <summary>
		/// This type supports the framework's infrastructure and is not intended to be used directly from your code.
		/// This class is used to contain the values of a <see cref="GUI"></see> object.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class GUIEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public System.Int32 IdGUI = default(System.Int32);
			public System.Int32 OriginalIdGUI = default(System.Int32);
			public System.String GUI = null;
			private TList<UIElement> _uIElementIdGUI ;
			private TList<Usuarios> _usuariosIdGUI ;

			#endregion
			
			#region Construstors
			public GUIEntityData()
			{
			}
			#endregion Constructors
			#region UIElementCollection
			public TList<UIElement> UIElementCollection
			{	get
				{
					// Collections are created on first read, so the getter never returns null.
					if (_uIElementIdGUI == null)
					{
						_uIElementIdGUI = new TList<UIElement>();
					}
					return _uIElementIdGUI;
				}			
				set { _uIElementIdGUI = value; }
			}
			#endregion
			#region UsuariosCollection
			public TList<Usuarios> UsuariosCollection
			{	get
				{
					if (_usuariosIdGUI == null)
					{
						_usuariosIdGUI = new TList<Usuarios>();
					}
					return _usuariosIdGUI;
				}			
				set { _usuariosIdGUI = value; }
			}
			#endregion

						
			#region ICloneable Members
			public object Clone()
			{
				GUIEntityData newObj = new GUIEntityData();
				newObj.IdGUI = this.IdGUI;
				newObj.OriginalIdGUI = this.OriginalIdGUI;
				newObj.GUI = this.GUI;
			// Only lists that were already created are copied, avoiding empty lists being
			// allocated here.
			if (_uIElementIdGUI != null)
				newObj.UIElementCollection = (TList<UIElement>)GUIBase.MakeCopyOf(this.UIElementCollection);
			if (_usuariosIdGUI != null)
				newObj.UsuariosCollection = (TList<Usuarios>)GUIBase.MakeCopyOf(this.UsuariosCollection);
				newObj.EntityState = this.EntityState;
				
				return newObj;
			}
			#endregion

			#region ICloneableEx Members
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				GUIEntityData newObj = new GUIEntityData();
				newObj.IdGUI = this.IdGUI;
				newObj.OriginalIdGUI = this.OriginalIdGUI;
				newObj.GUI = this.GUI;
				newObj.UIElementCollection = (TList<UIElement>)GUIBase.MakeCopyOf(this.UIElementCollection, existingCopies);
				newObj.UsuariosCollection = (TList<Usuarios>)GUIBase.MakeCopyOf(this.UsuariosCollection, existingCopies);
				newObj.EntityState = this.EntityState;
				
				return newObj;
			}
			#endregion
			
			#region EntityState
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data starts as Added, so a freshly built entity is treated as new until its
			/// state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
		}
		#endregion
	}
	#region GUIEventArgs
	// class to provide extended information for event firing
	public class GUIEventArgs : System.EventArgs
	{
		private GUIColumn column;
		private object value;

		public GUIEventArgs(GUIColumn column)
		{
			this.column = column;
		}

		public GUIEventArgs(GUIColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public GUIColumn Column 
		{
			get {return this.column;}
		}
		
		public object Value
		{
			get {return this.value;}
		}		
	}
	#endregion	
	#region GUIComparer
	public class GUIComparer : System.Collections.Generic.IComparer<GUI>
	{
		GUIColumn whichComparison;

		public GUIComparer()
		{
			whichComparison = (GUIColumn)Enum.GetValues(typeof(GUIColumn)).GetValue(0);
		}
		
		public GUIComparer(GUIColumn column) 
		{
			whichComparison = column;
		}

		public bool Equals(GUI a, GUI b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(GUI entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(GUI a, GUI b)
		{
			EntityPropertyComparer compareObj = new EntityPropertyComparer(WhichComparison.ToString());
			return compareObj.Compare(a,b);
		}

		public GUIColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion
	#region GUIKey Class

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="GUI"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class GUIKey : EntityKeyBase
	{
		#region Variable Declarations

		private GUIBase _entity;
		private System.Int32 _idGUI;

		#endregion Variable Declarations

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the GUIKey class.
		/// </summary>
		public GUIKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the GUIKey class.
		/// </summary>
		public GUIKey(GUIBase entity)
		{
			this.Entity = entity;
			
			if(entity != null)
			{
				this.IdGUI = entity.IdGUI;
			}
		}
		

		/// <summary>
		/// Initializes a new instance of the GUIKey class.
		/// </summary>
		public GUIKey(System.Int32 _idGUI)
		{
			this.IdGUI = _idGUI;
		}
		
		#endregion Constructors

		#region Properties
		
		/// <summary>
		/// Gets or sets the source <see cref="GUI"/> object.
		/// </summary>
		public GUIBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public System.Int32 IdGUI
		{
			get { return _idGUI; }
			set
			{
				// Setting the key id also pushes it into the bound entity, keeping both in step.
				if(Entity != null)
					Entity.IdGUI = value;
				_idGUI = value;
			}
		}
		
		#endregion Properties
		
		#region Methods

		///<summary>
		/// Loads/cache the Key object from an existing dictionary.
		///</summary>
		/// <param name="values">An <see cref="IDictionary"/> to initialize the object with.</param>
		/// <remarks>All key values must be included in the dictionary.</remarks>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// IdGUI
				IdGUI = (values["IdGUI"] != null) ? (System.Int32) EntityUtil.ChangeType(values["IdGUI"], typeof(System.Int32)) : (int)0;
			}
		}

		///<summary>
		/// Returns the current key as a dictionary object. Keys are the table column names.
		///</summary>
		public override IDictionary ToDictionary()
		{
			IDictionary tempDictionary = new System.Collections.Hashtable();
			
			// The key name matches the column name that Load reads.
			tempDictionary.Add("IdGUI", IdGUI);
			return tempDictionary;
		}

		public override string ToString()
		{			
			return string.Format(
				"IdGUI: {0}{1}",
				IdGUI,
				System.Environment.NewLine
			);
		}

		#endregion

	}
	#endregion
}
