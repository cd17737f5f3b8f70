#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model.Properties;

using Obvobex.Altrix.Model.Validation;



#endregion

namespace Obvobex.Altrix.Model
{
	#region ContinenteBase
	/// <summary>
	/// 	The base entity class which provides the basic surface for a <see cref="Obvobex.Zennolin.Model.Continente"/> object.
	/// </summary>
	/// <remarks>
	///		You should not directly modify this class, since it is not guaranteed to 
	///		remain the same. This is a starting point for your own custom business rules and
	///		domain entities. Inherit from this class and name it "<see cref="Obvobex.Zennolin.Model.Continente"/>".
	///		Your inheriting class will always be used instead of this class.
	/// </remarks>
	/// <seealso cref="Obvobex.Zennolin.Model.Continente"/>
	/// <seealso cref="Obvobex.Zennolin.Model.ContinenteBase"/>
	/// <seealso cref="Obvobex.Zennolin.Model.ContinenteKey"/>        
	[CLSCompliant(true)]
	[Serializable]
	public abstract class ContinenteBase
		: EntityBase,
		System.ICloneable,
		ICloneableEx,
		System.ComponentModel.IEditableObject,
		IComponent,
		IEntityId<ContinenteKey>,
		IContinente
	{
		#region Variable Declarations

		#region class ContinenteEntityData
		///<summary>
		///	Internal type used for tracking changes to <see cref="Obvobex.Zennolin.Model.Continente"/> instances.
		///</summary>
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class ContinenteEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>Initializes a new instance of the <see cref="ContinenteEntityData"/> class.</summary>
			public ContinenteEntityData()
			{}

			/// <exclude/>
			public object Clone()
			{
				// Collections are copied here only if they were already created. Going through the
				// lazy getters would create empty lists on the source as a side effect.
				ContinenteBase.ContinenteEntityData _tmp = new ContinenteBase.ContinenteEntityData();
				_tmp.IdContinente = this.IdContinente;
				_tmp.OriginalIdContinente = this.OriginalIdContinente;
				_tmp.Continente = this.Continente;
				if (this._lineasContratosCompraIdContinenteFabricante != null)
					_tmp.LineasContratosCompraCollection = (TList<LineasContratosCompra>) ContinenteBase.MakeCopyOf(this.LineasContratosCompraCollection);
				if (this._paisesIdContinente != null)
					_tmp.PaisesCollection = (TList<Paises>) ContinenteBase.MakeCopyOf(this.PaisesCollection);
				if (this._proveedorIdContinente != null)
					_tmp.ProveedorCollection = (TList<Proveedor>) ContinenteBase.MakeCopyOf(this.ProveedorCollection);
				if (this._clientesIdContinente != null)
					_tmp.ClientesCollection = (TList<Clientes>) ContinenteBase.MakeCopyOf(this.ClientesCollection);
				// The edit state is copied too, so a backup or original snapshot restores the
				// entity's added, changed or unchanged status along with its values.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <exclude/>
			public object Clone(IDictionary existingCopies)
			{
				// This overload copies all four collections through the getters, so the source
				// gets empty lists for any that were never touched. The shared table of copies
				// lets cyclic references resolve to a single copy.
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();
				ContinenteBase.ContinenteEntityData _tmp = new ContinenteBase.ContinenteEntityData();
				_tmp.IdContinente = this.IdContinente;
				_tmp.OriginalIdContinente = this.OriginalIdContinente;
				_tmp.Continente = this.Continente;
				_tmp.LineasContratosCompraCollection = (TList<LineasContratosCompra>) ContinenteBase.MakeCopyOf(this.LineasContratosCompraCollection, existingCopies);
				_tmp.PaisesCollection = (TList<Paises>) ContinenteBase.MakeCopyOf(this.PaisesCollection, existingCopies);
				_tmp.ProveedorCollection = (TList<Proveedor>) ContinenteBase.MakeCopyOf(this.ProveedorCollection, existingCopies);
				_tmp.ClientesCollection = (TList<Clientes>) ContinenteBase.MakeCopyOf(this.ClientesCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			///		Inner member for the associated property
			///		<seealso cref="Obvobex.Zennolin.Model.ContinenteBase.IdContinente"/>
			///	</summary>
			public int IdContinente = 0;

			/// <summary>
			///		Inner member for the associated property
			///		<seealso cref="Obvobex.Zennolin.Model.ContinenteBase.OriginalIdContinente"/>
			///	</summary>
			public int OriginalIdContinente = 0;

			/// <summary>
			///		Inner member for the associated property
			///		<seealso cref="Obvobex.Zennolin.Model.ContinenteBase.Continente"/>
			///	</summary>
			public System.String Continente = null;

		#region Collection Properties
	
			///<summary>
			///	Holds the current collection of LineasContratosCompraIdContinenteFabricante as related by a foreign key relationship
			///</summary>
			public TList<LineasContratosCompra> LineasContratosCompraCollection
			{
				get
				{
					// Collections are created the first time they are read, so a reader never gets
					// null. Assigning null through the setter only resets the list until the next
					// read.
					if ( _lineasContratosCompraIdContinenteFabricante == null )
					{
						_lineasContratosCompraIdContinenteFabricante = new TList<LineasContratosCompra>();
					}
					
					return _lineasContratosCompraIdContinenteFabricante;
				}
				set
				{
					_lineasContratosCompraIdContinenteFabricante = value;
				}
			}
			private TList<LineasContratosCompra> _lineasContratosCompraIdContinenteFabricante;

			///<summary>
			///	Holds the current collection of PaisesIdContinente as related by a foreign key relationship
			///</summary>
			public TList<Paises> PaisesCollection
			{
				get
				{
					if ( _paisesIdContinente == null )
					{
						_paisesIdContinente = new TList<Paises>();
					}
					
					return _paisesIdContinente;
				}
				set
				{
					_paisesIdContinente = value;
				}
			}
			private TList<Paises> _paisesIdContinente;

			///<summary>
			///	Holds the current collection of ProveedorIdContinente as related by a foreign key relationship
			///</summary>
			public TList<Proveedor> ProveedorCollection
			{
				get
				{
					if ( _proveedorIdContinente == null )
					{
						_proveedorIdContinente = new TList<Proveedor>();
					}
					
					return _proveedorIdContinente;
				}
				set
				{
					_proveedorIdContinente = value;
				}
			}
			private TList<Proveedor> _proveedorIdContinente;

			///<summary>
			///	Holds the current collection of ClientesIdContinente as related by a foreign key relationship
			///</summary>
			public TList<Clientes> ClientesCollection
			{
				get
				{
					if ( _clientesIdContinente == null )
					{
						_clientesIdContinente = new TList<Clientes>();
					}
					
					return _clientesIdContinente;
				}
				set
				{
					_clientesIdContinente = value;
				}
			}
			private TList<Clientes> _clientesIdContinente;
		#endregion
		
			/// <summary>
			/// Inner member for EntityState property    
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			/// <summary>
			/// 	Gets or sets the EntityState which identifies the current 
			/// 	EntityState of this instance.
			/// </summary>
			/// <value>Enum EntityState.</value>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			

		} //End Class ContinenteEntityData
		#endregion ContinenteEntityData
		
		#region Abstract Properties
		
		/// <summary>
		/// 	Access to the TableName for the <see cref="Continente"/> object, if set.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName 
		{
			get	{ return "Continente"; }
		}		
		
		
		/// <summary>
		/// 	Access to the TableColumns collection for the <see cref="Continente"/> object, if set.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns 
		{
			get
			{
				// A new array is returned on every call, so callers may change it without
				// affecting other readers.
				string[] _columns = {"IdContinente", "Continente"};
				return _columns;
			}
		}		
		#endregion Abstract Properties
		#endregion

		#region Events

		/// <summary>
		/// 	Represents the method that handles the <see cref="CancelAddNew" /> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		// event
		[field: NonSerialized]
		public event ContinenteBase.CancelAddNewEventHandler CancelAddNew;
		///<summary>
		///	Raises the <see cref="CancelAddNew" />.
		///</summary>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				// The delegate is copied first so a handler removed on another thread between the
				// check and the call cannot cause a null invocation.
				Obvobex.Altrix.Model.ContinenteBase.CancelAddNewEventHandler handler = CancelAddNew;
				if(null != handler) handler(this, EventArgs.Empty);
			}
		} //End Event Method OnCancelAddNew
		// event
		[field: NonSerialized]
		public event ContinenteEventHandler ColumnChanging;
		
		// event
		[field: NonSerialized]
		public event ContinenteEventHandler ColumnChanged;

		#endregion Events

		#region clientside validation methods

		#region AddValidationRules
		/// <summary>
		///		Adds validation rules for this object
		/// </summary>
		protected override void AddValidationRules()
		{
			// The entity's text is limited to 25 characters. The rule is checked by the validation
			// framework and does not block the assignment in the setter.
			this.ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("Continente", "Continente", 25));

			// 	This static event is raised at the end of the AddValidationRules method.
			if ( AfterAddValidationRules != null )
				AfterAddValidationRules( this , new EntityEventArgs(this) );
		}
		#endregion AddValidationRules
		
