#region Using Directives

using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using System.Data;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion Using Directives

namespace Obvobex.Altrix.Model
{
	#region CategoriaPropiedadBase class
	/// <summary>
	/// This class is the base generated class for the <see cref="CategoriaPropiedad"/> class.
	/// </summary>
	[Serializable(), CLSCompliant(true)]
	public abstract class CategoriaPropiedadBase : EntityBase, ICategoriaPropiedad, IEntityId<CategoriaPropiedadKey>
	{
		// __________________________ TEMPLATE ___________________________
		// _______								    _______
		// _______		When customizing the template
		// _______		Do not make changes in here !!!
		// _______		GoTo{CategoriaPropiedad.cs} -> CategoriaPropiedad
		
		#region Variable Declarations
		private CategoriaPropiedadEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until the first AcceptChanges, so
		/// IsPropertyChanged and HasDataChanged count the entity as changed before that call.
		/// </summary>
		private CategoriaPropiedadEntityData _originalData;
		/// <summary>
		/// Holds the pre-edit copy only while inTxn is true; CancelEdit restores entityData from
		/// it.
		/// </summary>
		private CategoriaPropiedadEntityData backupData = null;
		private string entityTrackingKey;
		[NonSerialized]	private TList<CategoriaPropiedad> parentCollection;
		private CategoriaPropiedadKey _entityId;
		/// <summary>
		/// True between IEditableObject.BeginEdit and EndEdit/CancelEdit. While set, repeated
		/// BeginEdit calls keep the first backup and OnEntityChanged does not notify the parent
		/// collection.
		/// </summary>
		private bool inTxn = false;
		#endregion 

		/// <summary>
		/// Static, so a handler added here runs for every instance of every derived type when its
		/// rules are built.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#region Events
		/// <summary>
		/// Marked NonSerialized so that subscribers are not pulled into the serialized graph of the
		/// entity.
		/// </summary>
		[field:NonSerialized] public event CategoriaPropiedadEventHandler ColumnChanging;
		[field:NonSerialized] public event CategoriaPropiedadEventHandler ColumnChanged;
		#endregion Events

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CategoriaPropiedadBase"/> class.
		/// </summary>
		public CategoriaPropiedadBase()
		{
			entityData = new CategoriaPropiedadEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CategoriaPropiedadBase"/> class.
		/// </summary>
		public CategoriaPropiedadBase(
			int _idCategoriaPropiedad, 
			string _categoriaPropiedad)
		{
			this.entityData = new CategoriaPropiedadEntityData();
			this.backupData = null;

			this.IdCategoriaPropiedad = _idCategoriaPropiedad;
			this.CategoriaPropiedad = _categoriaPropiedad;
		}

		public static CategoriaPropiedad CreateCategoriaPropiedad(
		int _idCategoriaPropiedad, 
		string _categoriaPropiedad)
		{
			CategoriaPropiedad newCategoriaPropiedad = new CategoriaPropiedad();
			newCategoriaPropiedad.IdCategoriaPropiedad = _idCategoriaPropiedad;
			newCategoriaPropiedad.CategoriaPropiedad = _categoriaPropiedad;
			
			return newCategoriaPropiedad;
		}

		#endregion Constructors

		#region Properties	
			
		/// <value>This type is int.</value>
		[ Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdCategoriaPropiedad
		{
			get
			{
				return entityData.IdCategoriaPropiedad; 
			}
			
			set
			{
				if (entityData.IdCategoriaPropiedad != value)
				{
					// Raised before the store and carries the old value. OnColumnChanged below
					// carries the new one.
					OnColumnChanging(CategoriaPropiedadColumn.IdCategoriaPropiedad, entityData.IdCategoriaPropiedad);
					entityData.IdCategoriaPropiedad = value;
					// Keeps the cached key in step with the id. EntityId builds the key on first
					// use, and the key's setter writes back to this property. The equality check
					// above stops that round trip from recursing.
					this.EntityId.IdCategoriaPropiedad = value;
					// Only Unchanged moves to Changed; Added and other states are left alone, so a
					// new entity stays Added after edits.
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(CategoriaPropiedadColumn.IdCategoriaPropiedad, entityData.IdCategoriaPropiedad);
					OnPropertyChanged("IdCategoriaPropiedad");
				}
			}
		}	
		
		[Browsable(false)]
		public virtual int OriginalIdCategoriaPropiedad
		{
			get
			{
				return this.entityData.OriginalIdCategoriaPropiedad;
			}
			set
			{
				this.entityData.OriginalIdCategoriaPropiedad= value;
			}
		}
		/// <value>This type is nvarchar.</value>
		[ Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string CategoriaPropiedad
		{
			get
			{
				return entityData.CategoriaPropiedad; 
			}
			
			set
			{
				// Compared with string != (value equality), so assigning an equal string raises no
				// events and leaves the state untouched.
				if (entityData.CategoriaPropiedad != value)
				{
					OnColumnChanging(CategoriaPropiedadColumn.CategoriaPropiedad, entityData.CategoriaPropiedad);
					entityData.CategoriaPropiedad = value;
					if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					OnColumnChanged(CategoriaPropiedadColumn.CategoriaPropiedad, entityData.CategoriaPropiedad);
					OnPropertyChanged("CategoriaPropiedad");
				}
			}
		}	
		//Methods
		protected override void AddValidationRules()
		{																					
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("CategoriaPropiedad", "Categoria Propiedad"));		
			// 150 is the maximum length of the name; NotNull above rejects null separately from
			// this length check.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CategoriaPropiedad", "Categoria Propiedad", 150));


		// Runs after the built-in rules so that handlers can add to or extend them.
		if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		/// <summary>
		/// Gets the name of the underlying database table that this entity maps to.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get
			{
				return "CategoriaPropiedad";
			}
		}
		
		/// <summary>
		/// Gets the table column names of this entity.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {"IdCategoriaPropiedad", "CategoriaPropiedad"};
			}
		}
		#endregion

