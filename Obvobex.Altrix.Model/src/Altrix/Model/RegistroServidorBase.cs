using System;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the <see cref="RegistroServidor"/> class. 
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public abstract class RegistroServidorBase : EntityBase, IRegistroServidor, IEntityId<RegistroServidorKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Private Members

		/// <summary>
		/// Holds the current values; swapped whole by CancelEdit and CancelChanges, so never cache
		/// this reference elsewhere.
		/// </summary>
		private RegistroServidorEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; stays null until then, and the change-check methods
		/// then count the entity as changed.
		/// </summary>
		private RegistroServidorEntityData _originalData;
		private string entityTrackingKey;

		/// <summary>
		/// Not serialized, so a deserialized entity is detached and raises no collection change
		/// notifications until reassigned.
		/// </summary>
		[NonSerialized]
		private TList<RegistroServidor> parentCollection;

		private RegistroServidorKey _entityId;

		#endregion

		#region IEditableObject Members
	
		private Boolean inTxn = false;
		private RegistroServidorEntityData backupData;
		
		void IEditableObject.BeginEdit() 
		{
			if (!inTxn) 
			{
				// The backup is a separate clone so CancelEdit can swap it back in whole; nested
				// BeginEdit calls are ignored and keep the first snapshot.
				this.backupData = this.entityData.Clone() as RegistroServidorEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// Restores the snapshot by swapping references, so edits made since BeginEdit are
				// dropped and the backup slot is cleared.
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
				// If these are 'new' then the Add needs Cancelling
				if( bindingIsNew )
					if( parentCollection != null )
						parentCollection.Remove((RegistroServidor)this);
			}
		}

		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				// If we're currently 'IsNew' then we're no longer and need to be added.
				if( IsDirty ) 
				{
					// A row added through a binding source has not yet been marked Added, so the
					// first committed dirty edit sets that state and clears the flag.
					if( bindingIsNew ) // If added new row via bindingsource then entitystate not set correctly
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if( this.EntityState == EntityState.Unchanged )
							this.EntityState = EntityState.Changed;
				}
				

				// Cleared even when nothing was dirty, so a later CancelEdit no longer removes the
				// committed row from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion

		#region Public Events

        /// <summary>
        /// Occurs after the validation rules have been added.
        /// </summary>
        public static event  EntityEventHandler AfterAddValidationRules;
       
        #region ColumnChanged
        /// <summary>
        /// Occurs when a specific Column of the <see cref="RegistroServidor"/> is changing.
        /// </summary>
        [field:NonSerialized]
        public event RegistroServidorEventHandler ColumnChanging;
		
        /// <summary>
        /// Occurs when a specific Column of the <see cref="RegistroServidor"/> has changed.
        /// </summary>
        [field:NonSerialized]
        public event RegistroServidorEventHandler ColumnChanged;
		#endregion	
		
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RegistroServidorBase"/> class.
		/// </summary>
		public RegistroServidorBase()
		{
			entityData = new RegistroServidorEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RegistroServidorBase"/> class.
		/// </summary>
		/// <param name="_idRegistroServidor"> IdRegistroServidor.</param>
		/// <param name="_nombre"> Nombre.</param>
		/// <param name="_descripcion"> Descripcion.</param>
		/// <param name="_cadenaConexion"> CadenaConexion.</param>
		/// <param name="_observaciones"> Observaciones.</param>
		/// <param name="_serverType"> ServerType.</param>
		public RegistroServidorBase(int _idRegistroServidor, string _nombre, string _descripcion, string _cadenaConexion, string _observaciones, string _serverType)
		{
			this.entityData = new RegistroServidorEntityData();
			backupData = null;
			
			this.IdRegistroServidor = _idRegistroServidor;
			this.Nombre = _nombre;
			this.Descripcion = _descripcion;
			this.CadenaConexion = _cadenaConexion;
			this.Observaciones = _observaciones;
			this.ServerType = _serverType;
		}
		
		#endregion Constructors
		
		#region Factory Constructors

        /// <summary>
        /// Creates a new <see cref="RegistroServidor"/> with the given values.
        /// </summary>
		public static RegistroServidor CreateRegistroServidor(int _idRegistroServidor, string _nombre, string _descripcion, string _cadenaConexion, string _observaciones, string _serverType)
		{
			RegistroServidor newRegistroServidor = new RegistroServidor();
			newRegistroServidor.IdRegistroServidor = _idRegistroServidor;
			newRegistroServidor.Nombre = _nombre;
			newRegistroServidor.Descripcion = _descripcion;
			newRegistroServidor.CadenaConexion = _cadenaConexion;
			newRegistroServidor.Observaciones = _observaciones;
			newRegistroServidor.ServerType = _serverType;
			return newRegistroServidor;
		}
		
		#endregion
		
		#region Properties	
			
		#region IdRegistroServidor
		/// <summary>
		/// Gets or sets the IdRegistroServidor.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual int IdRegistroServidor
		{
			get
			{
				return this.entityData.IdRegistroServidor;
			}
			
			set
			{
				// Setting an equal value returns early, raising no events and leaving EntityState
				// untouched.
				if (this.entityData.IdRegistroServidor == value)
					return;
			
				// Raised before the write and passed the old value, so handlers see what is being
				// replaced.
				OnColumnChanging(RegistroServidorColumn.IdRegistroServidor, this.entityData.IdRegistroServidor);
				
				this.entityData.IdRegistroServidor = value;
				// Keeps the key object in step with the column; the key setter writes back here,
				// which the equality check above stops from looping.
				this.EntityId.IdRegistroServidor = value;
				// Only an Unchanged entity becomes Changed, so Added entities stay Added after
				// edits.
				if( this.EntityState == Model.EntityState.Unchanged ) this.EntityState = Model.EntityState.Changed;
				OnColumnChanged(RegistroServidorColumn.IdRegistroServidor, this.entityData.IdRegistroServidor);
				OnPropertyChanged("IdRegistroServidor");
			}
		}
		
		/// <summary>
		/// Gets or sets the original IdRegistroServidor.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdRegistroServidor
		{
			get
			{
				return this.entityData.OriginalIdRegistroServidor;
			}
			set
			{
				// Written straight to the data with no events or state change, since it records
				// the stored key rather than an edit.
				this.entityData.OriginalIdRegistroServidor = value;
			}
		}
		#endregion IdRegistroServidor

		#region Nombre
		/// <summary>
		/// Gets or sets the Nombre.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string Nombre
		{
			get
			{
				return this.entityData.Nombre;
			}
			
			set
			{
				if (this.entityData.Nombre == value)
					return;
			
				OnColumnChanging(RegistroServidorColumn.Nombre, this.entityData.Nombre);
				
				this.entityData.Nombre = value;
				if( this.EntityState == Model.EntityState.Unchanged ) this.EntityState = Model.EntityState.Changed;
				OnColumnChanged(RegistroServidorColumn.Nombre, this.entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}

		#endregion Nombre

		#region Descripcion
		/// <summary>
		/// Gets or sets the Descripcion.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string Descripcion
		{
			get
			{
				return this.entityData.Descripcion;
			}
			
			set
			{
				if (this.entityData.Descripcion == value)
					return;
			
				OnColumnChanging(RegistroServidorColumn.Descripcion, this.entityData.Descripcion);
				
				this.entityData.Descripcion = value;
				if( this.EntityState == Model.EntityState.Unchanged ) this.EntityState = Model.EntityState.Changed;
				OnColumnChanged(RegistroServidorColumn.Descripcion, this.entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}

		#endregion Descripcion

		#region CadenaConexion
		/// <summary>
		/// Gets or sets the CadenaConexion.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string CadenaConexion
		{
			get
			{
				return this.entityData.CadenaConexion;
			}
			
			set
			{
				if (this.entityData.CadenaConexion == value)
					return;
			
				OnColumnChanging(RegistroServidorColumn.CadenaConexion, this.entityData.CadenaConexion);
				
				this.entityData.CadenaConexion = value;
				if( this.EntityState == Model.EntityState.Unchanged ) this.EntityState = Model.EntityState.Changed;
				OnColumnChanged(RegistroServidorColumn.CadenaConexion, this.entityData.CadenaConexion);
				OnPropertyChanged("CadenaConexion");
			}
		}

		#endregion CadenaConexion

		#region Observaciones
		/// <summary>
		/// Gets or sets the Observaciones.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string Observaciones
		{
			get
			{
				return this.entityData.Observaciones;
			}
			
			set
			{
				if (this.entityData.Observaciones == value)
					return;
			
				OnColumnChanging(RegistroServidorColumn.Observaciones, this.entityData.Observaciones);
				
				this.entityData.Observaciones = value;
				if( this.EntityState == Model.EntityState.Unchanged ) this.EntityState = Model.EntityState.Changed;
				OnColumnChanged(RegistroServidorColumn.Observaciones, this.entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}

		#endregion Observaciones

		#region ServerType
		/// <summary>
		/// Gets or sets the ServerType.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string ServerType
		{
			get
			{
				return this.entityData.ServerType;
			}
			
			set
			{
				if (this.entityData.ServerType == value)
					return;
			
				OnColumnChanging(RegistroServidorColumn.ServerType, this.entityData.ServerType);
				
				this.entityData.ServerType = value;
				if( this.EntityState == Model.EntityState.Unchanged ) this.EntityState = Model.EntityState.Changed;
				OnColumnChanged(RegistroServidorColumn.ServerType, this.entityData.ServerType);
				OnPropertyChanged("ServerType");
			}
		}

		#endregion ServerType
		#endregion Properties 

		#region Source Based Properties 
        
        #region ConsultaCollection
        /// <summary>
        /// Gets or sets the collection of Consulta objects.
        /// Represents a collection of Consulta objects with a Foreign Key
        /// </summary>
        [Bindable(false)]
        public virtual TList<Consulta> ConsultaCollection
        {
			get
			{
				return entityData.ConsultaCollection;
			}
			set
			{
				entityData.ConsultaCollection = value;
			}
        }

        #endregion ConsultaCollection
        #region CentrosProductivosCollection
        /// <summary>
        /// Gets or sets the collection of CentrosProductivos objects.
        /// Represents a collection of CentrosProductivos objects with a Foreign Key
        /// </summary>
        [Bindable(false)]
        public virtual TList<CentrosProductivos> CentrosProductivosCollection
        {
			get
			{
				return entityData.CentrosProductivosCollection;
			}
			set
			{
				entityData.CentrosProductivosCollection = value;
			}
        }

        #endregion CentrosProductivosCollection
		#endregion
		
		#region Data Properties
					
		/// <summary>
		/// Called in the constructor to insert rules into the ValidationRulesCollection,
		/// this is the place to create any business rules.  
		/// To specify a rule for a specific field use a convenience method from the EntityBase class.
		/// To add rules that need private access of the entity in a special Rule class.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Property Rules to publicly check if okay to set.
			ValidationRules.AddRule(Validation.CommonRules.NotNull, new ValidationRuleArgs("Nombre","Nombre"));
			// Limits are in characters: Nombre 75, Descripcion 255, CadenaConexion 255,
			// Observaciones 2048, ServerType 200.
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Nombre","Nombre", 75));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Descripcion","Descripcion", 255));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("CadenaConexion","Cadena Conexion", 255));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("Observaciones","Observaciones", 2048));
			ValidationRules.AddRule(Validation.CommonRules.StringMaxLength, new Validation.CommonRules.MaxLengthRuleArgs("ServerType","Server Type", 200));

			// Lets outside code add more rules after the built-in ones; handlers receive this
			// entity.
			if( AfterAddValidationRules != null ) AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#region Index / Primary Properties

		/// <summary>
		/// Gets the name of the mapped table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "RegistroServidor"; }
		}


		/// <summary> 
		/// Gets the names of the columns of the mapped table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get {
				// Order matches the RegistroServidorColumn enum values.
				return new string[] {
											"IdRegistroServidor", 
											"Nombre", 
											"Descripcion", 
											"CadenaConexion", 
											"Observaciones", 
											"ServerType"
				};
			}
		}
		#endregion	

		#region CancelAddNew
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{
			#region Turn Off/On Entity Events
			if( !this.SuppressEntityEvents )
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null )
				{
					handler(this, System.EventArgs.Empty);
				}
			}
			#endregion
		}

		#endregion
		#endregion

		#region Parent Collection Property
		/// <summary>
		/// Gets or sets the collection this entity belongs to.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override Object ParentCollection 
		{ 
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<RegistroServidor>; }
		}

		private void OnEntityChanged()
		{
			// Notifications to the owning list are held back during a BeginEdit/EndEdit edit and
			// while events are suppressed.
			if( !this.SuppressEntityEvents && !this.inTxn && this.parentCollection != null )
			{
				this.parentCollection.EntityChanged(this as RegistroServidor);
			}
		}
		#endregion

		#region Copy Methods

		/// <summary>
		/// Copy the current state of the entity to a new instance.
		/// </summary>
		/// <remarks>
		///	Warning!  This Copy function is a start, some data is ignored such as Bindings. Complete and test 
		///  before using.
		/// </remarks>
		protected virtual RegistroServidor Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) 
			{
				// The map records source-to-copy pairs so objects reached twice through the
				// collections are copied once.
				existingCopies = new Hashtable();
			}
			RegistroServidor copy = new RegistroServidor();
			if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Events are off while filling the copy so the property setters raise nothing and
			// touch no parent list.
			copy.SuppressEntityEvents = true;
			
			// Now copy values
			copy.IdRegistroServidor = this.IdRegistroServidor;
			// Set after IdRegistroServidor because the Id setter does not touch the original key,
			// and both must come from the source.
			copy.OriginalIdRegistroServidor = this.OriginalIdRegistroServidor;
			copy.Nombre = this.Nombre;
			copy.Descripcion = this.Descripcion;
			copy.CadenaConexion = this.CadenaConexion;
			copy.Observaciones = this.Observaciones;
			copy.ServerType = this.ServerType;
			// Copy Custom Properties 
			foreach( DictionaryEntry currentItem in this.CustomFields )
			{
				copy.SetPropertyValue(currentItem.Key.ToString(), currentItem.Value);
			}


            // Collections go through the shared map, so entities already copied are reused rather
            // than duplicated.
            copy.ConsultaCollection = (TList<Consulta>) MakeCopyOf(this.ConsultaCollection, existingCopies);
            copy.CentrosProductivosCollection = (TList<CentrosProductivos>) MakeCopyOf(this.CentrosProductivosCollection, existingCopies);
			// Copy entity state
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Copies the current entity to another
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		///	Warning!  This Copy function is a start, some data is ignored such as Bindings. Complete and test 
		///  before using.
		/// </remarks>
		public virtual RegistroServidor Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Copies the current entity to another
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		/// Warning!  This Copy function is a start, some data is ignored such as Bindings. Complete and test 
		/// before using.
		/// </remarks>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Copy the current state of the entity to another.
		/// </summary>
		/// <param name="existingCopies"> instance hashtable of copies to date, enables circular references</param>
		/// <remarks>
		///	Warning!  This Copy function is a start, some data is ignored such as Bindings. Complete and test 
		///  before using.
		/// </remarks>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Makes a copy of the given object.
		/// </summary>
		/// <param name="x"> Make a copy of a given object.</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			} 
			// Null passes through as null; any non-null object that cannot be cloned throws.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Makes a copy of the given object.
		/// </summary>
		/// <param name="x"> Make a copy of a given object.</param>
		/// <param name="existingCopies"> instance hashtable of copies to date, enables circular references</param>
		/// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			// The map-aware clone is preferred so shared references survive; plain ICloneable is
			// the fallback.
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
		/// Makes a deep copy of the entity.
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		///	Warning!  This Copy function is a start, some data is ignored such as Bindings. Complete and test 
		///  before using.
		/// </remarks>
		public virtual RegistroServidor DeepCopy()
		{
			return EntityHelper.Clone(this as RegistroServidor);
		}
		
		
		/// <summary>
		/// Reverts back to the Original State of the Given entity
		/// </summary>
		public override void CancelChanges()
		{
			(this as IEditableObject).CancelEdit();
			
			// CancelEdit runs first so an open edit is closed before the data is replaced.
			this.entityData = null;
			// Restore Original Values if we have them
			if( _originalData != null )
			{
				// A clone is used so later edits do not alter the snapshot; with no snapshot, all
				// values return to defaults, including the state, which becomes Added.
				this.entityData = _originalData.Clone() as RegistroServidorEntityData;
			}
			else
			{
				// Create all new object with the data we have 
				this.entityData = new RegistroServidorEntityData();
			}
			
		}
		
		/// <summary>
		/// Accepts the changes made to this object and keeps the current values as the original ones.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first; the snapshot is then taken from the current data.
			base.AcceptChanges();
										
			_originalData = null;
			_originalData = this.entityData.Clone() as RegistroServidorEntityData;
		}

        /// <summary>
        /// Determines whether the value of the given column has changed.<br/><br/>
        /// </summary>
        public bool IsPropertyChanged(RegistroServidorColumn column)
        {
            if(_originalData == null)
                return true;
            switch(column)
            {
				case RegistroServidorColumn.IdRegistroServidor:				
					// Counts the entity as changed if AcceptChanges has never run, since
					// _originalData is still null.
					return entityData.IdRegistroServidor!= _originalData.IdRegistroServidor;

				case RegistroServidorColumn.Nombre:				
					// String == compares by value, so this matches Object.Equals for the nullable
					// columns below.
					return entityData.Nombre != _originalData.Nombre;

				case RegistroServidorColumn.Descripcion:				
					return !Object.Equals(entityData.Descripcion, _originalData.Descripcion);

				case RegistroServidorColumn.CadenaConexion:				
					return !Object.Equals(entityData.CadenaConexion, _originalData.CadenaConexion);

				case RegistroServidorColumn.Observaciones:				
					return !Object.Equals(entityData.Observaciones, _originalData.Observaciones);

				case RegistroServidorColumn.ServerType:				
					return !Object.Equals(entityData.ServerType, _originalData.ServerType);

            }
            
            // Columns not listed count as unchanged.
            return false;
        }

        /// <summary>
        /// Evalutates all Columns to check if any value has changes, based on the
        /// HasChanged(column) method.
        /// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if(_originalData == null)
				return true;
			// Also counts the entity as changed before the first AcceptChanges; every column is
			// checked, with nothing ignored.
			result = result || !Object.Equals(entityData.IdRegistroServidor, _originalData.IdRegistroServidor);
			result = result || !Object.Equals(entityData.Nombre, _originalData.Nombre);
			result = result || !Object.Equals(entityData.Descripcion, _originalData.Descripcion);
			result = result || !Object.Equals(entityData.CadenaConexion, _originalData.CadenaConexion);
			result = result || !Object.Equals(entityData.Observaciones, _originalData.Observaciones);
			result = result || !Object.Equals(entityData.ServerType, _originalData.ServerType);
			return result;
		}
		
		/// <summary>
		/// Gets the Original Entity View of the Entity
		/// </summary>
		public RegistroServidor GetOriginalEntity()
		{
			// Without a snapshot the current values are returned as a copy, so the result then
			// equals the entity.
			if(_originalData != null)
				return RegistroServidor.CreateRegistroServidor(_originalData.IdRegistroServidor, _originalData.Nombre, _originalData.Descripcion, _originalData.CadenaConexion, _originalData.Observaciones, _originalData.ServerType);
			else
				return this.Clone() as RegistroServidor;
		}		
		
		#endregion 

		#region Equals Method

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="Object1">The Object to compare with the current Object. </param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and other types compare unequal rather than throwing.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is RegistroServidorBase)
				return ValueEquals(this, (RegistroServidorBase)Object1);
			else 
				return false;
		}


		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			// Nombre and the other
			// strings hash as empty when null. Because the value fields are mutable, changing one
			// alters the hash of an entity already stored in a hashed set.
			return this.IdRegistroServidor.GetHashCode()
				^	(this.Nombre == null ? string.Empty : this.Nombre.ToString()).GetHashCode()
				^	(this.Descripcion == null ? string.Empty : this.Descripcion.ToString()).GetHashCode()
				^	(this.CadenaConexion == null ? string.Empty : this.CadenaConexion.ToString()).GetHashCode()
				^	(this.Observaciones == null ? string.Empty : this.Observaciones.ToString()).GetHashCode()
				^	(this.ServerType == null ? string.Empty : this.ServerType.ToString()).GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified RegistroServidorBase is equal to the current Object.
		/// </summary>
		/// <param name="toObject">The RegistroServidorBase to compare with the current Object. </param>
		/// <returns>true if the specified RegistroServidorBase is equal to the current Object; otherwise, false.</returns>
		public virtual bool Equals(RegistroServidorBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares the current values with another RegistroServidorBase for equal.
		/// </summary>
		/// <param name="Object1">The first RegistroServidorBase for comparison.</param>
		/// <param name="Object2">The second RegistroServidorBase for comparison.</param>
		/// <returns>true if the specified RegistroServidorBase have the same value; otherwise, false.</returns>
		public static bool ValueEquals(RegistroServidorBase Object1, RegistroServidorBase Object2)
		{
			if(Object1 == null && Object2 == null) return true; // both are null
			// XOR is true when exactly one side is null.
			if(Object1 == null ^ Object2 == null) return false; // one is null, but not the other
			bool equal = true;
			
			if (Object1.IdRegistroServidor != Object2.IdRegistroServidor)
				equal = false;
			
			if (Object1.Nombre != Object2.Nombre)
				equal = false;
			
			// Two nulls count as equal; null and empty differ.
			if (Object1.Descripcion != null && Object2.Descripcion != null)
			{
				if (Object1.Descripcion != Object2.Descripcion)
					equal = false;
			}
			else if ((Object1.Descripcion == null)	^ (Object2.Descripcion == null))
			{
				equal = false;
			}

			if (Object1.CadenaConexion != null && Object2.CadenaConexion != null)
			{
				if (Object1.CadenaConexion != Object2.CadenaConexion)
					equal = false;
			}
			else if ((Object1.CadenaConexion == null)	^ (Object2.CadenaConexion == null))
			{
				equal = false;
			}

			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (Object1.Observaciones != Object2.Observaciones)
					equal = false;
			}
			else if ((Object1.Observaciones == null)	^ (Object2.Observaciones == null))
			{
				equal = false;
			}

			if (Object1.ServerType != null && Object2.ServerType != null)
			{
				if (Object1.ServerType != Object2.ServerType)
					equal = false;
			}
			else if ((Object1.ServerType == null)	^ (Object2.ServerType == null))
			{
				equal = false;
			}

			return equal;
		}

		#endregion 
		
		#region IComponent Members
		
		private ISite _site = null;
		
		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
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
		
		/// <summary>
		/// Occurs when the entity is disposed.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		
		/// <summary>
		/// Releases the entity.
		/// </summary>
		public virtual void Dispose()
		{
			// this object is being removed from the system
			// the client should no longer have any references to this object -- however, it may still have some DataBinding associated
			// with this object.  When this object changes, it raises events to notify the binding
			// container that it needs updating -- however, if this object is being removed permanently, it's no longer
			// required to notify those objects that it has changed (since there are no longer any references to this
			// object)
			parentCollection = null;
			
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Raises the <see cref="Disposed"/> event when disposing.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
				if (this.Disposed != null) this.Disposed(this, System.EventArgs.Empty);
		}
		#endregion
		
		#region EntityId Property
		/// <summary>
		/// Returns the Primary Key Key instance for this entity.
		/// </summary>
		[XmlIgnore]
		public virtual RegistroServidorKey EntityId
		{
			get
			{
				// Created on first read from the current Id; the key then points back to this
				// entity.
				if(_entityId == null)
				{
					_entityId = new RegistroServidorKey(this);
				}
				
				return _entityId;
			}
			set
			{
				if(value != null)
				{
					// Attaching a key binds it to this entity so later key Id writes go through to
					// the entity.
					value.Entity = (RegistroServidorBase)this;
				}
				_entityId = value;
			}
		}
		#endregion
		
		#region EntityState Property
		/// <summary>
		/// Gets or sets the <see cref="EntityState"/> for this Entity in the Service.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get {return entityData.EntityState;}
			set {entityData.EntityState = value;}
		}
		#endregion

		#region EntityTrackingKey Property Support
		/// <summary>
		/// Gets or sets the EntityTrackingKey
		/// </summary>
		[XmlIgnore]		
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the Id at first read, for example "RegistroServidor|7"; a later
				// Id change does not update it.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("RegistroServidor")
						.Append("|").Append( this.IdRegistroServidor.ToString()).ToString();

				return entityTrackingKey; 
			}
			// Null assignments are ignored so the key can never be reset to rebuild.
			set { if (value != null) entityTrackingKey = value; }
		}
		#endregion

						
		#region Object Value Data

		/// <summary>
		/// This function is used to get a string against all current values of the RegistroServidor 
		/// that can be used for Debuging.
		/// </summary>
		public override string ToString()
		{
			// Argument 7 is the runtime type and 6 the line break, so the output starts with the
			// type name and puts each column on its own line.
			return String.Format(System.Globalization.CultureInfo.InvariantCulture, "{7}{6}- IdRegistroServidor: {0}{6}- Nombre: {1}{6}- Descripcion: {2}{6}- CadenaConexion: {3}{6}- Observaciones: {4}{6}- ServerType: {5}{6}", this.IdRegistroServidor, this.Nombre, (this.Descripcion == null ? string.Empty : this.Descripcion.ToString()), (this.CadenaConexion == null ? string.Empty : this.CadenaConexion.ToString()), (this.Observaciones == null ? string.Empty : this.Observaciones.ToString()), (this.ServerType == null ? string.Empty : this.ServerType.ToString()), System.Environment.NewLine, this.GetType());
		}
		#endregion 				
		
		#region OnColumnChanging, OnColumnChanged methods
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanging(RegistroServidorColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanged(RegistroServidorColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanging(RegistroServidorColumn column, object value)
		{
			#region Turn Off/On Entity Events
			if( !this.SuppressEntityEvents )
			{
				if(ColumnChanging != null)
				{
					ColumnChanging(this, new RegistroServidorEventArgs(column, value));
				}
			}
			#endregion
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanged(RegistroServidorColumn column, object value)
		{
			#region Turn Off/On Entity Events
			if( !this.SuppressEntityEvents )
			{
				if(ColumnChanged != null)
				{
					ColumnChanged(this, new RegistroServidorEventArgs(column, value));
				}
				// This Column has changed the Entity is also Considered Changed
				this.OnEntityChanged();
			}
			#endregion
		}
		#endregion	
		
		#region Entity Data
        /// <summary>
        /// Gets the <see cref="RegistroServidorEntityData"></see> object for this instance.
        /// </summary>
        [Browsable(false)]
        public RegistroServidorEntityData OriginalData
        {
            get { return _originalData; }
        }
		/// <summary> 
		/// Gets a value indicating whether the entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#region RegistroServidorEntityData Class
		/// <summary>
		/// This class is a container of all the data for this entity.  It is used in the following ways.
		/// 1) The Current and Original are always populated (could be the same values)
		/// 2) Changes to the entity are tracked using an IEditableObject pattern.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class RegistroServidorEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			
			
			/// <summary>
			/// the value for this RegistroServidorEntityData
			/// </summary>
			public int IdRegistroServidor;
			
			
			/// <summary>
			/// the value for this RegistroServidorEntityData
			/// </summary>
			public int OriginalIdRegistroServidor;
			
			
			/// <summary>
			/// the value for this RegistroServidorEntityData
			/// </summary>
			public string Nombre = string.Empty;
			
			
			/// <summary>
			/// the value for this RegistroServidorEntityData
			/// </summary>
			public string Descripcion = null;
			
			
			/// <summary>
			/// the value for this RegistroServidorEntityData
			/// </summary>
			public string CadenaConexion = null;
			
			
			/// <summary>
			/// the value for this RegistroServidorEntityData
			/// </summary>
			public string Observaciones = null;
			
			
			/// <summary>
			/// the value for this RegistroServidorEntityData
			/// </summary>
			public string ServerType = null;
			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as not yet stored.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			#endregion
	

            #region ConsultaCollection
			private TList<Consulta> _consultaIdRegistroServidor;

            /// <summary>
            /// Gets or sets the collection of Consulta objects.
            /// Represents a collection of Consulta objects with a Foreign Key
            /// </summary>		
            public TList<Consulta> ConsultaCollection
            {
                get
                {
                    // Created on first read, so the getter never returns null; the Clone without a
                    // map copies only lists that were actually created.
                    if(_consultaIdRegistroServidor == null)
                    {
                        _consultaIdRegistroServidor = new TList<Consulta>();
                    }
                    return _consultaIdRegistroServidor;
                }
                set { _consultaIdRegistroServidor = value; }
            }
            #endregion ConsultaCollection
            #region CentrosProductivosCollection
			private TList<CentrosProductivos> _centrosProductivosIdRegistroServidor;

            /// <summary>
            /// Gets or sets the collection of CentrosProductivos objects.
            /// Represents a collection of CentrosProductivos objects with a Foreign Key
            /// </summary>		
            public TList<CentrosProductivos> CentrosProductivosCollection
            {
                get
                {
                    if(_centrosProductivosIdRegistroServidor == null)
                    {
                        _centrosProductivosIdRegistroServidor = new TList<CentrosProductivos>();
                    }
                    return _centrosProductivosIdRegistroServidor;
                }
                set { _centrosProductivosIdRegistroServidor = value; }
            }
            #endregion CentrosProductivosCollection
            #region ICloneable Members
				/// <summary>
				/// Creates a copy of the RegistroServidorEntityData
				/// </summary>
				/// <returns>RegistroServidorEntityData</returns>
				public object Clone()
				{
					// initial the copy of the RegistroServidorEntityData to be made		
					RegistroServidorEntityData copyRegistroServidorEntityData = new RegistroServidorEntityData();
					
					
					// Shallow copy column:IdRegistroServidor
					copyRegistroServidorEntityData.IdRegistroServidor = IdRegistroServidor;
					
					
					// Shallow copy column:OriginalIdRegistroServidor
					copyRegistroServidorEntityData.OriginalIdRegistroServidor = OriginalIdRegistroServidor;
					
					
					// Shallow copy column:Nombre
					copyRegistroServidorEntityData.Nombre = Nombre;
					
					
					// Shallow copy column:Descripcion
					copyRegistroServidorEntityData.Descripcion = Descripcion;
					
					
					// Shallow copy column:CadenaConexion
					copyRegistroServidorEntityData.CadenaConexion = CadenaConexion;
					
					
					// Shallow copy column:Observaciones
					copyRegistroServidorEntityData.Observaciones = Observaciones;
					
					
					// Shallow copy column:ServerType
					copyRegistroServidorEntityData.ServerType = ServerType;
									
					
					// Clone property if need be: _ConsultaIdRegistroServidor
					if(_consultaIdRegistroServidor != null)
						copyRegistroServidorEntityData.ConsultaCollection = (TList<Consulta>) RegistroServidorBase.MakeCopyOf(this.ConsultaCollection);
					
					// Clone property if need be: _CentrosProductivosIdRegistroServidor
					if(_centrosProductivosIdRegistroServidor != null)
						copyRegistroServidorEntityData.CentrosProductivosCollection = (TList<CentrosProductivos>) RegistroServidorBase.MakeCopyOf(this.CentrosProductivosCollection);
					
					// Carries the state over, so a restored or backed-up snapshot keeps its
					// EntityState.
					copyRegistroServidorEntityData.EntityState = this.EntityState;
					return copyRegistroServidorEntityData;	
				}
				
				/// <summary>
				/// Creates a copy of the RegistroServidorEntityData
				/// </summary>
				/// <param name="existingCopies">Existing copies of other objects created as part of a parent copy operation, enables circular referencing</param>
				/// <returns>RegistroServidorEntityData</returns>
				public object Clone(IDictionary existingCopies)
				{
					// Unlike Clone(), this reads the collection getters, so it always creates and
					// copies both lists, even empty ones.
					if (existingCopies == null)
						existingCopies = new Hashtable();
						
					// initial the copy of the RegistroServidorEntityData to be made		
					RegistroServidorEntityData copyRegistroServidorEntityData = new RegistroServidorEntityData();
					
					
					// Shallow copy column:IdRegistroServidor
					copyRegistroServidorEntityData.IdRegistroServidor = IdRegistroServidor;
					
					
					// Shallow copy column:OriginalIdRegistroServidor
					copyRegistroServidorEntityData.OriginalIdRegistroServidor = OriginalIdRegistroServidor;
					
					
					// Shallow copy column:Nombre
					copyRegistroServidorEntityData.Nombre = Nombre;
					
					
					// Shallow copy column:Descripcion
					copyRegistroServidorEntityData.Descripcion = Descripcion;
					
					
					// Shallow copy column:CadenaConexion
					copyRegistroServidorEntityData.CadenaConexion = CadenaConexion;
					
					
					// Shallow copy column:Observaciones
					copyRegistroServidorEntityData.Observaciones = Observaciones;
					
					
					// Shallow copy column:ServerType
					copyRegistroServidorEntityData.ServerType = ServerType;
									
					
					// Clone property if need be: _ConsultaIdRegistroServidor
					copyRegistroServidorEntityData.ConsultaCollection = (TList<Consulta>) RegistroServidorBase.MakeCopyOf(this.ConsultaCollection, existingCopies);
					
					// Clone property if need be: _CentrosProductivosIdRegistroServidor
					copyRegistroServidorEntityData.CentrosProductivosCollection = (TList<CentrosProductivos>) RegistroServidorBase.MakeCopyOf(this.CentrosProductivosCollection, existingCopies);
					
					copyRegistroServidorEntityData.EntityState = this.EntityState;
					return copyRegistroServidorEntityData;	
				}
				
				/// <summary>
				/// Gets or sets the <see cref="EntityState"/> for this Entity in the Service.
				/// </summary>
				[Browsable(false), XmlIgnore]
				public EntityState EntityState
				{
					get {return currentEntityState;}
					set {currentEntityState = value;}
				}

            #endregion ICloneable Members

			
		}
		#endregion
		#endregion	
	}
	#region RegistroServidorColumn Enum
		

	#endregion RegistroServidorColumn Enum
	
	#region RegistroServidorComparer Class
	/// <summary>
	/// A RegistroServidor Comparer
	/// This class could be used in many instances, not just sorting.
	/// One example is creating a matching tool to match one RegistroServidor with another 
	/// that may exist in a system
	/// </summary>
	public class RegistroServidorComparer : System.Collections.Generic.IComparer<RegistroServidor>
	{
		RegistroServidorColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="RegistroServidorComparer"/> class.
		/// </summary>
		public RegistroServidorComparer()
		{
			this.whichComparison = (RegistroServidorColumn)Enum.GetValues(typeof(RegistroServidorColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RegistroServidorComparer"/> class for the given column.
		/// </summary>
		/// <param name="column"></param>
		public RegistroServidorComparer(RegistroServidorColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether both entities compare as equal.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public bool Equals(RegistroServidor a, RegistroServidor b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Serves a hash function for the Entity
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int GetHashCode(RegistroServidor entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two entities by the selected column.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public int Compare(RegistroServidor a, RegistroServidor b)
		{
			// return based on specific comparison
			
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			// Compares by the property named after the column; the default constructor leaves the
			// column at IdRegistroServidor, the first enum value.
			return epc.Compare(a, b);

		}
		
		/// <summary>
		/// Gets or sets the column used for comparison.
		/// </summary>
		public RegistroServidorColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion	
	
	#region RegistroServidorEventArgs
	/// <summary>
	/// Provides data for the column events of <see cref="RegistroServidor"/>.
	/// </summary>
	public class RegistroServidorEventArgs : System.EventArgs
	{
		private RegistroServidorColumn column;
		private object value;
			
		/// <summary>
		/// Initializes a new instance of the <see cref="RegistroServidorEventArgs"/> class.
		/// </summary>
		/// <param name="column"></param>
		public RegistroServidorEventArgs(RegistroServidorColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RegistroServidorEventArgs"/> class.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public RegistroServidorEventArgs(RegistroServidorColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		public RegistroServidorColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
		
	}
	#endregion	
	
	#region RegistroServidorKey
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="RegistroServidor"/> object.
	/// </summary>	
	[Serializable, CLSCompliant(true)]
	public class RegistroServidorKey : EntityKeyBase
	{
		#region Private Members
		// member variable for the Entity property
		private RegistroServidorBase _entity;

		
		/// <summary>
		/// IdRegistroServidor
		/// </summary>
		private int _idRegistroServidor;
		#endregion		
		
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the entity this key belongs to.
		/// </summary>
		public RegistroServidorBase Entity
		{
					get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdRegistroServidor.
		/// </summary>
		public int IdRegistroServidor
		{
			get { return this._idRegistroServidor; }
			set 
			{
				// Writes through to the owning entity first; that setter writes this key back,
				// ending on the same value.
				if( this.Entity != null )
					this.Entity.IdRegistroServidor = value;
				this._idRegistroServidor = value; 
			}
		}
		
		#endregion
	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RegistroServidorKey"/> class.
		/// </summary>
		public RegistroServidorKey() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RegistroServidorKey"/> class for the given entity.
		/// </summary>
		/// <param name="entity"></param>
		public RegistroServidorKey(RegistroServidorBase entity)
		{
			this.Entity = entity;
			if(entity != null)
			{
				this.IdRegistroServidor = entity.IdRegistroServidor;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RegistroServidorKey"/> class.
		/// </summary>
		public RegistroServidorKey(int _idRegistroServidor)
		{
			this.IdRegistroServidor = _idRegistroServidor;
		}		
		#endregion Constructors
	
		#region Public Methods
		
		/// <summary>
		/// Loads the primary key values from hashtable.
		/// </summary>
		public override void Load(IDictionary values)
		{			
			if(values != null)
			{
				// A missing or null entry loads as 0, otherwise it is converted to int.
				this.IdRegistroServidor = (values["IdRegistroServidor"] != null) ? (int)EntityUtil.ChangeType(values["IdRegistroServidor"], typeof(int)) : (int)0;
			}
		}
		/// <summary>
		/// Returns the primary key values as a dictionary.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();

			map.Add("IdRegistroServidor", this.IdRegistroServidor);
			return map;
		}

		
		/// <summary>
		/// Provides the string representation of the Key
		/// </summary>
		/// <returns>System.String</returns>
		public override string ToString()
		{
			return String.Format("IdRegistroServidor: {0}{1}", this.IdRegistroServidor, Environment.NewLine);
		}

		#endregion
	} // End RegistroServidor Primary Key
	#endregion
}
