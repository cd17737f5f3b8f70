#region Using Directives
using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;
using System.Xml.Serialization;
using System.Data.Common;
#endregion

namespace Obvobex.Altrix.Model
{	
	#region ComentarioDiscusionEventHandler

	///	<summary>
	///	ComentarioDiscusion ColumnChanging event handler.
	///	</summary>
	public delegate void ComentarioDiscusionEventHandler(object sender, ComentarioDiscusionEventArgs e);
	
	#endregion
	
	#region ComentarioDiscusionEventArgs
	
	///	<summary>
	/// ComentarioDiscusion column event argument.
	///	</summary>
	public class ComentarioDiscusionEventArgs : System.EventArgs
	{
		private Obvobex.Altrix.Model.ComentarioDiscusionColumn column;
		private object value;
		
		#region Constructors
		
		///	<summary>
		/// Initializes a new instance of the ComentarioDiscusionEventArgs class.
		///	</summary>
		/// <param name="column">The file field</param>
		public ComentarioDiscusionEventArgs(Obvobex.Altrix.Model.ComentarioDiscusionColumn column)
		{
			this.column = column;
		}

		///	<summary>
		/// Initializes a new instance of the ComentarioDiscusionEventArgs class.
		///	</summary>
		///	<param name="column">The file field</param>
		///	<param name="value">The new value</param>
		public ComentarioDiscusionEventArgs(Obvobex.Altrix.Model.ComentarioDiscusionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		#endregion

		#region Properties

		///	<summary>
		/// Gets the file field.
		///	</summary>		
		public Obvobex.Altrix.Model.ComentarioDiscusionColumn Column
		{
			get {return column;}
		}		
		
		///	<summary>
		/// Gets the current value.
		///	</summary>
		public object Value
		{
			get {return value;}
		}
		
		#endregion
	}
	#endregion

	#region ComentarioDiscusionComparer
	
	///	<summary>
	///	ITComparer provides some standard IComparer implementations for 
	///	the ComentarioDiscusion business entity. 
	/// This is to be used when creating a SortedList of ComentarioDiscusion types or for 
	/// sorting business collection objects.
	///	</summary>
	public class ComentarioDiscusionComparer : System.Collections.Generic.IComparer<ComentarioDiscusion> 
	{
		ComentarioDiscusionColumn whichComparison;
		
		///	<summary>
		/// Initializes a ComentarioDiscusionComparer instance for the default column.
		///	</summary>
		public ComentarioDiscusionComparer()
		{
			whichComparison = (ComentarioDiscusionColumn)Enum.GetValues(typeof(ComentarioDiscusionColumn)).GetValue(0);
		}

		///	<summary>
		/// Initializes a ComentarioDiscusionComparer instance for the specified column.
		///	</summary>
		///	<param name="column">ComentarioDiscusionColumn</param>
		public ComentarioDiscusionComparer(ComentarioDiscusionColumn column)
		{
			whichComparison = column;
		}
	
		#region System.Collections.IComparer Members
		///	<summary>
		/// Determines whether two objects of the same type compare as equal.
		///	</summary>
		///	<param name="a">First object to compare.</param> 
		///	<param name="b">Second object to compare.</param>
		/// <returns>True if the comparison returns zero.</returns> 
		public bool Equals(ComentarioDiscusion a, ComentarioDiscusion b)
		{
			// Equal here means equal on the selected column only. Entities that differ elsewhere
			// still compare as equal.
			return (Compare(a, b) == 0);
		}

		public int GetHashCode(ComentarioDiscusion entity)
		{
			// This hash uses every field, while Equals above looks at one column. Items this
			// comparer calls equal can therefore hash differently.
			return entity.GetHashCode();
		}

		///	<summary>
		/// Performs a comparison of two objects of the same type and returns a value indicating whether one is 
		/// less than, equal to, or greater than the other.
		///	</summary>
		///	<param name="a">First object to compare.</param> 
		///	<param name="b">Second object to compare.</param>
		/// <returns>Negative if 'a' is less than 'b'. Zero if 'a' equals 'b'. Positive if 'a' is greater than 'b'.</returns> 
		public int Compare(ComentarioDiscusion a, ComentarioDiscusion b)
		{
			// A new property comparer is created on every call, using the column's enum name as
			// the property name. The parameterless constructor leaves whichComparison at the
			// enum's first (lowest) defined member.
			Obvobex.Altrix.Model.EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		#endregion
        
		#region Public Properties
		///	<summary>
		/// Gets or sets the ComentarioDiscusionColumn column to perform the comparison on.
		///	</summary>
		public ComentarioDiscusionColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
		#endregion		
	}
	#endregion

	#region ComentarioDiscusionKey Class
	
	///	<summary>
	///	ComentarioDiscusionKey Class wrapper for working with ComentarioDiscusionEntity objects in strongly typed manner.
	///	</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ComentarioDiscusionKey : EntityKeyBase
	{
		#region Private Members

        // member variable for property Entity
		private ComentarioDiscusionBase _entity = null;
        // member variable for property IdComentarioDiscusion
		private long _idComentarioDiscusion;

        #endregion

        #region Constructors
		/// <summary>
		/// ComentarioDiscusionKey Constructor.
		///	</summary>
		public ComentarioDiscusionKey()
		{
		}

		/// <summary>
		/// ComentarioDiscusionKey Constructor using a ComentarioDiscusionEntity.
		///	</summary>
		public ComentarioDiscusionKey(ComentarioDiscusionBase entity)
		{
			// The entity is attached before the id is copied, so setting IdComentarioDiscusion
			// below also writes into the entity. That write is a no-op, because the value is the
			// entity's own.
			Entity = entity;

			if (entity != null)
			{
                this.IdComentarioDiscusion = entity.IdComentarioDiscusion;
            }
		}

        /// <summary>
		/// ComentarioDiscusionKey Constructor using a _idComentarioDiscusion.
		///	</summary>
		public ComentarioDiscusionKey(long _idComentarioDiscusion)
		{
            this.IdComentarioDiscusion = _idComentarioDiscusion;
		}
		
		#endregion

        #region Public Properties
        /// <summary>
		/// ComentarioDiscusionEntity instance property.
		///	</summary>
		public ComentarioDiscusionBase Entity
		{
			set { _entity = value; }
			get { return _entity; }
		}

        /// <summary>
		/// Forwards to and from the private member _idComentarioDiscusion and it's matching
        /// Entity property if it exists.
		/// </summary>
        public long IdComentarioDiscusion 
        { 
			set
			{
				// Writes through to the bound entity first. That entity's setter sets this key's
				// value again, and its equality check stops the loop there.
				if (this.Entity != null) Entity.IdComentarioDiscusion = value;
				_idComentarioDiscusion = value;
			}
            get { return _idComentarioDiscusion; }
        }
		
		#endregion
		
        #region Base Method Overrides (Load, ToDictionary, ToString)
		/// <summary>
		/// Loads the values from the dictionary into the properties of the key.
		/// </summary>		
		/// <param name="values">dictionary of ComentarioDiscusion</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry loads as 0 rather than keeping the previous id. Any
				// other value is converted to long, so a stored int or string becomes a long key.
				this.IdComentarioDiscusion = values["IdComentarioDiscusion"] != null ? (long) EntityUtil.ChangeType(values["IdComentarioDiscusion"], typeof(long)) : (long)0;
			}
		}
	
