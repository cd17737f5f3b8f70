#region Using Directives
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Collections;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;
#endregion

namespace Obvobex.Altrix.Model
{
	#region PuntoTrabajoEventArgs class

	///<summary>
	/// A <see cref="PuntoTrabajoEventArgs"/> is sent to an <see cref="PuntoTrabajo"/> EventHandler on the Raising of Column events.
	///</summary>
	public class PuntoTrabajoEventArgs : EventArgs
	{
    	private PuntoTrabajoColumn  column;
        private object value;
        
        /// <summary>
		/// Constructor
		/// </summary>
		/// <param name="column">The column the event refers to.</param>
		public PuntoTrabajoEventArgs(PuntoTrabajoColumn column) 
		{
			this.column = column;
		}

        /// <summary>
		/// Constructor
		/// </summary>
		/// <param name="column">The column the event refers to.</param>
		/// <param name="value">The new value.</param>
		public PuntoTrabajoEventArgs(PuntoTrabajoColumn column, object value ) 
		{
			this.column = column;
			this.value = value;
		}


		///<summary>
		/// The Column this EventArgs refers to.
		///</summary>
		public PuntoTrabajoColumn Column
		{
			get	{ return this.column; }
		}
		
		
        ///<summary>
		///The new value 
		///</summary>
        public Object Value
		{
			get { return this.value; }
		}
		
	}
	#endregion
	
	#region PuntoTrabajoComparer class
	
	/// <summary>
	/// Implements an <see cref="System.Collections.Generic.IComparer{T}"/> object that can be passed to
	/// the Sort method of List&lt;PuntoTrabajo&gt; class.
	/// </summary>
	public class PuntoTrabajoComparer : System.Collections.Generic.IComparer<PuntoTrabajo>
	{
		PuntoTrabajoColumn whichComparison;
		#region Constructors
		