		/// After AddValidationRules event 
		/// <summary>
		/// This static event is raised at the end of the AddValidationRules method.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
			
		#endregion clientside validation methods

		#region Constructors
			
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ContinenteBase"/> class.
		/// </summary>
		public ContinenteBase()
		{ 
			// Both constructors create fresh data and no backup, so no edit session is open on a
			// new instance.
			entityData = new ContinenteEntityData();
			backupData = null;
		}
		
		///<summary>
		/// 	Initializes a new instance of the <see cref="ContinenteBase"/> class.
		///</summary>
		/// <param name="_idContinente"></param>
		/// <param name="_continente"></param>
		public ContinenteBase(int _idContinente, System.String _continente)
		{
			entityData = new ContinenteEntityData();
			backupData = null;
			// Values go through the property setters, so change events and key updates fire during
			// construction.
			this.IdContinente = _idContinente;
			this.Continente = _continente;
		}

		#endregion Constructors
		
		#region Factory Methods
		///<summary> 
		/// Create an instance of <see cref="Continente"/>
		///</summary>
		public static Continente CreateContinente(int _idContinente, System.String _continente)
		{
			Continente newInstance = new Continente();
			newInstance.IdContinente = _idContinente;
			newInstance.Continente = _continente;
			return newInstance;
		}
		
