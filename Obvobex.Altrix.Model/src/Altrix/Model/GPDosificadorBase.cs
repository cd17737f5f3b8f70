using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using System.Globalization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the GPDosificador domain object class which represents a record in the GPDosificador table.
	/// </summary>
	/// <remarks>
	/// This class encapsulates the responsibilities of	state/data manipulation itself to minimize the impact of database schema changes.
	///		It also helps us provide additional functionality such as maintaining original values and type strong tables, columns etc.
	/// </remarks> 
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GPDosificadorBase : EntityBase, IGPDosificador
		, IEntityId<GPDosificadorKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{		
		#region Variable Declarations
		// EntityData
		private GPDosificadorEntityData entityData;

		///<summary>
		///	Holds the Original Data (i.e. Copy of last loaded/updated data)
		///</summary>
		private GPDosificadorEntityData _originalData;
		
		/// <summary>
		/// This object is a backup storage object, it holds data for transactional support. 
		/// This object is null when no transaction is active and is non null when a transaction is active. 
		/// </summary>
		private GPDosificadorEntityData backupData;
		
		/// <summary>
		/// Key used to track this entity.
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// This is a pointer to the current Parent Collection that this entity belongs to.
		/// Note: we keep track of the parent collection so that the collection can
		/// fire an event when this object gets marked dirty.
		/// </summary>		
		[NonSerialized]
		private TList<GPDosificador> parentCollection;
		private GPDosificadorKey _entityId;
		#endregion 
		
		#region Static Methods
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		
		#region Events
		/// <summary>
		/// Occurs when a column is changing.
		/// </summary>
		[field:NonSerialized]
		public event GPDosificadorEventHandler ColumnChanging;
		
		
		/// <summary>
		/// Occurs when a column has been changed.
		/// </summary>
		[field:NonSerialized]
		public event GPDosificadorEventHandler ColumnChanged;
		
		#endregion
		
		#region Constructors
		private bool inTxn = false;
		
		private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// Initializes a new instance of the GPDosificadorBase class.
		/// </summary>
		public GPDosificadorBase()
		{
			entityData = new GPDosificadorEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the GPDosificadorBase class.
		/// </summary>
		public GPDosificadorBase(System.Int32 _idDosificador, System.String _dosificador, System.String _nombreAbreviado, System.Int32 _idTipoDosificador, System.Int32? _idNode, System.Decimal? _pesoMax, System.Decimal? _pesoMin, System.Int32? _idTratamiento, System.Decimal? _pesoPorImpulso, System.Int32? _ordenDosificador)
		{
			entityData = new GPDosificadorEntityData();
			backupData = null;

			this.IdDosificador = _idDosificador;
			this.Dosificador = _dosificador;
			this.NombreAbreviado = _nombreAbreviado;
			this.IdTipoDosificador = _idTipoDosificador;
			this.IdNode = _idNode;
			this.PesoMax = _pesoMax;
			this.PesoMin = _pesoMin;
			this.IdTratamiento = _idTratamiento;
			this.PesoPorImpulso = _pesoPorImpulso;
			this.OrdenDosificador = _ordenDosificador;
		}
		
		public static GPDosificador CreateGPDosificador(System.Int32 _idDosificador, System.String _dosificador, System.String _nombreAbreviado, System.Int32 _idTipoDosificador, System.Int32? _idNode, System.Decimal? _pesoMax, System.Decimal? _pesoMin, System.Int32? _idTratamiento, System.Decimal? _pesoPorImpulso, System.Int32? _ordenDosificador)
		{
			// The factory sets every value through the property setters, so change events and
			// state tracking apply here as they do for normal edits.
			GPDosificador newGPDosificador = new GPDosificador();
			newGPDosificador.IdDosificador = _idDosificador;
			newGPDosificador.Dosificador = _dosificador;
			newGPDosificador.NombreAbreviado = _nombreAbreviado;
			newGPDosificador.IdTipoDosificador = _idTipoDosificador;
			newGPDosificador.IdNode = _idNode;
			newGPDosificador.PesoMax = _pesoMax;
			newGPDosificador.PesoMin = _pesoMin;
			newGPDosificador.IdTratamiento = _idTratamiento;
			newGPDosificador.PesoPorImpulso = _pesoPorImpulso;
			newGPDosificador.OrdenDosificador = _ordenDosificador;
			return newGPDosificador;
		}
		
		#endregion Constructors

		#region Properties	
	
			#region IdDosificador
			///<summary>
			/// This property provides access to the data store.
			/// </summary>
			/// <value>This type is Int32.</value>
			[Description(@"")]
			[Bindable(BindableSupport.Yes)]					
			public virtual System.Int32 IdDosificador
			{
				get
				{
					return entityData.IdDosificador; 
				}
				
				set
				{		
					// Setting the same value returns early, so no events fire and the state is not
					// marked Changed.
					if (entityData.IdDosificador == value)
						{ return; }
					// Changing fires before the store with the old value, and Changed fires after
					// with the new one.
					OnColumnChanging(GPDosificadorColumn.IdDosificador, entityData.IdDosificador);
					entityData.IdDosificador = value;
					// The key object is kept in step with the id. Reading EntityId creates the key
					// on first access.
					this.EntityId.IdDosificador = value;
					// Only Unchanged moves to Changed. Added and Deleted entities keep their
					// state, so a new row is still inserted rather than updated.
					if( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					OnColumnChanged(GPDosificadorColumn.IdDosificador, entityData.IdDosificador);
					OnPropertyChanged("IdDosificador");
				}
			}

			///<summary>
			/// To be used internally only.
			/// </summary>
			[Browsable(false)]	
			public virtual System.Int32 OriginalIdDosificador
			{
				get { return entityData.OriginalIdDosificador; }
				set { entityData.OriginalIdDosificador = value; }
			}

			#endregion IdDosificador
			
			#region Dosificador
			///<summary>
			/// This property provides access to the data store.
			/// </summary>
			/// <value>This type is varchar.</value>
			[Description(@"")]
			[Bindable(BindableSupport.Yes)]					
			public virtual System.String Dosificador
			{
				get
				{
					return entityData.Dosificador; 
				}
				
				set
				{		
					// Ordinal string equality is used, so a value that differs only by case counts
					// as a change.
					if (entityData.Dosificador == value)
						{ return; }
					OnColumnChanging(GPDosificadorColumn.Dosificador, entityData.Dosificador);
					entityData.Dosificador = value;
					if( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					OnColumnChanged(GPDosificadorColumn.Dosificador, entityData.Dosificador);
					OnPropertyChanged("Dosificador");
				}
			}

			#endregion Dosificador
			
			#region NombreAbreviado
			///<summary>
			/// This property provides access to the data store.
			/// </summary>
			/// <value>This type is varchar.</value>
			[Description(@"")]
			[Bindable(BindableSupport.Yes)]					
			public virtual System.String NombreAbreviado
			{
				get
				{
					return entityData.NombreAbreviado; 
				}
				
				set
				{		
					if (entityData.NombreAbreviado == value)
						{ return; }
					OnColumnChanging(GPDosificadorColumn.NombreAbreviado, entityData.NombreAbreviado);
					entityData.NombreAbreviado = value;
					if( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					OnColumnChanged(GPDosificadorColumn.NombreAbreviado, entityData.NombreAbreviado);
					OnPropertyChanged("NombreAbreviado");
				}
			}

			#endregion NombreAbreviado
			
			#region IdTipoDosificador
			///<summary>
			/// This property provides access to the data store.
			/// </summary>
			/// <value>This type is Int32.</value>
			[Description(@"")]
			[Bindable(BindableSupport.Yes)]					
			public virtual System.Int32 IdTipoDosificador
			{
				get
				{
					return entityData.IdTipoDosificador; 
				}
				
				set
				{		
					if (entityData.IdTipoDosificador == value)
						{ return; }
					OnColumnChanging(GPDosificadorColumn.IdTipoDosificador, entityData.IdTipoDosificador);
					entityData.IdTipoDosificador = value;
					if( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					OnColumnChanged(GPDosificadorColumn.IdTipoDosificador, entityData.IdTipoDosificador);
					OnPropertyChanged("IdTipoDosificador");
				}
			}

			#endregion IdTipoDosificador
			
			#region IdNode
			///<summary>
			/// This property provides access to the data store.
			/// </summary>
			/// <value>This type is Int32.</value>
			[Description(@"")]
			[Bindable(BindableSupport.Yes)]					
			public virtual System.Int32? IdNode
			{
				get
				{
					return entityData.IdNode; 
				}
				
				set
				{		
					if (entityData.IdNode == value)
						{ return; }
					OnColumnChanging(GPDosificadorColumn.IdNode, entityData.IdNode);
					entityData.IdNode = value;
					if( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					OnColumnChanged(GPDosificadorColumn.IdNode, entityData.IdNode);
					OnPropertyChanged("IdNode");
				}
			}

			#endregion IdNode
			
			#region PesoMax
			///<summary>
			/// This property provides access to the data store.
			/// </summary>
			/// <value>This type is decimal.</value>
			[Description(@"")]
			[Bindable(BindableSupport.Yes)]					
			public virtual System.Decimal? PesoMax
			{
				get
				{
					return entityData.PesoMax; 
				}
				
				set
				{		
					// Nullable comparison treats null and a value as different, and two nulls as
					// equal.
					if (entityData.PesoMax == value)
						{ return; }
					OnColumnChanging(GPDosificadorColumn.PesoMax, entityData.PesoMax);
					entityData.PesoMax = value;
					if( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					OnColumnChanged(GPDosificadorColumn.PesoMax, entityData.PesoMax);
					OnPropertyChanged("PesoMax");
				}
			}

			#endregion PesoMax
			
			#region PesoMin
			///<summary>
			/// This property provides access to the data store.
			/// </summary>
			/// <value>This type is decimal.</value>
			[Description(@"")]
			[Bindable(BindableSupport.Yes)]					
			public virtual System.Decimal? PesoMin
			{
				get
				{
					return entityData.PesoMin; 
				}
				
				set
				{		
					if (entityData.PesoMin == value)
						{ return; }
					OnColumnChanging(GPDosificadorColumn.PesoMin, entityData.PesoMin);
					entityData.PesoMin = value;
					if( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					OnColumnChanged(GPDosificadorColumn.PesoMin, entityData.PesoMin);
					OnPropertyChanged("PesoMin");
				}
			}

			#endregion PesoMin
			
			#region IdTratamiento
			///<summary>
			/// This property provides access to the data store.
			/// </summary>
			/// <value>This type is Int32.</value>
			[Description(@"")]
			[Bindable(BindableSupport.Yes)]					
			public virtual System.Int32? IdTratamiento
			{
				get
				{
					return entityData.IdTratamiento; 
				}
				
				set
				{		
					if (entityData.IdTratamiento == value)
						{ return; }
					OnColumnChanging(GPDosificadorColumn.IdTratamiento, entityData.IdTratamiento);
					entityData.IdTratamiento = value;
					if( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					OnColumnChanged(GPDosificadorColumn.IdTratamiento, entityData.IdTratamiento);
					OnPropertyChanged("IdTratamiento");
				}
			}

			#endregion IdTratamiento
			
			#region PesoPorImpulso
			///<summary>
			/// This property provides access to the data store.
			/// </summary>
			/// <value>This type is decimal.</value>
			[Description(@"")]
			[Bindable(BindableSupport.Yes)]					
			public virtual System.Decimal? PesoPorImpulso
			{
				get
				{
					return entityData.PesoPorImpulso; 
				}
				
				set
				{		
					if (entityData.PesoPorImpulso == value)
						{ return; }
					OnColumnChanging(GPDosificadorColumn.PesoPorImpulso, entityData.PesoPorImpulso);
					entityData.PesoPorImpulso = value;
					if( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					OnColumnChanged(GPDosificadorColumn.PesoPorImpulso, entityData.PesoPorImpulso);
					OnPropertyChanged("PesoPorImpulso");
				}
			}

			#endregion PesoPorImpulso
			
			#region OrdenDosificador
			///<summary>
			/// This property provides access to the data store.
			/// </summary>
			/// <value>This type is Int32.</value>
			[Description(@"")]
			[Bindable(BindableSupport.Yes)]					
			public virtual System.Int32? OrdenDosificador
			{
				get
				{
					return entityData.OrdenDosificador; 
				}
				
				set
				{		
					if (entityData.OrdenDosificador == value)
						{ return; }
					OnColumnChanging(GPDosificadorColumn.OrdenDosificador, entityData.OrdenDosificador);
					entityData.OrdenDosificador = value;
					if( EntityState == EntityState.Unchanged )
					{
						EntityState = EntityState.Changed;
					}
					OnColumnChanged(GPDosificadorColumn.OrdenDosificador, entityData.OrdenDosificador);
					OnPropertyChanged("OrdenDosificador");
				}
			}

			#endregion OrdenDosificador

		#endregion Properties 
		
		#region Source Foreign Key Property
		
		
		#region IdTipoDosificadorSource
		/// <summary>
		/// Holds the Active <see cref="GPTipoDosificador"/> object.
		/// </summary>
		/// <remarks>The data in the property is obtained from the  database via the following data relationship GPDosificador.IdTipoDosificador - GPTipoDosificador.IdTipoDosificador</remarks>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual GPTipoDosificador IdTipoDosificadorSource
		{
			get
			{
				return entityData.IdTipoDosificadorSource;
			}
			set
			{
				entityData.IdTipoDosificadorSource = value;
			}
		}
		#endregion IdTipoDosificadorSource
		
		#region IdTratamientoSource
		/// <summary>
		/// Holds the Active <see cref="GPTratamiento"/> object.
		/// </summary>
		/// <remarks>The data in the property is obtained from the  database via the following data relationship GPDosificador.IdTratamiento - GPTratamiento.IdTratamiento</remarks>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual GPTratamiento IdTratamientoSource
		{
			get
			{
				return entityData.IdTratamientoSource;
			}
			set
			{
				entityData.IdTratamientoSource = value;
			}
		}
		#endregion IdTratamientoSource
		
		#region IdNodeSource
		/// <summary>
		/// Holds the Active <see cref="OrganizacionActivo"/> object.
		/// </summary>
		/// <remarks>The data in the property is obtained from the  database via the following data relationship GPDosificador.IdNode - OrganizacionActivo.OrgActID</remarks>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get
			{
				return entityData.IdNodeSource;
			}
			set
			{
				entityData.IdNodeSource = value;
			}
		}
		#endregion IdNodeSource
		

		#region IdNodeOrganizacionActivoCollection_From_DosificadorNodo	
		/// <summary>
		/// Detailed collection for database foreign keys.
		/// Represents the collection of <see cref="OrganizacionActivo"/> objects in the data store via the <see cref="DosificadorNodo"/> relationship
		/// Note: changes to this collection are only persisted when doing Saves from the Child collections.
		/// </summary>		
		[Bindable(false)]
		public virtual TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_DosificadorNodo
		{
			get
			{
				return entityData.IdNodeOrganizacionActivoCollection_From_DosificadorNodo;
			}
			set
			{
				entityData.IdNodeOrganizacionActivoCollection_From_DosificadorNodo = value;
			}
		}
		#endregion IdNodeOrganizacionActivoCollection_From_DosificadorNodo
		

		#region GPComposicionOPCollection	
		/// <summary>
		/// Detailed collection for database foreign keys.
		/// Represents the collection of <see cref="GPComposicionOP"/> objects in the data store via the <see cref="GPComposicionOP"/> relationship
		/// Note: changes to this collection are only persisted when doing Saves from the Child collections.
		/// </summary>		
		[Bindable(false)]
		public virtual TList<GPComposicionOP> GPComposicionOPCollection
		{
			get
			{
				return entityData.GPComposicionOPCollection;
			}
			set
			{
				entityData.GPComposicionOPCollection = value;
			}
		}
		#endregion GPComposicionOPCollection
		

		#region DosificadorNodoCollection	
		/// <summary>
		/// Detailed collection for database foreign keys.
		/// Represents the collection of <see cref="DosificadorNodo"/> objects in the data store via the <see cref="DosificadorNodo"/> relationship
		/// Note: changes to this collection are only persisted when doing Saves from the Child collections.
		/// </summary>		
		[Bindable(false)]
		public virtual TList<DosificadorNodo> DosificadorNodoCollection
		{
			get
			{
				return entityData.DosificadorNodoCollection;
			}
			set
			{
				entityData.DosificadorNodoCollection = value;
			}
		}
		#endregion DosificadorNodoCollection
		

		#region GPDetalleBatchCollection	
		/// <summary>
		/// Detailed collection for database foreign keys.
		/// Represents the collection of <see cref="GPDetalleBatch"/> objects in the data store via the <see cref="GPDetalleBatch"/> relationship
		/// Note: changes to this collection are only persisted when doing Saves from the Child collections.
		/// </summary>		
		[Bindable(false)]
		public virtual TList<GPDetalleBatch> GPDetalleBatchCollection
		{
			get
			{
				return entityData.GPDetalleBatchCollection;
			}
			set
			{
				entityData.GPDetalleBatchCollection = value;
			}
		}
		#endregion GPDetalleBatchCollection
		

		#region GPSiloCollection	
		/// <summary>
		/// Detailed collection for database foreign keys.
		/// Represents the collection of <see cref="GPSilo"/> objects in the data store via the <see cref="GPSilo"/> relationship
		/// Note: changes to this collection are only persisted when doing Saves from the Child collections.
		/// </summary>		
		[Bindable(false)]
		public virtual TList<GPSilo> GPSiloCollection
		{
			get
			{
				return entityData.GPSiloCollection;
			}
			set
			{
				entityData.GPSiloCollection = value;
			}
		}
		#endregion GPSiloCollection
		
		#endregion Source Foreign Key Property
		
		#region 	Add Validation Rules
		
		/// <summary>
		/// Adds the all the validation rules for the <see cref="GPDosificador"/> class via the
		/// <see cref="GPDosificadorBase.AddValidationRules()"/> method.
		/// </summary>
		protected override void AddValidationRules()
		{			
			// Null and length are separate rules, so a null value gets the not-null message and
			// not a length error.
			ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("Dosificador", "Dosificador"));
				
			
			// The limit is 255 characters, while NombreAbreviado below allows 50.
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Dosificador", "Dosificador", 255));
			
			ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("NombreAbreviado", "Nombre Abreviado"));
				
			
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("NombreAbreviado", "Nombre Abreviado", 50));
			
			// The static event runs after the built-in rules, so other code can add rules for
			// every instance. Handlers registered there apply to all entities.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#endregion
			
		#region TableName
		/// <summary>
		/// Retrieves the Data Source table name.
		/// </summary>
		/// <value><see cref="System.String"/>.</value>
		/// <returns>A <see cref="System.String"/> that contains the Data Source table name.</returns>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get{ return "GPDosificador"; }
		}
		#endregion TableName
		
		#region TableColumns
		/// <summary>
		/// Retrieves all the Database Table Column names.
		/// </summary>
		/// <value>String[].</value>
		/// <returns>A <see cref="String"/> array of column names.</returns>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {
				"IdDosificador", 
				"Dosificador", 
				"NombreAbreviado", 
				"IdTipoDosificador", 
				"IdNode", 
				"PesoMax", 
				"PesoMin", 
				"IdTratamiento", 
				"PesoPorImpulso", 
				"OrdenDosificador"
				}
				;
			}
		}
		#endregion TableColumns
		
		#region EditableObject Behaviours
		/// <summary>
		/// Occurs when the bound entity gets canceled when adding.
		/// </summary>
		[field:NonSerialized]
		public event GPDosificadorBase.CancelAddNewEventHandler CancelAddNew;
		/// <summary>
		/// Raises the <see cref="E:CancelAddNew"/> event for entity <see cref="GPDosificador"/>.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				GPDosificadorBase.CancelAddNewEventHandler handler = CancelAddNew;
				if (null != handler)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		#region IEditableObject Members
		/// <summary>
		/// Begins an edit on a <see cref="GPDosificador"/> object.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{	
			// A nested BeginEdit is ignored, so a single snapshot covers the whole edit. A second
			// call does not move the rollback point.
			if (inTxn == false)
			{
				backupData = entityData.Clone() as GPDosificadorEntityData;
				inTxn = true;
			}
		}//end: BeginEdit
		

		/// <summary>
		/// Discards changes since the last <c>BeginEdit</c> call.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{	
				// The backup replaces the live data whole, including EntityState, so the state
				// also reverts to its value at BeginEdit.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that binding added and then cancelled is taken out of its list, so
				// abandoned new rows do not stay behind.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						{ this.parentCollection.Remove(this as GPDosificador); }
				}
			}
		}//end: CancelEdit


		/// <summary>
		/// Pushes changes since the last <c>BeginEdit</c> or <c>IBindingList.AddNew</c> call into the underling DataRow
		///  or collection.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{	
				backupData = null;
				// Only a dirty edit changes state. A new bound row becomes Added, and an existing
				// Unchanged row becomes Changed.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
					{ EntityState = EntityState.Changed; }
				}
				// Cleared even when nothing changed, so a later edit no longer treats the row as
				// new.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#endregion EditableObject Behaviours
		


		#region Parent/Child Tracking
		[Browsable(false)]
		[XmlIgnore]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				 // A parent of any other type is stored as null, so change notices go nowhere.
				 this.parentCollection = value as TList<GPDosificador>;
			}
		}

		private void OnEntityChanged()
		{
			// The parent list is not told about changes during a binding edit or while events are
			// suppressed. This avoids list notifications on every keystroke or during bulk copy.
			if(!SuppressEntityEvents && 
				!inTxn &&
				 this.parentCollection != null) 
			{
				this.parentCollection.EntityChanged(this as GPDosificador);
			}
		}
		#endregion

		#region Copy Methods
		protected virtual GPDosificador Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			GPDosificador copy = new GPDosificador();
			// The copy is registered before any related object is copied. A cycle that leads back
			// here then reuses this copy instead of recursing forever.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events stay suppressed while the copy is filled so its setters notify no listeners;
			// they are switched back on before returning.
			copy.SuppressEntityEvents = true;
			copy.IdDosificador = IdDosificador;
			// The original key must be carried over by hand, because setting IdDosificador above
			// does not touch it.
			copy.OriginalIdDosificador = OriginalIdDosificador;
			copy.Dosificador = Dosificador;
			copy.NombreAbreviado = NombreAbreviado;
			copy.IdTipoDosificador = IdTipoDosificador;
			copy.IdNode = IdNode;
			copy.PesoMax = PesoMax;
			copy.PesoMin = PesoMin;
			copy.IdTratamiento = IdTratamiento;
			copy.PesoPorImpulso = PesoPorImpulso;
			copy.OrdenDosificador = OrdenDosificador;
			// Each related object is copied at most once per graph. If an earlier step already
			// copied it, that instance is reused so the copied graph keeps shared references. A
			// null source gives null through MakeCopyOf.
			copy.IdTipoDosificadorSource = (IdTipoDosificadorSource!= null && existingCopies.Contains(IdTipoDosificadorSource))? existingCopies[IdTipoDosificadorSource] as GPTipoDosificador : MakeCopyOf(IdTipoDosificadorSource, existingCopies) as GPTipoDosificador; 
			copy.IdTratamientoSource = (IdTratamientoSource!= null && existingCopies.Contains(IdTratamientoSource))? existingCopies[IdTratamientoSource] as GPTratamiento : MakeCopyOf(IdTratamientoSource, existingCopies) as GPTratamiento; 
			copy.IdNodeSource = (IdNodeSource!= null && existingCopies.Contains(IdNodeSource))? existingCopies[IdNodeSource] as OrganizacionActivo : MakeCopyOf(IdNodeSource, existingCopies) as OrganizacionActivo; 

			// Custom fields are copied after the mapped columns, so a custom field with a column
			// name overwrites that column on the copy.
			foreach(DictionaryEntry entry in CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
				
			copy.IdNodeOrganizacionActivoCollection_From_DosificadorNodo = (TList<OrganizacionActivo>) MakeCopyOf(IdNodeOrganizacionActivoCollection_From_DosificadorNodo, existingCopies);
			copy.GPComposicionOPCollection = (TList<GPComposicionOP>) MakeCopyOf(GPComposicionOPCollection, existingCopies);
			copy.DosificadorNodoCollection = (TList<DosificadorNodo>) MakeCopyOf(DosificadorNodoCollection, existingCopies);
			copy.GPDetalleBatchCollection = (TList<GPDetalleBatch>) MakeCopyOf(GPDetalleBatchCollection, existingCopies);
			copy.GPSiloCollection = (TList<GPSilo>) MakeCopyOf(GPSiloCollection, existingCopies);
			// The state is copied last because the setters above move an Unchanged copy to
			// Changed; this restores the source's real state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a copy of this entity.
		/// </summary>
		public virtual GPDosificador Copy()
		{
			return this.Copy(null);
		}
		
		public object Clone()
		{
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies) 
		{
			return Copy(existingCopies);
		}
		
		public static object MakeCopyOf(object x) 
		{
			if (x == null) return null;

			// Null gives null. Any non-cloneable object throws instead of being shared by
			// reference.
			if (false == (x is ICloneable))
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");

			return ((ICloneable)x).Clone() ;
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies) 
		{
			if (x == null) return null;
			// ICloneableEx is tried before ICloneable so the shared existingCopies map is passed
			// down and cycles are kept intact. Plain ICloneable objects get no cycle protection.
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
				throw new NotSupportedException("Object Does Not Implement the ICloneable " +
					"or IClonableEx Interface.");
			}
		}

		#region DeepCopy Methods
		/// <summary>
		/// Create a deep copy of the current <see cref="GPDosificador"/>
		/// </summary>
		public virtual GPDosificador DeepCopy()
		{
			return EntityHelper.Clone<GPDosificador>(this as GPDosificador);
		}
		
		#endregion DeepCopy Methods
		#endregion
		
		#region Methods
		/// <summary>
		/// Roll back all changes made since the last call to AcceptChanges()
		/// </summary>
		public override void CancelChanges()
		{
			// CancelEdit first drops any open binding edit and its backup. The data is then reset
			// to the accepted snapshot, or to empty defaults if there never was one.
			IEditableObject obj = (IEditableObject) this;
			obj.CancelEdit();
			entityData = null;
			
			if (_originalData != null)
			{
				// A clone is used so later edits cannot change the stored snapshot.
				entityData = _originalData.Clone() as GPDosificadorEntityData;
			}
			else
			{
				entityData = new GPDosificadorEntityData();
			}
		}

		///<summary>
		/// Accepts the changes made to this object.
		///</summary> 
		///<remarks>
		/// The current <c>EntityState</c> is set to <c>UnChanged</c> and <c>OriginalData</c> holds a copy of the current data.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The base call runs first. The snapshot is then a clone, not the live object, so
			// further edits cannot alter it.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as GPDosificadorEntityData;
		}
		
		/// <summary>
		/// Determines whether the specified column value has changed...
		/// </summary>
		/// <param name="column"><see cref="GPDosificadorColumn"/> object.</param>
		public bool IsPropertyChanged(GPDosificadorColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case GPDosificadorColumn.IdDosificador:
					// Until AcceptChanges has run at least once, _originalData is null and the
					// entity counts as changed.
					return (entityData.IdDosificador != _originalData.IdDosificador);
				case GPDosificadorColumn.Dosificador:
					return (entityData.Dosificador != _originalData.Dosificador);
				case GPDosificadorColumn.NombreAbreviado:
					return (entityData.NombreAbreviado != _originalData.NombreAbreviado);
				case GPDosificadorColumn.IdTipoDosificador:
					return (entityData.IdTipoDosificador != _originalData.IdTipoDosificador);
				case GPDosificadorColumn.IdNode:
					return (entityData.IdNode != _originalData.IdNode);
				case GPDosificadorColumn.PesoMax:
					return (entityData.PesoMax != _originalData.PesoMax);
				case GPDosificadorColumn.PesoMin:
					return (entityData.PesoMin != _originalData.PesoMin);
				case GPDosificadorColumn.IdTratamiento:
					return (entityData.IdTratamiento != _originalData.IdTratamiento);
				case GPDosificadorColumn.PesoPorImpulso:
					return (entityData.PesoPorImpulso != _originalData.PesoPorImpulso);
				case GPDosificadorColumn.OrdenDosificador:
					return (entityData.OrdenDosificador != _originalData.OrdenDosificador);
				default:
					return false;
			}
		}
		
		
		/// <summary>
		/// Determines whether the <see cref="GPDosificador"/> data has changed...
		/// </summary>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (_originalData == null)
				return true;
			// Like IsPropertyChanged, this counts a fresh entity, which has no _originalData, as
			// changed. The || chain stops comparing after the first difference.
			hasDataChanged = hasDataChanged || (entityData.IdDosificador != _originalData.IdDosificador);
			hasDataChanged = hasDataChanged || (entityData.Dosificador != _originalData.Dosificador);
			hasDataChanged = hasDataChanged || (entityData.NombreAbreviado != _originalData.NombreAbreviado);
			hasDataChanged = hasDataChanged || (entityData.IdTipoDosificador != _originalData.IdTipoDosificador);
			hasDataChanged = hasDataChanged || (entityData.IdNode != _originalData.IdNode);
			hasDataChanged = hasDataChanged || (entityData.PesoMax != _originalData.PesoMax);
			hasDataChanged = hasDataChanged || (entityData.PesoMin != _originalData.PesoMin);
			hasDataChanged = hasDataChanged || (entityData.IdTratamiento != _originalData.IdTratamiento);
			hasDataChanged = hasDataChanged || (entityData.PesoPorImpulso != _originalData.PesoPorImpulso);
			hasDataChanged = hasDataChanged || (entityData.OrdenDosificador != _originalData.OrdenDosificador);
			return hasDataChanged;
		}

		/// <summary>
		/// Gets the original entity.
		/// </summary>
		/// <returns></returns>
		public GPDosificador GetOriginalEntity()
		{
			// When no original snapshot exists (never accepted), this falls back to a full copy of
			// the current state, so the result then reflects unsaved edits rather than loaded
			// values.
			return (_originalData!= null)? CreateGPDosificador(_originalData.IdDosificador, _originalData.Dosificador, _originalData.NombreAbreviado, _originalData.IdTipoDosificador, _originalData.IdNode, _originalData.PesoMax, _originalData.PesoMin, _originalData.IdTratamiento, _originalData.PesoPorImpulso, _originalData.OrdenDosificador) : (GPDosificador) Clone();
		}
		