		/// <summary>
		///	Initializes an instance of the PuntoTrabajoComparer class.
		/// </summary>
        public PuntoTrabajoComparer()
		{
			whichComparison = (PuntoTrabajoColumn)Enum.GetValues(typeof(PuntoTrabajoColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes an instance of the PuntoTrabajoComparer class using
		/// the specified comparison method.
		/// </summary>
		/// <param name="column">On PuntoTrabajoColumn to Compare.</param>
		public PuntoTrabajoComparer(PuntoTrabajoColumn column)
		{
			whichComparison = column;
		}
		#endregion Constructors

		/// <summary>
		/// Determines whether the specified <see cref="PuntoTrabajo"/> instances are considered equal.
		/// </summary>
		/// <param name="a">The first <see cref="PuntoTrabajo"/> to compare.</param>
		/// <param name="b">The second <see cref="PuntoTrabajo"/> to compare. </param>
		/// <returns>true if both <see cref="PuntoTrabajo"/> instances are considered equal; otherwise, false.</returns>
		public bool Equals(PuntoTrabajo a, PuntoTrabajo b)
		{
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Serves as a hash function for a particular type, suitable	for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <param name="entity">The instance of PuntoTrabajo to calculate the hash code for.</param>
		/// <returns>A hash code for the current PuntoTrabajo.</returns>
		public int GetHashCode(PuntoTrabajo entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two PuntoTrabajo entity instances.
		///	Returns a value indicating whether the first instance is less than, equal to, or greater than a
		///	second instance.
		/// </summary>
		/// <param name="a">The first PuntoTrabajo entity to compare.</param>
		/// <param name="b">The second PuntoTrabajo entity to compare.</param>
		/// <returns>Less than zero if the PuntoTrabajo entity a is less than the PuntoTrabajo entity b.</returns>
		/// <returns>Zero if two PuntoTrabajo entities are equal.</returns>
		/// <returns>Greater than zero if the PuntoTrabajo entity a is greater than the PuntoTrabajo entity b.</returns>
		public int Compare(PuntoTrabajo a, PuntoTrabajo b)
		{
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return propertyComparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the column to compare by.
		/// </summary>
		/// <value>The column to compare by.</value>
		public PuntoTrabajoColumn WhichComparison
		{
			get	{ return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion
	
	#region PuntoTrabajoKey class
	///<summary>
	/// Wraps the unique identifier values for the PuntoTrabajo object.
	///</summary>	
	[Serializable(), CLSCompliant(true)]
    public class PuntoTrabajoKey : EntityKeyBase
	{
		#region Variable Declarations
		private PuntoTrabajoBase _entity;
		private string _idPuntoTrabajo;
		#endregion

		#region Constructors
        /// <summary>
		/// Initializes a new instance of the <see cref="PuntoTrabajoKey"/> class.
		/// </summary>
        public PuntoTrabajoKey()
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PuntoTrabajoKey"/> class.
		/// </summary>
		/// <param name="entity">A PuntoTrabajoBase object.</param>
		public PuntoTrabajoKey(Obvobex.Altrix.Model.PuntoTrabajoBase entity)
		{
			Entity = entity;
			if ( entity != null ) 
			{
				IdPuntoTrabajo = entity.IdPuntoTrabajo;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PuntoTrabajoKey"/> class.
		/// </summary>
		/// <param name="_idPuntoTrabajo">Id Punto Trabajo.</param>
		public PuntoTrabajoKey
		(
			string _idPuntoTrabajo
		)
		{
			IdPuntoTrabajo = _idPuntoTrabajo;
		}
		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Gets or sets the Entity Resource.
		/// </summary>
		public PuntoTrabajoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public string IdPuntoTrabajo
		{
			get
			{
				return _idPuntoTrabajo;
			}
			set
			{
				if ( Entity != null ) Entity.IdPuntoTrabajo = value;
				_idPuntoTrabajo = value;
			}
		}
		#endregion Public Properties

		#region Methods
		/// <summary>
		/// Loads values into the Id Key properties.
		/// </summary>
		/// <param name="values">Dictionary of key values.</param>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				IdPuntoTrabajo = ( values["IdPuntoTrabajo"] != null ) ? (string) EntityUtil.ChangeType(values["IdPuntoTrabajo"], typeof(string)) : string.Empty;
			}

		}
		
		/// <summary>
		/// Creates a copy of the Id Key.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdPuntoTrabajo", IdPuntoTrabajo);
			return values;
		}
		
		///<summary>
		/// Returns a String that represents the current object.
		///</summary>
		public override string ToString()
		{
			return String.Format("IdPuntoTrabajo: {0}{1}",
								IdPuntoTrabajo,
								System.Environment.NewLine);
		}
		#endregion Methods
	}
	#endregion
}

#region PuntoTrabajoBase Class

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the 'PuntoTrabajo' table
	/// </summary>
    [Serializable, CLSCompliant(true)]
	public  abstract class PuntoTrabajoBase : EntityBase, IPuntoTrabajo, IEntityId<PuntoTrabajoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		// Data structure to hold the actual data for the object.
		// All Get() and Set() operations are validated at the time of invocation.
		
		/// <summary>
        /// Holds the current data for the entity.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Serializable]
        public class PuntoTrabajoEntityData : ICloneable, ICloneableEx   {
		    		    #region Private Members
		    
			// Primary Key(s)
			/// <summary>
			/// This Property is the Primary Key for the table. 
			/// Type: string, Size: 5, Nullable: False
			/// </summary>
			public string IdPuntoTrabajo;
			/// <summary>
			/// This Property is Part of the Unique Identifier. Contains the Original Value for the IdPuntoTrabajo property.
			/// Type: string, Size: 5, Nullable: False
			/// </summary>
			public string OriginalIdPuntoTrabajo;
			
    		
			// Data Properties
			
			private TList<Empleados> _empleadosIdPuntoTrabajo;
			#endregion


			#region Public Properties
    	
			///<summary>
			/// Collection of Empleados.
			///</summary>   
			public TList<Empleados> EmpleadosCollection
			{
    			get
    			{
        			// The list is created on first read, so callers never see null here unless
        			// null is assigned through the setter.
        			if( _empleadosIdPuntoTrabajo == null )
        			{
            			_empleadosIdPuntoTrabajo = new TList<Empleados>();
        			}
					
					return _empleadosIdPuntoTrabajo; 
    			}
    			set { _empleadosIdPuntoTrabajo = value; }
    		}
    		
			#endregion
			
			#region ICloneable Members
			/// <summary>
			/// Implementation of the ICloneable interface
			/// </summary>
			public object Clone()
			{
				PuntoTrabajoEntityData entityData = new PuntoTrabajoEntityData();
				    				entityData.IdPuntoTrabajo = this.IdPuntoTrabajo;
				entityData.OriginalIdPuntoTrabajo = this.OriginalIdPuntoTrabajo;
				    				entityData.NombrePuntoTrabajo = this.NombrePuntoTrabajo;
				    				entityData.DescripcionPuntoTrabajo = this.DescripcionPuntoTrabajo;
				    				entityData.ExtensionTelefono = this.ExtensionTelefono;
								// The collection is copied only when its backing field is set.
								// Reading the property instead would create an empty list as a
								// side effect.
								if (this._empleadosIdPuntoTrabajo != null) entityData.EmpleadosCollection = (TList<Empleados>) PuntoTrabajoBase.MakeCopyOf(this.EmpleadosCollection); 
				entityData.EntityState = this.EntityState;
				return entityData;
			}

			/// <summary>
			///    	Implementation of the ICloneable interface.
			///    	Can be passed in Hashtable that contains a list of objects already copied
			///    	to avoid infinite recursion.
			/// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
			    if( existingCopies == null ) 
			        existingCopies = new Hashtable();
                
			    PuntoTrabajoEntityData entityData = new PuntoTrabajoEntityData();
			    				entityData.IdPuntoTrabajo = this.IdPuntoTrabajo;
				entityData.OriginalIdPuntoTrabajo = this.OriginalIdPuntoTrabajo;
				    				entityData.NombrePuntoTrabajo = this.NombrePuntoTrabajo;
				    				entityData.DescripcionPuntoTrabajo = this.DescripcionPuntoTrabajo;
				    				entityData.ExtensionTelefono = this.ExtensionTelefono;
								// Unlike the one-argument Clone, this reads the property, so the
								// copy always gets a list, even an empty one. The shared
								// existingCopies map stops cycles through employees from recursing
								// forever.
								entityData.EmpleadosCollection = (TList<Empleados>) PuntoTrabajoBase.MakeCopyOf(this.EmpleadosCollection, existingCopies); 
				entityData.EntityState = this.EntityState;
				return entityData;
			}

			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
			    get { return currentEntityState; }
			    set { currentEntityState = value; }
			}

			/// <summary>
			/// New data starts as Added. A default-built entity or reset data is treated as an
			/// insert, not an update.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			#endregion
	
			#region Orignal Values Data Properties
			
			/// <summary>
			/// This Property contains the Value for NombrePuntoTrabajo when the object is retrieved, created, or saved.
			/// Type: string, MaxLength: 150, Nullable: False 
			/// </summary>
			public string NombrePuntoTrabajo = (string) null;
			/// <summary>
			/// This Property contains the Value for DescripcionPuntoTrabajo when the object is retrieved, created, or saved.
			/// Type: string, MaxLength: 255, Nullable: False 
			/// </summary>
			public string DescripcionPuntoTrabajo = (string) null;
			/// <summary>
			/// This Property contains the Value for ExtensionTelefono when the object is retrieved, created, or saved.
			/// Type: string, MaxLength: 5, Nullable: False 
			/// </summary>
			public string ExtensionTelefono = (string) null;

			#endregion
		}
		#endregion

		#region Variable Declarations
        private PuntoTrabajoEntityData entityData;
		private PuntoTrabajoEntityData _originalData;
		private PuntoTrabajoEntityData backupData;

		private string entityTrackingKey;
		
		
        /// <summary>
        /// Event for property changing.
        /// </summary>
        [field: NonSerialized]
		public event PuntoTrabajoEventHandler ColumnChanging;
		
		/// <summary>
        /// Event for property changed. 
        /// </summary>
		[field: NonSerialized]
		public event PuntoTrabajoEventHandler ColumnChanged;
		
		[NonSerialized]
		private TList<PuntoTrabajo> parentCollection;

		private bool inTxn = false;

		/// <summary>
		/// This event is fired when a new validation rule is added to this entity object.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PuntoTrabajoBase"/> class.
		/// </summary>
		public PuntoTrabajoBase()
		{
			entityData = new PuntoTrabajoEntityData();
			backupData = null;
		}	        
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PuntoTrabajoBase"/> class.
		/// </summary>
		/// <param name="_idPuntoTrabajo">Id Punto Trabajo.</param>
		/// <param name="_nombrePuntoTrabajo">Nombre Punto Trabajo.</param>
		/// <param name="_descripcionPuntoTrabajo">Descripcion Punto Trabajo.</param>
		/// <param name="_extensionTelefono">Extension Telefono.</param>		
		public PuntoTrabajoBase(
			string _idPuntoTrabajo, 
			string _nombrePuntoTrabajo, 
			string _descripcionPuntoTrabajo, 
			string _extensionTelefono			)
		{
			entityData = new PuntoTrabajoEntityData();
			backupData = null;

			this.IdPuntoTrabajo = _idPuntoTrabajo;
			this.NombrePuntoTrabajo = _nombrePuntoTrabajo;
			this.DescripcionPuntoTrabajo = _descripcionPuntoTrabajo;
			this.ExtensionTelefono = _extensionTelefono;
		}

		
		/// <summary>
		/// Creates a new <see cref="PuntoTrabajo"/> instance.
		/// </summary>
		public static PuntoTrabajo CreatePuntoTrabajo(
			string _idPuntoTrabajo, 
			string _nombrePuntoTrabajo, 
			string _descripcionPuntoTrabajo, 
			string _extensionTelefono)
		{
			PuntoTrabajo newInstance = new PuntoTrabajo();
			
			newInstance.IdPuntoTrabajo = _idPuntoTrabajo;
			newInstance.NombrePuntoTrabajo = _nombrePuntoTrabajo;
			newInstance.DescripcionPuntoTrabajo = _descripcionPuntoTrabajo;
			newInstance.ExtensionTelefono = _extensionTelefono;

			return newInstance;
		}

		#endregion Constructors
		
		#region Public Properties	

		#region IdPuntoTrabajo
		/// <summary>
		/// This Property is the Primary Key for the table. 
		/// Type: string, Size: 5, Nullable: False
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string IdPuntoTrabajo
		{
			get { return entityData.IdPuntoTrabajo; }
			set
			{
				// Assigning an equal value returns early, so no events fire and the state stays as
				// it is. The comparison is ordinal string equality.
				if (entityData.IdPuntoTrabajo == value) return;

				// The changing event carries the old value. The changed event below carries the
				// new one.
				OnColumnChanging(PuntoTrabajoColumn.IdPuntoTrabajo, entityData.IdPuntoTrabajo);		
				entityData.IdPuntoTrabajo = value;
				// The cached key object is kept in step with the primary key, and reading EntityId
				// creates that key if it does not exist yet.
				this.EntityId.IdPuntoTrabajo = value;
                // Only Unchanged moves to Changed. An Added or Deleted entity keeps its state, so
                // a new row is still inserted rather than updated.
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(PuntoTrabajoColumn.IdPuntoTrabajo, value);
				OnPropertyChanged("IdPuntoTrabajo");
			}
		}
		
		/// <summary>
		/// This Property is Part of the Unique Identifier. Contains the Original Value for the IdPuntoTrabajo property. 
		/// Type: string, Size: 5, Nullable: False
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdPuntoTrabajo
		{
			get { return entityData.OriginalIdPuntoTrabajo; }
			set
			{
				entityData.OriginalIdPuntoTrabajo = value;
			}
		}
		#endregion
		#region NombrePuntoTrabajo
		/// <summary>
		/// Type: string, MaxLength: 150, Nullable: False
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string NombrePuntoTrabajo
		{
			get { return entityData.NombrePuntoTrabajo; }
			set
			{
				if (entityData.NombrePuntoTrabajo == value) return;

				OnColumnChanging(PuntoTrabajoColumn.NombrePuntoTrabajo, entityData.NombrePuntoTrabajo);
				entityData.NombrePuntoTrabajo = value;
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(PuntoTrabajoColumn.NombrePuntoTrabajo, value);
				OnPropertyChanged("NombrePuntoTrabajo");
			}
		}
		
		#endregion
		#region DescripcionPuntoTrabajo
		/// <summary>
		/// 
		/// Type: string, MaxLength: 255, Nullable: False
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string DescripcionPuntoTrabajo
		{
			get { return entityData.DescripcionPuntoTrabajo; }
			set
			{
				if (entityData.DescripcionPuntoTrabajo == value) return;

				OnColumnChanging(PuntoTrabajoColumn.DescripcionPuntoTrabajo, entityData.DescripcionPuntoTrabajo);
				entityData.DescripcionPuntoTrabajo = value;
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(PuntoTrabajoColumn.DescripcionPuntoTrabajo, value);
				OnPropertyChanged("DescripcionPuntoTrabajo");
			}
		}
		#endregion
		#region ExtensionTelefono
		/// <summary>
		/// 
		/// Type: string, MaxLength: 5, Nullable: False
		/// </summary>
		[Description(""), Bindable(BindableSupport.Yes)]
		public virtual string ExtensionTelefono
		{
			get { return entityData.ExtensionTelefono; }
			set
			{
				if (entityData.ExtensionTelefono == value) return;

				OnColumnChanging(PuntoTrabajoColumn.ExtensionTelefono, entityData.ExtensionTelefono);
				entityData.ExtensionTelefono = value;
                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(PuntoTrabajoColumn.ExtensionTelefono, value);
				OnPropertyChanged("ExtensionTelefono");
			}
		}
		#endregion
		#endregion	
		
		#region	Data Properties
		
		/// <summary>
		/// Collection of Empleados.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Empleados> EmpleadosCollection
		{ 
			get { return entityData.EmpleadosCollection; }
			set { entityData.EmpleadosCollection = value; }
		}
		
		#endregion
		
		#region Validation
		
		/// <summary>
        /// Adds validation rules for this object.
        /// </summary>
        protected override void AddValidationRules()
        {
            // Only the id must be non-null. The other columns are checked for length alone, at 5,
            // 150, 255 and 5 characters, so a null name passes these rules.
            ValidationRules.AddRule(CommonRules.NotNull,
                            new ValidationRuleArgs("IdPuntoTrabajo", "Id Punto Trabajo"));
            ValidationRules.AddRule(CommonRules.StringMaxLength, 
                            new CommonRules.MaxLengthRuleArgs("IdPuntoTrabajo", "Id Punto Trabajo", 5));
            ValidationRules.AddRule(CommonRules.StringMaxLength, 
                            new CommonRules.MaxLengthRuleArgs("NombrePuntoTrabajo", "Nombre Punto Trabajo", 150));
            ValidationRules.AddRule(CommonRules.StringMaxLength, 
                            new CommonRules.MaxLengthRuleArgs("DescripcionPuntoTrabajo", "Descripcion Punto Trabajo", 255));
            ValidationRules.AddRule(CommonRules.StringMaxLength, 
                            new CommonRules.MaxLengthRuleArgs("ExtensionTelefono", "Extension Telefono", 5));

			// Subscribers can add their own rules after the built-in ones. The event is static, so
			// it fires for every instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
        }
		
		#endregion

		#region Table Meta Data

		/// <summary>		
		/// Gets the name of the table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "PuntoTrabajo"; }
		}

		/// <summary>		
		/// Gets the name of the Columns in the table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get { return new string[] {"IdPuntoTrabajo", "NombrePuntoTrabajo", "DescripcionPuntoTrabajo", "ExtensionTelefono"}; }
		}

		#endregion

		#region Events

		/// <summary>
		/// Raises the <see cref="PuntoTrabajo.CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// On cancel new.
		/// </summary>
		public void OnCancelAddNew()
		{
			if ( SuppressEntityEvents )
			{
				return;
			}
			
			CancelAddNewEventHandler handler = CancelAddNew;
			if( handler != null )
			{
				handler(this, EventArgs.Empty);
			}
		}
		
		#endregion
		
		#region IEditableObject
		// implements IEditableObject
		/// <summary>
		/// This method stores off the original values of the Entity object in case of rollback.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored. Only the first call takes the snapshot, so CancelEdit
			// returns to the state before the outermost edit.
			if (!inTxn)
			{
				backupData = entityData.Clone() as PuntoTrabajoEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		///	Discards changes since the last <c>BeginEdit</c> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{			
			if (inTxn)
			{
				// The whole data object is replaced, including its EntityState and employee list,
				// with the snapshot taken at BeginEdit.
				entityData = backupData;
				backupData = null;
				inTxn = false;

                // A row just added through binding is dropped from its list when its edit is
                // cancelled, so an abandoned new row does not stay behind.
                if (this.bindingIsNew)
                {                
					if (parentCollection != null)
						parentCollection.Remove((PuntoTrabajo)this);
                }
			}
		}
		
		/// <summary>
		/// Pushes changes since the last <c>BeginEdit</c> or <c>IBindingList.AddNew</c> call into the underling <see cref='TList'/>.
		/// This does cause an ItemChanged event
		/// to be raised.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;

	             // A row that was new through binding becomes Added only if it was actually
	             // edited. Otherwise its state is left alone.
	             if (IsDirty)
	             {
	                 if (this.bindingIsNew)
	                 {
	                     this.EntityState = EntityState.Added;
	                     this.bindingIsNew = false;
	                 }
	                 else
	                 {
	                     if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
	                 }
	             }
		        
		        // This is cleared even when nothing was dirty, so a later CancelEdit never removes
		        // a row that was already committed.
		        this.bindingIsNew = false;
                inTxn = false;
            }
		}
		#endregion
		