		#endregion FactoryMethods
		
		#region Properties
	
		/// <summary>
		/// Gets or sets the current value for IdContinente
		/// </summary>
		/// <value>This property gets or sets the current value of type <see cref="System.Int32"/>.</value>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdContinente 
		{
			get { return entityData.IdContinente; }
			
			set
			{
				// An unchanged assignment returns early, with no events, no state change and no
				// key update.
				if( entityData.IdContinente == value ) return;
				// The changing event carries the old value and the changed event below carries the
				// new one.
				OnColumnChanging(ContinenteColumn.IdContinente, entityData.IdContinente);				
				entityData.IdContinente = value;
				// The cached key is kept in step with the id. Reading the key creates it if
				// needed, and its setter writes back here, where the early return above stops the
				// loop.
				EntityId.IdContinente = value;
				
				// Only Unchanged moves to Changed. Added or Deleted entities keep their state when
				// edited.
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;	
				OnColumnChanged(ContinenteColumn.IdContinente, entityData.IdContinente);
				OnPropertyChanged("IdContinente"); 
			}
		}
		
		/// <summary>
		/// Gets or sets the original value for IdContinente
		/// </summary>
		/// <value>This property gets or sets the original value of type <see cref="System.Int32"/>.</value>
		[Browsable(false)]
		public virtual int OriginalIdContinente 
		{
			get { return entityData.OriginalIdContinente; }
			
			set { entityData.OriginalIdContinente = value; }
		}
		