		#region Get Property Value/Type Methods
		#region GetTypedPropertyValue Methods
		#endregion
		#endregion
		
		#region Miscellaneous Functions
		#region IEditableObject Members

		// ___________________ TEMPLATE ___________________
		// _______								    _______
		// _______		 CategoriaPropiedadEntityData contains all the column data
		// _______		 CategoriaPropiedadBase implements IEditableObject
		// _______		 GoTo{CategoriaPropiedad.cs} -> CategoriaPropiedad implements interfaces


		/// <summary>
		/// Occurs when adding a new item is cancelled.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

    		/// <summary>
		/// Invokes the <see cref="CancelAddNew"/> method.
		/// </summary>
		public void OnCancelAddNew()
		{		
			if (!SuppressEntityEvents)
			{			
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler( this, System.EventArgs.Empty );
				}
			}
		}

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Clone copies EntityState as well, so a cancel restores the state together with
				// the values.
				this.backupData = entityData.Clone() as CategoriaPropiedadEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The entity is restored wholesale from the backup, including EntityState. Any
				// change made during the edit is dropped without column events.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				
				// A row created through binding and then cancelled is taken back out of its
				// collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((CategoriaPropiedad)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// If nothing is dirty, the state is left as it was; bindingIsNew is still cleared
				// below in either case.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A bound new row becomes Added only once it actually holds data.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion

