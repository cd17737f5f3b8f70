using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// 	This class is the base class for the MedicadosBase Entity Class.
	/// </summary>
	/// <remarks>
	///  This class should never be instantiated directly.
	/// </remarks>
	[
		CLSCompliant(true), Serializable
	]
	public abstract class MedicadosBase : EntityBase, IMedicados, IEntityId<MedicadosKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
		#region Variable Declarations

		[NonSerialized]
		private TList<Medicados> parentCollection;

		private MedicadosKey _entityId;
    
		///<summary>
		/// The MedicadosEntityData class is a representation of the physical 
		/// table for type Medicados.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), Serializable]
		public class MedicadosEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
		
			///<summary>
			/// Primary Key Member for column - IdSysArticulo.  
			///</summary>
			public System.Int64 IdSysArticulo;

			///<summary>
			/// Used to determine whether 'IdSysArticulo'Member is updated or not.  
			///</summary>
			public System.Int64 OriginalIdSysArticulo;

			///<summary>
			/// Member for column - NumRegistro.  
			/// Validation parameter values for this column are available via the Validation properties.
			///</summary>
			public System.String NumRegistro = string.Empty;

			///<summary>
			/// Member for column - Laboratorio.  
			///</summary>
			public System.String Laboratorio = default(string);

			///<summary>
			/// Member for column - Indicaciones.  
			///</summary>
			public System.String Indicaciones = default(string);

			///<summary>
			/// Member for column - Contraindicaciones.  
			/// Validation parameter values for this column are available via the Validation properties.
			///</summary>
			public System.String Contraindicaciones = default(string);

			///<summary>
			/// Member for column - Retirada.  
			///</summary>
			public System.Int32 Retirada = default(int);

			///<summary>
			/// Member for column - Presentacion.  
			///</summary>
			public System.String Presentacion = default(string);

			///<summary>
			/// Member for column - IdGPArticulo.  
			///</summary>
			public System.Nullable<System.Int64> IdGPArticulo = default(System.Nullable<System.Int64>);

			///<summary>
			/// Member for column - RacionDiaria.  
			///</summary>
			public System.String RacionDiaria = default(string);

			///<summary>
			/// Member for column - CodigoNacional.  
			///</summary>
			public System.Nullable<System.Int32> CodigoNacional = default(System.Nullable<System.Int32>);

			private GPArticulo _idSysArticuloSource = null;

			private TList<DetalleMedicados> _detalleMedicadosIdSysArticulo;
			private TList<Especies> idEspecieEspeciesCollectionFromEspeciesMedicados;
			private TList<EspeciesMedicados> _especiesMedicadosIdSysArticulo;
			/// <summary>
			/// New data starts as Added, so a freshly built entity is an insert until it is
			/// accepted or its state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			#endregion
		
			#region Properties

			[XmlIgnore,
		    Browsable(false)]
			public virtual GPArticulo IdSysArticuloSource
			{
				get {return _idSysArticuloSource;}
				set {_idSysArticuloSource = value;}
			}

			public TList<DetalleMedicados> DetalleMedicadosCollection
			{
				get
				{
					if( _detalleMedicadosIdSysArticulo == null )
					{
						_detalleMedicadosIdSysArticulo = new TList<DetalleMedicados>();
					}
					return _detalleMedicadosIdSysArticulo;
				}
				
				set {_detalleMedicadosIdSysArticulo = value;}
			}

			public TList<Especies> IdEspecieEspeciesCollection_From_EspeciesMedicados
			{
				get
				{
					if( idEspecieEspeciesCollectionFromEspeciesMedicados == null )
					{
						idEspecieEspeciesCollectionFromEspeciesMedicados = new TList<Especies>();
					}
					return idEspecieEspeciesCollectionFromEspeciesMedicados;
				}
				
				set {idEspecieEspeciesCollectionFromEspeciesMedicados = value;}
			}

			public TList<EspeciesMedicados> EspeciesMedicadosCollection
			{
				get
				{
					if( _especiesMedicadosIdSysArticulo == null )
					{
						_especiesMedicadosIdSysArticulo = new TList<EspeciesMedicados>();
					}
					return _especiesMedicadosIdSysArticulo;
				}
				
				set {_especiesMedicadosIdSysArticulo = value;}
			}

			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get {return currentEntityState;}
				set {currentEntityState = value;}
			}
			#endregion
		
			#region ICloneable Members
		
			///<summary>
			/// Creates a deep copy of the current entity.
			///</summary>
			///<remarks>
			/// This method creates a new instance of the Medicados class
			/// and then copies the non-collection properties to this new instance.
			///</remarks>
			///<returns>A new Medicados instance.</returns>
			public object Clone()
			{
				// Scalar columns are copied by value; related objects are cloned only when already
				// created, so lazily empty collections stay uncreated in the copy.
				MedicadosEntityData _tmp = new MedicadosEntityData();

				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.OriginalIdSysArticulo = this.OriginalIdSysArticulo;
				_tmp.NumRegistro = this.NumRegistro;
				_tmp.Laboratorio = this.Laboratorio;
				_tmp.Indicaciones = this.Indicaciones;
				_tmp.Contraindicaciones = this.Contraindicaciones;
				_tmp.Retirada = this.Retirada;
				_tmp.Presentacion = this.Presentacion;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				_tmp.RacionDiaria = this.RacionDiaria;
				_tmp.CodigoNacional = this.CodigoNacional;
				if ( IdSysArticuloSource != null )
					_tmp.IdSysArticuloSource = MakeCopyOf(IdSysArticuloSource) as GPArticulo;
				if ( this._detalleMedicadosIdSysArticulo != null )
					_tmp.DetalleMedicadosCollection = (TList<DetalleMedicados>)MakeCopyOf(this.DetalleMedicadosCollection);
				if ( this.idEspecieEspeciesCollectionFromEspeciesMedicados != null )
					_tmp.IdEspecieEspeciesCollection_From_EspeciesMedicados = (TList<Especies>)MakeCopyOf(this.IdEspecieEspeciesCollection_From_EspeciesMedicados);
				if ( this._especiesMedicadosIdSysArticulo != null )
					_tmp.EspeciesMedicadosCollection = (TList<EspeciesMedicados>)MakeCopyOf(this.EspeciesMedicadosCollection);

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		
			///<summary>
			/// Creates a deep copy of the current entity.
			///</summary>
			///<remarks>
			/// This method creates a new instance of the Medicados class
			/// and then copies the non-collection properties to this new instance.
			///</remarks>
			///<returns>A new Medicados instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// A null map starts a fresh copy graph; callers pass the same map through
				// recursion so shared objects are copied once.
				if ( existingCopies == null )
					existingCopies = new Hashtable();
				MedicadosEntityData _tmp = new MedicadosEntityData();

				_tmp.IdSysArticulo = this.IdSysArticulo;
				_tmp.OriginalIdSysArticulo = this.OriginalIdSysArticulo;
				_tmp.NumRegistro = this.NumRegistro;
				_tmp.Laboratorio = this.Laboratorio;
				_tmp.Indicaciones = this.Indicaciones;
				_tmp.Contraindicaciones = this.Contraindicaciones;
				_tmp.Retirada = this.Retirada;
				_tmp.Presentacion = this.Presentacion;
				_tmp.IdGPArticulo = this.IdGPArticulo;
				_tmp.RacionDiaria = this.RacionDiaria;
				_tmp.CodigoNacional = this.CodigoNacional;
				// An already-copied parent is reused so the copied graph keeps the same shared
				// references as the source.
				if ( IdSysArticuloSource != null && existingCopies.Contains(IdSysArticuloSource) )
					_tmp.IdSysArticuloSource = existingCopies[IdSysArticuloSource] as GPArticulo;
				else
					_tmp.IdSysArticuloSource = MakeCopyOf(IdSysArticuloSource,existingCopies) as GPArticulo;
				// Unlike Clone() these getters run unconditionally, so lazily missing collections
				// are created empty on both the source and the copy.
				_tmp.DetalleMedicadosCollection = (TList<DetalleMedicados>)MakeCopyOf(this.DetalleMedicadosCollection, existingCopies);
				_tmp.IdEspecieEspeciesCollection_From_EspeciesMedicados = (TList<Especies>)MakeCopyOf(this.IdEspecieEspeciesCollection_From_EspeciesMedicados, existingCopies);
				_tmp.EspeciesMedicadosCollection = (TList<EspeciesMedicados>)MakeCopyOf(this.EspeciesMedicadosCollection, existingCopies);

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
		}

		
		#endregion

		#region Static Create Method

		/// <summary>
		/// 	Creates a new instance of the Medicados class with the given values.
		/// </summary>
		public static Medicados CreateMedicados(System.Int64 _idSysArticulo, System.String _numRegistro, System.String _laboratorio, System.String _indicaciones, System.String _contraindicaciones, System.Int32 _retirada, System.String _presentacion, System.Nullable<System.Int64> _idGPArticulo, System.String _racionDiaria, System.Nullable<System.Int32> _codigoNacional)
		{
			Medicados newMedicados = new Medicados();
			newMedicados.IdSysArticulo = _idSysArticulo;
			newMedicados.NumRegistro = _numRegistro;
			newMedicados.Laboratorio = _laboratorio;
			newMedicados.Indicaciones = _indicaciones;
			newMedicados.Contraindicaciones = _contraindicaciones;
			newMedicados.Retirada = _retirada;
			newMedicados.Presentacion = _presentacion;
			newMedicados.IdGPArticulo = _idGPArticulo;
			newMedicados.RacionDiaria = _racionDiaria;
			newMedicados.CodigoNacional = _codigoNacional;
			return newMedicados;
		}

		#endregion
		
		#region Data Properties

		/// <summary>
		/// 	Primary Key Member for column - IdSysArticulo.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int64 IdSysArticulo
		{
			get
			{
				return entityData.IdSysArticulo;
			}

			set
			{
				// Assigning the current value returns early, so no events fire and the state stays
				// as it is.
				if ( entityData.IdSysArticulo == value )
					return;

				// Changing receives the old value and Changed the new one, so handlers can compare
				// both sides of the edit.
				OnColumnChanging(MedicadosColumn.IdSysArticulo, entityData.IdSysArticulo);
				entityData.IdSysArticulo = value;
                // The key object is kept in step with the column so EntityId reflects the new
                // primary key at once. EntityId is created lazily here if it did not exist yet.
                EntityId.IdSysArticulo = value;

				// Only Unchanged moves to Changed; an Added or Deleted entity keeps its state so
				// it is still inserted or deleted rather than updated.
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MedicadosColumn.IdSysArticulo, entityData.IdSysArticulo);
				OnPropertyChanged("IdSysArticulo");
			}
		}
		/// <summary>
		/// 	Used to determine whether - IdSysArticulo'Member is updated or not.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdSysArticulo
		{
			get {return entityData.OriginalIdSysArticulo; }
			set {entityData.OriginalIdSysArticulo = value;}
		}
		/// <summary>
		/// 	Member for column - NumRegistro.
		/// 
		/// Validation parameter values for this column are available via the Validation properties.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String NumRegistro
		{
			get
			{
				return entityData.NumRegistro;
			}

			set
			{
				if ( entityData.NumRegistro == value )
					return;

				OnColumnChanging(MedicadosColumn.NumRegistro, entityData.NumRegistro);
				entityData.NumRegistro = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MedicadosColumn.NumRegistro, entityData.NumRegistro);
				OnPropertyChanged("NumRegistro");
			}
		}
		/// <summary>
		/// 	Member for column - Laboratorio.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String Laboratorio
		{
			get
			{
				return entityData.Laboratorio;
			}

			set
			{
				if ( entityData.Laboratorio == value )
					return;

				OnColumnChanging(MedicadosColumn.Laboratorio, entityData.Laboratorio);
				entityData.Laboratorio = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MedicadosColumn.Laboratorio, entityData.Laboratorio);
				OnPropertyChanged("Laboratorio");
			}
		}
		/// <summary>
		/// 	Member for column - Indicaciones.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String Indicaciones
		{
			get
			{
				return entityData.Indicaciones;
			}

			set
			{
				if ( entityData.Indicaciones == value )
					return;

				OnColumnChanging(MedicadosColumn.Indicaciones, entityData.Indicaciones);
				entityData.Indicaciones = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MedicadosColumn.Indicaciones, entityData.Indicaciones);
				OnPropertyChanged("Indicaciones");
			}
		}
		/// <summary>
		/// 	Member for column - Contraindicaciones.
		/// 
		/// Validation parameter values for this column are available via the Validation properties.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String Contraindicaciones
		{
			get
			{
				return entityData.Contraindicaciones;
			}

			set
			{
				if ( entityData.Contraindicaciones == value )
					return;

				OnColumnChanging(MedicadosColumn.Contraindicaciones, entityData.Contraindicaciones);
				entityData.Contraindicaciones = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MedicadosColumn.Contraindicaciones, entityData.Contraindicaciones);
				OnPropertyChanged("Contraindicaciones");
			}
		}
		/// <summary>
		/// 	Member for column - Retirada.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32 Retirada
		{
			get
			{
				return entityData.Retirada;
			}

			set
			{
				if ( entityData.Retirada == value )
					return;

				OnColumnChanging(MedicadosColumn.Retirada, entityData.Retirada);
				entityData.Retirada = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MedicadosColumn.Retirada, entityData.Retirada);
				OnPropertyChanged("Retirada");
			}
		}
		/// <summary>
		/// 	Member for column - Presentacion.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String Presentacion
		{
			get
			{
				return entityData.Presentacion;
			}

			set
			{
				if ( entityData.Presentacion == value )
					return;

				OnColumnChanging(MedicadosColumn.Presentacion, entityData.Presentacion);
				entityData.Presentacion = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MedicadosColumn.Presentacion, entityData.Presentacion);
				OnPropertyChanged("Presentacion");
			}
		}
		/// <summary>
		/// 	Member for column - IdGPArticulo.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<System.Int64> IdGPArticulo
		{
			get
			{
				return entityData.IdGPArticulo;
			}

			set
			{
				if ( entityData.IdGPArticulo == value )
					return;

				OnColumnChanging(MedicadosColumn.IdGPArticulo, entityData.IdGPArticulo);
				entityData.IdGPArticulo = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MedicadosColumn.IdGPArticulo, entityData.IdGPArticulo);
				OnPropertyChanged("IdGPArticulo");
			}
		}
		/// <summary>
		/// 	Member for column - RacionDiaria.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.String RacionDiaria
		{
			get
			{
				return entityData.RacionDiaria;
			}

			set
			{
				if ( entityData.RacionDiaria == value )
					return;

				OnColumnChanging(MedicadosColumn.RacionDiaria, entityData.RacionDiaria);
				entityData.RacionDiaria = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MedicadosColumn.RacionDiaria, entityData.RacionDiaria);
				OnPropertyChanged("RacionDiaria");
			}
		}
		/// <summary>
		/// 	Member for column - CodigoNacional.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<System.Int32> CodigoNacional
		{
			get
			{
				return entityData.CodigoNacional;
			}

			set
			{
				if ( entityData.CodigoNacional == value )
					return;

				OnColumnChanging(MedicadosColumn.CodigoNacional, entityData.CodigoNacional);
				entityData.CodigoNacional = value;

				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MedicadosColumn.CodigoNacional, entityData.CodigoNacional);
				OnPropertyChanged("CodigoNacional");
			}
		}
		/// <summary>
		/// 	Returns the GPArticulo for the Medicados.IdSysArticulo foreign key constraint ( pointed to - GPArticulo.IdSysArticulo ).
		/// </summary>
		[XmlIgnore,
		Bindable(false),
		Browsable(false)]
		public virtual GPArticulo IdSysArticuloSource
		{
			get
			{
				return entityData.IdSysArticuloSource;
			}
			set
			{
				entityData.IdSysArticuloSource = value;
			}
		}
		/// <summary>Returns the collection of  MedicadosDetalleMedicados entities that reference this object
		/// through the IdSysArticulo foreign key constraint. </summary>
		[Bindable(false)]
		public virtual TList<DetalleMedicados> DetalleMedicadosCollection
		{
			get
			{
				return entityData.DetalleMedicadosCollection;
			}

			set
			{
				entityData.DetalleMedicadosCollection = value;
			}
		}
		/// <summary>Returns the collection of Especies entities that reference this object
		/// through the IdSysArticulo foreign key constraint.</summary>
		[Bindable(false)]
		public virtual TList<Especies> IdEspecieEspeciesCollection_From_EspeciesMedicados
		{
			get
			{
				return entityData.IdEspecieEspeciesCollection_From_EspeciesMedicados;
			}

			set
			{
				entityData.IdEspecieEspeciesCollection_From_EspeciesMedicados = value;
			}
		}
		/// <summary>Returns the collection of  MedicadosEspeciesMedicados entities that reference this object
		/// through the IdSysArticulo foreign key constraint. </summary>
		[Bindable(false)]
		public virtual TList<EspeciesMedicados> EspeciesMedicadosCollection
		{
			get
			{
				return entityData.EspeciesMedicadosCollection;
			}

			set
			{
				entityData.EspeciesMedicadosCollection = value;
			}
		}
		#endregion

		#region ValidationRules / Shared Methods

		/// <summary>
		/// Adds Business Rules for the Validation Rule Framework
		/// </summary>
		protected override void AddValidationRules()
		{
			// Add Rule for 'NumRegistro'
			this.ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("NumRegistro", "Num Registro"));

			// Maximum Length Rule for NumRegistro - 25
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NumRegistro", "Num Registro", 25));

			// Maximum Length Rule for Laboratorio - 75
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Laboratorio", "Laboratorio", 75));

			// Maximum Length Rule for Indicaciones - 500
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Indicaciones", "Indicaciones", 500));

			// Maximum Length Rule for Contraindicaciones - 150
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Contraindicaciones", "Contraindicaciones", 150));

			// Maximum Length Rule for Presentacion - 25
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Presentacion", "Presentacion", 25));

			// Maximum Length Rule for RacionDiaria - 255
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("RacionDiaria", "Racion Diaria", 255));


			// Static hook raised after the built-in rules are registered, so extra rules can be
			// added for every instance.
			if( AfterAddValidationRules != null )
				AfterAddValidationRules(this, new EntityEventArgs(this));

		}

		/// <summary>
		/// Fires after validation rules are added to the ValidationRules collection.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		#endregion

        #region Table Meta Data

        /// <summary>
        /// Returns a string that specifies the name of the database table that the data access
        /// for the Medicados object represents.
        /// </summary>
        [Browsable(false), XmlIgnore]
        public override string TableName
        {
            get
            {
                return "Medicados";
            }
        }

        /// <summary>
        /// Returns a string array that specifies the names of all the columns that exist
        /// on the underlying Medicados table.
        /// </summary>
        [Browsable(false), XmlIgnore]
        public override string[] TableColumns
        {
            get
            {
                return new string[] 
				{
					"IdSysArticulo",
					"NumRegistro",
					"Laboratorio",
					"Indicaciones",
					"Contraindicaciones",
					"Retirada",
					"Presentacion",
					"IdGPArticulo",
					"RacionDiaria",
					"CodigoNacional"
				};
            }
        }

        #endregion
		
		#region Events

		/// <summary>
		/// CancelAddNewEventHandler delegate
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		/// <summary>
		/// CancelAddNew 
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// OnCancelAddNew Method
		/// </summary>
		public void OnCancelAddNew()
		{
			if ( !this.SuppressEntityEvents )
			{			
				CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null )
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		#endregion
		
		#region IEditableObject Members

		// data/object used for backup
		private MedicadosEntityData backupData;
		private bool inTxn = false;

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Snapshot taken only on the first BeginEdit; nested BeginEdit calls keep the
				// first snapshot, so CancelEdit restores to the start of the outermost edit.
				this.backupData = entityData.Clone() as MedicadosEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The snapshot was made by MedicadosEntityData.Clone, which also copies
				// EntityState and the related collections, so those are rolled back too.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				// An item that was added through binding and then cancelled is taken out of its
				// collection again, mirroring an AddNew that was abandoned.
				if ( this.bindingIsNew )
				{
					if ( this.parentCollection != null )
						parentCollection.Remove( (Medicados)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				// An unchanged new item is not promoted to Added here, but bindingIsNew is still
				// cleared below, so a later CancelEdit will not remove it.
				if ( this.IsDirty )
				{
					if ( this.bindingIsNew )
					{	
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#region Parent Collection Property

		[Browsable(false), XmlIgnore]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// A parent that is not a TList of Medicados is stored as null.
			set { this.parentCollection = value as TList<Medicados>; }
		}
		#endregion

		#region EntityState

		private void OnEntityChanged()
		{
			// Parent notification is held back during an edit transaction, so a bound list does
			// not see half-finished edits.
			if ( !this.SuppressEntityEvents && !inTxn && this.parentCollection != null )
			{
				this.parentCollection.EntityChanged( this as Medicados );
			}
		}
		#endregion
		#region ICloneable Members

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <remarks>
		/// This method creates a new instance of the Medicados class
		/// and then copies the non-collection properties to this new instance.
		/// </remarks>
		/// <returns>A new Medicados instance.</returns>
		protected virtual Medicados Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
			
			Medicados copy = new Medicados();
			// Registering the copy before copying related objects lets cycles that lead back to
			// this entity reuse this copy instead of recursing forever.
			if ( !existingCopies.Contains(this) )
				existingCopies.Add(this, copy);
			// Events are suppressed while properties are copied, so the copy raises no column or
			// property events and never marks itself Changed; its real state is set from the
			// source at the end.
			copy.SuppressEntityEvents = true;
			copy.IdSysArticulo = this.IdSysArticulo;
			copy.OriginalIdSysArticulo = this.OriginalIdSysArticulo;
			copy.NumRegistro = this.NumRegistro;
			copy.Laboratorio = this.Laboratorio;
			copy.Indicaciones = this.Indicaciones;
			copy.Contraindicaciones = this.Contraindicaciones;
			copy.Retirada = this.Retirada;
			copy.Presentacion = this.Presentacion;
			copy.IdGPArticulo = this.IdGPArticulo;
			copy.RacionDiaria = this.RacionDiaria;
			copy.CodigoNacional = this.CodigoNacional;
			if ( this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource) )
				copy.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as GPArticulo;
			else
				copy.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as GPArticulo;
			// Custom fields are copied by value through SetPropertyValue; their values are not
			// cloned.
			foreach(System.Collections.DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			copy.DetalleMedicadosCollection = (TList<DetalleMedicados>)MakeCopyOf(this.DetalleMedicadosCollection,existingCopies);
			copy.IdEspecieEspeciesCollection_From_EspeciesMedicados = (TList<Especies>)MakeCopyOf(this.IdEspecieEspeciesCollection_From_EspeciesMedicados,existingCopies);
			copy.EspeciesMedicadosCollection = (TList<EspeciesMedicados>)MakeCopyOf(this.EspeciesMedicadosCollection,existingCopies);
			// Set after the property assignments so the copy ends with exactly the source state
			// rather than whatever the setters left.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <remarks>
		/// This method creates a new instance of the Medicados class
		/// and then copies the non-collection properties to this new instance.
		/// </remarks>
		/// <returns>A new Medicados instance.</returns>
		public virtual Medicados Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new instance of the Medicados Class
		/// and copies the property values of the current instance onto the new instance.
		/// </summary>
		/// <returns>An System.Object that is a copy of the current Medicados instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Null gives null; an object that is not ICloneable throws NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if ( x == null )
				return null;
			else if ( x is ICloneable )
			{
				return (x as ICloneable).Clone();
			}
			else
				throw (new NotSupportedException("Object Does Not Implement the ICloneable Interface."));
		}
		/// <summary>
		/// ICloneableEx is preferred so the shared copy map reaches nested objects; plain
		/// ICloneable loses it, and anything else throws NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if ( x == null )
				return null;
			else if ( x is ICloneableEx )
			{
				return (x as ICloneableEx).Clone(existingCopies);
			}
			else if ( x is ICloneable)
			{
				return (x as ICloneable).Clone();
			}
			else
				throw (new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface."));
		}
		public virtual Medicados DeepCopy()
		{
	        return EntityHelper.Clone<Medicados>(this as Medicados);
		}
		
		#endregion
		#region Custom Cancel Changes

		/// <summary>
		/// Cancels any pending changes for the current instance of the entity.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();

			// set the private entityData structure to the saved original values
			this.entityData = null;
			// With no accepted snapshot the entity falls back to empty defaults, losing all
			// current values.
			if ( this._originalData != null )
			{
				this.entityData = _originalData.Clone() as MedicadosEntityData;
			}
			else
			{
				this.entityData = new MedicadosEntityData();
			}
		}

		#endregion
		
		#region AcceptChanges

		public override void AcceptChanges()
		{
			base.AcceptChanges();
	        this._originalData = null;
			// The baseline for IsPropertyChanged, HasDataChanged and CancelChanges is a clone
			// taken after the base class has accepted, so later edits do not alter it.
			this._originalData = this.entityData.Clone() as MedicadosEntityData;
		}
		#endregion
		#region BusinessRuleHelperMethods

		/// <summary>
		/// Indicates whether the specified Medicados column's value was updated
		/// </summary>
		/// <returns>
		/// True is the original and current data are different for the specified column; otherwse false.
		/// </returns>
		public bool IsPropertyChanged(MedicadosColumn column)
		{
			// Until AcceptChanges has run once, _originalData is null and the entity counts as
			// changed.
			bool retVal = false;
			if (_originalData == null)
				return true;
			
			switch(column)
			{
				case MedicadosColumn.IdSysArticulo:
					retVal = ( entityData.IdSysArticulo != _originalData.IdSysArticulo );
					break;
				
				case MedicadosColumn.NumRegistro:
					retVal = ( entityData.NumRegistro != _originalData.NumRegistro );
					break;
				
				case MedicadosColumn.Laboratorio:
					retVal = ( entityData.Laboratorio != _originalData.Laboratorio );
					break;
				
				case MedicadosColumn.Indicaciones:
					retVal = ( entityData.Indicaciones != _originalData.Indicaciones );
					break;
				
				case MedicadosColumn.Contraindicaciones:
					retVal = ( entityData.Contraindicaciones != _originalData.Contraindicaciones );
					break;
				
				case MedicadosColumn.Retirada:
					retVal = ( entityData.Retirada != _originalData.Retirada );
					break;
				
				case MedicadosColumn.Presentacion:
					retVal = ( entityData.Presentacion != _originalData.Presentacion );
					break;
				
				case MedicadosColumn.IdGPArticulo:
					retVal = ( entityData.IdGPArticulo != _originalData.IdGPArticulo );
					break;
				
				case MedicadosColumn.RacionDiaria:
					retVal = ( entityData.RacionDiaria != _originalData.RacionDiaria );
					break;
				
				case MedicadosColumn.CodigoNacional:
					retVal = ( entityData.CodigoNacional != _originalData.CodigoNacional );
					break;
				default:
					break;
			}
			return retVal;
		}

		/// <summary>
		/// Indicates whether any Medicados column's value was updated
		/// </summary>
		/// <returns>
		/// True if the original data and the current data is different for any of the columns; otherwse false.
		/// </returns>
		public bool HasDataChanged()
		{
			// Likewise, until AcceptChanges sets _originalData the entity counts as changed.
			bool retVal = false;
			if (_originalData == null)
				return true;
			retVal = retVal || ( entityData.IdSysArticulo != _originalData.IdSysArticulo );
			retVal = retVal || ( entityData.NumRegistro != _originalData.NumRegistro );
			retVal = retVal || ( entityData.Laboratorio != _originalData.Laboratorio );
			retVal = retVal || ( entityData.Indicaciones != _originalData.Indicaciones );
			retVal = retVal || ( entityData.Contraindicaciones != _originalData.Contraindicaciones );
			retVal = retVal || ( entityData.Retirada != _originalData.Retirada );
			retVal = retVal || ( entityData.Presentacion != _originalData.Presentacion );
			retVal = retVal || ( entityData.IdGPArticulo != _originalData.IdGPArticulo );
			retVal = retVal || ( entityData.RacionDiaria != _originalData.RacionDiaria );
			retVal = retVal || ( entityData.CodigoNacional != _originalData.CodigoNacional );
			return retVal;
		}
		#endregion
		
		#region Find Helper Methods

		/// <summary>
		/// Returns a copy of Medicados as it was when it was last Loaded/Updated.
		/// </summary>
		/// <returns>
		/// A copy of the Medicados as it was when it was last Loaded/Updated. Returns null if there is no original copy.
		/// </returns>
		public Medicados GetOriginalEntity()
		{
			// The rebuilt entity carries only the column values; related objects and EntityState
			// are not restored. Without a baseline a copy of the current values is returned
			// instead.
			if (this._originalData != null)
				return Medicados.CreateMedicados(this._originalData.IdSysArticulo, this._originalData.NumRegistro, this._originalData.Laboratorio, this._originalData.Indicaciones, this._originalData.Contraindicaciones, this._originalData.Retirada, this._originalData.Presentacion, this._originalData.IdGPArticulo, this._originalData.RacionDiaria, this._originalData.CodigoNacional);
			else
				return this.Clone() as Medicados;
		}
		#endregion		
		
        #region GetHashCode, Equals Members
        public override bool Equals(object Object1)
        {
            if (Object1 != null)
            {
            // DBNull is rejected explicitly so comparing against a database null gives false
            // instead of a cast error.
            if (Object1 != System.DBNull.Value)
            {
                if (Object1 is MedicadosBase)
                {
                    return ValueEquals(this, (MedicadosBase)Object1);
                }
            }
            }
            return false;
        }

        public override int GetHashCode()
		{
			// XOR of every column's hash, so two entities that ValueEquals reports equal get the
			// same hash; changing any column changes the hash, so an entity must not be mutated
			// while it is a key in a hash-based collection. A null NumRegistro hashes like an
			// empty string.
			return IdSysArticulo.GetHashCode() ^ ((NumRegistro == null) ? String.Empty : NumRegistro.ToString()).GetHashCode() ^ ((Laboratorio == null) ? String.Empty : Laboratorio.ToString()).GetHashCode() ^ ((Indicaciones == null) ? String.Empty : Indicaciones.ToString()).GetHashCode() ^ ((Contraindicaciones == null) ? String.Empty : Contraindicaciones.ToString()).GetHashCode() ^ Retirada.GetHashCode() ^ ((Presentacion == null) ? String.Empty : Presentacion.ToString()).GetHashCode() ^ ( ( IdGPArticulo == null ) ? String.Empty : IdGPArticulo.ToString()).GetHashCode() ^ ((RacionDiaria == null) ? String.Empty : RacionDiaria.ToString()).GetHashCode() ^ ( ( CodigoNacional == null ) ? String.Empty : CodigoNacional.ToString()).GetHashCode();
        }

        public virtual bool Equals(MedicadosBase toObject)
        {
            if (toObject == null)
            {
                return false;
            }
            return Medicados.ValueEquals(this, toObject);
        }
        
		/// <summary>
		/// Field-by-field comparison of the ten columns only; related entities, collections,
		/// EntityState and custom fields are ignored. Two nulls count as equal, one null and one
		/// non-null as different, and every column is checked even after a mismatch is found.
		/// </summary>
		public static bool ValueEquals(MedicadosBase Object1, MedicadosBase Object2)
		{
			if (Object1 == null && Object2 == null)
			{
				// both are null
				return true;
			}
			else if (Object1 == null ^ Object2 == null)
			{
				// one of them is null
				return false;
			}
			
			bool Equal = true;
			if (Object1.IdSysArticulo != Object2.IdSysArticulo)
				Equal = false;
			if (Object1.NumRegistro != Object2.NumRegistro)
				Equal = false;
			if (Object1.Laboratorio != null && Object2.Laboratorio != null)
			{
				if (Object1.Laboratorio != Object2.Laboratorio)
					Equal = false;
			}
			else if (Object1.Laboratorio == null ^ Object2.Laboratorio == null)
			{
				Equal = false;
			}
			if (Object1.Indicaciones != null && Object2.Indicaciones != null)
			{
				if (Object1.Indicaciones != Object2.Indicaciones)
					Equal = false;
			}
			else if (Object1.Indicaciones == null ^ Object2.Indicaciones == null)
			{
				Equal = false;
			}
			if (Object1.Contraindicaciones != null && Object2.Contraindicaciones != null)
			{
				if (Object1.Contraindicaciones != Object2.Contraindicaciones)
					Equal = false;
			}
			else if (Object1.Contraindicaciones == null ^ Object2.Contraindicaciones == null)
			{
				Equal = false;
			}
			if (Object1.Retirada != Object2.Retirada)
				Equal = false;
			if (Object1.Presentacion != null && Object2.Presentacion != null)
			{
				if (Object1.Presentacion != Object2.Presentacion)
					Equal = false;
			}
			else if (Object1.Presentacion == null ^ Object2.Presentacion == null)
			{
				Equal = false;
			}
			if (Object1.IdGPArticulo != null && Object2.IdGPArticulo != null)
			{
				// The casts are reached only when both values are non-null, so they cannot throw.
				if (((System.Int64)Object1.IdGPArticulo) != ((System.Int64)Object2.IdGPArticulo))
					Equal = false;
			}
			else if (Object1.IdGPArticulo == null ^ Object2.IdGPArticulo == null)
			{
				Equal = false;
			}
			if (Object1.RacionDiaria != null && Object2.RacionDiaria != null)
			{
				if (Object1.RacionDiaria != Object2.RacionDiaria)
					Equal = false;
			}
			else if (Object1.RacionDiaria == null ^ Object2.RacionDiaria == null)
			{
				Equal = false;
			}
			if (Object1.CodigoNacional != null && Object2.CodigoNacional != null)
			{
				if (((System.Int32)Object1.CodigoNacional) != ((System.Int32)Object2.CodigoNacional))
					Equal = false;
			}
			else if (Object1.CodigoNacional == null ^ Object2.CodigoNacional == null)
			{
				Equal = false;
			}
			return Equal;
		}

		public virtual int CompareTo(object obj)
		{
			throw (new NotImplementedException());
		}
		#endregion


		#region ISite Members

		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// 	Gets or sets the site of the object.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}
		#endregion

		#region IDispose Members

		[field:NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Releases the entity and raises the Disposed event.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped first, so a Disposed handler no longer sees the entity as
			// belonging to a collection.
			parentCollection = null;
			
			Dispose(true);
			GC.SuppressFinalize(this);	
		}

		protected virtual void Dispose(bool disposing)
		{
			if ( disposing )
			{
				EventHandler handler = this.Disposed;
				if ( handler != null )	
					handler(this, System.EventArgs.Empty);
			}
		}
		#endregion

		#region EntityBase Properties
		[XmlIgnore]
		public virtual MedicadosKey EntityId
		{
			
		get
			{
				// Created lazily and bound to this entity; assigning a key also rebinds it to this
				// entity.
				if ( this._entityId == null )
				{
					_entityId = new MedicadosKey(this);		
				}
				return this._entityId as MedicadosKey;
			}	
			set 
			{
				// A null assignment clears the key, and the next read creates a new one.
				if ( value != null )
				{
					value.Entity = this;	
				}
				this._entityId = value;	
			} 
		}
		#endregion

		#region EntityState Property
		/// <summary>
		/// 	Gets or sets the EntityState property.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			// The state lives inside entityData, so replacing entityData on cancel or undo also
			// replaces the state.
			get	{ return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
				
		#region EntityTrackingKey Property
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{ 
				// The key is built once from IdSysArticulo and cached; changing IdSysArticulo
				// afterwards does not refresh it. Assigning null is ignored, so the cache cannot
				// be reset from outside. For example IdSysArticulo 42 gives "Medicados|42".
				if ( this.entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("Medicados")
						.Append("|").Append( this.IdSysArticulo.ToString()).ToString();

				return entityTrackingKey; 
			}
			set
			{
				if ( value != null )
					entityTrackingKey = value;
			}
		}
		#endregion
		
		#region ToString Methods

		/// <summary>Used for debugging purposes.</summary>
		public override string ToString()
		{
			// The placeholders are fixed: 10 is the line break and 11 is the runtime type name.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				@"{11}{10}- IdSysArticulo: {0}{10}- NumRegistro: {1}{10}- Laboratorio: {2}{10}- Indicaciones: {3}{10}- Contraindicaciones: {4}{10}- Retirada: {5}{10}- Presentacion: {6}{10}- IdGPArticulo: {7}{10}- RacionDiaria: {8}{10}- CodigoNacional: {9}{10}",
				this.IdSysArticulo, this.NumRegistro, (this.Laboratorio == null) ? String.Empty : this.Laboratorio.ToString(), (this.Indicaciones == null) ? String.Empty : this.Indicaciones.ToString(), (this.Contraindicaciones == null) ? String.Empty : this.Contraindicaciones.ToString(), this.Retirada, (this.Presentacion == null) ? String.Empty : this.Presentacion.ToString(), ( this.IdGPArticulo == null ) ? String.Empty : this.IdGPArticulo.ToString(), (this.RacionDiaria == null) ? String.Empty : this.RacionDiaria.ToString(), ( this.CodigoNacional == null ) ? String.Empty : this.CodigoNacional.ToString(), Environment.NewLine, this.GetType());
		}
		#endregion
		
 		#region Comparison with original data

		/// <summary>
		/// Invokes OnColumnChanging Method.
		/// </summary>
		public virtual void OnColumnChanging(MedicadosColumn column)
		{
			OnColumnChanging(column, null);
		}


		/// <summary>
		/// Invokes OnColumnChanged Method.
		/// </summary>
		public virtual void OnColumnChanged(MedicadosColumn column)
		{
			OnColumnChanged(column, null);
		}


		/// <summary>
		/// Invokes OnColumnChanging Method.
		/// </summary>
		public virtual void OnColumnChanging(MedicadosColumn column, Object value)
		{
			// When events are suppressed, as during Copy, neither handlers nor the parent
			// collection are told.
			if ( !this.SuppressEntityEvents )
			{
				MedicadosEventHandler handler = ColumnChanging;
				if( handler != null )
				{
					handler(this, new MedicadosEventArgs( column, value ));
				}
			}
		}


		/// <summary>
		/// Invokes OnColumnChanged Method.
		/// </summary>
		public virtual void OnColumnChanged(MedicadosColumn column, Object value)
		{
			if ( !this.SuppressEntityEvents )
			{
				MedicadosEventHandler handler = ColumnChanged;
				if( handler != null )
				{
					handler(this, new MedicadosEventArgs( column, value ));
				}
				// Parent notification follows the column event and shares its suppression flag.
				this.OnEntityChanged();
			}
		}

		#endregion
		#region BackupData

		// Holds the original database values, is EntityData
		// is used for entityData values. 
		private MedicadosEntityData _originalData = null;
		[Browsable(false)]
        public MedicadosEntityData OriginalData
        {
        	get {return this._originalData;}
        }
		#endregion				
		[field:NonSerialized]
		public event MedicadosEventHandler  ColumnChanging;
		[field:NonSerialized]		
		public event MedicadosEventHandler ColumnChanged;
		private string entityTrackingKey;
	
		#region IsInternal Property
		/// <summary>
		/// 	Always returns false.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get {return false;}
		}
		#endregion
		#region Entity Data Property
		//The underlying entity data for the entity object.
		private MedicadosEntityData entityData = null;
		#endregion
		
		#region Constructors

		/// <summary> 
		/// 	Initializes a new instance of the MedicadosBase class.
		/// </summary>
		public MedicadosBase()
		{
			this.entityData = new MedicadosEntityData();
			this.backupData = null;
		}

		#endregion
		
		#region MedicadosFactory Constructor		
		
		/// <summary> 
		/// 	Initializes a new instance of the MedicadosBase class.
		/// </summary>
		public MedicadosBase(System.Int64 _idSysArticulo, System.String _numRegistro, System.String _laboratorio, System.String _indicaciones, System.String _contraindicaciones, System.Int32 _retirada, System.String _presentacion, System.Nullable<System.Int64> _idGPArticulo, System.String _racionDiaria, System.Nullable<System.Int32> _codigoNacional)
		{
			this.entityData = new MedicadosEntityData();
			this.backupData = null;

			// The setters are used rather than the fields, so EntityId is kept in step and change
			// events fire while the new entity is still in the Added state.
			this.IdSysArticulo = _idSysArticulo;
			this.NumRegistro = _numRegistro;
			this.Laboratorio = _laboratorio;
			this.Indicaciones = _indicaciones;
			this.Contraindicaciones = _contraindicaciones;
			this.Retirada = _retirada;
			this.Presentacion = _presentacion;
			this.IdGPArticulo = _idGPArticulo;
			this.RacionDiaria = _racionDiaria;
			this.CodigoNacional = _codigoNacional;
		}
		
		#endregion
		
	}
}