		#region ParentCollection
		
		/// <summary>
		/// Gets the parent collection that the <see cref="PuntoTrabajo"/> entity object belongs to.
		/// </summary>        
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A collection of any other type is stored as null, which turns off parent notices and
			// the removal on cancel.
			set { parentCollection = value as TList<PuntoTrabajo>; }
		}
		
		private void OnEntityChanged()
		{
			if (SuppressEntityEvents)
			{
				return;
			}
			
			// Change notices to the parent list are held back while an edit is open. The list
			// hears about the change only through edits made outside BeginEdit and EndEdit.
			if (!inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as PuntoTrabajo);
			}
		}
		
		#endregion
		
		
		#region ICloneable Members
		
		/// <summary>
		/// Creates a new <see cref="PuntoTrabajo"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="PuntoTrabajo"/> object that is a copy of this instance.</returns>
		protected virtual PuntoTrabajo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			PuntoTrabajo copy = new PuntoTrabajo();
			
			// The copy is registered before its children are copied, so a child that points back
			// to this entity gets this copy instead of starting a new one.
			if( !existingCopies.Contains(this) ) existingCopies.Add(this, copy);
			
			// Events are muted so that filling the copy raises no column or list notices. The
			// setters still move the state, which is why EntityState is set last.
			copy.SuppressEntityEvents = true;
			copy.IdPuntoTrabajo = this.IdPuntoTrabajo;
			copy.OriginalIdPuntoTrabajo = this.OriginalIdPuntoTrabajo;
			copy.NombrePuntoTrabajo = this.NombrePuntoTrabajo;
			copy.DescripcionPuntoTrabajo = this.DescripcionPuntoTrabajo;
			copy.ExtensionTelefono = this.ExtensionTelefono;
			// Custom fields are copied by name through SetPropertyValue, after the typed columns.
			foreach(DictionaryEntry item in this.CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
			copy.EmpleadosCollection =  (TList<Empleados>) MakeCopyOf(this.EmpleadosCollection, existingCopies);
			copy.EntityState = this.EntityState; // this call must be after all data has been set
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a Typed PuntoTrabajo Entity which is a copy of the current instance. 
		/// </summary>
		public virtual PuntoTrabajo Copy()
		{
    		return this.Copy(null);
		}

	    /// <summary>
		/// Returns a Typed PuntoTrabajo Entity which is a copy of the current instance. Support ICloneable
		/// </summary>
		/// <returns>An object that is a copy of this instance.</returns>
		public object Clone()
		{
    		return this.Copy(null);
		}

		/// <summary>
		/// Returns a typed <see cref="PuntoTrabajo"/> entity which is a copy of the current instance. Support ICloneableEx
		/// </summary>
        /// <param name="existingCopies">A <see cref="Hashtable"/> that where the key is the original object and the value is the copied object.</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
		{
    		return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// A static function that return a copy of the value passed. It checks if the value implements the ICloneable interface before making a copy.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;

			if (x is ICloneable)
			{
                return ((ICloneable)x).Clone();
            }

            // Null comes back as null. Any other value that cannot be cloned throws instead of
            // being shared by reference.
            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// A static function that return a copy of the value passed. First it checks if the value implements the ICloneableEx interface, and then the ICloneable interface before making a copy.
		/// </summary>
		/// <param name="existingCopies">A <see cref="Hashtable"/> that where the key is the original object and the value is the copied object.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			
			// ICloneableEx is tried first so the shared copy map passes down and cycles are
			// resolved. Plain ICloneable copies lose that map.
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
		/// Returns a Typed PuntoTrabajo Entity which is a deep (full) copy of the current Entity object 
		/// </summary>
		public virtual PuntoTrabajo DeepCopy()
		{
			return EntityHelper.Clone<PuntoTrabajo>(this as PuntoTrabajo);
		}
		
		#endregion
				
		#region Methods

		/// <summary>
		/// Cancel all changes or no changes will be saved
		/// and a copy of the original data is returned.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			// Any open binding edit is rolled back first. Then the current data is replaced
			// wholesale.
			obj.CancelEdit();
			entityData = null;
			
			if ( _originalData != null )
			{
				entityData = _originalData.Clone() as PuntoTrabajoEntityData;
			}
			else
			{
				// Without an AcceptChanges snapshot, the entity resets to empty data in the Added
				// state, not to what it was loaded with.
				entityData = new PuntoTrabajoEntityData();
			}				
		}
		
		/// <summary>
		/// Begins tracking changes made on the current data object.
		/// Instead of destroying the data object with new data, this
		/// allows the changes to be moved to the original values before
		/// updating the entity from the database.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a copy, so later edits to the current data do not leak into the
			// original values.
			_originalData = entityData.Clone() as PuntoTrabajoEntityData;
		}
		
		/// <summary>
		/// Returns a <see cref="Boolean"/> value indicating if the value of the specified <see cref="PuntoTrabajoColumn"/> has changed.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns>Returns a <see cref="Boolean"/> value indicating if the value of the specified <see cref="PuntoTrabajoColumn"/> has changed.</returns>
		public bool IsPropertyChanged(PuntoTrabajoColumn column)
		{
    		if (_originalData == null)
    			return true;
    		// With no snapshot from a prior AcceptChanges, the check above reports a change.
    		// An unlisted column reports no change.
    		switch (column)
    		{ 			
                case PuntoTrabajoColumn.IdPuntoTrabajo:
                    return entityData.IdPuntoTrabajo != _originalData.IdPuntoTrabajo;
                case PuntoTrabajoColumn.NombrePuntoTrabajo:
                    return entityData.NombrePuntoTrabajo != _originalData.NombrePuntoTrabajo;
                case PuntoTrabajoColumn.DescripcionPuntoTrabajo:
                    return entityData.DescripcionPuntoTrabajo != _originalData.DescripcionPuntoTrabajo;
                case PuntoTrabajoColumn.ExtensionTelefono:
                    return entityData.ExtensionTelefono != _originalData.ExtensionTelefono;
				default:
					return false;
			}		
		}
		
		/// <summary>
        /// Returns a <see cref="Boolean"/> value indicating if the current data has changed from the original data, or not.
        /// </summary>
        /// <returns>Returns a <see cref="Boolean"/> value indicating if the current data has changed from the original data, or not.</returns>
        public bool HasDataChanged()
        {
            if (_originalData == null)
                return true;
            // This also reports a change with no snapshot from AcceptChanges. Only the four scalar columns are
            // compared; the employee list is not.
            bool hasDataChanged = false;
            
    		hasDataChanged = hasDataChanged || entityData.IdPuntoTrabajo != _originalData.IdPuntoTrabajo;
    		hasDataChanged = hasDataChanged || entityData.NombrePuntoTrabajo != _originalData.NombrePuntoTrabajo;
    		hasDataChanged = hasDataChanged || entityData.DescripcionPuntoTrabajo != _originalData.DescripcionPuntoTrabajo;
    		hasDataChanged = hasDataChanged || entityData.ExtensionTelefono != _originalData.ExtensionTelefono;
    		return hasDataChanged;
        }
		
		/// <summary>
		/// Gets the <see cref="PuntoTrabajo"/> object representing the original object before any changes were made.
		/// </summary>
		public PuntoTrabajo GetOriginalEntity()
		{
	    	if (_originalData != null)
            {
                // The rebuilt entity has new data, so its state is Added, OriginalIdPuntoTrabajo
                // is not set, and no employees are carried over.
                return CreatePuntoTrabajo(
					_originalData.IdPuntoTrabajo, 
					_originalData.NombrePuntoTrabajo, 
					_originalData.DescripcionPuntoTrabajo, 
					_originalData.ExtensionTelefono					);
            }
            else			
            	return (PuntoTrabajo)this.Clone();
		}	
		
		/// <summary>
		/// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="Object"/> to compare with the current <see cref="Object"/>.</param>
		/// <returns>True if the specified <see cref="Object"/> is equal to the current <see cref="Object"/>; otherwise, false.</returns>
		public override bool Equals(Object Object1)
		{
    		// DBNull and objects of other types are never equal. Equality is by value, not by
    		// reference.
    		if ( Object1 == null || Object1 == DBNull.Value || !(Object1 is PuntoTrabajoBase ) ) return false;
			return PuntoTrabajoBase.ValueEquals(this, (PuntoTrabajoBase)Object1);
		}

		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <returns>A hash code for the current <see cref="Object"/>.</returns>
		public override int GetHashCode()
		{
			// The hash is an XOR of the value hashes, so it changes whenever a column changes. An
			// entity edited while it is a hash key can no longer be found. A null id and the other
			// columns map null to empty.
			return ((IdPuntoTrabajo == null) ? string.Empty : IdPuntoTrabajo).GetHashCode() ^ (NombrePuntoTrabajo == null ? String.Empty : NombrePuntoTrabajo.ToString()).GetHashCode() ^ (DescripcionPuntoTrabajo == null ? String.Empty : DescripcionPuntoTrabajo.ToString()).GetHashCode() ^ (ExtensionTelefono == null ? String.Empty : ExtensionTelefono.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether this instance and a specified object, which must also be a <see cref="PuntoTrabajoBase"/> object, have the same value.
		/// </summary>
		/// <returns>true if toObject is a <see cref="PuntoTrabajoBase"/> and its value is the same as this instance; otherwise, false.</returns>
		public virtual bool Equals(PuntoTrabajoBase toObject)
		{
			if ( toObject == null ) return false;
			return PuntoTrabajoBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines whether this instance and another specified <see cref="PuntoTrabajoBase"/> object have the same value.
		/// </summary>
		/// <param name="Object1">A <see cref="PuntoTrabajoBase"/> object.</param>
		/// <param name="Object2">A <see cref="PuntoTrabajoBase"/> object.</param>
		/// <returns>true if the Object1's value is the same as Object2's value; otherwise, false.</returns>
		public static bool ValueEquals(PuntoTrabajoBase Object1, PuntoTrabajoBase Object2)
		{
			// Two nulls count as equal, and exactly one null does not.
			if (Object1 == null && Object2 == null) return true;
			if (Object1 == null ^ Object2 == null) return false;
		
			bool equal = true;
            // Strings compare by ordinal value. Null and empty text are treated as different.
            if (Object1.IdPuntoTrabajo != Object2.IdPuntoTrabajo) equal = false;			if (Object1.NombrePuntoTrabajo != null && Object2.NombrePuntoTrabajo != null)
            {
                if (Object1.NombrePuntoTrabajo != Object2.NombrePuntoTrabajo) equal = false;
            }
            else if (Object1.NombrePuntoTrabajo == null ^ Object2.NombrePuntoTrabajo == null)
            {
                equal = false;
            }
			if (Object1.DescripcionPuntoTrabajo != null && Object2.DescripcionPuntoTrabajo != null)
            {
                if (Object1.DescripcionPuntoTrabajo != Object2.DescripcionPuntoTrabajo) equal = false;
            }
            else if (Object1.DescripcionPuntoTrabajo == null ^ Object2.DescripcionPuntoTrabajo == null)
            {
                equal = false;
            }
			if (Object1.ExtensionTelefono != null && Object2.ExtensionTelefono != null)
            {
                if (Object1.ExtensionTelefono != Object2.ExtensionTelefono) equal = false;
            }
            else if (Object1.ExtensionTelefono == null ^ Object2.ExtensionTelefono == null)
            {
                equal = false;
            }			
            return equal;
		}
		
		#region ISite Members
		// Implements the ISite interface so we can tell if we are in design mode or not.
		
		private ISite _site = null;
	
		/// <summary>
        /// <see cref="ISite"/> interface implementation. Gets or sets the site of the object.
        /// When deriving <see cref="PuntoTrabajo"/>, it might be necessary to implement 
        /// the <see cref="ISite"/> interface separately so you can do proper data binding at design time.
        /// </summary>
        [XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}
		
		#endregion
		
		#region IDisposable Members

		/// <summary>
        /// Occurs when the component is disposed by a call to the <see cref="IDisposable.Dispose"/> method.
        /// </summary>
        [field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
        /// Disposes the entity.
        /// </summary>
        public virtual void Dispose()
        {
            // The entity is detached from its list before Disposed fires, so handlers never see it
            // as part of a collection.
            parentCollection = null;
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

		/// <summary>
        ///  Disposes the component.
        /// </summary>
        /// <param name="disposing">True when called from <see cref="Dispose()"/>.</param>
        protected virtual void Dispose(bool disposing)
		{
			if (disposing) 
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		
		#endregion
		#endregion
 
		
		#region IEntityId<PuntoTrabajoKey> Members

		private PuntoTrabajoKey _entityId;

        [XmlIgnore]
        public virtual PuntoTrabajoKey EntityId
		{
			get
			{
				// The key is created lazily and bound to this entity, so its id setter writes back
				// here.
				if (_entityId == null)
				{
					_entityId = new Obvobex.Altrix.Model.PuntoTrabajoKey(this);
				}
				return _entityId;			
			}
			set
			{
				// An assigned key is rebound to this entity, so later id changes made through it
				// reach this entity.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		#endregion
		
		#region EntityState
        /// <summary>
        /// Gets or Sets the <see cref="EntityState"/> in which the entire object is currently in.
        /// </summary>
        [Browsable(false), XmlIgnore]
        public override EntityState EntityState
        {
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
        }
		#endregion
		
		#region EntityTrackingKey
					
		/// <summary>		
		/// Gets the Key used for keeping track of the current Entity in hashtables used in DataRepository Caching.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
			    // The key is built once and cached. For an id of "A01" it is "PuntoTrabajo|A01".
			    // Changing the id later does not update it, and a null id throws on the first
			    // read.
			    if( this.entityTrackingKey == null )
			        this.entityTrackingKey = new StringBuilder("PuntoTrabajo").Append("|").Append( this.IdPuntoTrabajo.ToString() ).ToString();
			    return entityTrackingKey;
			}	    
			set
			{
				// Assigning null is ignored, so the cached key cannot be cleared this way.
				if( value != null )
					this.entityTrackingKey = value;
			}
		}
		#endregion		
		
		#region ToString Method
		/// <summary>
        /// Returns a <see cref="String"/> representation of this <see cref="PuntoTrabajo"/> instance.
        /// The string representation uses the SQL-92 Entity format.
        /// </summary>
        /// <remarks>
        /// Supports the Entity Architecture.
        /// </remarks>
        /// <returns>A <see cref="String"/> representation of this <see cref="PuntoTrabajo"/> instance.</returns>
        public override string ToString()
        {
			// The type name ({5}) comes first, and each line ends with the newline ({4}). Null
			// columns print as empty. The invariant culture keeps the output the same on every
			// machine.
			return string.Format(CultureInfo.InvariantCulture,
			"{5}{4}- IdPuntoTrabajo: {0}{4}- NombrePuntoTrabajo: {1}{4}- DescripcionPuntoTrabajo: {2}{4}- ExtensionTelefono: {3}{4}", IdPuntoTrabajo, (NombrePuntoTrabajo == null ? String.Empty : NombrePuntoTrabajo.ToString()), (DescripcionPuntoTrabajo == null ? String.Empty : DescripcionPuntoTrabajo.ToString()), (ExtensionTelefono == null ? String.Empty : ExtensionTelefono.ToString()), Environment.NewLine, this.GetType());
        }
        #endregion
		
		#region OnColumnChanging, OnColumnChanged Methods
        /// <summary>
		/// Called when a column is changing.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanging(PuntoTrabajoColumn column)
		{
			// The one-argument form passes null as the value, so handlers cannot tell the old
			// value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called when a column has changed.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		public virtual void OnColumnChanged(PuntoTrabajoColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Called when a column is changing.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new value of the Column.</param>
		public virtual void OnColumnChanging(PuntoTrabajoColumn column, object value)
		{
			if ( SuppressEntityEvents )
			{
				return;
			}
			PuntoTrabajoEventHandler handler = ColumnChanging;
			if( handler != null)
				handler(this, new PuntoTrabajoEventArgs(column, value));
		}
		
		/// <summary>
		/// Called when a column has changed.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		/// <param name="value">The new value of the Column.</param>
		public virtual void OnColumnChanged(PuntoTrabajoColumn column, object value)
		{
			if ( SuppressEntityEvents )
			{
				return;
			}
            PuntoTrabajoEventHandler handler = ColumnChanged;
            if (handler != null)
                handler(this, new PuntoTrabajoEventArgs(column, value));

            // The parent list is told last, after the typed handlers have run. This step is
            // skipped when events are suppressed, as in the line above.
            this.OnEntityChanged();
        }
		#endregion
		
		/// <summary>
		/// Gets the original values of the <see cref="PuntoTrabajo"/> object.
		/// </summary>
		/// <value>A <see cref="PuntoTrabajoEntityData"/> object that contains the original values of the <see cref="PuntoTrabajo"/> object.</value>
		[Browsable(false)]				
		public PuntoTrabajoEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		/// <summary>
		/// Gets the constant indicating if this entity object has child entities to cascading delete on.
		/// </summary>
		[Browsable(false)]
        public override bool IsInternal
        {
            get { return false; }
        }	

	} // End Class
	
} // end namespace
#endregion

#region PuntoTrabajo Class

namespace Obvobex.Altrix.Model
{

	/// <summary>
	/// Encapsulates the 'PuntoTrabajo' table
	/// </summary>
    [Serializable, CLSCompliant(true)]
	public class PuntoTrabajo : PuntoTrabajoBase
	{
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="PuntoTrabajo"/> instance.
		///</summary>
		public PuntoTrabajo() : base()
		{
		}

		#endregion Constructors
	}
}
#endregion
