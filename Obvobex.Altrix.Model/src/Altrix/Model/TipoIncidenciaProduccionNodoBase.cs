using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Security;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
#region TipoIncidenciaProduccionNodoEventArgs class
/// <summary>
/// Provides data for the TipoIncidenciaProduccionNodo events.
/// </summary>
public class TipoIncidenciaProduccionNodoEventArgs: System.EventArgs
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TipoIncidenciaProduccionNodoEventArgs"/> class.
    /// </summary>
    /// <param name="column">The Column.</param>
    public TipoIncidenciaProduccionNodoEventArgs(TipoIncidenciaProduccionNodoColumn column)
    {
        this.column = column;
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="TipoIncidenciaProduccionNodoEventArgs"/> class.
    /// </summary>
    /// <param name="column">The Column.</param>
    /// <param name="value">The Value.</param>
    public TipoIncidenciaProduccionNodoEventArgs(TipoIncidenciaProduccionNodoColumn column, object value)
    {
        this.column = column;
        this.value = value;
    }
    
    /// <summary>
    /// The column.
    /// </summary>
        private TipoIncidenciaProduccionNodoColumn column;
    /// <summary>
    /// The value.
    /// </summary>
    private object value;
    
        /// <summary>
        /// Gets the column which value was changed.
        /// </summary>
        /// <value>The Column.</value>
    public TipoIncidenciaProduccionNodoColumn Column 
        {
            get
            {
                return column;
            }
        }
    
    /// <summary>
    /// Gets the new value of the column which value was changed.
    /// </summary>
    public object Value 
        {
            get
            {
                return value;
            }
        }
    }
    #endregion

         #region TipoIncidenciaProduccionNodoComparer
    #region TipoIncidenciaProduccionNodoComparer class
    /// <summary>
    /// Compares each member of two objects with a <see cref="TipoIncidenciaProduccionNodo"/> object and returns a value to indicate if they are equal, or sorts the objects.
	/// The comparer is designed to be passed in the constructor of a TList of TipoIncidenciaProduccionNodo's. 
	/// Using it, the underlying list can be easily sorted by one of the members (the one specified in the constructor).
    /// </summary>
    public class TipoIncidenciaProduccionNodoComparer : System.Collections.Generic.IComparer<TipoIncidenciaProduccionNodo>
    {
        private TipoIncidenciaProduccionNodoColumn whichComparison;
        
        public TipoIncidenciaProduccionNodoComparer()
        {
            this.whichComparison = (TipoIncidenciaProduccionNodoColumn)Enum.GetValues(typeof(TipoIncidenciaProduccionNodoColumn)).GetValue(0);
        }
        
        public TipoIncidenciaProduccionNodoComparer(TipoIncidenciaProduccionNodoColumn column)
        {
            this.whichComparison = column;
        }
        
        /// <summary>
        /// Equality here means the chosen column compares equal. The hash comes from every field,
        /// so it does not follow this Equals.
        /// </summary>
        public bool Equals(TipoIncidenciaProduccionNodo a, TipoIncidenciaProduccionNodo b) 
        {
            return Compare(a, b) == 0;
        }
        
        public int GetHashCode(TipoIncidenciaProduccionNodo entity)
        {
            return entity.GetHashCode();
        }
        
        public int Compare(TipoIncidenciaProduccionNodo a, TipoIncidenciaProduccionNodo b)
        {
            // The column enum's name is used as the property name to compare, so names in the enum
            // have to match property names. A comparer made without a column uses the enum's
            // first (lowest) defined member.
            EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
            return c.Compare(a,b);
        }
        
        public TipoIncidenciaProduccionNodoColumn WhichComparison
        {
            get
            {
                return whichComparison;
            }
            set
            {
                whichComparison = value;
            }
        }
    }
    #endregion
    #endregion
    
    #region TipoIncidenciaProduccionNodoKey class
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TipoIncidenciaProduccionNodo"/> object.
	/// </summary>
	[Serializable]
    	[System.CLSCompliant(true)]
	public class TipoIncidenciaProduccionNodoKey : EntityKeyBase
	{

        #region Member Variables
        private TipoIncidenciaProduccionNodoBase _entity;
		private int _idTipoIncidenciaProduccionNodo;
		#endregion
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoIncidenciaProduccionNodoKey"/> class.
		/// </summary>
		public TipoIncidenciaProduccionNodoKey() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoIncidenciaProduccionNodoKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public TipoIncidenciaProduccionNodoKey(TipoIncidenciaProduccionNodoBase entity)
		{
            Entity = entity;
			
			if (entity != null)
			{
				IdTipoIncidenciaProduccionNodo = entity.IdTipoIncidenciaProduccionNodo;
				}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoIncidenciaProduccionNodoKey"/> class.
		/// </summary>
		/// <param name="_idTipoIncidenciaProduccionNodo">The Id tipo incidencia produccion nodo.</param>
		public TipoIncidenciaProduccionNodoKey(int _idTipoIncidenciaProduccionNodo)
		{
			this.IdTipoIncidenciaProduccionNodo = _idTipoIncidenciaProduccionNodo;
		}

		#endregion
		
	    #region Properties


	    /// <summary>
	    /// Gets or sets the Entity of the TipoIncidenciaProduccionNodo Key.
	    /// </summary>
        /// <value>The entity object.</value>
		public TipoIncidenciaProduccionNodoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

	    public int IdTipoIncidenciaProduccionNodo
		{
            get
            { 
                return _idTipoIncidenciaProduccionNodo; 
            }			
			set
			{
                // A key bound to an entity pushes the id into that entity first. The entity setter
                // ignores equal values, which is what stops the two from calling each other for
                // ever.
                if (this.Entity != null)
                    this.Entity.IdTipoIncidenciaProduccionNodo = value;
    			
			    _idTipoIncidenciaProduccionNodo = value;
			}
		}
	
		#endregion

	    #region Methods
		/// <summary>
		/// Loads a TipoIncidenciaProduccionNodo Key from a dictionary of key / value pairs. If the source dictionary contains a key for which this entity 
		/// does not have a corresponding value, the source dictionary's value for that key is ignored.
		/// </summary>
		/// <param name="values">Contains the local values to be loaded.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null) 
			{
				// A missing or null entry sets the id to 0. An entry that cannot be converted to
				// int throws from the conversion.
				IdTipoIncidenciaProduccionNodo = values["IdTipoIncidenciaProduccionNodo"] != null ? (int) EntityUtil.ChangeType(values["IdTipoIncidenciaProduccionNodo"], typeof(int)) : (int)0;
			}
		}

		/// <summary>
		/// Converts this TipoIncidenciaProduccionNodo Key into a dictionary of key / value pairs. The returned dictionary can be used to reconstruct this
		/// TipoIncidenciaProduccionNodo Key's original value or this same value with different properties.
		/// </summary>
		/// <returns>A dictionary of key / value pairs.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();

			values.Add("IdTipoIncidenciaProduccionNodo", this.IdTipoIncidenciaProduccionNodo);
			return values;
		}

		/// <summary>
		/// Gets a String which describes the current TipoIncidenciaProduccionNodoKey
		/// </summary>
		/// <returns>A string.</returns>
		public override string ToString()
		{
			return string.Format("IdTipoIncidenciaProduccionNodo: {0}" + System.Environment.NewLine, IdTipoIncidenciaProduccionNodo);
		}
	
		#endregion
	}
	#endregion
	
	#region TipoIncidenciaProduccionNodoBase Class
	/// <summary>
	/// The TipoIncidenciaProduccionNodoBase type implements the <see cref="TipoIncidenciaProduccionNodo"/> class.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class TipoIncidenciaProduccionNodoBase : EntityBase, ITipoIncidenciaProduccionNodo, IEntityId<TipoIncidenciaProduccionNodoKey>
	{
		#region Variable Declarations
		/// <summary>
		/// The data structure representing this TipoIncidenciaProduccionNodo's private data.
		/// </summary>
		private TipoIncidenciaProduccionNodoEntityData entityData;
		
		/// <summary>
		/// The data structure representing this TipoIncidenciaProduccionNodo's private data suitable for in transaction.
		/// </summary>
		private TipoIncidenciaProduccionNodoEntityData _originalData;
		private TipoIncidenciaProduccionNodoEntityData backupData;

		/// <summary>
		/// The data structure representing this TipoIncidenciaProduccionNodo's private data suitable for tracking.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// The parent <see cref="TipoIncidenciaProduccionNodoCollection"/> object of type <see cref="TipoIncidenciaProduccionNodo"/>.
		/// </summary>
		[NonSerialized] 
		private TList<TipoIncidenciaProduccionNodo> parentCollection;

		/// <summary>
		/// The EntityId object to uniquely identity this entity.
		/// </summary>
        private TipoIncidenciaProduccionNodoKey _entityId;

		#endregion
		// Shared/static event/variables
        /// <summary>
        /// Fires after <see cref="TipoIncidenciaProduccionNodo" /> is added to a <see cref="TList{TipoIncidenciaProduccionNodo}"/>
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;
		
		#region members
		#region Custom Events
        /// <summary>
        /// Occurs when the value of the specified column on the TipoIncidenciaProduccionNodo is changing.
        /// </summary>
        [field:NonSerialized]
		public event TipoIncidenciaProduccionNodoEventHandler ColumnChanging;

       	
        /// <summary>
        /// Occurs when the value of the specified column on the TipoIncidenciaProduccionNodo has changed.
        /// </summary>        
        [field:NonSerialized]
		public event TipoIncidenciaProduccionNodoEventHandler ColumnChanged;
		#endregion
		private bool inTxn=false;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoIncidenciaProduccionNodoBase"/> class.
		/// </summary>
		public TipoIncidenciaProduccionNodoBase()
		{
			this.entityData = new TipoIncidenciaProduccionNodoEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoIncidenciaProduccionNodoBase"/> class.
		/// </summary>
    public TipoIncidenciaProduccionNodoBase(System.Nullable<int> _idNode, System.Nullable<int> _idTipoIncidenciaProduccion, System.Nullable<long> _tiempoEstimadoTicks) 
		{
			this.entityData = new TipoIncidenciaProduccionNodoEntityData();
			backupData = null;

			this.IdNode = _idNode;
			this.IdTipoIncidenciaProduccion = _idTipoIncidenciaProduccion;
			this.TiempoEstimadoTicks = _tiempoEstimadoTicks;
		}

		/// <summary>
		/// Static method CreateTipoIncidenciaProduccionNodo
		/// </summary>
    public static TipoIncidenciaProduccionNodo CreateTipoIncidenciaProduccionNodo(System.Nullable<int> _idNode, System.Nullable<int> _idTipoIncidenciaProduccion, System.Nullable<long> _tiempoEstimadoTicks)
		{
			TipoIncidenciaProduccionNodo newTipoIncidenciaProduccionNodo = new TipoIncidenciaProduccionNodo();
			newTipoIncidenciaProduccionNodo.IdNode = _idNode;
			newTipoIncidenciaProduccionNodo.IdTipoIncidenciaProduccion = _idTipoIncidenciaProduccion;
			newTipoIncidenciaProduccionNodo.TiempoEstimadoTicks = _tiempoEstimadoTicks;
			return newTipoIncidenciaProduccionNodo;
		}
				
		#region Properties	
			
		[System.ComponentModel.ReadOnly(false), System.ComponentModel.Description(""), System.ComponentModel.Bindable(true)]						
		public virtual int IdTipoIncidenciaProduccionNodo
		{
			get
			{
				return this.entityData.IdTipoIncidenciaProduccionNodo; 
			}

			set
			{
				// Setting a value equal to the current one raises no events and leaves the state
				// as it is. Nullable comparison treats two nulls as equal.
				if (this.entityData.IdTipoIncidenciaProduccionNodo == value)
					return;

                // ColumnChanging receives the old value and ColumnChanged the new one. Both events
                // and the parent list notification are skipped while SuppressEntityEvents is set,
                // but OnPropertyChanged is still called.
                this.OnColumnChanging(TipoIncidenciaProduccionNodoColumn.IdTipoIncidenciaProduccionNodo, this.entityData.IdTipoIncidenciaProduccionNodo);
                this.entityData.IdTipoIncidenciaProduccionNodo = value;
				// The key object is kept in step with the identity column. EntityId's getter
				// creates the key on first use, and that key writes the value back to the entity
				// too, but the setter returns early on an equal value so this does not loop.
				this.EntityId.IdTipoIncidenciaProduccionNodo = value;
				// Only Unchanged turns into Changed. Added and other states are left alone, so an
				// unsaved row keeps Added.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
                this.OnColumnChanged(TipoIncidenciaProduccionNodoColumn.IdTipoIncidenciaProduccionNodo, this.entityData.IdTipoIncidenciaProduccionNodo);				
				this.OnPropertyChanged("IdTipoIncidenciaProduccionNodo");
		    }
		}
		    
		[System.ComponentModel.Description(""), System.ComponentModel.Bindable(true)]						
		public virtual System.Nullable<int> IdNode
		{
			get
			{
				return this.entityData.IdNode; 
			}

			set
			{
				if (this.entityData.IdNode == value)
					return;

                this.OnColumnChanging(TipoIncidenciaProduccionNodoColumn.IdNode, this.entityData.IdNode);
                this.entityData.IdNode = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
                this.OnColumnChanged(TipoIncidenciaProduccionNodoColumn.IdNode, this.entityData.IdNode);				
				this.OnPropertyChanged("IdNode");
		    }
		}
		    
		[System.ComponentModel.Description(""), System.ComponentModel.Bindable(true)]						
		public virtual System.Nullable<int> IdTipoIncidenciaProduccion
		{
			get
			{
				return this.entityData.IdTipoIncidenciaProduccion; 
			}

			set
			{
				if (this.entityData.IdTipoIncidenciaProduccion == value)
					return;

                this.OnColumnChanging(TipoIncidenciaProduccionNodoColumn.IdTipoIncidenciaProduccion, this.entityData.IdTipoIncidenciaProduccion);
                this.entityData.IdTipoIncidenciaProduccion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
                this.OnColumnChanged(TipoIncidenciaProduccionNodoColumn.IdTipoIncidenciaProduccion, this.entityData.IdTipoIncidenciaProduccion);				
				this.OnPropertyChanged("IdTipoIncidenciaProduccion");
		    }
		}
		    
		[System.ComponentModel.Description(""), System.ComponentModel.Bindable(true)]						
		public virtual System.Nullable<long> TiempoEstimadoTicks
		{
			get
			{
				return this.entityData.TiempoEstimadoTicks; 
			}

			set
			{
				if (this.entityData.TiempoEstimadoTicks == value)
					return;

                this.OnColumnChanging(TipoIncidenciaProduccionNodoColumn.TiempoEstimadoTicks, this.entityData.TiempoEstimadoTicks);
                this.entityData.TiempoEstimadoTicks = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
                this.OnColumnChanged(TipoIncidenciaProduccionNodoColumn.TiempoEstimadoTicks, this.entityData.TiempoEstimadoTicks);				
				this.OnPropertyChanged("TiempoEstimadoTicks");
		    }
		}
		    
		[XmlIgnore]
		[Browsable(false), Bindable(false)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get
			{
				return this.entityData.IdNodeSource;
			}
			set { this.entityData.IdNodeSource = value; }
		}
		[XmlIgnore]
		[Browsable(false), Bindable(false)]
		public virtual TipoIncidenciaProduccion IdTipoIncidenciaProduccionSource
		{
			get
			{
				return this.entityData.IdTipoIncidenciaProduccionSource;
			}
			set { this.entityData.IdTipoIncidenciaProduccionSource = value; }
		}
		#endregion

		#region Collections

		#endregion

        #region Validation

        protected override void AddValidationRules()
        {
            // Listeners on the static event are shared by all instances and run each time rules
            // are added to any entity of this type.
            if (AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
        }
        #endregion

                #region Source Foreign Key Property Loaders
        #endregion

		#region Table Meta Data
		/// <summary>
		/// Gets the name of the source table from which data is loaded.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TipoIncidenciaProduccionNodo"; }
		}
		
		/// <summary>
		/// Gets an array of available Database Columns.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// These names have to stay in step with the column enum and the fields of the data
			// class.
			get { return new string[] {"IdTipoIncidenciaProduccionNodo", "IdNode", "IdTipoIncidenciaProduccion", "TiempoEstimadoTicks"}; }
		}
		#endregion

		#region Methods
        /// <summary>
        /// Occurs when CancelChanges is called
        /// </summary>
        [field:NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;
        /// <summary>
        /// Delegate to notify CancelAddNewEvents
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Invoke when this Template has been canceled
        /// </summary>
        public void OnCancelAddNew()
        {			
			// The cancel notification is held back while SuppressEntityEvents is set.
			if (!this.SuppressEntityEvents)
			{
                CancelAddNewEventHandler handler = CancelAddNew;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
			}
        }

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored while an edit is open, so the backup always holds
			// the values from before the first BeginEdit.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as TipoIncidenciaProduccionNodoEntityData;
				inTxn = true;

			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swapping in the backup restores every field and the entity state at once,
				// because the state lives in the data object. No change events are raised for the
				// restored values.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row that a binding list created and that is still marked bindingIsNew gets
				// cancelled out of existence: it is taken out of the parent list, not just
				// reverted.
				if (this.bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove(this as TipoIncidenciaProduccionNodo);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{

					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
						if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		/// <summary>
		/// Gets the parent collection.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override System.Object ParentCollection
		{
			get
			{
				return parentCollection; 
			}

			set
			{
				// A value that is not a TList of this entity type is stored as null without an
				// error.
				parentCollection = value as TList<TipoIncidenciaProduccionNodo>;
			}
		}
		
		/// <summary>
		/// Notifies the parent collection that one of the properties for this Entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{			
			// Parent list notifications are held back while an IEditableObject edit is open. When
			// the edit ends or is cancelled, no catch-up notification is sent from here.
			if (!this.SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as TipoIncidenciaProduccionNodo);
				}
			}
		}

		#region Cloning Methods

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <param name="existingCopies">Copies already made, keyed by their source.</param>
        /// <returns>A new object that is a copy of this instance.</returns>
        protected virtual TipoIncidenciaProduccionNodo Copy(System.Collections.IDictionary existingCopies)
        {
            if (existingCopies == null)
            {
                existingCopies = new System.Collections.Hashtable();
            }
            TipoIncidenciaProduccionNodo copy = new TipoIncidenciaProduccionNodo();
            //Guard against an infinite loop when relationships are bidirectional.
            if(!existingCopies.Contains(this))
                existingCopies.Add(this, copy); 
            // Events stay off while the copy is filled, so the copy's setters notify no listener
            // and no parent list. The state copied at the end then replaces the Changed that those
            // setters may have set.
            copy.SuppressEntityEvents = true;
            copy.IdTipoIncidenciaProduccionNodo = IdTipoIncidenciaProduccionNodo;
            copy.IdNode = IdNode;
            copy.IdTipoIncidenciaProduccion = IdTipoIncidenciaProduccion;
            copy.TiempoEstimadoTicks = TiempoEstimadoTicks;
            // A related object that was already copied in this pass is reused, so shared
            // references in the source stay shared in the copy. Otherwise it is cloned, and a null
            // source stays null.
            if (IdNodeSource != null && existingCopies.Contains(IdNodeSource))
                copy.IdNodeSource = existingCopies[IdNodeSource] as OrganizacionActivo;
            else
                copy.IdNodeSource = MakeCopyOf(IdNodeSource, existingCopies) as OrganizacionActivo;
            if (IdTipoIncidenciaProduccionSource != null && existingCopies.Contains(IdTipoIncidenciaProduccionSource))
                copy.IdTipoIncidenciaProduccionSource = existingCopies[IdTipoIncidenciaProduccionSource] as TipoIncidenciaProduccion;
            else
                copy.IdTipoIncidenciaProduccionSource = MakeCopyOf(IdTipoIncidenciaProduccionSource, existingCopies) as TipoIncidenciaProduccion;
            // Custom fields are copied by key as they are, not cloned, so reference values end up
            // shared with the original.
            foreach (System.Collections.DictionaryEntry de in this.CustomFields)
                copy.SetPropertyValue(de.Key.ToString(), de.Value);
            copy.EntityState = this.EntityState;
            copy.SuppressEntityEvents = false;
            return copy;
        }
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public virtual TipoIncidenciaProduccionNodo Copy()
        {
            return this.Copy(null);
        }
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        public object Clone()
        {
            return this.Copy(null);
        }
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <param name="existingCopies">Copies already made, keyed by their source.</param>
        /// <returns>A new object that is a copy of this instance.</returns>
        public object Clone(System.Collections.IDictionary existingCopies)
        {
            return this.Copy(existingCopies);
        }

        /// <summary>
        /// Method prevents an UnhandledExceptionEvent being raised if class does
        /// not implement ICloneable interface.
        /// </summary>
        /// <param name="x">The object to copy.</param>
        /// <returns>The copy, or null.</returns>
        public static object MakeCopyOf( object x )
        {
            // A type that is not ICloneable throws NotSupportedException, so every related object
            // stored on an entity needs to be cloneable.
            if( x == null ) return null;
            else if( x is ICloneable )
            {
                ICloneable clonable = (ICloneable)x;
                return clonable.Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }

        /// <summary>
        /// Method prevents an UnhandledExceptionEvent being raised if class does
        /// not implement ICloneable interface.
        /// </summary>
        /// <param name="x">The object to copy.</param>
        /// <param name="existingCopies">Copies already made, keyed by their source.</param>
        /// <returns>The copy, or null.</returns>
        public static object MakeCopyOf( object x, System.Collections.IDictionary existingCopies )
        {
            // Null gives null. ICloneableEx is checked first so that the copy map reaches related
            // objects. Objects that are neither ICloneableEx nor ICloneable throw
            // NotSupportedException.
            if( x == null ) return null;
            else if (x is ICloneableEx)
            {
                ICloneableEx clonable = (ICloneableEx)x;
                return clonable.Clone(existingCopies);
            }
            else if( x is ICloneable )
            {
                ICloneable clonable = (ICloneable)x;
                return clonable.Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
        
        public virtual TipoIncidenciaProduccionNodo DeepCopy()
        {
            return EntityHelper.Clone<TipoIncidenciaProduccionNodo>(this as TipoIncidenciaProduccionNodo);    
        }

		/// <summary>
		/// Undo all changes made to this entity.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			
			this.entityData = null;
			
			if (_originalData != null)
			{
				// A clone is restored rather than the snapshot itself, so later edits cannot
				// change _originalData and a second CancelChanges gives the same result.
				this.entityData = _originalData.Clone() as TipoIncidenciaProduccionNodoEntityData;
			}
			else
			{
				this.entityData = new TipoIncidenciaProduccionNodoEntityData();
			}

		}
		
		/// <summary>
		/// Accept changes made to this entity. After calling this Method, properties HasChanged and IsDirty would be false. You can also use this method to implement optimistic concurrency.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone and not a shared reference, so setters that change
			// entityData leave the accepted values as they were.
			_originalData = entityData.Clone() as TipoIncidenciaProduccionNodoEntityData;
		}
		
		/// <summary>
		/// Returns true if the specified property was changed (different than the original value).
		/// </summary>
		/// <param name="column">The name of the property to test.</param>
		/// <returns>true if one of the properties for this Entity have changed; otherwise, false.</returns>
		public bool IsPropertyChanged(TipoIncidenciaProduccionNodoColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column )
			{
			case TipoIncidenciaProduccionNodoColumn.IdTipoIncidenciaProduccionNodo:
				// _originalData is null until AcceptChanges has run, so this method and
				// HasDataChanged count an entity that has never been accepted as changed.
				return this.entityData.IdTipoIncidenciaProduccionNodo != this._originalData.IdTipoIncidenciaProduccionNodo;
			case TipoIncidenciaProduccionNodoColumn.IdNode:
				return this.entityData.IdNode != this._originalData.IdNode;
			case TipoIncidenciaProduccionNodoColumn.IdTipoIncidenciaProduccion:
				return this.entityData.IdTipoIncidenciaProduccion != this._originalData.IdTipoIncidenciaProduccion;
			case TipoIncidenciaProduccionNodoColumn.TiempoEstimadoTicks:
				return this.entityData.TiempoEstimadoTicks != this._originalData.TiempoEstimadoTicks;
			default:
				return false;
			}			
		}	

		/// <summary>
		/// Determines whether this instance has changed.
		/// </summary>
		public bool HasDataChanged()
		{
			bool _isDataChanged = false;
			if (this._originalData == null)
				return true;
			// Every column is compared. The result is true when at least one current value differs
			// from the accepted snapshot, and a null against a value counts as a difference.
			_isDataChanged |= !(this.entityData.IdTipoIncidenciaProduccionNodo == this._originalData.IdTipoIncidenciaProduccionNodo); 
			_isDataChanged |= !(this.entityData.IdNode == this._originalData.IdNode); 
			_isDataChanged |= !(this.entityData.IdTipoIncidenciaProduccion == this._originalData.IdTipoIncidenciaProduccion); 
			_isDataChanged |= !(this.entityData.TiempoEstimadoTicks == this._originalData.TiempoEstimadoTicks); 
			return _isDataChanged;
		}	

		/// <summary>
		/// Gets the original values of this TipoIncidenciaProduccionNodo as it was last retrieved.
		/// </summary>
		/// <returns>An entity built from the original values.</returns>
		public TipoIncidenciaProduccionNodo GetOriginalEntity()
		{
			// The rebuilt original gets the three data columns only.
			// IdTipoIncidenciaProduccionNodo stays at 0 and the state is Added. Without a snapshot
			// the result is a copy of the current values instead.
			if (_originalData != null)
				return TipoIncidenciaProduccionNodo.CreateTipoIncidenciaProduccionNodo(
					_originalData.IdNode,
					_originalData.IdTipoIncidenciaProduccion,
					_originalData.TiempoEstimadoTicks);

			return this.Clone() as TipoIncidenciaProduccionNodo;
		}

		public override bool Equals(object Object1)
		{
			// Any TipoIncidenciaProduccionNodoBase is compared by field values, not by reference.
			// DBNull and other types are never equal to an entity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TipoIncidenciaProduccionNodoBase)
			{
				return (ValueEquals(this, (TipoIncidenciaProduccionNodoBase)Object1));			
			}
			else
			{
				return false;
			}

		}

		/// <summary>
		/// Returns a unique integer value.
		/// </summary>
		public override int GetHashCode()
		{
            // The hash is built from the same four fields that ValueEquals compares, so entities
            // that are equal hash the same. A null column adds the hash of an empty string, and
            // the result changes whenever a field is edited.
            return 
                this.IdTipoIncidenciaProduccionNodo.GetHashCode() ^
(!this.IdNode.HasValue ? string.Empty : this.IdNode.ToString()).GetHashCode() ^
(!this.IdTipoIncidenciaProduccion.HasValue ? string.Empty : this.IdTipoIncidenciaProduccion.ToString()).GetHashCode() ^
(!this.TiempoEstimadoTicks.HasValue ? string.Empty : this.TiempoEstimadoTicks.ToString()).GetHashCode();
		}
		
		public virtual bool Equals(TipoIncidenciaProduccionNodoBase toObject)
		{
			if (toObject == null)
				{
					return false;
				}

			//Perform deep compare
			return ValueEquals(this, toObject);
		}

		
		public static bool ValueEquals(TipoIncidenciaProduccionNodoBase Object1, TipoIncidenciaProduccionNodoBase Object2)
		{
			// Two nulls are equal and one null against an entity is not. After that, all four
			// columns have to match, with null matching only null.
			if (Object1 == null && Object2 == null)
				return true;
				
			if (((Object1 == null) ^ (Object2 == null)))
				return false;
			bool _equals = true;
		if (Object1.IdTipoIncidenciaProduccionNodo != Object2.IdTipoIncidenciaProduccionNodo)
			_equals = false;
		if (Object1.IdNode != null && Object2.IdNode != null)
		{
			// Value Types -- use Equals
			if (Object1.IdNode != Object2.IdNode)
				_equals = false;
		}
		else
		{
			if ((Object1.IdNode == null) ^ (Object2.IdNode == null))
			{
			_equals = false;
			}
		}
		if (Object1.IdTipoIncidenciaProduccion != null && Object2.IdTipoIncidenciaProduccion != null)
		{
			// Value Types -- use Equals
			if (Object1.IdTipoIncidenciaProduccion != Object2.IdTipoIncidenciaProduccion)
				_equals = false;
		}
		else
		{
			if ((Object1.IdTipoIncidenciaProduccion == null) ^ (Object2.IdTipoIncidenciaProduccion == null))
			{
			_equals = false;
			}
		}
		if (Object1.TiempoEstimadoTicks != null && Object2.TiempoEstimadoTicks != null)
		{
			// Value Types -- use Equals
			if (Object1.TiempoEstimadoTicks != Object2.TiempoEstimadoTicks)
				_equals = false;
		}
		else
		{
			if ((Object1.TiempoEstimadoTicks == null) ^ (Object2.TiempoEstimadoTicks == null))
			{
			_equals = false;
			}
		}
			return _equals;
		}
		
		#endregion

		#region IDisposable Members
        [NonSerialized]
        private System.ComponentModel.ISite _site = null;
        [XmlIgnore]
        [SoapIgnore]
        [Browsable(false)]
        public System.ComponentModel.ISite Site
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

        [field:NonSerialized]
		public event EventHandler Disposed;
		
		public virtual void Dispose()
		{
			// The entity is detached from its list before Disposed fires, so handlers run after
			// the link is gone.
			this.parentCollection = null;
			
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}

		#endregion

		#region EntityId
		/// <summary>
		/// Gets or sets the EntityId that is used to reconstruct this
		/// Entity's PK from a string representation.
		/// </summary>
		[XmlIgnore]
		public virtual TipoIncidenciaProduccionNodoKey EntityId
		{
			get 
			{
				// The key is created lazily and bound to this entity. A key that is assigned is
				// rebound here, so its setter writes ids back into this entity.
				if (_entityId == null)
				{
					_entityId = new TipoIncidenciaProduccionNodoKey(this);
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

		#endregion

 		#region EntityState
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState;}
			set { entityData.EntityState = value;}
		}
		#endregion
		
		#region EntityTrackingKey
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and then kept. For id 42 it reads
				// "TipoIncidenciaProduccionNodo|42". Changing the id later does not change a key
				// already built, and assigning null is ignored.
				if ((System.Object) this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TipoIncidenciaProduccionNodo").Append("|").Append( this.IdTipoIncidenciaProduccionNodo.ToString()).ToString();
				
				return this.entityTrackingKey;
			}
			
			set
			{
				if ((System.Object) value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion

       	/// <summary>
		/// Returns a String representation of this instance.
		/// </summary>
		/// <returns>A string.</returns>
		public override string ToString()
		{
		    // The type name comes first. Null columns print as empty and numbers use the invariant
		    // culture, so for example "- IdNode: 7" followed by a line break.
		    return string.Format(CultureInfo.InvariantCulture,
	            "{5}{4}" +
			"- IdTipoIncidenciaProduccionNodo: {0}{4}" +
			"- IdNode: {1}{4}" +
			"- IdTipoIncidenciaProduccion: {2}{4}" +
			"- TiempoEstimadoTicks: {3}{4}",
	            IdTipoIncidenciaProduccionNodo,
		    (!IdNode.HasValue ? string.Empty : IdNode.ToString()),
		    (!IdTipoIncidenciaProduccion.HasValue ? string.Empty : IdTipoIncidenciaProduccion.ToString()),
		    (!TiempoEstimadoTicks.HasValue ? string.Empty : TiempoEstimadoTicks.ToString()),
                    System.Environment.NewLine, this.GetType());
		}

       	#region Abstract Methods
		/// <summary>
        	/// Occurs before the value is changed.
		/// </summary>
        	/// <param name="column">The column.</param>
        	public virtual void OnColumnChanging(TipoIncidenciaProduccionNodoColumn column)
        	{
			OnColumnChanging(column, null);
 		}

		/// <summary>
		/// Occurs after the value has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(TipoIncidenciaProduccionNodoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Occurs before the value is changed.
		/// </summary>
		/// <param name="column">The column.</param>
        /// <param name="value">The value.</param>
		public virtual void OnColumnChanging(TipoIncidenciaProduccionNodoColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TipoIncidenciaProduccionNodoEventHandler handler = ColumnChanging;
				if (handler != null)
				{
						handler(this, new TipoIncidenciaProduccionNodoEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Occurs after the value has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(TipoIncidenciaProduccionNodoColumn column, object value)
		{
			// The parent list is told about a change only when the event fires, so suppressed
			// events also keep the list from hearing about it.
			if (!this.SuppressEntityEvents)
            		{
				TipoIncidenciaProduccionNodoEventHandler handler = ColumnChanged;
				if (handler != null)
				{
		    			handler(this, new TipoIncidenciaProduccionNodoEventArgs(column, value));
				}
                		OnEntityChanged();
            		}
        	}
        #endregion

		/// <summary>
		/// Gets the values of this entity as they were last accepted.
		/// </summary>
		[Browsable(false)]
		public TipoIncidenciaProduccionNodoEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}

		/// <summary>
		/// Gets whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
       
		#endregion
		#region TipoIncidenciaProduccionNodoEntityData class
		/// <summary>
		/// Encapsulates the data for TipoIncidenciaProduccionNodo object.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class TipoIncidenciaProduccionNodoEntityData : System.ICloneable, ICloneableEx
		{	
		    #region Member Variables
			public int IdTipoIncidenciaProduccionNodo;
			public System.Nullable<int> IdNode = null;
			public System.Nullable<int> IdTipoIncidenciaProduccion = null;
			public System.Nullable<long> TiempoEstimadoTicks = null;
			
			#region Source Member Variables

			#endregion    		
            		
            		#region Private Member Variables
    		private OrganizacionActivo _idNodeSource = null;
    		private TipoIncidenciaProduccion _idTipoIncidenciaProduccionSource = null;
    		
			#endregion
    		    #endregion
    		
			#region Constructors
			public TipoIncidenciaProduccionNodoEntityData()
			{
			}
			#endregion

		#region Properties
		[XmlIgnore]
		[Browsable(false)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get
			{
				return this._idNodeSource;
			}
			set
			{
				this._idNodeSource = value;
			}
		}
		[XmlIgnore]
		[Browsable(false)]
		public virtual TipoIncidenciaProduccion IdTipoIncidenciaProduccionSource
		{
			get
			{
				return this._idTipoIncidenciaProduccionSource;
			}
			set
			{
				this._idTipoIncidenciaProduccionSource = value;
			}
		}
			#endregion

		#region ICloneable Members
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        ///   </returns>
		public object Clone()
		{
			TipoIncidenciaProduccionNodoEntityData _tmp = new TipoIncidenciaProduccionNodoEntityData();
			_tmp.IdTipoIncidenciaProduccionNodo = this.IdTipoIncidenciaProduccionNodo;
			_tmp.IdNode = this.IdNode;
			_tmp.IdTipoIncidenciaProduccion = this.IdTipoIncidenciaProduccion;
			_tmp.TiempoEstimadoTicks = this.TiempoEstimadoTicks;
    		// This overload clones related objects with no cycle map. A related object that refers
    		// back to this data may then recurse without a stop.
    		if (this.IdNodeSource != null)
            _tmp.IdNodeSource = TipoIncidenciaProduccionNodoBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
    		if (this.IdTipoIncidenciaProduccionSource != null)
            _tmp.IdTipoIncidenciaProduccionSource = TipoIncidenciaProduccionNodoBase.MakeCopyOf(this.IdTipoIncidenciaProduccionSource) as TipoIncidenciaProduccion;
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}
        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <param name="existingCopies">Copies already made, keyed by their source.</param>
        /// <returns>
        /// A new object that is a copy of this instance.
        ///   </returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new System.Collections.Hashtable();
			TipoIncidenciaProduccionNodoEntityData _tmp = new TipoIncidenciaProduccionNodoEntityData();
			_tmp.IdTipoIncidenciaProduccionNodo = this.IdTipoIncidenciaProduccionNodo;
			_tmp.IdNode = this.IdNode;
			_tmp.IdTipoIncidenciaProduccion = this.IdTipoIncidenciaProduccion;
			_tmp.TiempoEstimadoTicks = this.TiempoEstimadoTicks;
    		if (this.IdNodeSource != null)
    		{
    			// With a map, a related object copied earlier in the same pass is reused instead
    			// of being cloned a second time.
    			if (existingCopies.Contains(this.IdNodeSource))
    				_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
    			else
   	            _tmp.IdNodeSource = TipoIncidenciaProduccionNodoBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
    		}
    		if (this.IdTipoIncidenciaProduccionSource != null)
    		{
    			if (existingCopies.Contains(this.IdTipoIncidenciaProduccionSource))
    				_tmp.IdTipoIncidenciaProduccionSource = existingCopies[this.IdTipoIncidenciaProduccionSource] as TipoIncidenciaProduccion;
    			else
   	            _tmp.IdTipoIncidenciaProduccionSource = TipoIncidenciaProduccionNodoBase.MakeCopyOf(this.IdTipoIncidenciaProduccionSource, existingCopies) as TipoIncidenciaProduccion;
    		}
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}
        #endregion
        #region EntityState (private property)
		   	    /// <summary>
	    /// Gets or sets the entity's state.
	    /// </summary>
        /// <returns>One of the <see cref="EntityState"/> values. The default is Added.</returns>
	    [Browsable(false), XmlIgnore]

		public EntityState EntityState
		{
			get {return currentEntityState;}
			set {currentEntityState = value;}
		}
		/// <summary>
		/// A fresh data object starts as Added, and Clone copies the state across, so a backup or
		/// original snapshot keeps the state it had when taken and restoring it also restores that
		/// state.
		/// </summary>
		private EntityState currentEntityState = EntityState.Added;
	    #endregion
		}
		#endregion
		#endregion
	}
	#endregion
}