#endregion Methods

		#region Comparison Methods
		/// <summary>
		/// Determines whether the specified <see cref="GPDosificadorBase"/> instance is equal to this instance.
		/// </summary>
		/// <param name="obj" type="object">
		///     <para>
		///         The object to be examined for equality against the current object.
		///     </para>
		/// </param>
		/// <retunTypes>
		///     The return value is a <see langword="bool"/> that contains <see langword="true"/>
		///		if the two objects are equal; otherwise, <see langword="false"/>.
		/// </retunTypes>
		public override bool Equals(object obj)
		{
			// DBNull is rejected explicitly, so a database null never equals an entity.
			if (obj != null && obj != System.DBNull.Value && obj is GPDosificadorBase)
				return ValueEquals(this, (GPDosificadorBase) obj);
			return false;
		}

		/// <summary>
		/// Serves as a hash function for the current <see cref="GPDosificadorBase"/>.
		/// </summary>
		/// <returns>A hash code for the current <see cref="GPDosificadorBase"/></returns>
		public override int GetHashCode()
		{
			// A null Dosificador or NombreAbreviado (the setters allow it) contributes zero.
			// Nullable fields hash through their string form, so null and an empty
			// text share a hash. The hash uses mutable fields, so changing a property moves the
			// entity to another bucket in any hashed set holding it.
			return 
				this.IdDosificador.GetHashCode() ^ 
				(this.Dosificador == null ? 0 : this.Dosificador.GetHashCode()) ^ 
				(this.NombreAbreviado == null ? 0 : this.NombreAbreviado.GetHashCode()) ^ 
				this.IdTipoDosificador.GetHashCode() ^ 
				(!IdNode.HasValue? string.Empty : IdNode.ToString()).GetHashCode() ^ 
				(!PesoMax.HasValue? string.Empty : PesoMax.ToString()).GetHashCode() ^ 
				(!PesoMin.HasValue? string.Empty : PesoMin.ToString()).GetHashCode() ^ 
				(!IdTratamiento.HasValue? string.Empty : IdTratamiento.ToString()).GetHashCode() ^ 
				(!PesoPorImpulso.HasValue? string.Empty : PesoPorImpulso.ToString()).GetHashCode() ^ 
				(!OrdenDosificador.HasValue? string.Empty : OrdenDosificador.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines if the specified object is equal to the current object.
		/// </summary>
		/// <param name="toObject">The object to compare against.</param>
		/// <returns>
		/// True if equal, false if not.
		/// </returns>
		public virtual bool Equals(GPDosificadorBase toObject)
		{
			if (toObject == null)
				return false;
				
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares for reference AND value equality.
		/// </summary>
		/// <param name="Object1">The object1.</param>
		/// <param name="Object2">The object2.</param>
		/// <returns>
		/// A <see cref="System.Boolean"/> value indicating reference and value equality.
		/// </returns>
		public static bool ValueEquals(GPDosificadorBase Object1, GPDosificadorBase Object2)
		{
			// Two nulls compare equal and one null compares unequal; past this point both are
			// non-null.
			if (Object1 == null || Object2 == null)
				return ((object)Object1 == (object)Object2);
				
			bool Equal = true;
			if (Object1.IdDosificador != Object2.IdDosificador)
				Equal = false;
			if (Object1.Dosificador != Object2.Dosificador)
				Equal = false;
			if (Object1.NombreAbreviado != Object2.NombreAbreviado)
				Equal = false;
			if (Object1.IdTipoDosificador != Object2.IdTipoDosificador)
				Equal = false;
			// The null/non-null split gives the same result as a plain != on nullables. Both null
			// counts as equal, and exactly one null counts as unequal.
			if (Object1.IdNode != null && Object2.IdNode != null)
			{
				if (Object1.IdNode != Object2.IdNode)
					Equal = false;
			}
			else if ((Object1.IdNode == null ^ Object2.IdNode == null))
			{
				Equal = false;
			}
			if (Object1.PesoMax != null && Object2.PesoMax != null)
			{
				if (Object1.PesoMax != Object2.PesoMax)
					Equal = false;
			}
			else if ((Object1.PesoMax == null ^ Object2.PesoMax == null))
			{
				Equal = false;
			}
			if (Object1.PesoMin != null && Object2.PesoMin != null)
			{
				if (Object1.PesoMin != Object2.PesoMin)
					Equal = false;
			}
			else if ((Object1.PesoMin == null ^ Object2.PesoMin == null))
			{
				Equal = false;
			}
			if (Object1.IdTratamiento != null && Object2.IdTratamiento != null)
			{
				if (Object1.IdTratamiento != Object2.IdTratamiento)
					Equal = false;
			}
			else if ((Object1.IdTratamiento == null ^ Object2.IdTratamiento == null))
			{
				Equal = false;
			}
			if (Object1.PesoPorImpulso != null && Object2.PesoPorImpulso != null)
			{
				if (Object1.PesoPorImpulso != Object2.PesoPorImpulso)
					Equal = false;
			}
			else if ((Object1.PesoPorImpulso == null ^ Object2.PesoPorImpulso == null))
			{
				Equal = false;
			}
			if (Object1.OrdenDosificador != null && Object2.OrdenDosificador != null)
			{
				if (Object1.OrdenDosificador != Object2.OrdenDosificador)
					Equal = false;
			}
			else if ((Object1.OrdenDosificador == null ^ Object2.OrdenDosificador == null))
			{
				Equal = false;
			}
			return Equal;
		}

		#endregion

		#region IComponent Members
		
		[Browsable(false), XmlIgnore, SoapIgnore]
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
		#endregion

		#region IDisposable Members
		[field:NonSerialized]
		public event System.EventHandler Disposed;

		public virtual void Dispose()
		{
			// The parent list is released before Disposed fires, so handlers see the entity
			// already detached.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion	

		#region EntityId
		
		#region GPDosificadorKey
		[XmlIgnore]
		public virtual GPDosificadorKey EntityId
		{		
			get
			{
				// The key is created lazily and bound to this entity.
				if( _entityId == null )
				{
					_entityId = new GPDosificadorKey(this);
				}
				
				return _entityId;
			}
			
			set
			{
				// An assigned key is re-pointed at this entity so the two stay paired. Null clears
				// it, and the next read then builds a new one.
				if(value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		#endregion GPDosificadorKey
		
		#endregion
		
		#region EntityTrackingKey
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// State lives inside the data object, so swapping entityData on cancel or rollback
			// also swaps the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from the id at first read, for example "GPDosificador|7".
				// It is not rebuilt if IdDosificador changes afterwards.
				if((object)this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("GPDosificador")
						.Append("|").Append( IdDosificador.ToString()).ToString();
						
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the key can never be cleared back to lazy
				// rebuilding.
				if((object)value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion EntityTrackingKey

		#region ToString Method
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the <see cref="GPDosificador"/> object.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> object that is equal to the entire <see cref="GPDosificador"/> object.
		/// </returns>
		public override string ToString()
		{
			return string.Format(
				CultureInfo.InvariantCulture,
				@"{11}{10}- IdDosificador: {0}{10}- Dosificador: {1}{10}- NombreAbreviado: {2}{10}- IdTipoDosificador: {3}{10}- IdNode: {4}{10}- PesoMax: {5}{10}- PesoMin: {6}{10}- IdTratamiento: {7}{10}- PesoPorImpulso: {8}{10}- OrdenDosificador: {9}{10}",
				this.IdDosificador,
				this.Dosificador,
				this.NombreAbreviado,
				this.IdTipoDosificador,
				!IdNode.HasValue? string.Empty : IdNode.ToString(),
				!PesoMax.HasValue? string.Empty : PesoMax.ToString(),
				!PesoMin.HasValue? string.Empty : PesoMin.ToString(),
				!IdTratamiento.HasValue? string.Empty : IdTratamiento.ToString(),
				!PesoPorImpulso.HasValue? string.Empty : PesoPorImpulso.ToString(),
				!OrdenDosificador.HasValue? string.Empty : OrdenDosificador.ToString(),
				System.Environment.NewLine, this.GetType());
		}
		#endregion
		
		#region Column Change Notification
		public virtual void OnColumnChanging(GPDosificadorColumn column)
		{
			this.OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(GPDosificadorColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		public virtual void OnColumnChanging(GPDosificadorColumn column, object value)
		{
			if(null != ColumnChanging && !this.SuppressEntityEvents)
				this.ColumnChanging(this, new GPDosificadorEventArgs(column, value));
		}

		public virtual void OnColumnChanged(GPDosificadorColumn column, object value)
		{
			// The parent list is told even when no ColumnChanged handler exists; OnEntityChanged
			// applies its own suppression checks.
			if(null != ColumnChanged && !this.SuppressEntityEvents)
				this.ColumnChanged(this, new GPDosificadorEventArgs(column, value));
			
			OnEntityChanged();
		}
		#endregion	
		
		#region OriginalData / IsInternal
		/// <summary>
		/// Gets the copy of the last loaded or accepted data.
		/// </summary>
		[Browsable(false)]
		public GPDosificadorEntityData OriginalData
		{
			get { return _originalData; }
		}
		
		/// <summary>
		/// Gets whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		
		#region Nested type: GPDosificadorEntityData
		
		[Serializable, System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public class GPDosificadorEntityData : ICloneable, ICloneableEx
		{	
			#region Variable Declarations
			
			/// <summary>
			/// IdDosificador : 
			/// </summary>
			public System.Int32 IdDosificador;
			
			/// <summary>
			/// Original value of IdDosificador.
			/// </summary>
			public System.Int32 OriginalIdDosificador;
			
			/// <summary>
			/// Dosificador : 
			/// </summary>
			public System.String Dosificador = string.Empty;
			
			/// <summary>
			/// NombreAbreviado : 
			/// </summary>
			public System.String NombreAbreviado = string.Empty;
			
			/// <summary>
			/// IdTipoDosificador : 
			/// </summary>
			public System.Int32 IdTipoDosificador = 0;
			
			/// <summary>
			/// IdNode : 
			/// </summary>
			public System.Int32? IdNode = null;
			
			/// <summary>
			/// PesoMax : 
			/// </summary>
			public System.Decimal? PesoMax = null;
			
			/// <summary>
			/// PesoMin : 
			/// </summary>
			public System.Decimal? PesoMin = null;
			
			/// <summary>
			/// IdTratamiento : 
			/// </summary>
			public System.Int32? IdTratamiento = null;
			
			/// <summary>
			/// PesoPorImpulso : 
			/// </summary>
			public System.Decimal? PesoPorImpulso = null;
			
			/// <summary>
			/// OrdenDosificador : 
			/// </summary>
			public System.Int32? OrdenDosificador = null;
			
			private GPTipoDosificador _idTipoDosificadorSource = null;
			private GPTratamiento _idTratamientoSource = null;
			private OrganizacionActivo _idNodeSource = null;
			
			private TList<OrganizacionActivo> idNodeOrganizacionActivoCollectionFromDosificadorNodo;
			private TList<GPComposicionOP> _gPComposicionOPIdDosificador;
			private TList<DosificadorNodo> _dosificadorNodoIdDosificador;
			private TList<GPDetalleBatch> _gPDetalleBatchIdDosificador;
			private TList<GPSilo> _gPSiloIdDosificador;
			#endregion
			
			#region Private Members
			
			/// <summary>
			/// Current Selected EntityState Of This EntityData
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
			
			#region Public Properties
			
			/// <summary>
			/// Current EntityState Of This EntityData
			/// </summary>			
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion
			
			#region Source Foreign Key Property
			
			#region IdTipoDosificadorSource
			/// <summary>
			/// Holds the Active <see cref="GPTipoDosificador"/> object.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public virtual GPTipoDosificador IdTipoDosificadorSource
			{
				get { return _idTipoDosificadorSource; }
				set { _idTipoDosificadorSource = value; }
			}
			#endregion IdTipoDosificadorSource
			
			#region IdTratamientoSource
			/// <summary>
			/// Holds the Active <see cref="GPTratamiento"/> object.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public virtual GPTratamiento IdTratamientoSource
			{
				get { return _idTratamientoSource; }
				set { _idTratamientoSource = value; }
			}
			#endregion IdTratamientoSource
			
			#region IdNodeSource
			/// <summary>
			/// Holds the Active <see cref="OrganizacionActivo"/> object.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public virtual OrganizacionActivo IdNodeSource
			{
				get { return _idNodeSource; }
				set { _idNodeSource = value; }
			}
			#endregion IdNodeSource
			
	
			#region IdNodeOrganizacionActivoCollection_From_DosificadorNodo
			/// <summary>
			/// Detailed collection for database foreign keys.
			/// Represents the collection of <see cref="OrganizacionActivo"/> objects in the data store via the <see cref="DosificadorNodo"/> relationship.
			/// Note: changes to this collection are only persisted when doing Saves from the Child collections.
			/// </summary>
			public TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_DosificadorNodo
			{
				get
				{
					// Collections are created on first read, so the getter never returns null.
					if(null == idNodeOrganizacionActivoCollectionFromDosificadorNodo)
						idNodeOrganizacionActivoCollectionFromDosificadorNodo = new TList<OrganizacionActivo>();
					return idNodeOrganizacionActivoCollectionFromDosificadorNodo;
				}
				set{idNodeOrganizacionActivoCollectionFromDosificadorNodo = value;}
			}
			#endregion IdNodeOrganizacionActivoCollection_From_DosificadorNodo
			
			#region GPComposicionOPCollection
			/// <summary>
			/// Detailed collection for database foreign keys.
			/// Represents the collection of <see cref="GPComposicionOP"/> objects in the data store via the <see cref="GPComposicionOP"/> relationship.
			/// Note: changes to this collection are only persisted when doing Saves from the Child collections.
			/// </summary>
			public TList<GPComposicionOP> GPComposicionOPCollection
			{
				get
				{
					if(null == _gPComposicionOPIdDosificador)
						_gPComposicionOPIdDosificador = new TList<GPComposicionOP>();
					return _gPComposicionOPIdDosificador;
				}
				set{_gPComposicionOPIdDosificador = value;}
			}
			#endregion GPComposicionOPCollection
			
			#region DosificadorNodoCollection
			/// <summary>
			/// Detailed collection for database foreign keys.
			/// Represents the collection of <see cref="DosificadorNodo"/> objects in the data store via the <see cref="DosificadorNodo"/> relationship.
			/// Note: changes to this collection are only persisted when doing Saves from the Child collections.
			/// </summary>
			public TList<DosificadorNodo> DosificadorNodoCollection
			{
				get
				{
					if(null == _dosificadorNodoIdDosificador)
						_dosificadorNodoIdDosificador = new TList<DosificadorNodo>();
					return _dosificadorNodoIdDosificador;
				}
				set{_dosificadorNodoIdDosificador = value;}
			}
			#endregion DosificadorNodoCollection
			
			#region GPDetalleBatchCollection
			/// <summary>
			/// Detailed collection for database foreign keys.
			/// Represents the collection of <see cref="GPDetalleBatch"/> objects in the data store via the <see cref="GPDetalleBatch"/> relationship.
			/// Note: changes to this collection are only persisted when doing Saves from the Child collections.
			/// </summary>
			public TList<GPDetalleBatch> GPDetalleBatchCollection
			{
				get
				{
					if(null == _gPDetalleBatchIdDosificador)
						_gPDetalleBatchIdDosificador = new TList<GPDetalleBatch>();
					return _gPDetalleBatchIdDosificador;
				}
				set{_gPDetalleBatchIdDosificador = value;}
			}
			#endregion GPDetalleBatchCollection
			
			#region GPSiloCollection
			/// <summary>
			/// Detailed collection for database foreign keys.
			/// Represents the collection of <see cref="GPSilo"/> objects in the data store via the <see cref="GPSilo"/> relationship.
			/// Note: changes to this collection are only persisted when doing Saves from the Child collections.
			/// </summary>
			public TList<GPSilo> GPSiloCollection
			{
				get
				{
					if(null == _gPSiloIdDosificador)
						_gPSiloIdDosificador = new TList<GPSilo>();
					return _gPSiloIdDosificador;
				}
				set{_gPSiloIdDosificador = value;}
			}
			#endregion GPSiloCollection
			#endregion  // Source Foreign Key Property		
			#region ICloneable Members
			///<summary>
			/// Creates a new copy of this object.
			///</summary>
			public object Clone()
			{
				// Related objects here are cloned through the single-argument MakeCopyOf, which
				// shares no copy map, so a graph with cycles can recurse without end. Use
				// Clone(IDictionary) for graphs.
				GPDosificadorEntityData copy = new GPDosificadorEntityData();
				copy.IdDosificador = this.IdDosificador;
				copy.OriginalIdDosificador = this.OriginalIdDosificador;
				copy.Dosificador = this.Dosificador;
				copy.NombreAbreviado = this.NombreAbreviado;
				copy.IdTipoDosificador = this.IdTipoDosificador;
				copy.IdNode = this.IdNode;
				copy.PesoMax = this.PesoMax;
				copy.PesoMin = this.PesoMin;
				copy.IdTratamiento = this.IdTratamiento;
				copy.PesoPorImpulso = this.PesoPorImpulso;
				copy.OrdenDosificador = this.OrdenDosificador;
				if (IdTipoDosificadorSource != null)
					copy.IdTipoDosificadorSource = GPDosificador.MakeCopyOf(IdTipoDosificadorSource) as GPTipoDosificador;
				if (IdTratamientoSource != null)
					copy.IdTratamientoSource = GPDosificador.MakeCopyOf(IdTratamientoSource) as GPTratamiento;
				if (IdNodeSource != null)
					copy.IdNodeSource = GPDosificador.MakeCopyOf(IdNodeSource) as OrganizacionActivo;
				// The backing field is tested instead of the property because the property's
				// getter would create an empty list. This keeps an empty copy from being made
				// where none existed.
				if(null != idNodeOrganizacionActivoCollectionFromDosificadorNodo)
					copy.IdNodeOrganizacionActivoCollection_From_DosificadorNodo = (TList<OrganizacionActivo>)GPDosificador.MakeCopyOf(IdNodeOrganizacionActivoCollection_From_DosificadorNodo);
				if(null != _gPComposicionOPIdDosificador)
					copy.GPComposicionOPCollection = (TList<GPComposicionOP>)GPDosificador.MakeCopyOf(GPComposicionOPCollection);
				if(null != _dosificadorNodoIdDosificador)
					copy.DosificadorNodoCollection = (TList<DosificadorNodo>)GPDosificador.MakeCopyOf(DosificadorNodoCollection);
				if(null != _gPDetalleBatchIdDosificador)
					copy.GPDetalleBatchCollection = (TList<GPDetalleBatch>)GPDosificador.MakeCopyOf(GPDetalleBatchCollection);
				if(null != _gPSiloIdDosificador)
					copy.GPSiloCollection = (TList<GPSilo>)GPDosificador.MakeCopyOf(GPSiloCollection);
				// EntityState is plain data here, so a copy keeps Added, Changed or another state
				// exactly.
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			///<summary>
			/// Creates a new copy of this object.
			///</summary>
			public object Clone(IDictionary existingCopies) 
			{
				if(existingCopies == null) existingCopies = new Hashtable(); 
				GPDosificadorEntityData copy = new GPDosificadorEntityData();
				copy.IdDosificador = this.IdDosificador;
				copy.OriginalIdDosificador = this.OriginalIdDosificador;
				copy.Dosificador = this.Dosificador;
				copy.NombreAbreviado = this.NombreAbreviado;
				copy.IdTipoDosificador = this.IdTipoDosificador;
				copy.IdNode = this.IdNode;
				copy.PesoMax = this.PesoMax;
				copy.PesoMin = this.PesoMin;
				copy.IdTratamiento = this.IdTratamiento;
				copy.PesoPorImpulso = this.PesoPorImpulso;
				copy.OrdenDosificador = this.OrdenDosificador;
				copy.IdTipoDosificadorSource = (IdTipoDosificadorSource!= null && existingCopies.Contains(IdTipoDosificadorSource))? existingCopies[IdTipoDosificadorSource] as GPTipoDosificador : GPDosificador.MakeCopyOf(IdTipoDosificadorSource, existingCopies) as GPTipoDosificador;
				copy.IdTratamientoSource = (IdTratamientoSource!= null && existingCopies.Contains(IdTratamientoSource))? existingCopies[IdTratamientoSource] as GPTratamiento : GPDosificador.MakeCopyOf(IdTratamientoSource, existingCopies) as GPTratamiento;
				copy.IdNodeSource = (IdNodeSource!= null && existingCopies.Contains(IdNodeSource))? existingCopies[IdNodeSource] as OrganizacionActivo : GPDosificador.MakeCopyOf(IdNodeSource, existingCopies) as OrganizacionActivo;
				// Unlike Clone(), this reads through the lazy getters, so even a never-touched
				// collection on the source gets created and copied as an empty list.
				copy.IdNodeOrganizacionActivoCollection_From_DosificadorNodo = (TList<OrganizacionActivo>) GPDosificador.MakeCopyOf(IdNodeOrganizacionActivoCollection_From_DosificadorNodo, existingCopies);
				copy.GPComposicionOPCollection = (TList<GPComposicionOP>) GPDosificador.MakeCopyOf(GPComposicionOPCollection, existingCopies);
				copy.DosificadorNodoCollection = (TList<DosificadorNodo>) GPDosificador.MakeCopyOf(DosificadorNodoCollection, existingCopies);
				copy.GPDetalleBatchCollection = (TList<GPDetalleBatch>) GPDosificador.MakeCopyOf(GPDetalleBatchCollection, existingCopies);
				copy.GPSiloCollection = (TList<GPSilo>) GPDosificador.MakeCopyOf(GPSiloCollection, existingCopies);
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion
		}
		#endregion

		#region Nested type: CancelAddNewEventHandler
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event of the <see cref="GPDosificador"/> class.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion
	}
	
	#region GPDosificadorColumn Enum
	
	/// <summary>
	/// Enumerate the GPDosificador columns.
	/// </summary>
	[Serializable]
	public enum GPDosificadorColumn : int
	{
		///<summary>
		/// IdDosificador : 
		///</summary>
		IdDosificador,
		///<summary>
		/// Dosificador : 
		///</summary>
		Dosificador,
		///<summary>
		/// NombreAbreviado : 
		///</summary>
		NombreAbreviado,
		///<summary>
		/// IdTipoDosificador : 
		///</summary>
		IdTipoDosificador,
		///<summary>
		/// IdNode : 
		///</summary>
		IdNode,
		///<summary>
		/// PesoMax : 
		///</summary>
		PesoMax,
		///<summary>
		/// PesoMin : 
		///</summary>
		PesoMin,
		///<summary>
		/// IdTratamiento : 
		///</summary>
		IdTratamiento,
		///<summary>
		/// PesoPorImpulso : 
		///</summary>
		PesoPorImpulso,
		///<summary>
		/// OrdenDosificador : 
		///</summary>
		OrdenDosificador
	}//End enum

	#endregion GPDosificadorColumn Enum

	#region GPDosificadorEventArgs class
	#endregion GPDosificadorEventArgs class
	
	#region GPDosificadorEventHandler
	#endregion GPDosificadorEventHandler
}     