		///<summary>
		///  Gets or sets the TList that this entity belongs to.
		///  (If any). This property is not set if entity was not obtained through EntityCollection.
		///</summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				this.parentCollection = value as TList<CategoriaPropiedad>;
			}
		}
		
		private void OnEntityChanged()
		{		
			// Collection notifications are held back during an edit transaction and while events
			// are suppressed.
			if (!SuppressEntityEvents && !inTxn)
			{
                if (this.parentCollection != null)
                {
					this.parentCollection.EntityChanged(this as CategoriaPropiedad);
				}
			}
		}
		
		#region ICloneable Interface Members
		
		/// <summary>
		/// Creates a new Object that is a copy of the current instance,
		/// registering it in the dictionary of existing copies.
		/// </summary>
		/// <param name="existingCopies">Copies already made, keyed by their source object.</param>
		/// <remarks>
		/// Is safe to convert back to the specific entity type because 
		/// the existing copies are of the same type as the source object.
		/// </remarks>
		protected virtual CategoriaPropiedad Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}
			CategoriaPropiedad copy = new CategoriaPropiedad();
			// The source is registered before its fields are copied, so a cycle that reaches this
			// object again gets this copy instead of recursing. When the source is already
			// present, the new copy is not registered.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Suppressed while setting fields, so the property setters raise no events on the
			// half-built copy.
			copy.SuppressEntityEvents = true;
			copy.IdCategoriaPropiedad = this.IdCategoriaPropiedad;
			copy.OriginalIdCategoriaPropiedad = this.OriginalIdCategoriaPropiedad;
			copy.CategoriaPropiedad = this.CategoriaPropiedad;

			foreach (System.Collections.DictionaryEntry pair in this.CustomFields)
				copy.SetPropertyValue(pair.Key.ToString(), pair.Value);

			// Set last because the property setters above may have changed the state; the copy
			// ends with exactly the source's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;	
		}
		
		/// <summary>
		/// Creates a new <see cref="CategoriaPropiedad"/> instance that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="CategoriaPropiedad"/> instance that is a copy of this instance</returns>
		public virtual CategoriaPropiedad Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new Object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new Object that is a copy of this instance</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new Object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">Copies already made, keyed by their source object.</param>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance. The copy does not have the design host)
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;

			if (x is ICloneable)
			{
				// Falls back to plain ICloneable, so existingCopies is unused on this path.
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// MakeCopyOf overload
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null) return null;

			if (x is ICloneableEx)
			{
				// Passes the shared dictionary so that shared references inside the graph are
				// copied once.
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
		/// Makes a deep copy of this object.
		/// </summary>
		/// <returns>A copy of this object, the copy does not have the design host</returns>
		public virtual CategoriaPropiedad DeepCopy()
		{		
			return EntityHelper.Clone<CategoriaPropiedad>(this as CategoriaPropiedad);
		}
		#endregion
		#region Data Properties
			
		#endregion

		#region Methods
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			// A pending edit is rolled back first; after that, entityData is replaced entirely.
			obj.CancelEdit();
			this.entityData = null;
			if (_originalData != null)
			{
				// Goes back to the last accepted snapshot. If nothing was ever accepted, the
				// entity becomes empty data in the Added state.
				this.entityData = _originalData.Clone() as CategoriaPropiedadEntityData;
			}
			else
			{
				entityData = new CategoriaPropiedadEntityData();
			}
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// A copy is stored, so later edits to entityData do not change the baseline.
			this._originalData = this.entityData.Clone() as CategoriaPropiedadEntityData;
		}

		public bool IsPropertyChanged(CategoriaPropiedadColumn column)
		{
			bool retVal = false;
			if (this._originalData == null) return true;
			switch(column)
			{
				case CategoriaPropiedadColumn.IdCategoriaPropiedad:
					retVal = this.entityData.IdCategoriaPropiedad != this._originalData.IdCategoriaPropiedad;  
					break;
				case CategoriaPropiedadColumn.CategoriaPropiedad:
					retVal = this.entityData.CategoriaPropiedad != this._originalData.CategoriaPropiedad;  
					break;
			}

			return retVal;
		}
		
        
		/// <summary>
		///  Compares the current values with the Original Data values to test for modification
		/// </summary>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (this._originalData == null) return true;
			retVal = retVal || this.entityData.IdCategoriaPropiedad != this._originalData.IdCategoriaPropiedad;
			retVal = retVal || this.entityData.CategoriaPropiedad != this._originalData.CategoriaPropiedad;

			return retVal;
		}

		public CategoriaPropiedad GetOriginalEntity()
		{
			if (this._originalData != null)
				return CreateCategoriaPropiedad(this._originalData.IdCategoriaPropiedad, this._originalData.CategoriaPropiedad);
			else
				return (CategoriaPropiedad)this.Clone();
		}

		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly because it can come in from data binding.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is CategoriaPropiedadBase)
				return CategoriaPropiedadBase.ValueEquals(this, (CategoriaPropiedadBase)Object1);
			else
				return false;
		}


		public override int GetHashCode()
		{
			// A null name contributes zero to the hash. Two entities equal under
			// ValueEquals have the same id and name and therefore the same hash.
			return this.IdCategoriaPropiedad.GetHashCode()^
			(this.CategoriaPropiedad == null ? 0 : this.CategoriaPropiedad.GetHashCode());
		}

		/// <summary>
		/// Equals overload.
		/// </summary>
		public virtual bool Equals(CategoriaPropiedadBase toObject)
		{
			if (toObject == null) return false;
			return CategoriaPropiedadBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares to CategoriaPropiedadBase instances.
		/// </summary>
		public static bool ValueEquals(CategoriaPropiedadBase Object1, CategoriaPropiedadBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			if ( ( Object1 == null && Object2 != null ) ||  (Object1 != null && Object2 == null) ) return false;
		
			bool Equal = true;
			if (Object1.IdCategoriaPropiedad != Object2.IdCategoriaPropiedad)
				Equal = false;
			// Ordinal string equality; case and culture are not ignored.
			if (Object1.CategoriaPropiedad != Object2.CategoriaPropiedad)
				Equal = false;
			return Equal;
		}

		#endregion

		#region ICloneableEx Members
		#endregion

		#region IComponent Members

		private ISite _site = null;

		/// <inheritdoc />
		[XmlIgnore,
		SoapIgnore,
		Browsable(false)]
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
		#endregion

		#region IDisposable Members

		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// The dispose method that implements IDisposable.
		/// </summary>
		/// <remarks>
		/// The Dispose method performs the actual work of releasing
		/// the unmanaged resources.  This method can be called repeatedly
		/// without side effects.
		/// </remarks>
		public virtual void Dispose()
		{			
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and optionally managed resources
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing) 
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}

		#endregion
		
		/// <summary>
		/// Gets or sets the key of this entity.
		/// </summary>
		[XmlIgnore()]
		public virtual CategoriaPropiedadKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created lazily from the current id. Later id changes reach it through the
					// property setter.
					_entityId = new CategoriaPropiedadKey(this);
				}
				return _entityId;
			}

			set
			{
				if (value != null)
				{
					// Attaching the key to this entity means later key id writes update this
					// entity's id.
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get
			{
				// State lives in entityData, so swapping entityData during cancel or copy also
				// swaps the state.
				return entityData.EntityState;
			}
			
			set
			{
				entityData.EntityState = value;
			}
		}

		[XmlIgnore()]
		public override string EntityTrackingKey
        {
            get
            {
                // Built once from the id at first read and never recomputed. An id change
                // afterwards leaves the old key, e.g. "CategoriaPropiedad|7" stays after the id
                // becomes 8.
                if(entityTrackingKey == null) entityTrackingKey = new StringBuilder("CategoriaPropiedad").Append("|").Append( IdCategoriaPropiedad.ToString()).ToString();
                return entityTrackingKey;
            }

            set
            {
				// A null assignment is ignored, so the key cannot be reset to force a rebuild.
				if(value != null) entityTrackingKey = value;
            }
		}

		public override string ToString()
		{
			// Argument 3 is the runtime type and comes first. Argument 2 is the newline after each
			// line.
			return string.Format(CultureInfo.InvariantCulture, "{3}{2}- IdCategoriaPropiedad: {0}{2}- CategoriaPropiedad: {1}{2}", IdCategoriaPropiedad, this.CategoriaPropiedad, Environment.NewLine, this.GetType());
		}

        public virtual void OnColumnChanging(CategoriaPropiedadColumn column)
        {
            this.OnColumnChanging(column, null);
        }

        public virtual void OnColumnChanged(CategoriaPropiedadColumn column)
        {
            this.OnColumnChanged(column, null);
        }
 		/// <summary>
		/// Triggers the EventHandler responsible for tracking changes as they occur
		/// </summary>
		/// <param name="column">The column affected.</param>
		/// <param name="value">The new value that triggered the event.</param>
		public virtual void OnColumnChanging(CategoriaPropiedadColumn column, object value)
		{		
			if (!SuppressEntityEvents)
			{			
				CategoriaPropiedadEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler( this, new CategoriaPropiedadEventArgs( column, value ) );
				}
			}
		}
		
		/// <summary>
		/// Triggers the EventHandler responsible for tracking changes as they occur
		/// </summary>
		/// <param name="column">The column affected.</param>
		/// <param name="value">The new value that triggered the event.</param>
		public virtual void OnColumnChanged(CategoriaPropiedadColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				CategoriaPropiedadEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler( this, new CategoriaPropiedadEventArgs( column, value ) );	
				}	
				// Runs after the handlers, under the same suppression check. The column-changing
				// path does not notify the collection.
				this.OnEntityChanged();
			}
		}		
		#endregion
		
		[Browsable(false)]
		public CategoriaPropiedadEntityData OriginalData
		{
			get { return this._originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class CategoriaPropiedadEntityData : ICloneable, ICloneableEx
		{
			public int IdCategoriaPropiedad;
			public int OriginalIdCategoriaPropiedad;
			public string CategoriaPropiedad = System.String.Empty;
	
			public object Clone()
			{
				CategoriaPropiedadEntityData _tmp = new CategoriaPropiedadEntityData();
				_tmp.IdCategoriaPropiedad = this.IdCategoriaPropiedad;
				_tmp.OriginalIdCategoriaPropiedad = this.OriginalIdCategoriaPropiedad;
				_tmp.CategoriaPropiedad = this.CategoriaPropiedad;

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies= new System.Collections.Hashtable();
				CategoriaPropiedadEntityData _tmp = new CategoriaPropiedadEntityData();
				_tmp.IdCategoriaPropiedad = this.IdCategoriaPropiedad;
				_tmp.OriginalIdCategoriaPropiedad = this.OriginalIdCategoriaPropiedad;
				_tmp.CategoriaPropiedad = this.CategoriaPropiedad;

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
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
			/// <summary>
			/// New data starts as Added; AcceptChanges in the base class is what moves it on.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
	
		}
	}
	
	#endregion
	

	#region CategoriaPropiedadColumn Enum

	/// <summary>
	/// Enumerate the CategoriaPropiedadBase columns.
	/// </summary>
	[CLSCompliant(true)]
	public enum CategoriaPropiedadColumn
	{		
			
		/// <summary>
		/// IdCategoriaPropiedad : 
		/// </summary>
		[EnumTextValue("IdCategoriaPropiedad")]
		IdCategoriaPropiedad, 
	
		/// <summary>
		/// CategoriaPropiedad : 
		/// </summary>
		[EnumTextValue("CategoriaPropiedad")]
		CategoriaPropiedad, 
	}//End enum

	#endregion CategoriaPropiedadColumn Enum
	
	#region CategoriaPropiedadComparer

	/// <summary>
	/// IComparer Class to support Sort and BindingSource.Find operations
	/// </summary>
	public class CategoriaPropiedadComparer : 
		System.Collections.Generic.IComparer<CategoriaPropiedad>
	{
		private CategoriaPropiedadColumn whichComparison;
	
		/// <summary>
		/// Initializes a new instance of the <see cref="CategoriaPropiedadComparer"/> class.
		/// </summary>
		public CategoriaPropiedadComparer() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CategoriaPropiedadComparer"/> class.
		/// </summary>
		/// <param name="column">The column to compare by.</param>
		public CategoriaPropiedadComparer(CategoriaPropiedadColumn column) 
		{ 
			this.whichComparison = column;
		}
		
		#region IComparer<CategoriaPropiedad> Members

		/// <summary>
		/// Tests for <see cref="CategoriaPropiedad"/> object equality. Use <see cref="EntityBase.Key"/>
		/// when possible because it is faster.
		/// </summary>
		public bool Equals(CategoriaPropiedad a, CategoriaPropiedad b)
		{
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets the hashcode for the passed entity. Use <see cref="EntityBase.Key"/>
		/// when possible because it is faster.
		/// </summary>
		/// <param name="entity">The entity to generate the hash code for</param>
		/// <returns>The generated hash code as an int.</returns>
		public int GetHashCode(CategoriaPropiedad entity)
		{
			return entity.GetHashCode();
		}
					
		/// <summary>
		/// Compares two CategoriaPropiedad instances by the selected column
		/// </summary>
		public int Compare(CategoriaPropiedad a, CategoriaPropiedad b)
		{
			// The enum name is used as the property name, so each column member has to match a
			// property exactly.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		public CategoriaPropiedadColumn WhichComparison
		{
			get {return this.whichComparison;}
			set {this.whichComparison = value;}
		}
		#endregion
	}	
	#endregion
	
	#region CategoriaPropiedadEventArgs class

	/// <summary>
	/// <see cref="CategoriaPropiedad"/> Event Args
	/// </summary>
	public class CategoriaPropiedadEventArgs : System.EventArgs
	{
		private CategoriaPropiedadColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="CategoriaPropiedadEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column affected.</param>
		public CategoriaPropiedadEventArgs(CategoriaPropiedadColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CategoriaPropiedadEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column affected.</param>
		/// <param name="value">The value that triggered the event.</param>
		public CategoriaPropiedadEventArgs(CategoriaPropiedadColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
	
		public CategoriaPropiedadColumn Column
		{
			get { return column; }
		}
	
		public object Value
		{
			get	{ return this.value; }
		}
	}
	
	#endregion CategoriaPropiedadEventArgs class
	
	#region CategoriaPropiedadKey class

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="CategoriaPropiedad"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class CategoriaPropiedadKey : EntityKeyBase	
	{
		#region Constructors

        /// <summary>
		/// Initializes a new instance of the <see cref="CategoriaPropiedadKey"/> class.
		/// </summary>
        public CategoriaPropiedadKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CategoriaPropiedadKey"/> class.
		/// </summary>
		/// <param name="entity">The entity this key belongs to.</param>
		public CategoriaPropiedadKey(CategoriaPropiedadBase entity)
		{	
			this.Entity = entity;
			if (entity != null) 
                    {
				this.IdCategoriaPropiedad = entity.IdCategoriaPropiedad ;
                    }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CategoriaPropiedadKey"/> class.
		/// </summary>
		public CategoriaPropiedadKey(int _idCategoriaPropiedad)
		{
			this.IdCategoriaPropiedad = _idCategoriaPropiedad;
		}
		#endregion Constructors

		#region Public Properties
		
		/// <summary>
		/// Gets or sets the entity object.
		/// </summary>
		public CategoriaPropiedadBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		#endregion Public Properties
			
		
		#region Accessors
		
		public int IdCategoriaPropiedad
		{
			get { return this._idCategoriaPropiedad; }
			set
			{
				// Write-through to the owning entity. Its setter writes back here only when the
				// value differs, which ends the loop.
				if (this.Entity != null)
					this.Entity.IdCategoriaPropiedad = value;
					
				this._idCategoriaPropiedad = value;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Loads values from a supplied <see cref="IDictionary">dictionary</see> into this <see cref="EntityKeyBase"/> instance.
		/// </summary>
		/// <param name="values">Dictionary that contains initialization values for this instance.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads 0. Otherwise the value is converted to int, so a
				// string such as "12" gives 12.
				this.IdCategoriaPropiedad = values["IdCategoriaPropiedad"] != null ? (int) EntityUtil.ChangeType(values["IdCategoriaPropiedad"], typeof(int)) : (int)0;
			}
		}

		/// <summary>
		/// Creates and returns a collection that contains the entity key properties
		/// and their corresponding values for this instance of <see cref="EntityKeyBase"/>.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdCategoriaPropiedad", IdCategoriaPropiedad);
			return values;
		}
	
		/// <summary>
		/// ToString Override
		/// </summary>
		public override string ToString()
		{
			return string.Format("IdCategoriaPropiedad: {0}{1}", this.IdCategoriaPropiedad, System.Environment.NewLine); 
		}

		#endregion
		
		private CategoriaPropiedadBase _entity;
		private int _idCategoriaPropiedad;
	}
	#endregion
} // end namespace