		/// <summary>
		/// Transform the keys into a dictionary object based on the 
		/// fields and values within the keys.
		/// </summary>
		/// <returns>Dictionary of key fields and values.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary map = new System.Collections.Hashtable();
			map.Add("IdComentarioDiscusion", IdComentarioDiscusion);
			return map;
		}
		
		///	<summary>
		/// Returns a string that represents the current object.
		///	</summary>
		public override string ToString()
		{
			return String.Format("IdComentarioDiscusion: {0}{1}", 
				this.IdComentarioDiscusion, System.Environment.NewLine);	
		}		
		
	#endregion
    }
    #endregion

	#region ComentarioDiscusionBase Class
	///	<summary>
	/// This class is the ComentarioDiscusionBase business entity.
	///	</summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class ComentarioDiscusionBase 
		: EntityBase, IComentarioDiscusion, System.ICloneable, Obvobex.Altrix.Model.ICloneableEx, System.ComponentModel.IEditableObject, IEntityId<ComentarioDiscusionKey>
	{
		#region Variable Declarations
		
		// Variables
		private ComentarioDiscusionEntityData entityData;
		private ComentarioDiscusionEntityData _originalData;
		private ComentarioDiscusionEntityData backupData;
		private string entityTrackingKey;
		
		/// <summary>
		/// The owning list is not serialized. A deserialized entity has no parent until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<ComentarioDiscusion> parentCollection;
		private bool inTxn = false;
		private ISite _site = null;
		
		// Key Structure - Secondary Keys
        private ComentarioDiscusionKey _entityId = null;
        #endregion Variable Declarations
            
		#region Constructors

		///	<summary>
		/// Initializes a new instance of the ComentarioDiscusionBase class.
		///	</summary>
		public ComentarioDiscusionBase()
		{
			entityData = new ComentarioDiscusionEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the ComentarioDiscusionBase class.
		/// </summary>
		/// <remarks>pass in values</remarks>
        public ComentarioDiscusionBase(long _idDiscusion, System.DateTime _fechaComentario, System.String _comentarioDiscusion, System.String _idUsuarioCreador, System.String _idEmpleadoCreador)
		{
			entityData = new ComentarioDiscusionEntityData();
			backupData = null;

			this.IdDiscusion = _idDiscusion;
			this.FechaComentario = _fechaComentario;
			this.ComentarioDiscusion = _comentarioDiscusion;
			this.IdUsuarioCreador = _idUsuarioCreador;
			this.IdEmpleadoCreador = _idEmpleadoCreador;
		}

		/// <summary>
		/// Creates a new instance of the ComentarioDiscusion class.
		/// </summary>
		/// <remarks>pass in values</remarks>
		public static ComentarioDiscusion CreateComentarioDiscusion(long _idDiscusion, System.DateTime _fechaComentario, System.String _comentarioDiscusion, System.String _idUsuarioCreador, System.String _idEmpleadoCreador)
		{
            ComentarioDiscusion newComentarioDiscusion = new ComentarioDiscusion();
			

			newComentarioDiscusion.IdDiscusion = _idDiscusion;
			newComentarioDiscusion.FechaComentario = _fechaComentario;
			newComentarioDiscusion.ComentarioDiscusion = _comentarioDiscusion;
			newComentarioDiscusion.IdUsuarioCreador = _idUsuarioCreador;
			newComentarioDiscusion.IdEmpleadoCreador = _idEmpleadoCreador;

			return newComentarioDiscusion;
		}
				
		#endregion

		#region Events
		
        /// <summary>
        /// Validation event handler.
        /// Makes it easier for the consumer of this class to dynamically add additional rules.
        /// To add a new AddRule,
        /// MyFactory.AfterAddValidationRules += new EntityEventHandler(MyHandler);
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;

		#region ComentarioDiscusionEventHandler
		/// <summary>
		/// The ComentarioDiscusionEventArgs const.
		/// This event is raised BEFORE the ComentarioDiscusion property is changed
		/// </summary>
		[field: NonSerialized]
		public event ComentarioDiscusionEventHandler ColumnChanging;

		/// <summary>
		/// The ComentarioDiscusionEventArgs const.
		/// </summary>
		[field: NonSerialized]
		public event ComentarioDiscusionEventHandler ColumnChanged;
		#endregion
		
		#endregion Events
		
		#region Properties
		
		#region IdComentarioDiscusion
		/// <summary>
		/// This property, [IdComentarioDiscusion], is the primary key field.
		/// </summary>
		/// <remarks>
		/// When implementing virtuals always call base first
		/// </remarks>
		[Description(""), ReadOnly(false), Bindable(true)]
        public virtual long IdComentarioDiscusion
		{
			get
			{
				return entityData.IdComentarioDiscusion;
			}
			set
			{
				// This early exit ends the round trip between this setter and
				// ComentarioDiscusionKey.IdComentarioDiscusion. Without it the two setters would
				// call each other until the stack overflows.
				if (entityData.IdComentarioDiscusion == value)
				{
					return;
				}

				// Handlers see the old value here, and the field is not yet updated when they run.
				OnColumnChanging(ComentarioDiscusionColumn.IdComentarioDiscusion, this.entityData.IdComentarioDiscusion);
				this.entityData.IdComentarioDiscusion = value;
				// Keeps the cached key in step with the new id. The getter builds a key on first
				// use, and that key's setter writes back into this entity. The write-back finds
				// the value already equal and returns at the early exit, so the two setters do not
				// recurse forever.
				EntityId.IdComentarioDiscusion = value;
				
				// A new (Added) or Deleted entity keeps its state. Only a loaded, unchanged row
				// becomes Changed.
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				// The column event fires before the property notification, so column listeners and
				// the parent list update before bound controls refresh.
				OnColumnChanged(ComentarioDiscusionColumn.IdComentarioDiscusion, this.entityData.IdComentarioDiscusion);
				OnPropertyChanged("IdComentarioDiscusion");
			}
		}
		#endregion IdComentarioDiscusion
		
		#region IdDiscusion
		/// <summary>
		/// This property, [IdDiscusion], is NOT an identity column.
		/// </summary>
		/// <remarks>
		/// When implementing virtuals always call base first
		/// </remarks>
		[Description(""), Bindable(true)]
        public virtual long IdDiscusion
		{
			get
			{
				return entityData.IdDiscusion;
			}
			set
			{
				if (entityData.IdDiscusion == value)
				{
					return;
				}

				OnColumnChanging(ComentarioDiscusionColumn.IdDiscusion, this.entityData.IdDiscusion);
				this.entityData.IdDiscusion = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(ComentarioDiscusionColumn.IdDiscusion, this.entityData.IdDiscusion);
				OnPropertyChanged("IdDiscusion");
			}
		}
		#endregion IdDiscusion
		
		#region FechaComentario
		/// <summary>
		/// This property, [FechaComentario], is NOT an identity column.
		/// </summary>
		/// <remarks>
		/// When implementing virtuals always call base first
		/// </remarks>
		[Description(""), Bindable(true)]
        public virtual System.DateTime FechaComentario
		{
			get
			{
				return entityData.FechaComentario;
			}
			set
			{
				if (entityData.FechaComentario == value)
				{
					return;
				}

				OnColumnChanging(ComentarioDiscusionColumn.FechaComentario, this.entityData.FechaComentario);
				this.entityData.FechaComentario = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(ComentarioDiscusionColumn.FechaComentario, this.entityData.FechaComentario);
				OnPropertyChanged("FechaComentario");
			}
		}
		#endregion FechaComentario
		
		#region ComentarioDiscusion
		/// <summary>
		/// This property, [ComentarioDiscusion], is NOT an identity column.
		/// This property cannot be null.
		/// </summary>
		/// <remarks>
		/// When implementing virtuals always call base first
		/// </remarks>
		[Description(""), Bindable(true)]
		public virtual System.String ComentarioDiscusion
		{
			get
			{
				return entityData.ComentarioDiscusion;
			}
			set
			{
				if (entityData.ComentarioDiscusion == value)
				{
					return;
				}

				OnColumnChanging(ComentarioDiscusionColumn.ComentarioDiscusion, this.entityData.ComentarioDiscusion);
				this.entityData.ComentarioDiscusion = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(ComentarioDiscusionColumn.ComentarioDiscusion, this.entityData.ComentarioDiscusion);
				OnPropertyChanged("ComentarioDiscusion");
			}
		}
		#endregion ComentarioDiscusion
		
		#region IdUsuarioCreador
		/// <summary>
		/// This property, [IdUsuarioCreador], is NOT an identity column.
		/// This property cannot be null.
		/// </summary>
		/// <remarks>
		/// When implementing virtuals always call base first
		/// </remarks>
		[Description(""), Bindable(true)]
		public virtual System.String IdUsuarioCreador
		{
			get
			{
				return entityData.IdUsuarioCreador;
			}
			set
			{
				if (entityData.IdUsuarioCreador == value)
				{
					return;
				}

				OnColumnChanging(ComentarioDiscusionColumn.IdUsuarioCreador, this.entityData.IdUsuarioCreador);
				this.entityData.IdUsuarioCreador = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(ComentarioDiscusionColumn.IdUsuarioCreador, this.entityData.IdUsuarioCreador);
				OnPropertyChanged("IdUsuarioCreador");
			}
		}
		#endregion IdUsuarioCreador
		
		#region IdEmpleadoCreador
		/// <summary>
		/// This property, [IdEmpleadoCreador], is NOT an identity column.
		/// This property can be null.
		/// </summary>
		/// <remarks>
		/// When implementing virtuals always call base first
		/// </remarks>
		[Description(""), Bindable(true)]
		public virtual System.String IdEmpleadoCreador
		{
			get
			{
				return entityData.IdEmpleadoCreador;
			}
			set
			{
				if (entityData.IdEmpleadoCreador == value)
				{
					return;
				}

				OnColumnChanging(ComentarioDiscusionColumn.IdEmpleadoCreador, this.entityData.IdEmpleadoCreador);
				this.entityData.IdEmpleadoCreador = value;
				
				if (this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}

				OnColumnChanged(ComentarioDiscusionColumn.IdEmpleadoCreador, this.entityData.IdEmpleadoCreador);
				OnPropertyChanged("IdEmpleadoCreador");
			}
		}
		#endregion IdEmpleadoCreador
		
		#region IdEmpleadoCreadorSource
        /// <summary>
		/// This property, [IdEmpleadoCreador], is NOT an identity column.
		/// This property can be null.
		/// </summary>
		/// <remarks>
		/// When implementing virtuals always call base first
		/// </remarks>
		[XmlIgnore]
		[Browsable(false), Bindable(false)]
		public virtual Empleados IdEmpleadoCreadorSource
		{
			get
			{
				return this.entityData.IdEmpleadoCreadorSource;
			}
			set
			{
				// Assigning a related object does not change IdEmpleadoCreador, raise events or
				// mark the entity changed. The id and the object are kept separately.
				this.entityData.IdEmpleadoCreadorSource = value;
			}
        }
		#endregion IdEmpleadoCreadorSource
		
		#region IdUsuarioCreadorSource
        /// <summary>
		/// This property, [IdUsuarioCreador], is NOT an identity column.
		/// This property cannot be null.
		/// </summary>
		/// <remarks>
		/// When implementing virtuals always call base first
		/// </remarks>
		[XmlIgnore]
		[Browsable(false), Bindable(false)]
		public virtual Usuarios IdUsuarioCreadorSource
		{
			get
			{
				return this.entityData.IdUsuarioCreadorSource;
			}
			set
			{
				this.entityData.IdUsuarioCreadorSource = value;
			}
        }
		#endregion IdUsuarioCreadorSource
		
		#endregion Properties
		
		#region ValidationRules
        /// <summary>
        /// Adds the validation rules for this object
        /// Validation Rules allow you to attach methods that will
        /// be called when an properties value is requested via the
        /// GetValue() / this[] method call so that one can 
        /// implement business rules, validation, and dependency 
        /// rules that will be checked and then decide what value
        /// to return.
        /// The validation rule methods should return null if there
        /// is no value to return in which case the default value
        /// will be returned.
        /// </summary>
        /// <example>
        /// [C#]
        /// 
        /// // add a new validation rule - takes a ValidationRuleHandler method
        /// AddRule(
        ///		new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(MyCustomRule),
        ///		new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("Name"));
        ///		
        ///	// The method defined for the ValidationRule delegate
        ///	public static object MyCustomRule(Obvobex.Altrix.Model.Validation.ValidationRuleArgs e)
        ///	{
        ///		// If the Name field matches the special case return
        ///		// what should be returned instead
        ///		if (typed.Name == "special case")
        ///			return "THIS IS A SPECIAL CASE";
        ///		
        ///		// return null to get the default internal
        ///		return null;
        ///	}	
        /// </example>
		protected override void AddValidationRules()
		{
			#region Custom code allow for custom validation rules to be added here.

			// ComentarioDiscusion gets a NotNull check but no length limit. IdUsuarioCreador
			// allows up to 50 characters and the nullable IdEmpleadoCreador up to 20.
			this.ValidationRules.AddRule(
				new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.NotNull),
                new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("ComentarioDiscusion", "Comentario Discusion"));

			this.ValidationRules.AddRule(
				new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.NotNull),
                new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdUsuarioCreador", "Id Usuario Creador"));
			
			// String StringMaxLength Rule for IdUsuarioCreador 
			this.ValidationRules.AddRule(
				new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength),
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdUsuarioCreador", "Id Usuario Creador", 50));
				
			// String StringMaxLength Rule for IdEmpleadoCreador 
			this.ValidationRules.AddRule(
				new Obvobex.Altrix.Model.Validation.ValidationRuleHandler(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength),
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdEmpleadoCreador", "Id Empleado Creador", 20));
				
            #endregion
            // call the custom AddRule event if one is wired up
            if(ComentarioDiscusionBase.AfterAddValidationRules != null)
                ComentarioDiscusionBase.AfterAddValidationRules(this, new Obvobex.Altrix.Model.EntityEventArgs(this));
		}
		#endregion
		
		#region Public Methods

		#region GetTableName, GetColumns
		/// <summary>
		/// This method returns the ComentarioDiscusion table name that the entity tracks.
		/// </summary>
		/// <returns>the name as a String</returns>
		[Browsable(false), XmlIgnoreAttribute()]
		public override string TableName
		{
			get { return "ComentarioDiscusion";}
		}
		
		/// <summary>
		/// This method returns the ComentarioDiscusion column names that the entity tracks.
		/// </summary>
		/// <remarks>
		/// The order of the names are in the same order as defined in the Data.ComentarioDiscusionColumn file.
		/// </remarks>
		/// <returns>Array of string objects.</returns>
		[Browsable(false), XmlIgnoreAttribute()]
		public override string[] TableColumns
		{
			// Keep this list matching the order of ComentarioDiscusionColumn, since callers may
			// line the two up by position.
			get {return new string[] {
										 "IdComentarioDiscusion"
										 ,"IdDiscusion"
										 ,"FechaComentario"
										 ,"ComentarioDiscusion"
										 ,"IdUsuarioCreador"
										 ,"IdEmpleadoCreador"};}
		}
		#endregion GetTableName, GetColumns
			
		#region CancelAddNew
		/// <summary>
		/// The CancelAddNewEventArgs const. Control's the boolean flag to let
		/// one control if the object should be removed or not if it was being added.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		///	<summary>
		/// Cancels a pending EndNew edit event.
		///	</summary>
		public void OnCancelAddNew()
		{
			// Suppressed entities raise no CancelAddNew, just as they raise no column events.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler myHandler = CancelAddNew;

				if (null != myHandler)
				{
					myHandler(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Handler for the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion

		#region IEditableObject Interface
		/// <summary>
		/// Only the first BeginEdit of a nested series takes a snapshot. Later calls leave the
		/// first backup alone, so CancelEdit restores the state from before the whole edit.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				this.backupData = this.entityData.Clone() as ComentarioDiscusionBase.ComentarioDiscusionEntityData;
				inTxn=true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Swaps the whole data object back to the snapshot, so every property reverts at
				// once. Property setters are not run, so no column or property change events fire
				// for the rollback.
				this.entityData = this.backupData as ComentarioDiscusionBase.ComentarioDiscusionEntityData;
				this.backupData = null;
				inTxn=false;

				// A row that data binding added and then cancelled is taken out of its owning
				// list, so the aborted new row does not stay in the grid.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((ComentarioDiscusion) this);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;

				// Edits that changed nothing leave EntityState as it was. A dirty new row becomes
				// Added, and a dirty loaded row moves from Unchanged to Changed. Other states,
				// such as Deleted, are kept.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so an edit with no changes still ends the
				// new-row status and a later CancelEdit will not remove the row.
				bindingIsNew = false;
				inTxn=false;
			}
		}
		#endregion
		#endregion Methods
		
		#region Parent Property
		///	<summary>
		/// Gets and sets the ParentCollection property of this ComentarioDiscusionBase instance.
		///	</summary>
        [XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			
			set
			{
				// A list of any other type is stored as null, so only a TList<ComentarioDiscusion>
				// gets change notices and CancelEdit removals.
				parentCollection = value as TList<ComentarioDiscusion>;
			}
		}
		#endregion
		
		#region Source Property

		///<summary>
		/// Notifies the parent collection that this entity has changed.
		///</summary>
		private void OnEntityChanged()
		{
			// Change notices to the parent list are held back while an IEditableObject edit is
			// open. Each keystroke in a bound grid then does not raise a list change before
			// EndEdit.
			if (!SuppressEntityEvents && !this.inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as ComentarioDiscusion);
			}
		}
		#endregion
		
		#region ICloneable Members
		/// <summary>
		/// IClonable Copy method.
		/// </summary>
		/// <param name="existingCopies">Any existing copied objects.</param>
		protected virtual ComentarioDiscusion Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			ComentarioDiscusion copy = new ComentarioDiscusion();

			// The copy is registered before any references are followed. A related object that
			// points back at this entity then gets this copy instead of starting a second one.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			
			// Events are off while fields are filled, so the copy raises no column or property
			// change notices and does not inform a parent list.
			copy.SuppressEntityEvents = true;
			copy.IdComentarioDiscusion = this.IdComentarioDiscusion;
			copy.IdDiscusion = this.IdDiscusion;
			copy.FechaComentario = this.FechaComentario;
			copy.ComentarioDiscusion = this.ComentarioDiscusion;
			copy.IdUsuarioCreador = this.IdUsuarioCreador;
			copy.IdEmpleadoCreador = this.IdEmpleadoCreador;
			// A related object already copied earlier in this graph is reused. Two references to
			// one source object then stay one object in the copy.
			if (IdEmpleadoCreadorSource != null && existingCopies.Contains(IdEmpleadoCreadorSource))
				copy.IdEmpleadoCreadorSource = existingCopies[IdEmpleadoCreadorSource] as Empleados;
			else
				copy.IdEmpleadoCreadorSource = MakeCopyOf(IdEmpleadoCreadorSource, existingCopies) as Empleados;
			if (IdUsuarioCreadorSource != null && existingCopies.Contains(IdUsuarioCreadorSource))
				copy.IdUsuarioCreadorSource = existingCopies[IdUsuarioCreadorSource] as Usuarios;
			else
				copy.IdUsuarioCreadorSource = MakeCopyOf(IdUsuarioCreadorSource, existingCopies) as Usuarios;
			
		    // Custom fields are set by name through SetPropertyValue. Their values are passed
		    // across as they are, not cloned.
		    foreach(System.Collections.DictionaryEntry de in this.CustomFields)
                copy.SetPropertyValue(de.Key.ToString(), de.Value);

            // State is copied last, because the property setters above could have changed it. The
            // copy therefore reports the same state as the source, for example Unchanged for a
            // loaded row.
            copy.EntityState = this.entityData.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}		
		
		/// <summary>
		/// IClonable Copy method.
		/// </summary>
		public virtual ComentarioDiscusion Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Clone Creates a clone of this ComentarioDiscusion Entity.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// ICloneableEx Creates a clone of this ComentarioDiscusion entity.
		///	</summary>
		///	<remarks>
		/// This impelmenetation doesn't copy any children since this table
		/// is not a parent table in any relationship. 
		/// </remarks>
		///	<returns>Object</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Clones the entity without children so that there are no references
		/// to the original objects.
		/// </summary>
		/// <returns>A deep copy of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			// Returns null for null and throws NotSupportedException for a type that cannot be
			// cloned, so a related object of such a type makes Clone fail.
			if (x == null) return null;
			
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		#region MakeCopyOf(object x, IDictionary existingCopies)
		/// <summary>
		/// Clones the entity without children so that there are no references
		/// to the original objects.
		/// </summary>
		/// <param name="existingCopies">Any existing copied objects.</param>
		/// <returns>A deep copy of the object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Returns null for null. Types with ICloneableEx get the shared dictionary so cycles
			// stay resolved, plain ICloneable types are cloned alone, and anything else throws
			// NotSupportedException.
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
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		/// <summary>
		/// Returns a semi-deep copy of the entity by making a copy of all of the
		/// values and all of the objects referened by this instance preserving
		/// any references that might be to copied objects.
		/// </summary>
		/// <returns>Semi-Deep Copy of the Source object.</returns>
		public virtual ComentarioDiscusion DeepCopy()
		{
			return EntityHelper.Clone<ComentarioDiscusion>(this as ComentarioDiscusion);
		}
		#endregion
		
		#region ICancelable Members
		/// <summary>
		/// Reject (cancel) the changes made to this instance and revert back
		/// to the orginal values.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is rolled back first; otherwise it would still hold a backup
			// that EndEdit or CancelEdit could apply later.
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			entityData = null;

			// With no accepted snapshot there is nothing to return to, so the entity resets to
			// fresh defaults: id 0, empty strings, MinValue date and state Added.
			if(this._originalData != null)
			{
				// A clone is restored, not the snapshot itself, so later edits cannot change the
				// stored original.
				entityData = this._originalData.Clone() as ComentarioDiscusionBase.ComentarioDiscusionEntityData;
			}
			else
			{
				entityData = new ComentarioDiscusionEntityData();
			}
		}
		
		/// <summary>
		/// Accepts all of the current property values for this object and commits 
		/// them to their original property storage.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// Snapshot of the values just accepted. IsPropertyChanged, HasDataChanged and
			// GetOriginalEntity compare against it until the next AcceptChanges.
			this._originalData = this.entityData.Clone() as ComentarioDiscusionBase.ComentarioDiscusionEntityData;
		}
		
		/// <summary>
		/// Returns a bool value indicating whether the value of the specfied property has changed.
		/// </summary>
		/// <param name="column">The ComentarioDiscusionColumn to check for a change.</param>
		/// <returns>Bool indicating if the value has changed from it's original value.</returns>
		public bool IsPropertyChanged(ComentarioDiscusionColumn column)
		{
			if (this._originalData == null)
				return true;
			switch(column)
			{
				case ComentarioDiscusionColumn.IdComentarioDiscusion:
					// Before AcceptChanges has stored a snapshot, the entity counts as changed.
					return this.entityData.IdComentarioDiscusion != this._originalData.IdComentarioDiscusion;
				case ComentarioDiscusionColumn.IdDiscusion:
					return this.entityData.IdDiscusion != this._originalData.IdDiscusion;
				case ComentarioDiscusionColumn.FechaComentario:
					return this.entityData.FechaComentario != this._originalData.FechaComentario;
				case ComentarioDiscusionColumn.ComentarioDiscusion:
					return this.entityData.ComentarioDiscusion != this._originalData.ComentarioDiscusion;
				case ComentarioDiscusionColumn.IdUsuarioCreador:
					return this.entityData.IdUsuarioCreador != this._originalData.IdUsuarioCreador;
				case ComentarioDiscusionColumn.IdEmpleadoCreador:
					return this.entityData.IdEmpleadoCreador != this._originalData.IdEmpleadoCreador;
				default:
					return false;
			}
		}
			
		/// <summary>
		/// Determines whether this instance has changed via comparing all
		/// columns that can be changed to their original values.
		/// </summary>
		/// <returns>Returns true if this instance has been changed.</returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (this._originalData == null)
				return true;
			
			retVal = retVal || (this.entityData.IdComentarioDiscusion != this._originalData.IdComentarioDiscusion);
			retVal = retVal || (this.entityData.IdDiscusion != this._originalData.IdDiscusion);
			retVal = retVal || (this.entityData.FechaComentario != this._originalData.FechaComentario);
			retVal = retVal || (this.entityData.ComentarioDiscusion != this._originalData.ComentarioDiscusion);
			retVal = retVal || (this.entityData.IdUsuarioCreador != this._originalData.IdUsuarioCreador);
			retVal = retVal || (this.entityData.IdEmpleadoCreador != this._originalData.IdEmpleadoCreador);
			return retVal;
		}
		
		/// <summary>
		/// Gets the original copy of this ComentarioDiscusion Entity.
		/// This is the data values that the entity was loaded with.
		/// </summary>
		/// <returns>Original Copy of this Entity</returns>		
		public ComentarioDiscusion GetOriginalEntity()
		{
			if(this._originalData != null)
				return CreateComentarioDiscusion(_originalData.IdDiscusion, _originalData.FechaComentario, _originalData.ComentarioDiscusion, _originalData.IdUsuarioCreador, _originalData.IdEmpleadoCreador);
			else
				return  (ComentarioDiscusion) this.Clone();
		}
		#endregion
		#region IComparable Members
		///	<summary>
		/// Determines whether one entity is equal to another via comparing all properties 
		/// values.
		///	</summary>
		///	<param name="Object1">complex type comparing</param>
		///	<returns>bool</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal. Subclasses of
			// ComentarioDiscusionBase compare by value alone, whatever their runtime type.
			if((Object1 != null) && (Object1 != DBNull.Value) && (Object1 is ComentarioDiscusionBase))
				return ValueEquals(this, (ComentarioDiscusionBase) Object1);
			else
				return false;
		}

		///	<summary>
		/// Returns a hash code built from all property values.
		///	</summary>
		///	<returns>the hash code</returns>
		public override int GetHashCode()
		{
			// Every field goes into the hash. Changing any property, for example while the entity
			// sits in a Hashtable or HashSet, changes its hash code there. The nullable
			// IdEmpleadoCreador is mapped to an empty string before hashing.
			return this.IdComentarioDiscusion.GetHashCode() ^ this.IdDiscusion.GetHashCode() ^ this.FechaComentario.GetHashCode() ^ (this.ComentarioDiscusion == null ? 0 : this.ComentarioDiscusion.GetHashCode()) ^ (this.IdUsuarioCreador == null ? 0 : this.IdUsuarioCreador.GetHashCode()) ^ (this.IdEmpleadoCreador != null ? IdEmpleadoCreador.ToString() : string.Empty).GetHashCode();
		}

		/// <summary>
		/// Determines whether one entity is equal to another via comparing all properties 
		/// values.
		/// </summary>
		/// <param name="toObject">complex type to compare to</param>
		/// <returns>true if the values are equal</returns>
		public virtual bool Equals(ComentarioDiscusionBase toObject)
		{
			if(toObject == null) return false;
			
			return ValueEquals(this, toObject);
		}
		

		///	<summary>
		/// Determines whether one entity is equal to another via comparing all properties 
		/// values.
		///	</summary>
		///	<param name="Object1">complex type comparing</param>
		///	<param name="Object2">complex type comparing</param>
		///	<returns>bool</returns>
		public static bool ValueEquals(ComentarioDiscusionBase Object1, ComentarioDiscusionBase Object2)
		{
			// Two nulls are equal and one null is not, so this can be called without checking
			// either argument first.
			if (Object1 == null && Object2 == null) return true;
				
			if (Object1 == null || Object2 == null) return false;
			
			bool retVal = true;
			
			if(Object2.IdComentarioDiscusion != Object1.IdComentarioDiscusion)
				retVal = false;
			if(Object2.IdDiscusion != Object1.IdDiscusion)
				retVal = false;
			if(Object2.FechaComentario != Object1.FechaComentario)
				retVal = false;
			if(Object2.ComentarioDiscusion != Object1.ComentarioDiscusion)
				retVal = false;
			if(Object2.IdUsuarioCreador != Object1.IdUsuarioCreador)
				retVal = false;
			// Two null IdEmpleadoCreador values count as equal. A null on one side only makes the
			// entities unequal.
			if(Object2.IdEmpleadoCreador != null && Object1.IdEmpleadoCreador != null)
			{
				if(Object2.IdEmpleadoCreador != Object1.IdEmpleadoCreador)
					retVal = false;
			}
			else if (!(Object2.IdEmpleadoCreador == null && Object1.IdEmpleadoCreador == null))
			{
				retVal = false;
			}
			return retVal;
		}
		
		#endregion IComparable Members
		
		#region properties and methods
		/// <summary>
		/// Gets or sets the System.ComponentModel.ISite of the System.ComponentModel.IComponent.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get{return this._site;}
			set{this._site = value;}
		}

		/// <summary>
		/// When implemented by a class, 
		/// handle the run-time object freeing.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
        #endregion


        #region Dispose Methods

        /// <summary>
        /// Diposes of the associated resources for this entity.
        /// </summary>
        public virtual void Dispose()
        {
            // The parent link is dropped before Disposed fires, so handlers no longer see the
            // entity as a member of its list.
            this.parentCollection = null;
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// When implemented by a class, 
        /// handle the run-time object freeing.
        ///	</summary>
        ///	<param name="disposing">true if disposing</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The delegate is read into a local once, so a handler removed at the same moment
                // cannot leave a null call.
                EventHandler eventHandler = this.Disposed;

                if (eventHandler != null)
                    eventHandler(this, System.EventArgs.Empty);
            }
        }

        #endregion

        #region Composite Properties

        /// <summary>
        /// Gets the ComentarioDiscusionKey key which is a wrapper to access the Entity Key Values.
        /// </summary>
        [XmlIgnore()]
        public virtual ComentarioDiscusionKey EntityId
        {
            get
            {
                // Created on first use and bound to this entity, so both hold the same id from
                // then on.
                if(this._entityId == null)
				{
					 this._entityId = new ComentarioDiscusionKey(this);
				}

                return this._entityId;
            }
            // The incoming key is pointed back at this entity before it is stored, so later writes
            // to the key's IdComentarioDiscusion reach this entity too. Its own
            // IdComentarioDiscusion is not read here, because the key and entity setters call each
            // other.
            set
            {
                //set the property on the object directly, do not use the value of property,
                //because it will end up in overflow as the properties are tied in with the ids.
                if (value != null)
                {
                    value.Entity = this;
                }

                this._entityId = value;
            }
        }
        #endregion Composite Properties
		
		#region IEntity Members	
		
		#region IEntity members
		/// <summary>
		/// Gets or sets the EntityState.
		/// </summary>
		/// <value>The state of the entity.</value>
		[Browsable(false), XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get{return this.entityData.EntityState;}
			set{this.entityData.EntityState = value;}
		}

		/// <summary>
		/// This method returns a string representation of the key for the ComentarioDiscusion.
		/// If is not thread-safe because of the builder however the key
		/// is only built if it has not been built before.
		/// </summary>
		/// <returns>A string based key.</returns>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the id at first read and then cached. Changing
				// IdComentarioDiscusion later does not update it. For example, id 42 gives
				// "ComentarioDiscusion|42".
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("ComentarioDiscusion").Append("|").Append(this.IdComentarioDiscusion.ToString()).ToString();
				
				return this.entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the key can be replaced but never cleared back
				// to the lazy default.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}
		
		/// <summary>
		/// Returns the a string representation of the entity ComentarioDiscusion.
		/// </summary>
		/// <returns>A formatted string useful for debugging purposes.</returns>
		public override string ToString() 
		{
			return String.Format(System.Globalization.CultureInfo.InvariantCulture, @"{7}{6}- IdComentarioDiscusion: {0}{6}- IdDiscusion: {1}{6}- FechaComentario: {2}{6}- ComentarioDiscusion: {3}{6}- IdUsuarioCreador: {4}{6}- IdEmpleadoCreador: {5}{6}",
				this.IdComentarioDiscusion, this.IdDiscusion, this.FechaComentario, this.ComentarioDiscusion, this.IdUsuarioCreador, 
				this.IdEmpleadoCreador == null ? string.Empty : this.IdEmpleadoCreador.ToString(), Environment.NewLine, GetType());
		}
		
		#endregion
		#endregion
		
		#region IEntityColumns
		
		/// <summary>
		/// OnColumnChanging Method.
		/// </summary>
		/// <param name="column">The ComentarioDiscusionColumn property that is changing.</param>		
		public virtual void OnColumnChanging(ComentarioDiscusionColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// OnColumnChanged Method.
		/// </summary>
		/// <param name="column">The ComentarioDiscusionColumn property that is changing.</param>		
		public virtual void OnColumnChanged(ComentarioDiscusionColumn column)
		{
			OnColumnChanged(column, null);
		}

		///	<summary>
		/// OnColumnChanging Method.
		///	</summary>
		public virtual void OnColumnChanging(ComentarioDiscusionColumn column, object value)
		{
			// Both events are skipped while SuppressEntityEvents is set, for example during Copy.
			if(!SuppressEntityEvents)
			{
				ComentarioDiscusionEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new ComentarioDiscusionEventArgs(column, value));
				}
			}
		}

		///	<summary>
		/// OnColumnChanged Method.
		///	</summary>
		public virtual void OnColumnChanged(ComentarioDiscusionColumn column, object value)
		{
			// The value passed in is the one already stored, while OnColumnChanging receives the
			// value from before the change.
			if(!SuppressEntityEvents)
			{
				ComentarioDiscusionEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new ComentarioDiscusionEventArgs(column, value));
				}
			
				// Only after column listeners have run is the owning list told about the change,
				// and never while events are suppressed.
				OnEntityChanged();
			}
		}		
		
		#endregion
		#region ComentarioDiscusionEntityData class
		/// <summary>
		/// This class is a type safe data structure to hold the properties for the
		/// ComentarioDiscusion entity.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class ComentarioDiscusionEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			
			/// <summary>
			/// Current EntityState for the Entity.
			/// We hold a private copy and do not expose this value
			/// so that we control the state of the object completely
			/// and separate it from the base object.
			/// </summary>
			private Obvobex.Altrix.Model.EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;
			
			/// <summary>
			/// This is the backing field for the IdComentarioDiscusion property.
			/// </summary>
			public  long IdComentarioDiscusion;
			/// <summary>
			/// This is the backing field for the IdDiscusion property.
			/// </summary>
			public long IdDiscusion = (long)0;
			/// <summary>
			/// This is the backing field for the FechaComentario property.
			/// </summary>
			public System.DateTime FechaComentario = System.DateTime.MinValue;
			/// <summary>
			/// This is the backing field for the ComentarioDiscusion property.
			/// </summary>
			public System.String ComentarioDiscusion = string.Empty;
			/// <summary>
			/// This is the backing field for the IdUsuarioCreador property.
			/// </summary>
			public System.String IdUsuarioCreador = string.Empty;
			/// <summary>
			/// This is the backing field for the IdEmpleadoCreador property.
			/// </summary>
			public System.String IdEmpleadoCreador = (string)null;
			private Empleados _idEmpleadoCreadorSource = (Empleados)null;
			private Usuarios _idUsuarioCreadorSource = null;
            #endregion Variable Declarations

            #region Properties
            /// <summary>
            /// This property allows the entity/entity data to know its own state 
            /// so that it can act accordingly when it's property values are changed.
            /// </summary>
            [Browsable(false), XmlIgnore]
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

			#region IdEmpleadoCreadorSource
            /// <summary>
			/// This property, [IdEmpleadoCreador], is NOT an identity column.
			/// This property can be null.
			/// </summary>
			/// <remarks>
			/// When implementing virtuals always call base first
			/// </remarks>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Empleados IdEmpleadoCreadorSource
			{
				get{return this._idEmpleadoCreadorSource;}
				set{this._idEmpleadoCreadorSource = value;}
			}
			#endregion IdEmpleadoCreadorSource
			
			#region IdUsuarioCreadorSource
            /// <summary>
			/// This property, [IdUsuarioCreador], is NOT an identity column.
			/// This property cannot be null.
			/// </summary>
			/// <remarks>
			/// When implementing virtuals always call base first
			/// </remarks>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Usuarios IdUsuarioCreadorSource
			{
				get{return this._idUsuarioCreadorSource;}
				set{this._idUsuarioCreadorSource = value;}
			}
            #endregion
            #endregion
            #region ICloneable Members
            ///	<summary>
            /// Clone Creates a clone of the ComentarioDiscusionEntityData entity.
            ///	</summary>
            /// <returns>a copy of this entity.</returns>
            public object Clone()
			{
				ComentarioDiscusionEntityData _data = new ComentarioDiscusionEntityData();
				_data.IdComentarioDiscusion = this.IdComentarioDiscusion;
				_data.IdDiscusion = this.IdDiscusion;
				_data.FechaComentario = this.FechaComentario;
				_data.ComentarioDiscusion = this.ComentarioDiscusion;
				_data.IdUsuarioCreador = this.IdUsuarioCreador;
				_data.IdEmpleadoCreador = this.IdEmpleadoCreador;

				// This overload keeps no record of copies made. A related object reached twice is
				// cloned twice, and a loop back to this entity is not detected.
				if (this.IdEmpleadoCreadorSource != null)
					_data.IdEmpleadoCreadorSource = MakeCopyOf(this.IdEmpleadoCreadorSource) as Empleados;
				if (this.IdUsuarioCreadorSource != null)
					_data.IdUsuarioCreadorSource = MakeCopyOf(this.IdUsuarioCreadorSource) as Usuarios;
				
				_data.EntityState = this.EntityState;
				return _data;
			}

			/// <summary>
			/// ICloneableEx.Clone implementation.
			/// </summary>
			/// <param name="existingCopies">Existing entities that have been copied.</param>
			/// <returns>Entity Copy</returns>
			public object Clone(IDictionary existingCopies)
			{
				// One dictionary is shared through the whole copy, so related objects that refer
				// to each other are copied once and their links stay intact.
				if(existingCopies == null)
					existingCopies = new Hashtable();
				
				ComentarioDiscusionEntityData _data = new ComentarioDiscusionEntityData();
				_data.IdComentarioDiscusion = this.IdComentarioDiscusion;
				_data.IdDiscusion = this.IdDiscusion;
				_data.FechaComentario = this.FechaComentario;
				_data.ComentarioDiscusion = this.ComentarioDiscusion;
				_data.IdUsuarioCreador = this.IdUsuarioCreador;
				_data.IdEmpleadoCreador = this.IdEmpleadoCreador;

				if (this.IdEmpleadoCreadorSource != null && existingCopies.Contains(this.IdEmpleadoCreadorSource))
					_data.IdEmpleadoCreadorSource = existingCopies[this.IdEmpleadoCreadorSource] as Empleados;
				else
					_data.IdEmpleadoCreadorSource = MakeCopyOf(this.IdEmpleadoCreadorSource, existingCopies) as Empleados;

				if (this.IdUsuarioCreadorSource != null && existingCopies.Contains(this.IdUsuarioCreadorSource))
					_data.IdUsuarioCreadorSource = existingCopies[this.IdUsuarioCreadorSource] as Usuarios;
				else
					_data.IdUsuarioCreadorSource = MakeCopyOf(this.IdUsuarioCreadorSource, existingCopies) as Usuarios;
				
				_data.EntityState = this.EntityState;
				return _data;
			}
            #endregion
        }
		#endregion ComentarioDiscusionEntityData class

		/// <summary>
		/// Gets the original data values of this entity.
		/// </summary>
		[Browsable(false)]
		public ComentarioDiscusionBase.ComentarioDiscusionEntityData OriginalData { get { return _originalData; } }

    	#region ComentarioDiscusionBase Members

		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity type.
			get { return false; }
		}
		#endregion ComentarioDiscusionBase Members
	}
	#endregion ComentarioDiscusionBase class
}
