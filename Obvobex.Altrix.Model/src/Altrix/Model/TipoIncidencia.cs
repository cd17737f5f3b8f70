#region Using Directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;
using System.Data;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{	
	#region TipoIncidenciaEventArgs class
	/// <summary>
	/// Provides data for the column events.  Use this class when you need additional information for the column events.
	/// </summary>
	public class TipoIncidenciaEventArgs : System.EventArgs
	{
		private TipoIncidenciaColumn column;
		private object value = null;
		
		/// <summary>
		/// Creates a new instance using the specified values.
		/// </summary>
		/// <param name="column"><see cref="TipoIncidenciaColumn"/></param>
		public TipoIncidenciaEventArgs(TipoIncidenciaColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Creates a new instance using the specified values.
		/// </summary>
		/// <param name="column"><see cref="TipoIncidenciaColumn"/></param>
		/// <param name="value"><see cref="object"/></param>
		public TipoIncidenciaEventArgs(TipoIncidenciaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		public TipoIncidenciaColumn Column 
		{
			get { return column; }
		}
		
		/// <summary>
		/// Gets current column value.
		/// </summary>
		public Object Value 
		{
			get { return value; }
		}
	}
	#endregion
	
	#region TipoIncidenciaComparer
	/// <summary>
	///		Default comparer class for TipoIncidencia
	/// </summary>
	public class TipoIncidenciaComparer 
	:
		System.Collections.Generic.IComparer<TipoIncidencia>
	{
		TipoIncidenciaColumn whichComparison;

		public TipoIncidenciaComparer()
		{
			this.whichComparison = (TipoIncidenciaColumn)Enum.GetValues(typeof(TipoIncidenciaColumn)).GetValue(0);
		}

		public TipoIncidenciaComparer(TipoIncidenciaColumn column)
		{
			this.whichComparison = column;
		}

		public bool Equals(TipoIncidencia a, TipoIncidencia b)
		{
			// Equality here means only that the selected column compares equal, not that the two
			// entities are the same.
			return this.Compare(a,b) == 0;
		}

		public int GetHashCode(TipoIncidencia entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(TipoIncidencia a, TipoIncidencia b)
		{
			
			int ret = 0;
			EntityPropertyComparer subComparer;
			// Every column takes the default branch, so ordering is delegated to a property
			// comparer built from the enum member's name; each enum name must match a property
			// name.
			switch(this.whichComparison)
			{
			default:
					subComparer = new EntityPropertyComparer(this.whichComparison.ToString());
					ret = subComparer.Compare(a,b);
					break;
			}
			return ret;
		}

		public TipoIncidenciaColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion
	
	#region TipoIncidenciaKey Class

	/// <summary>
	///		Represents the Primary Key for a TipoIncidencia object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TipoIncidenciaKey : EntityKeyBase
	{
		#region Variable Declarations
		private TipoIncidenciaBase _entity;
		private int _idTipoIncidencia;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructs a new TipoIncidenciaKey class.
		/// </summary>
		public TipoIncidenciaKey()
		{
		}
	
		/// <summary>
		/// Constructs a new TipoIncidenciaKey class.
		/// </summary>
		public TipoIncidenciaKey(TipoIncidenciaBase entity)
		{
			// The entity is attached before the id is assigned, so the IdTipoIncidencia setter
			// writes the same value back into the entity; a null entity leaves the id at 0.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdTipoIncidencia = entity.IdTipoIncidencia;
			}
		}
		
		/// <summary>
		/// Constructs a new TipoIncidenciaKey Class.
		/// </summary>
		public TipoIncidenciaKey(int _idTipoIncidencia)
		{
			this.IdTipoIncidencia = _idTipoIncidencia;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the associated entity
		/// </summary>
		public TipoIncidenciaBase Entity
		{
			get	{ return this._entity; }
			set	{ this._entity = value; }
		}
		
		/// <summary>
		///	IdTipoIncidencia
		/// </summary>	
		public int IdTipoIncidencia
		{
			get {return this._idTipoIncidencia; }
			set
			{ 
				// Setting the key's id also changes the attached entity's id. The entity's own
				// setter returns early when the value is unchanged, which stops the two setters
				// from calling each other forever.
				if (Entity != null)
					Entity.IdTipoIncidencia = value; 
				this._idTipoIncidencia = value; 
			}
		}			
		#endregion
	
		#region Methods		
		/// <summary>
		/// Loads the values from a (name, value) dictionary object.
		/// </summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry resets the id to 0 rather than leaving the previous
				// value.
				IdTipoIncidencia = values["IdTipoIncidencia"] != null ? (int)EntityUtil.ChangeType(values["IdTipoIncidencia"], typeof(int)) : (int)0;
			}
		}
		
		/// <summary>
		/// Converts this instance to a (name, value) dictionary object.
		/// </summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			
			values.Add("IdTipoIncidencia", IdTipoIncidencia);
			
			return values;
		}
		
		/// <summary>		
		/// Returns a serialized version of the key.
		/// </summary>
		/// <remarks>Should not be used for Equals and GetHashCode comparisons</remarks>
		public override string ToString()
		{
			return string.Format("IdTipoIncidencia: {0}{1}", this.IdTipoIncidencia, Environment.NewLine);
		}
		#endregion
	}	
	#endregion
	
	#region TipoIncidencia Class	
	/// <summary>
	/// Encapsulates the 'TipoIncidencia' table
	/// </summary>
	/// <seealso cref="TipoIncidenciaKey"/>
	[Serializable, CLSCompliant(true)]
    public class TipoIncidencia : TipoIncidenciaBase
	{
		public TipoIncidencia() : base() {}
	}
	#endregion
	
	#region TipoIncidenciaBase Class
	/// <summary>
	/// Encapsulates the 'TipoIncidencia' table
	/// </summary>
	[Serializable, CLSCompliant(true)]
    public abstract class TipoIncidenciaBase : EntityBase, ITipoIncidencia, IEntityId<TipoIncidenciaKey>
	{	
	
		#region TipoIncidenciaEntityData class
		/// <summary>
		/// Class to hold the entity's localized data.
		/// </summary>
		/// <remarks>This class also stores the original values and can also be used if developers require additional information.</remarks>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class TipoIncidenciaEntityData : ICloneable, ICloneableEx
		{
			///<Summary>
			/// Clone method implementing the ICloneable Interface.
			///</Summary>
			public object Clone()
			{	
				// This copy runs when an edit starts and when originals are taken. The child lists
				// are copied only if they were ever created, so reading them here does not build
				// empty lists as a side effect.
				TipoIncidenciaEntityData tmp = new TipoIncidenciaEntityData();
				tmp.IdTipoIncidencia = this.IdTipoIncidencia;
				tmp.OriginalIdTipoIncidencia = this.OriginalIdTipoIncidencia;
				tmp.TipoIncidencia = this.TipoIncidencia;
				tmp.Observaciones = this.Observaciones;
				tmp.IdSysInternal = this.IdSysInternal;
				tmp.Bloqueado = this.Bloqueado;
				if(this._plantillaIncidenciaIdTipoIncidencia != null)
				    tmp.PlantillaIncidenciaCollection = (TList<PlantillaIncidencia>) TipoIncidenciaBase.MakeCopyOf(this.PlantillaIncidenciaCollection);
				if(this._incidenciaIdTipoIncidencia != null)
				    tmp.IncidenciaCollection = (TList<Incidencia>) TipoIncidenciaBase.MakeCopyOf(this.IncidenciaCollection);
				tmp.EntityState = this.EntityState;
				return tmp;
			}
			
			///<Summary>
			/// Clone method implementing the ICloneableEx Interface.
			///</Summary>
			public object Clone(IDictionary existingCopies)
			{
				// The map of objects already copied is shared with the child collections, so an
				// entity reached twice in the graph is copied only once.
				if (existingCopies == null)
					existingCopies = new Hashtable();	
				TipoIncidenciaEntityData tmp = new TipoIncidenciaEntityData();
				tmp.IdTipoIncidencia = this.IdTipoIncidencia;
				tmp.OriginalIdTipoIncidencia = this.OriginalIdTipoIncidencia;
				tmp.TipoIncidencia = this.TipoIncidencia;
				tmp.Observaciones = this.Observaciones;
				tmp.IdSysInternal = this.IdSysInternal;
				tmp.Bloqueado = this.Bloqueado;
				// Unlike Clone(), this reads the collection properties, whose getters create empty
				// lists; the copy therefore always holds non-null lists.
				tmp.PlantillaIncidenciaCollection = (TList<PlantillaIncidencia>) TipoIncidenciaBase.MakeCopyOf(this.PlantillaIncidenciaCollection, existingCopies);
				tmp.IncidenciaCollection = (TList<Incidencia>) TipoIncidenciaBase.MakeCopyOf(this.IncidenciaCollection, existingCopies);
				tmp.EntityState = this.EntityState;
				return tmp;
			}
			
			public int IdTipoIncidencia = 0;
			public int OriginalIdTipoIncidencia = 0;
			/// <summary>
			/// The name starts as an empty string while the notes start as null; the NotNull rule
			/// on TipoIncidencia depends on that difference.
			/// </summary>
			public string TipoIncidencia = String.Empty;
			public string Observaciones = null;
			public bool IdSysInternal = false;
			public bool Bloqueado = false;
				#region IdTipoIncidenciaPlantillaIncidenciaCollection

			private TList<PlantillaIncidencia> _plantillaIncidenciaIdTipoIncidencia;

			public TList<PlantillaIncidencia> PlantillaIncidenciaCollection
			{
				get
				{
					if (_plantillaIncidenciaIdTipoIncidencia == null)
					{
						_plantillaIncidenciaIdTipoIncidencia = new TList<PlantillaIncidencia>();
					}
					
					return _plantillaIncidenciaIdTipoIncidencia;
				}
				
				set
				{
					_plantillaIncidenciaIdTipoIncidencia = value;
				}
			}
			#endregion
				#region IdTipoIncidenciaIncidenciaCollection

			private TList<Incidencia> _incidenciaIdTipoIncidencia;

			public TList<Incidencia> IncidenciaCollection
			{
				get
				{
					if (_incidenciaIdTipoIncidencia == null)
					{
						_incidenciaIdTipoIncidencia = new TList<Incidencia>();
					}
					
					return _incidenciaIdTipoIncidencia;
				}
				
				set
				{
					_incidenciaIdTipoIncidencia = value;
				}
			}
			#endregion
			

			/// <summary>
			/// New data starts as Added, so an entity built in code counts as new until its state
			/// is changed.
			/// </summary>
			private EntityState  currentEntityState = EntityState.Added; // Default EntityState
			/// <summary>
			/// Status indicator for this entity.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{	
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
		}		
		#endregion
		
		#region Variable Declarations
		private TipoIncidenciaBase.TipoIncidenciaEntityData entityData;
		// Originals variable
		private TipoIncidenciaEntityData _originalData;
		// Backup variable used while editing
		private TipoIncidenciaEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<TipoIncidencia> parentCollection;
		private bool inTxn = false;
		#endregion
		
		#region Validation Rules
		/// <summary>
		/// Gets notified when a new validation rules are being added to the specified collection.
		/// </summary>
		/// <remarks>This event allows developers to add custom validation rules.</remarks>
		public static event EntityEventHandler AfterAddValidationRules;
	
		/// <summary>
		/// Adds the validation rules for this object
		/// </summary>
		/// <remarks>
		/// If you want to override the default validation or add your own rules, you can do it by 
		/// handling the <see cref="AfterAddValidationRules"/> event handler.
		/// </remarks>
		/// <code>
		/// <![CDATA[
		/// Customer.AfterAddValidationRules += new EntityEventHandler(Customer_AfterAddValidationRules);
		/// 
		/// static void Customer_AfterAddValidationRules(object sender, EntityEventArgs e)
		/// {
		///    Customer entity = e.Entity as Customer;
		///    
		///    if (entity == null) // should always be true
		///        return;
		///        
		///    // custom validation rule ensures Name column does not contain spaces
		///    ValidationRules.AddRule(CustomRules.NoSpaces, new ValidationRuleArgs("Name"));
		///    
		///    // of course, you can remove existing validation rule(s) as well
		///    ValidationRules.RemoveRule(CommonRules.StringRequired, "LastName");
		/// }
		/// ]]>
		/// </code>
		protected override void AddValidationRules()
		{            
			// Rule order matters only in the order failures are reported. Handlers of
			// AfterAddValidationRules run after the built-in rules, so they can remove or replace
			// them.
			ValidationRules.AddRule(CommonRules.NotNull, 
					new ValidationRuleArgs("TipoIncidencia", "Tipo Incidencia"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
					new CommonRules.MaxLengthRuleArgs("TipoIncidencia", "Tipo Incidencia", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, 
					new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 2048));
			
			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));	
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoIncidenciaBase"/> class.
		/// </summary>
		public TipoIncidenciaBase()
		{
		   	entityData = new TipoIncidenciaEntityData();
           	backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoIncidenciaBase"/> class.
		/// </summary>
		public TipoIncidenciaBase(int _idTipoIncidencia, string _tipoIncidencia, string _observaciones, bool _idSysInternal, bool _bloqueado)
		{
		   	entityData = new TipoIncidenciaEntityData();
           	backupData = null;
			// Going through the property setters raises the column events and updates the key; the
			// state stays Added because only Unchanged is promoted to Changed.
			this.IdTipoIncidencia = _idTipoIncidencia;
			this.TipoIncidencia = _tipoIncidencia;
			this.Observaciones = _observaciones;
			this.IdSysInternal = _idSysInternal;
			this.Bloqueado = _bloqueado;
			
		}

		/// <summary>
		/// Initializes all of the properties with the specified values
		/// </summary>
		public static TipoIncidencia CreateTipoIncidencia(int _idTipoIncidencia, string _tipoIncidencia, string _observaciones, bool _idSysInternal, bool _bloqueado)
		{
			TipoIncidencia newTipoIncidencia = new TipoIncidencia();
			newTipoIncidencia.IdTipoIncidencia = _idTipoIncidencia;
			newTipoIncidencia.TipoIncidencia = _tipoIncidencia;
			newTipoIncidencia.Observaciones = _observaciones;
			newTipoIncidencia.IdSysInternal = _idSysInternal;
			newTipoIncidencia.Bloqueado = _bloqueado;
			
			return newTipoIncidencia;
		}
	
		#endregion
		
		#region Properties
		#region IdTipoIncidencia

		/// <summary> 
		/// The current value of the 'IdTipoIncidencia' column.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual int IdTipoIncidencia
		{
			get
			{
				return entityData.IdTipoIncidencia;
			}
			
			set
			{
				// Equal values return early, so no events fire and the state does not change. That
				// early return also ends the back-and-forth with the key's setter.
				if (entityData.IdTipoIncidencia == value)
					return;
					
				OnColumnChanging(TipoIncidenciaColumn.IdTipoIncidencia, entityData.IdTipoIncidencia);
				entityData.IdTipoIncidencia = value;
				// Reading EntityId here may create the key on demand, and its setter writes this
				// same value back into this property, where the early return stops it.
				this.EntityId.IdTipoIncidencia = value;				
				// Only Unchanged becomes Changed; Added and any other state stay as they are, so a
				// new entity is still inserted, not updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoIncidenciaColumn.IdTipoIncidencia, entityData.IdTipoIncidencia);
				OnPropertyChanged("IdTipoIncidencia");
			}
		}
		
		/// <summary> 
		/// The Original Value for the 'IdTipoIncidencia' column.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdTipoIncidencia
		{
			get
			{
				return entityData.OriginalIdTipoIncidencia;
			}
			
			// Setting the original id raises no events and does not change the state, since it
			// records the stored value rather than an edit.
			set
			{
				entityData.OriginalIdTipoIncidencia = value;
			}
		}
		#endregion
		#region TipoIncidencia

		/// <summary> 
		/// The current value of the 'TipoIncidencia' column.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string TipoIncidencia
		{
			get
			{
				return entityData.TipoIncidencia;
			}
			
			set
			{
				// The string == operator compares values, so assigning an equal string is not
				// treated as a change.
				if (entityData.TipoIncidencia == value)
					return;
					
				OnColumnChanging(TipoIncidenciaColumn.TipoIncidencia, entityData.TipoIncidencia);
				entityData.TipoIncidencia = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoIncidenciaColumn.TipoIncidencia, entityData.TipoIncidencia);
				OnPropertyChanged("TipoIncidencia");
			}
		}
		#endregion
		#region Observaciones

		/// <summary> 
		/// The current value of the 'Observaciones' column.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string Observaciones
		{
			get
			{
				return entityData.Observaciones;
			}
			
			set
			{
				// A null and an empty string count as different, so switching between them raises
				// change events.
				if (entityData.Observaciones == value)
					return;
					
				OnColumnChanging(TipoIncidenciaColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoIncidenciaColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
		#endregion
		#region IdSysInternal

		/// <summary> 
		/// The current value of the 'IdSysInternal' column.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual bool IdSysInternal
		{
			get
			{
				return entityData.IdSysInternal;
			}
			
			set
			{
				if (entityData.IdSysInternal == value)
					return;
					
				OnColumnChanging(TipoIncidenciaColumn.IdSysInternal, entityData.IdSysInternal);
				entityData.IdSysInternal = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoIncidenciaColumn.IdSysInternal, entityData.IdSysInternal);
				OnPropertyChanged("IdSysInternal");
			}
		}
		#endregion
		#region Bloqueado

		/// <summary> 
		/// The current value of the 'Bloqueado' column.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual bool Bloqueado
		{
			get
			{
				return entityData.Bloqueado;
			}
			
			set
			{
				if (entityData.Bloqueado == value)
					return;
					
				OnColumnChanging(TipoIncidenciaColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;			
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoIncidenciaColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			}
		}
		#endregion
		#region PlantillaIncidenciaCollection	

		/// <summary>
		/// IdTipoIncidenciaPlantillaIncidenciaCollection.
		/// </summary>
		[Bindable(false)]
		public virtual TList<PlantillaIncidencia> PlantillaIncidenciaCollection
		{
			get
			{
				return entityData.PlantillaIncidenciaCollection;
			}
			
			set
			{
				entityData.PlantillaIncidenciaCollection = value;
			}
		}	
		#endregion

		#region IncidenciaCollection	

		/// <summary>
		/// IdTipoIncidenciaIncidenciaCollection.
		/// </summary>
		[Bindable(false)]
		public virtual TList<Incidencia> IncidenciaCollection
		{
			get
			{
				return entityData.IncidenciaCollection;
			}
			
			set
			{
				entityData.IncidenciaCollection = value;
			}
		}	
		#endregion

		#endregion

		#region Column Enumeration

		/// <summary>
		/// Gets the name of this table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get{ return "TipoIncidencia"; }
		}		
		
		/// <summary>
		/// Enumerate the columns in this table.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{		
			// The order here follows the constructor's parameters and must match the column
			// enumeration's names for property-based comparisons.
			get{ return new string[] {"IdTipoIncidencia", "TipoIncidencia", "Observaciones", "IdSysInternal", "Bloqueado"}; }
		}		
		#endregion

		#region CancelAddNew Events

		/// <summary>
		/// Delegate for the CancelAddNew event
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Event thrown when the CancelNew method is called and a new row is being cancelled from being added.
		/// </summary>
		/// <remarks>Useful for when Copy() is called or when a new row is being cancelled from being added</remarks>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Called when is canceled a added to the selected tipoincidencia.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (SuppressEntityEvents)
				return;
				
			CancelAddNewEventHandler handler = this.CancelAddNew;
			if (handler != null)
			{
				handler(this, System.EventArgs.Empty);
			}
		}
		#endregion

		#region IEditableObject
		#region function BeginEdit

		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first snapshot, so CancelEdit returns to the state
			// from before the outermost edit.
			if (!inTxn)
			{
				this.backupData = (TipoIncidenciaBase.TipoIncidenciaEntityData)this.entityData.Clone();
				inTxn = true;
			}
		}		
		#endregion
		
		#region function CancelEdit

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// This restores the snapshot object itself, including its EntityState and child
				// lists, instead of copying values back field by field.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// A row newly added through data binding and then cancelled is removed from its
				// list, so no empty rows are left behind.
				if (bindingIsNew)
				{
					if(parentCollection != null)
						parentCollection.Remove((TipoIncidencia) this);
				}
			}
		}		
		#endregion
		
		#region function EndEdit

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				
				// IsDirty decides whether the edit changes the state; a new row left clean keeps
				// its current state but is no longer marked as a binding insert.
				if(this.IsDirty) 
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
				inTxn = false;
			}
		}		
		#endregion
		#endregion
		
		#region ParentCollection Property
		/// <summary>
		/// If this object is a collection, returns parent collection.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			
			set
			{ 
				this.parentCollection = value as TList<TipoIncidencia>;
			}
		}
		#endregion
		
		#region EntityChanged
		
		/// <summary>
		/// Notifies the parent collection when a change has occurred in this entity.
		/// </summary>
		private void OnEntityChanged()
		{
			// Changes made during an edit transaction are not reported to the parent list until
			// the edit ends; suppressed events also stay silent.
			if (SuppressEntityEvents || inTxn)
				return;

			if(parentCollection != null)
			{
				parentCollection.EntityChanged(this as TipoIncidencia);
			}
		}	
		#endregion		

		#region Clone Methods
		
		/// <summary>
		/// Returns a copy of this class.
		/// </summary>
		protected virtual TipoIncidencia Copy(System.Collections.IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			// A new copy is always made, even if this entity is already in the map. Only the first
			// copy is recorded, so later references to this entity do not reach the copy returned
			// here.
			TipoIncidencia tmp = new TipoIncidencia();
			// If this class has not already been copied, add this class to the existing copies and copy any underlying classes.
			// else, simply return the copy from the list of previously copied items.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, tmp);

	
				// Events are suppressed so that filling the copy raises nothing and does not
				// change state; the state is copied afterwards to match the source.
				tmp.SuppressEntityEvents = true;
				tmp.IdTipoIncidencia = this.IdTipoIncidencia;
				tmp.OriginalIdTipoIncidencia = this.OriginalIdTipoIncidencia;
				tmp.TipoIncidencia = this.TipoIncidencia;
				tmp.Observaciones = this.Observaciones;
				tmp.IdSysInternal = this.IdSysInternal;
				tmp.Bloqueado = this.Bloqueado;
				foreach (DictionaryEntry entry in this.CustomFields)
					tmp.SetPropertyValue(entry.Key.ToString(), entry.Value);


				// Passing the shared map lets children that point back to this entity reuse copies
				// already made instead of recursing without end.
				tmp.PlantillaIncidenciaCollection = (TList<PlantillaIncidencia>)TipoIncidenciaBase.MakeCopyOf(this.PlantillaIncidenciaCollection, existingCopies); 
				tmp.IncidenciaCollection = (TList<Incidencia>)TipoIncidenciaBase.MakeCopyOf(this.IncidenciaCollection, existingCopies); 

				tmp.EntityState = this.EntityState;
				tmp.SuppressEntityEvents = false;
			return tmp;
		}
		
		/// <summary>
		/// Returns a copy of this class.
		/// </summary>
		public virtual TipoIncidencia Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of this class which will be placed in the lookup for lazy loading objects.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of this class.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Returns a copy of the object. Returns null if the value is null.
		/// </summary>
		/// <param name="x">The object to be copied.</param>
		public static object MakeCopyOf(object x)
		{
			// A null input returns null instead of throwing; any other value that cannot be cloned
			// throws NotSupportedException.
			if (x == null) return null; // keeps type information
			
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Returns a copy of the object. Returns null if the value is null.
		/// </summary>
		/// <param name="x">The object to be copied.</param>
		/// <param name="existingCopies">The objects already copied.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null; // keeps type information
			
			// ICloneableEx is preferred because it carries the map of copies made so far; plain
			// ICloneable loses that map and may copy shared objects twice.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
				
		/// <summary>
		/// Returns a copy of this entity suitable for comparisons.
		/// </summary>
		public virtual TipoIncidencia DeepCopy()
		{
			return EntityHelper.Clone<TipoIncidencia>(this as TipoIncidencia);
		}
		#endregion

		#region Misc Methods
		
		/// <summary>
		/// Reject all changes made to the property values.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			
			// After a cancel, the originals from the last AcceptChanges are restored. With no
			// originals, the values reset to defaults with state Added.
			this.entityData = null;
			
			if (_originalData != null)
			{
				this.entityData = (TipoIncidenciaEntityData) this._originalData.Clone();
			}
			else
			{
				this.entityData = new TipoIncidenciaEntityData();
			}
		}
		
		/// <summary>
		/// AcceptChanges
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			
			// The accepted values are stored as a separate copy, so later edits to entityData
			// cannot change the stored originals.
			this._originalData = (TipoIncidenciaEntityData) this.entityData.Clone();

		}
		
		/// <summary>
		/// Property dedicated to determine if property has been changed.
		/// </summary>
		public bool IsPropertyChanged(TipoIncidenciaColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case TipoIncidenciaColumn.IdTipoIncidencia:
					// Until AcceptChanges sets the originals, the entity counts as changed.
					return this.entityData.IdTipoIncidencia != this._originalData.IdTipoIncidencia;
				case TipoIncidenciaColumn.TipoIncidencia:
					return this.entityData.TipoIncidencia != this._originalData.TipoIncidencia;
				case TipoIncidenciaColumn.Observaciones:
					return this.entityData.Observaciones != this._originalData.Observaciones;
				case TipoIncidenciaColumn.IdSysInternal:
					return this.entityData.IdSysInternal != this._originalData.IdSysInternal;
				case TipoIncidenciaColumn.Bloqueado:
					return this.entityData.Bloqueado != this._originalData.Bloqueado;
				default:
					break;
			}
			return false;
		}

		/// <summary>
		/// Property dedicated to determine if any members of this object has been changed.
		/// </summary>
		public bool HasDataChanged()
		{
			bool tmpResult = false;
			if (this._originalData == null)
				return true;
			// With the short-circuit, fields after the first difference are not read. As above,
			// before the first AcceptChanges the entity counts as changed.
			tmpResult = tmpResult || this.entityData.IdTipoIncidencia != this._originalData.IdTipoIncidencia; 
			tmpResult = tmpResult || this.entityData.TipoIncidencia != this._originalData.TipoIncidencia; 
			tmpResult = tmpResult || this.entityData.Observaciones != this._originalData.Observaciones; 
			tmpResult = tmpResult || this.entityData.IdSysInternal != this._originalData.IdSysInternal; 
			tmpResult = tmpResult || this.entityData.Bloqueado != this._originalData.Bloqueado; 
			return tmpResult;
		}
		
		/// <summary>
		/// Returns the Original Entity
		/// </summary>
		public TipoIncidencia GetOriginalEntity()
		{
			// The entity rebuilt from the originals has default state and empty child lists.
			// Without originals, the current values are copied instead.
			if (this._originalData != null)
				return TipoIncidenciaBase.CreateTipoIncidencia(this._originalData.IdTipoIncidencia, this._originalData.TipoIncidencia, this._originalData.Observaciones, this._originalData.IdSysInternal, this._originalData.Bloqueado);
			else
				return  (TipoIncidencia)this.Clone();
		}
		#endregion
		
		#region Equals Methods
		/// <summary>
		/// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		public override bool Equals(object Object1)
		{
            // A DBNull value is treated like null, so comparing against a database null gives
            // false.
            if (Object1 == null || Object1 == System.DBNull.Value)
                return false;

            if (Object1 is TipoIncidenciaBase)
            {
                return ValueEquals(this, (TipoIncidenciaBase)Object1);
            }
            else
            {
                return false;
            }
		}

		/// <summary>
		/// Returns a HashCode for this instance.
		/// </summary>
		/// <returns>Hashcode</returns>
		public override int GetHashCode()
		{
			int hash = 0;
			// Each field is combined with XOR, so equal entities hash alike, but equal booleans
			// cancel out. A null TipoIncidencia hashes like an empty string.
			hash ^= this.IdTipoIncidencia.GetHashCode();
			hash ^= (this.TipoIncidencia == null ? string.Empty.GetHashCode() : this.TipoIncidencia.GetHashCode());
			hash ^= this.Observaciones == null ? string.Empty.GetHashCode() : this.Observaciones.GetHashCode();
			hash ^= this.IdSysInternal.GetHashCode();
			hash ^= this.Bloqueado.GetHashCode();
			return hash;
		}		

		/// <summary>
		/// Determines whether the specified <see cref="TipoIncidencia"/> is equal to the current <see cref="TipoIncidenciaBase"/>. 
		/// Compares the values of both objects instead of the reference.
		/// </summary>
		public virtual bool Equals(TipoIncidenciaBase toObject)
		{
			if(toObject == null)
				return false;
				
			return TipoIncidenciaBase.ValueEquals(this, toObject);
		}	
		
		
		/// <summary>
		/// Static function to determine if the specified <see cref="TipoIncidenciaBase"/> object is equal to another specified <see cref="TipoIncidenciaBase"/> object. 
		/// Compares the values of both objects instead of the reference.
		/// </summary>
		public static bool ValueEquals(TipoIncidenciaBase Object1, TipoIncidenciaBase Object2)
		{			
			if ((Object1 == null) && (Object2 == null))
				return true;
				
			if (((Object1 == null) && (Object2 != null)) || ((Object1 != null) && (Object2 == null)))
				return false;
				
			bool equal = true;
			
				if(Object1.IdTipoIncidencia != Object2.IdTipoIncidencia)
				{
					equal = false;
				}
				if(Object1.TipoIncidencia != Object2.TipoIncidencia)
				{
					equal = false;
				}
				// Two null notes count as equal; a null and an empty string do not. Child
				// collections and state are not compared.
				if((Object1.Observaciones != null) && (Object2.Observaciones != null))
				{
					if(Object1.Observaciones != Object2.Observaciones)
					{
						equal = false;
					}
				}
				else if( ((Object1.Observaciones == null) && (Object2.Observaciones != null)) || ((Object1.Observaciones != null) && (Object2.Observaciones == null)) )
				{
					equal = false;
				}
				if(Object1.IdSysInternal != Object2.IdSysInternal)
				{
					equal = false;
				}
				if(Object1.Bloqueado != Object2.Bloqueado)
				{
					equal = false;
				}
			
			return equal;
		}
		#endregion

		#region IComponent Members
		
		private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// The site associated with this component.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get {return _site;}
			set{_site=value;}
		}
		
		/// <summary>
		/// Event notification for Disposing of an entity.  Here, we notify our collection managers that we are going so they can remove us from their list.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;			
		
		/// <summary>
		/// Dispose is implemented to make sure we cleanup our Event Handler connection to our contained classes.
		/// </summary>	
		public virtual void Dispose()
		{
			// The parent list link is removed before the Disposed event fires, so handlers will
			// not see this entity trigger the parent's change notifications.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Raises the <see cref="Disposed"/> event when disposing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null) Disposed(this, EventArgs.Empty);
			}
		}

		#endregion
		#region Data Property

		/// <summary>
		/// Gets or sets the primary key of the current entity.
		/// </summary>
		[XmlIgnore()]
		public virtual TipoIncidenciaKey EntityId
		{
			get
			{
				if(_entityId == null)
				{
					_entityId = new TipoIncidenciaKey(this);
				}
				
				return _entityId;
			}
			set
			{
				// Assigning a key attaches it to this entity, so later changes to the key's id
				// flow back into IdTipoIncidencia.
				if (value != null)
					value.Entity = this;		// set the entity on the primary key
					
				_entityId = value;
			}
		}//property
		
		#region private member variable 

		private TipoIncidenciaKey _entityId;
		#endregion
		#endregion

		#region Entity Property
		/// <summary>
		/// Gets/set the current EntityState for the entity
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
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
		#endregion
		#region EntityTrackingKey
		/// <summary>
		/// Gets or Sets the 'Tracking Key' for this entity
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey 
		{ 
			get 
			{ 
				// The key is built once from the id current at that moment, for example
				// "TipoIncidencia|42"; later id changes do not rebuild it. Setting null is
				// ignored.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TipoIncidencia")
						.Append("|").Append( IdTipoIncidencia.ToString() ).ToString();

				return entityTrackingKey; 
			}
			
			set
			{
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		#region ToString Methods

		/// <summary>
		/// Returns the type and the column values of this entity.
		/// </summary>
		public override string ToString()
		{
			// Index 6 is the type and 5 the newline. The invariant culture keeps the output the
			// same on every machine.
			return String.Format(CultureInfo.InvariantCulture, "{6}{5}- IdTipoIncidencia: {0}{5}- TipoIncidencia: {1}{5}- Observaciones: {2}{5}- IdSysInternal: {3}{5}- Bloqueado: {4}{5}", IdTipoIncidencia, TipoIncidencia, Observaciones == null ? string.Empty : Observaciones.ToString(), IdSysInternal, Bloqueado, Environment.NewLine, this.GetType());
		}

		#endregion	

		#region OnColumnChanging / OnColumnChanged

		/// <summary>
		/// This function is called by the OnColumnChanging function with an empty <see cref="TipoIncidenciaEventArgs"/> value.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanging(TipoIncidenciaColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// This function is called by the OnColumnChanged function with an empty <see cref="TipoIncidenciaEventArgs"/> value.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanged(TipoIncidenciaColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Called whenever a column is changing.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new value for the column.</param>
		public virtual void OnColumnChanging(TipoIncidenciaColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;
				
			TipoIncidenciaEventHandler handler = this.ColumnChanging;
			if(handler != null)
			{
				handler(this, new TipoIncidenciaEventArgs(column, value)); 
			}
		}
		
		/// <summary>
		/// Called whenever a column is changing.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new value for the column.</param>
		public virtual void OnColumnChanged(TipoIncidenciaColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;
				
			TipoIncidenciaEventHandler handler = this.ColumnChanged;
			if(handler != null)
			{
				handler(this, new TipoIncidenciaEventArgs(column, value)); 
			}
			
			// The parent list is told about the change only after the ColumnChanged handlers have
			// run.
			OnEntityChanged();
		}
		#endregion

		#region Events
	

		///<summary>
		///  Occurs before a column value is changed.
		///</summary>
		[field:NonSerialized]
		public event TipoIncidenciaEventHandler ColumnChanging;
		
		///<summary>
		///  Occurs after a column value is changed.
		///</summary>
		[field:NonSerialized]
		public event TipoIncidenciaEventHandler ColumnChanged;

		#endregion

		#region Public Properties
		#region OriginalData

		/// <summary>
		/// Original value holder for local data.
		/// </summary>
		[Browsable (false)]
		public TipoIncidenciaBase.TipoIncidenciaEntityData OriginalData
		{
			get{ return this._originalData; }
		}
		#endregion
		#region IsInternal

		/// <summary>
		/// Returns a true or false if the entity has internal properties set.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get{return IdSysInternal;}
		}
		#endregion
		#endregion
	}
	#endregion

	#region TipoGravedad Class	
	/// <summary>
	/// Encapsulates the 'TipoGravedad' table
	/// </summary>
	/// <seealso cref="TipoGravedadKey"/>
	[Serializable, CLSCompliant(true)]
    public class TipoGravedad : TipoGravedadBase
	{
		public TipoGravedad() : base() {}
	}
	#endregion
}