		/// <summary>
		/// Gets or sets the current value for Continente
		/// </summary>
		/// <value>This property gets or sets the current value of type <see cref="System.String"/>.</value>
		[Description(@"")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Continente 
		{
			get { return entityData.Continente; }
			
			set
			{
				// Strings are compared by value, so assigning an equal string raises no events.
				if( entityData.Continente == value ) return;
				OnColumnChanging(ContinenteColumn.Continente, entityData.Continente);				
				entityData.Continente = value;
				
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;	
				OnColumnChanged(ContinenteColumn.Continente, entityData.Continente);
				OnPropertyChanged("Continente"); 
			}
		}
		
	#region Collection Properties

		/// <summary>
		/// 	Holds the current collection of LineasContratosCompraIdContinenteFabricante as related by a foreign key relationship
		/// </summary>
        [Bindable(BindableSupport.No)]
        public virtual TList<LineasContratosCompra> LineasContratosCompraCollection
		{
			get { return entityData.LineasContratosCompraCollection; }
			set { entityData.LineasContratosCompraCollection = value; }
		}
		
		/// <summary>
		/// 	Holds the current collection of PaisesIdContinente as related by a foreign key relationship
		/// </summary>
        [Bindable(BindableSupport.No)]
        public virtual TList<Paises> PaisesCollection
		{
			get { return entityData.PaisesCollection; }
			set { entityData.PaisesCollection = value; }
		}
		
		/// <summary>
		/// 	Holds the current collection of ProveedorIdContinente as related by a foreign key relationship
		/// </summary>
        [Bindable(BindableSupport.No)]
        public virtual TList<Proveedor> ProveedorCollection
		{
			get { return entityData.ProveedorCollection; }
			set { entityData.ProveedorCollection = value; }
		}
		
		/// <summary>
		/// 	Holds the current collection of ClientesIdContinente as related by a foreign key relationship
		/// </summary>
        [Bindable(BindableSupport.No)]
        public virtual TList<Clientes> ClientesCollection
		{
			get { return entityData.ClientesCollection; }
			set { entityData.ClientesCollection = value; }
		}
		
	#endregion

		#endregion Properties
		
		#region Methods
																										
		#region IEditableObject Members
		
		bool inTxn = false; 		
		ContinenteEntityData backupData;
		/// <summary> 
		/// 	Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit() 
		{
			// A second BeginEdit while a session is open keeps the first backup, so a cancel
			// always returns to the state at the first call.
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as ContinenteEntityData;
				inTxn = true;
			}
		}
		/// <summary>
		/// 	Discards changes since the last <c>BeginEdit</c> call.
		/// </summary>
		void IEditableObject.CancelEdit() 
		{
			if (inTxn)
			{
				// On cancel the backup replaces the current data outright, including collections
				// and state, because the backup was a clone taken at BeginEdit.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row the binding layer added during this session is taken out of its parent
				// list again on cancel.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null) this.parentCollection.Remove((Continente)this);
				}
			}
		}
		/// <summary>
		/// 	Commits changes since the last <c>BeginEdit</c> call.
		/// </summary>
		/// <remarks>The <c>BeginEdit</c>, <c>CancelEdit</c> and <c>EndEdit</c> methods
		///  implement the <c>System.ComponentModel.IEditableObject</c> interface. These methods are automatically
		///  called by data-binding controls, such a DataGrid, to commit or rollback changes to an object. 
		///  Typically, editing operations are implemented in such a way that the BeginEdit method is called 
		///  when any editing operation begins, then the user can edit values (for example, in Windows Forms, 
		///  in the cells of a DataGrid), and then EndEdit is called to commit all of the changes or CancelEdit
		///  is called to rollback all changes. This editing functionality is used by Windows Forms and ASP.NET 
		///  data-binding.</remarks>
		void IEditableObject.EndEdit() 
		{
			if (inTxn)
			{
				backupData = null;
				// The dirty check decides the resulting state. A new bound row becomes Added, and
				// an existing Unchanged row becomes Changed.
				if (this.IsDirty) 
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;	
						bindingIsNew = false;
					}
					else 
						if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				}

				// The new-row flag is cleared whether or not anything changed, so a later cancel
				// will not remove the row.
				this.bindingIsNew = false;
				
				inTxn = false;
			}
		}

		#endregion

		#region Parent (ParentCollection) Property

		/// <summary>
		/// The parent list is not serialized, so a deserialized entity has no parent and sends no
		/// change notices until the parent is assigned again.
		/// </summary>
		[NonSerialized]
		private TList<Continente> parentCollection;
		
		/// <summary>
		/// 	Gets the reference to the parent collection object that holds this instance.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Any object that is not a continent list sets the parent to null without raising an
			// error.
			set { this.parentCollection = value as TList<Continente>; }
		}
		
		/// <summary>
		/// Invokes the EntityChanged event
		/// </summary>
		private void OnEntityChanged()
		{
			// Parent notifications are held back during an edit session, so bound lists do not see
			// changes that may still be cancelled.
			if (!this.SuppressEntityEvents && !inTxn)
			{
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as Continente);
				}
			}
		}
		
		#endregion

		#region Copy methods

		/// <summary>
		/// 	Creates a copy of <see cref="Continente"/> 
		///		in memory. This is not a true database copy.
		///	</summary>  
		/// <param name="existingCopies">A hash table containing preexisting copies.</param>
		/// <returns>Returns a copy of this object without a true database copy.</returns>
		protected virtual Continente Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			Continente copy = new Continente();
			// The copy is registered before the collections are copied, so children that point
			// back to this entity reuse this copy instead of copying it again.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while fields are filled, so building the copy raises no change
			// events and sends nothing to a parent.
			copy.SuppressEntityEvents = true;
			copy.IdContinente = this.IdContinente;
			copy.OriginalIdContinente = this.OriginalIdContinente;
			copy.Continente = this.Continente;
			// Custom fields are copied by value reference. Their contents are not cloned.
			foreach(System.Collections.DictionaryEntry item in CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
			copy.LineasContratosCompraCollection = (TList<LineasContratosCompra>) ContinenteBase.MakeCopyOf(this.LineasContratosCompraCollection, existingCopies);
			copy.PaisesCollection = (TList<Paises>) ContinenteBase.MakeCopyOf(this.PaisesCollection, existingCopies);
			copy.ProveedorCollection = (TList<Proveedor>) ContinenteBase.MakeCopyOf(this.ProveedorCollection, existingCopies);
			copy.ClientesCollection = (TList<Clientes>) ContinenteBase.MakeCopyOf(this.ClientesCollection, existingCopies);
			// The state is set after the setters run, because those setters could otherwise leave
			// the copy's state different from the source's.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// 	Creates a deep copy of <see cref="Continente"/> 
		///		in memory. This is not a true database copy.
		///	</summary>  
		/// <returns>This instance of <see cref="Continente"/>.</returns>
		/// <remarks>The copy is based on a shallow copy, with the addition of
		///		any child collections.
		/// </remarks>
		public virtual Continente Copy()
		{
			return this.Copy(null);
		}
		
		#region ICloneable Members
		/// <summary>
		/// 	Creates a memberwise clone of the entity.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// 	Creates a memberwise clone of the entity.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}				
	
		/// <summary>
		/// Returns a copy of <code>x</code> as a new object.
		/// </summary>
		/// <param name="x">The <see cref="Object" /> to copy.</param>
		public static object MakeCopyOf(object x)
		{
			// Null copies to null. Any other object that cannot be cloned raises
			// NotSupportedException instead of being shared.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// 	Returns a copy of <c>x</c> as a new object.
		/// </summary>
		/// <param name="x">The <see cref="Object" /> to copy.</param>
		/// <param name="existingCopies">A hash table containing preexisting copies.</param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion ICloneable
		
		/// <summary>
		/// 	Creates a deep copy of <see cref="Continente"/> in memory. This is not a true database copy.
		///	</summary>
		/// <returns>This instance of <see cref="Continente"/>.</returns> 
		/// <seealso cref="Copy()"/>
		public virtual Continente DeepCopy()
		{
			return EntityHelper.Clone<Continente>(this as Continente);
		}
		
		#endregion Copy methods

		/// <summary>
		///		This method resets the object back to it's original state (as it was when the
		///		entity instance was first retrieved from the database). 
		///	</summary>
		public override void CancelChanges() 
		{
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();
			// CancelEdit runs first and may restore backup data, but that data is then thrown
			// away. The entity returns to the last accepted snapshot, or to fresh empty data if no
			// snapshot exists.
			entityData = null;
			if( _originalData != null )
			{
				entityData = _originalData.Clone() as ContinenteEntityData;
			}
			else
			{
				entityData = new ContinenteEntityData();
			}
		}

		/// <summary>
		/// 	Accepts changes made to this object.
		/// 	After calling this method, properties like <c>IsDirty</c> will be false.
		/// </summary>
		public override void AcceptChanges() {
			base.AcceptChanges();
			// After the base accepts the changes, a clone of the current data becomes the new
			// baseline for later change checks and cancels.
			_originalData = null;
			_originalData = entityData.Clone() as ContinenteEntityData;
		}
		
		/// <summary>
		/// 	Determines whether the specific <see cref="Continente"/> property has been modified.
		/// </summary>
		/// <param name="column">The <see cref="ContinenteColumn"/> column that will be verified for modifications.</param>
		/// <returns>
		///		<c>true</c> if the specific <see cref="Continente"/> property has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(ContinenteColumn column)
		{
			if (_originalData == null) return true;
			switch (column)
			{
				case ContinenteColumn.IdContinente:
					// Until AcceptChanges takes a snapshot the original data is null and the
					// entity counts as changed.
					return !(entityData.IdContinente == _originalData.IdContinente);
				case ContinenteColumn.Continente:
					return entityData.Continente != _originalData.Continente;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// 	Determines whether any data in <see cref="Continente"/> has been modified.
		/// </summary>
		/// <returns>
		///		<c>true</c> if any data in the <see cref="Continente"/> object has been modified; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool hasChanged = false;
			if (_originalData == null) return true;
			
			// Property 'IdContinente'
			hasChanged = hasChanged || !(entityData.IdContinente == _originalData.IdContinente);
		
			// Property 'Continente'
			hasChanged = hasChanged || entityData.Continente != _originalData.Continente;
			
			return hasChanged;
		}
		
		/// <summary>
		/// 	Gets an instance of the original entity instance.
		/// </summary>
		/// <returns>
		///		An instance of <see cref="Continente"/> that is the original copy of the entity,
		///		or a copy of the current entity if no original data is available.
		/// </returns>
		public  Continente GetOriginalEntity()
		{
			// The rebuilt original carries only the scalar columns. It has no child collections
			// and its state is that of a new instance.
			if (this._originalData != null)
				return CreateContinente(this._originalData.IdContinente, this._originalData.Continente);
			else
				return (Continente)this.Clone();
		}
		#endregion Methods

		#region Object overrides
	
		#region Equals()
		
		/// <summary>
		///	Compares two instances of <see cref="ContinenteBase"/> to determine equality.
		/// </summary>
		/// <param name="Object1">First <see cref="ContinenteBase"/> object to compare.</param>
		/// <param name="Object2">Second <see cref="ContinenteBase"/> object to compare.</param>
		public static bool ValueEquals(ContinenteBase Object1, ContinenteBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// Exactly one side being null makes the entities unequal. Two nulls count as equal.
			if (Object1 == null ^ Object2 == null) return false;

			bool equal = true;
            if (Object1.IdContinente != Object2.IdContinente)
			{
				equal = false;
			}
            // Two null texts are equal and null never equals a non-null text. Collections and
            // state are not part of equality.
            if (Object1.Continente != null && Object2.Continente != null)
            {
                if (Object1.Continente != Object2.Continente)
                {
			        equal = false;
                }
            }
            else if ((Object1.Continente == null) ^ (Object2.Continente == null))
            {
			    equal = false;
            }
 
			return equal;
		}

		/// <summary>
		///		Evaluates the equality of the current <see cref="ContinenteBase"/> instance 
		///		compared to another instance.
		/// </summary>
		/// <param name="Object1">
		///		The other <see cref="ContinenteBase"/> instance to evaluate.
		/// </param>
		/// <returns>
		///		<c>true</c> if the instances are equal; otherwise, false.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull is ruled out separately so values read from data rows compare as not equal.
			if (null != Object1 
				&& Object1 != System.DBNull.Value
				&& Object1 is ContinenteBase)
                return ValueEquals(this, Object1 as ContinenteBase);
			return false;
		}
		
		/// <summary>
		///		Evaluates the equality of the current <see cref="ContinenteBase"/> instance 
		///		compared to another instance.
		/// </summary>
		/// <param name="toObject">
		///		The other <see cref="ContinenteBase"/> instance to evaluate.
		/// </param>
		/// <returns>
		///		<c>true</c> if the instances are equal; otherwise, false.
		/// </returns>
		public virtual bool Equals(ContinenteBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		#endregion Equals()
		
		#region GetHashCode()
		/// <summary>
		///     Serves as a hash function for this type.
		/// </summary>
		/// <returns>
		///     A hash code for the current <see cref="ContinenteBase"/> instance.
		/// </returns>		
		public override int GetHashCode()
		{
			// The hash uses the current, changeable columns, so editing an entity that is stored
			// in a hashed collection breaks lookups for it. A null text hashes like an empty
			// string, for example id 3 with null text hashes as 3 XOR the empty-string hash.
			return 
IdContinente
^ (this.Continente == null ? string.Empty : this.Continente.ToString()).GetHashCode();
		}
		#endregion GetHashCode()

		#endregion Object overrides

		#region OnPropertyChanging Events
		
		/// <summary>
		/// 	Raises the ColumnChanging event.
		/// 	Processing only occurs if the SuppressEntityEvents property is false.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		public virtual void OnColumnChanging(ContinenteColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// 	Raises the ColumnChanged event.
		/// 	Processing only occurs if the SuppressEntityEvents property is false.
		/// </summary>
		/// <param name="column">The column that was changed.</param>
		public virtual void OnColumnChanged(ContinenteColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event.
		/// Processing only occurs if <see cref="EntityBase.SuppressEntityEvents"/> property is false.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		/// <param name="value">The current value of the column.</param>
		public virtual void OnColumnChanging(ContinenteColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ContinenteEventHandler handler = ColumnChanging;
				if(null != handler) handler(this, new ContinenteEventArgs(column, value));
			}
		} //End Event Method OnColumnChanging			
		
		/// <summary>
		/// Raises the ColumnChanged event.
		/// Processing only occurs if <see cref="EntityBase.SuppressEntityEvents"/> property is false.
		/// </summary>
		/// <param name="column">The column that was changed.</param>
		/// <param name="value">The new value of the column.</param>
		public virtual void OnColumnChanged(ContinenteColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ContinenteEventHandler handler = ColumnChanged;
				if(null != handler) handler(this, new ContinenteEventArgs(column, value));

				// Parent notification only follows the changed event and is skipped when events
				// are suppressed.
				OnEntityChanged();
			}
		}		
		#endregion

		#region ObjectState
		/// <summary>
		/// 	State of entity object as related to the datasource (not database).
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
				
		#region OriginalData
		/// <summary>
		///		Data as it was when changes were last accepted.
		/// </summary>
		ContinenteEntityData _originalData;

		/// <summary>
		/// 	Gets the original data of <see cref="Continente"/> object. This is data as was retrieved from the DataSource.
		/// </summary>
		/// <value>The original data of this <see cref="Continente"/> object.</value>
		[Browsable(false)]
		public ContinenteEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion OriginalData
		
		#region IComponent Members

		ISite _site = null;
		/// <summary>
		///		See <see cref="System.ComponentModel.IComponent"/> for more information
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		[field: NonSerialized]
		public event EventHandler Disposed;
		/// <summary>
		///		See <see cref="IDisposable"/> for more information
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cleared before the Disposed handlers run, so handlers find the
			// entity already detached.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// 	See <see href="http://msdn.microsoft.com/library/en-us/cpref/html/frlrfsystemidisposablememberstopic.asp?frame=true"/> for more information
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId Interface
		
		ContinenteKey _entityId;
       
		/// <summary> 
		/// 	Gets the unique identifier for this <see cref="ContinenteBase"/> instance.
		/// </summary>
		[XmlIgnore]
		public virtual ContinenteKey EntityId
		{
			get
            {       
                // The key is created on first read and bound to this entity, so both stay in step
                // afterward.
                if (this._entityId == null)
                    this._entityId = new ContinenteKey(this);
                    
                return this._entityId;
            }
			set 
			{ 
				// An assigned key is bound to this entity first. Its own id is not copied into the
				// entity here.
				if (value != null)
      	            value.Entity = this;
                this._entityId = value;
			}
		}
		
		#endregion IEntityId Interface

		#region Entity Data and Tracking
		/// Entity Data Property
		/// <summary>      
		/// Inner data (an instance of the <see cref="ContinenteEntityData"/> class) to
		/// allow for transactional management (BeginEdit, CancelEdit, and EndEdit Methods).
		/// </summary>
		ContinenteEntityData entityData;
		
		/// <summary>
		/// Unique identifier used for object tracking.  This identifier is gaurenteed
		/// to be unique per object type (the type being <see cref="Continente"/>).
		/// This property is used during bulk saves for identifying statements that apply
		/// to this particular entity.
		/// </summary>
		string entityTrackingKey;

		#region EntityTrackingKey Property
		/// <summary>
		/// 	Gets or sets the key that is used to identify this instance of an entity.
		/// </summary>
		/// <remarks>
		/// 	This value is unique for the Type, but not for the instance.  
		/// 	This value is used by <c>TransactionManager</c>'s bulk saving mechanism.
		/// </remarks>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{
				// The tracking key is built once from the id at first read, for example
				// "Continente|7". Later id changes do not refresh it, and assigning null leaves it
				// unchanged.
				if (this.entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Continente").Append("|").Append( this.IdContinente.ToString()).ToString();
				return entityTrackingKey; 
			}
			set { if (value != null)entityTrackingKey = value; }
		}
		#endregion EntityTrackingKey Property
		
		public override string ToString()
		{
			// Placeholder 3 is the runtime type and 2 is the newline, so the output starts with
			// the type name followed by one line per column.
			return String.Format(System.Globalization.CultureInfo.InvariantCulture, "{3}{2}- IdContinente: {0}{2}- Continente: {1}{2}", this.IdContinente, this.Continente == null ? string.Empty : this.Continente.ToString(), System.Environment.NewLine, this.GetType());
		}

		#endregion Entity Data and Tracking

		/// <summary>
		/// Gets a value indicating whether this object is strongly typed.
		/// </summary>
		/// <exclude/>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
	} // End Class
	#endregion ContinenteBase

	/// <summary>
	/// 	This event args class supplies column-specific event information
	///		for <see cref="Continente"/> entities.
	/// </summary>
	public class ContinenteEventArgs : System.EventArgs
	{
		ContinenteColumn column;
		object value;
		
		/// <summary>
		/// 	Constructs an instance of event args without
		/// 	a value for the supplied column.
		/// </summary>
		/// <param name="column">
		///		The column for which the event occurs.
		///	</param>
		public ContinenteEventArgs(ContinenteColumn column) : base()
        {
            this.column = column;
        }


		/// <summary>
		/// 	Constructs an instance of event args with
		/// 	a value for the supplied column.
		/// </summary>
		/// <param name="column">
		///		The column for which the event occurs.
		///	</param>
		///	<param name="value">
		///		The value of the column for which the event occurs.
		///	</param>
		public ContinenteEventArgs(ContinenteColumn column, object value)
			: base()
		{
			this.column = column;
            this.value = value;
		}
		
		/// <summary>
		/// 	Gets the column for which the event occurs.
		/// </summary>
		public ContinenteColumn Column { get { return column; } }
		
		/// <summary>
		/// 	Gets the data value being changed
		/// </summary>
		/// <value>
		/// 	This <see cref="Object"/> represents the data value being changed.
		///		The data type will correspond to the CLR equivalent of the column's SQL data type.
		/// </value>
		public object Value { get { return this.value; } }
	}
	
	#region ContinenteComparer
    /// <summary>
    /// 	ContinenteComparer
    /// </summary>
    /// <remarks>
    /// 	Implements System.Collections.Generic.IComparer
    /// </remarks>
    public class ContinenteComparer : System.Collections.Generic.IComparer<Continente>
    {
        private ContinenteColumn whichComparison;

        /// <summary>
        /// 	Constructs an instance of ContinenteComparer with
		///		default behavior for value comparisons
        /// </summary>
        public ContinenteComparer()
        {
            whichComparison = (ContinenteColumn)Enum.GetValues(typeof(ContinenteColumn)).GetValue(0);
        }

        /// <summary>
        /// 	Constructs an instance of ContinenteComparer and
		///		allows for a specific OR combined list of columns
		///		to participate in a comparison
        /// </summary>
        /// <param name="column">
        ///		Column(s) to participate in the comparison in an ORed manner
        /// </param>
        public ContinenteComparer(ContinenteColumn column)
        {
            whichComparison = column;
        }
        
        /// <summary>
        ///	Determines if the values of two <see cref="Continente"/> instances are equal
        /// </summary>
        /// <param name="a">A <see cref="Continente"/> instance to compare to b</param>
        /// <param name="b">A <see cref="Continente"/> instance to compare to a</param>
        public bool Equals(Continente a, Continente b)
        {
			return Compare(a, b) == 0;
        }

        /// <summary>
        ///	Returns a hash code for a <see cref="Continente"/> instance
        /// </summary>
        /// <param name="entity">A <see cref="Continente"/> instance</param>
        public int GetHashCode(Continente entity)
        {
            return entity.GetHashCode();
        }
		
		/// <summary>
		///	Compares two <see cref="Continente"/> entities using the selected columns
		/// </summary>
		/// <param name="a">
		///		Entity a
		///	</param>
		///	<param name="b">
		///		Entity b
		///	</param>
		///	<returns></returns>
		public int Compare(Continente a, Continente b)
		{
			{
				EntityPropertyComparer comparer =
					new EntityPropertyComparer(whichComparison.ToString());

				return comparer.Compare(a, b);
			}
		}

        /// <summary>
        ///	Gets or Sets and instance of the columns to compare
        /// </summary>
        public ContinenteColumn WhichComparison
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
    #endregion ContinenteComparer
	#region ContinenteKey	
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="Continente"/> object.
	/// </summary>
    /// <remarks>
    /// 	Encapsulates the collection of column values that represent a record's Primary Key.
	/// 	Also referred to as the Id or Identity.	Can be used when accessing
	///		entity collections or creating new entities.
	///	</remarks>
	/// <seealso cref="Obvobex.Zennolin.Model.ContinenteBase"/>
	/// <seealso cref="Obvobex.Zennolin.Model.ContinenteColumn"/>
	/// <seealso cref="Obvobex.Zennolin.Model.Continente"/>
	/// <seealso cref="Obvobex.Zennolin.Model.ContinenteBase"/>
	[CLSCompliant(true)]
	[Serializable]
    public class ContinenteKey :  EntityKeyBase
	{
		#region Variable Declarations
		
		// member variable for the Entity Property
        private ContinenteBase _entity;
        
		// member variables, one for each column (using nullable types where appropriate)

		/// <summary>
		///		Private member for <c>IdContinente</c> property 
		///	</summary>
		private int _idContinente;

		#endregion Variable Declarations
       
		#region Constructors	
        
		/// <summary>
        /// 	Initializes a new instance of the ContinenteKey class.
        /// </summary>
        public ContinenteKey()
        {
		}//End Constructor

		
        /// <summary>
        /// 	Initializes a new instance of the ContinenteKey class.
        /// </summary>
		/// <param name="entity">The associated <see cref="Continente"/> instance.</param>
        public ContinenteKey(ContinenteBase entity)
        {
            Entity = entity;

            if (entity != null)
            {
                this.IdContinente = entity.IdContinente;
            }
        }//End Constructor
		
		
        /// <summary>
        /// 	Initializes a new instance of the ContinenteKey class.
        /// </summary>
		/// <param name="_idContinente">Primary Key column value for the current <see cref="ContinenteKey"/> instance.</param>
		public ContinenteKey(int _idContinente)
        {
			this.IdContinente = _idContinente;
        }//End Constructor
		#endregion Constructors

        #region Properties
		/// <summary>
		///		Gets or sets the associated <see cref="Continente"/> instance.
		/// </summary>
        public ContinenteBase Entity
        {
            get {return  _entity; }

            set {_entity = value; }
        }//End Property
		
		
		#region IdContinente
		/// <summary>
		/// 	Gets or sets the current value for the IdContinente column.
		///		
		///	</summary> 
		///	<value>This property gets or sets the current value of column IdContinente.</value>
		public int IdContinente
		{
			get { return _idContinente; }
			set
			{
				// if there is an underlying entity property set, use it to validate the change
				if( Entity != null )
				{
					Entity.IdContinente = value;
				}
				
				// when we're done validating, set the member
				_idContinente = value;
			}
		}
		#endregion IdContinente
		
		#endregion Properties

        #region Methods
			
		/// <summary>
        /// Loads data from an <see cref="System.Collections.IDictionary" /> typically based on the values contained within the DataRow's ItemArray
        /// </summary>
        /// <param name="values">A dictionary of name-value pairs where the value returned is based on the key requested.</param>
        public override void Load(System.Collections.IDictionary values)
        {
            if (values != null)
            {
				// if the value exists in the collection, attempt to cast it to it's native type 
                // in case an invalid type was intentionally or unintentionally passed in, 
                // try to case it instead of doing a direct cast (which would generate an exception). 
                // Also, we don't use the as keyword since primitive types cannot be used with it.

				// IdContinente
				this.IdContinente = (values["IdContinente"] != null) ? (int) EntityUtil.ChangeType(values["IdContinente"], typeof(int)) : (int) 0;
            }
        }//End Method
        
		
		/// <summary>
		/// 	Converts the properties of this key to a <see cref="System.Collections.IDictionary" />.
		/// 	This dictionary is usually a hashtable form.
		/// </summary>
		/// <returns>An instance of the <see cref="System.Collections.IDictionary" /> interface.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			
			values.Add("IdContinente", this.IdContinente);

			return values;
		}//End Method

		/// <summary>
		/// 	Returns a formatted string that represents the current object.
		/// </summary>
		/// <returns>
		/// 	A Formatted <see cref="System.String" /> that represents the current <see cref="Obvobex.Zennolin.Model.ContinenteKey" />.
		/// </returns>
		public override string ToString()
		{
			return String.Format("IdContinente: {0}{1}", this.IdContinente, System.Environment.NewLine);
		}//End Method
        #endregion Methods
    }//End Class

	#endregion ContinenteKey
}//End Namespace
