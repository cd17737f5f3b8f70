using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Globalization;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.ComponentModel.Design.Serialization;
namespace Obvobex.Altrix.Model
{
	#region ProcedimientoClienteBase
	/// <summary>
	/// Encapsulates a row of data from the 'ProcedimientoCliente' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	
	
	public  abstract class ProcedimientoClienteBase : EntityBase, IProcedimientoCliente, IEntityId<ProcedimientoClienteKey>, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
		#region Class Data Members
		
		
		
		/// <summary>
		/// This is a static event used when subclassing ProcedimientoCliente 
		/// and you want to have the validation rules enabled after every new object creation.
		/// </summary>
		/// <remarks>
		///  Usage:
		///<code>
		/// 	public partial class MyProcedimientoCliente : ProcedimientoCliente
		///     {
		///         public MyProcedimientoCliente():base()
		///         {
		///            // your other constructor stuff here
		///         }
		///         
		///         private static void AfterAddValidationRulesHandler(object sender, EntityEventArgs e)
		///         {
		///             (e.Entity as IEntityValidation).ValidationRules.EnableRuleSet(ValidationRuleSet.SaveRuleSet);
		///         }
		///     }
		///</code>
		///</remarks>
		public static event EntityEventHandler AfterAddValidationRules;
		
		
		/// <summary>
		/// This class is the data struct used to store the row data internally. 
		/// </summary>
		/// <remarks>
		/// The primary purpose is to make it easy to do atomic, undoable, automated updates to the real fields
		/// that are exposed. All we really have to do is .Clone() the enclosing entityData and we get all that for free.
		/// </remarks>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class ProcedimientoClienteEntityData : ICloneable, ICloneableEx
		{
			/// <summary> 
			/// None  -  : <i>No description in database</i>
			/// </summary>
			public string IdCliente;
			/// <summary>
			///  
			/// </summary>
			public string OriginalIdCliente;
			/// <summary> 
			/// Primary Key  -  : <i>No description in database</i>
			/// </summary>
			public int IdProcedimiento;
			/// <summary>
			/// Primary Key (original value)
			/// </summary>
			public int OriginalIdProcedimiento;
			/// <summary> 
			/// None  -  : <i>No description in database</i>
			/// </summary>
			public DateTime FechaProcedimiento = DateTime.MinValue;
			/// <summary> 
			/// None  -  : <i>No description in database</i>
			/// </summary>
			public string IdTipoProcedimiento = string.Empty;
			/// <summary> 
			/// None  -  : <i>No description in database</i>
			/// </summary>
			public string IdResponsableProcedimiento = string.Empty;
			/// <summary> 
			/// None  -  : <i>No description in database</i>
			/// </summary>
			public string DescripcionProcedimiento = null;
			/// <summary> 
			/// None  -  : <i>No description in database</i>
			/// </summary>
			public DateTime? FechaVigencia = null;
			/// <summary> 
			/// None  -  : <i>No description in database</i>
			/// </summary>
			public string Evento = null;
			
			/// <summary>
			/// Related entities are kept in the row data, so BeginEdit, CancelEdit and the snapshot
			/// clone them together with the scalar values. XmlIgnore leaves them out of XML
			/// serialization.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Clientes IdClienteSource
			{
				get {	return _idClienteSource;	}
				set {	_idClienteSource = value;	}
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual Empleados IdResponsableProcedimientoSource
			{
				get {	return _idResponsableProcedimientoSource;	}
				set {	_idResponsableProcedimientoSource = value;	}
			}
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoProcedimiento IdTipoProcedimientoSource
			{
				get {	return _idTipoProcedimientoSource;	}
				set {	_idTipoProcedimientoSource = value;	}
			}
			
			/// <summary>
			/// Creates a new <see cref="ProcedimientoClienteEntityData"/> instance.
			/// </summary>
			public ProcedimientoClienteEntityData()
			{
			}
			
			/// <summary>
			/// Creates a new <see cref="ProcedimientoClienteEntityData"/> instance.
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
				ProcedimientoClienteEntityData _tmp = new ProcedimientoClienteEntityData();
				_tmp.IdCliente = this.IdCliente;
				_tmp.OriginalIdCliente = this.OriginalIdCliente;
				_tmp.IdProcedimiento = this.IdProcedimiento;
				_tmp.OriginalIdProcedimiento = this.OriginalIdProcedimiento;
				_tmp.FechaProcedimiento = this.FechaProcedimiento;
				_tmp.IdTipoProcedimiento = this.IdTipoProcedimiento;
				_tmp.IdResponsableProcedimiento = this.IdResponsableProcedimiento;
				_tmp.DescripcionProcedimiento = this.DescripcionProcedimiento;
				_tmp.FechaVigencia = this.FechaVigencia;
				_tmp.Evento = this.Evento;
				// Related entities are copied here without a shared dictionary, unlike in
				// Clone(IDictionary). A null relation stays null.
				if (this.IdClienteSource != null)
					_tmp.IdClienteSource = MakeCopyOf(IdClienteSource) as Clientes;
				if (this.IdResponsableProcedimientoSource != null)
					_tmp.IdResponsableProcedimientoSource = MakeCopyOf(IdResponsableProcedimientoSource) as Empleados;
				if (this.IdTipoProcedimientoSource != null)
					_tmp.IdTipoProcedimientoSource = MakeCopyOf(IdTipoProcedimientoSource) as TipoProcedimiento;
				// EntityState is copied too, so restoring a backup or snapshot brings back the
				// state it had when taken.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Creates a new <see cref="ProcedimientoClienteEntityData"/> instance.
			/// </summary>
			/// <returns></returns>
			public object Clone(IDictionary existingCopies)
			{
				// A null dictionary is replaced so the lookups below can run. Copies recorded in
				// it are then not visible to the caller.
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				ProcedimientoClienteEntityData _tmp = new ProcedimientoClienteEntityData();
				_tmp.IdCliente = this.IdCliente;
				_tmp.OriginalIdCliente = this.OriginalIdCliente;
				_tmp.IdProcedimiento = this.IdProcedimiento;
				_tmp.OriginalIdProcedimiento = this.OriginalIdProcedimiento;
				_tmp.FechaProcedimiento = this.FechaProcedimiento;
				_tmp.IdTipoProcedimiento = this.IdTipoProcedimiento;
				_tmp.IdResponsableProcedimiento = this.IdResponsableProcedimiento;
				_tmp.DescripcionProcedimiento = this.DescripcionProcedimiento;
				_tmp.FechaVigencia = this.FechaVigencia;
				_tmp.Evento = this.Evento;
				// An already copied related entity is reused, so shared references stay shared in
				// the copy. MakeCopyOf returns null for a null relation.
				if (this.IdClienteSource != null && existingCopies.Contains(IdClienteSource))
					_tmp.IdClienteSource = existingCopies[IdClienteSource] as Clientes;
				else
					_tmp.IdClienteSource = MakeCopyOf(IdClienteSource, existingCopies) as Clientes;
				if (this.IdResponsableProcedimientoSource != null && existingCopies.Contains(IdResponsableProcedimientoSource))
					_tmp.IdResponsableProcedimientoSource = existingCopies[IdResponsableProcedimientoSource] as Empleados;
				else
					_tmp.IdResponsableProcedimientoSource = MakeCopyOf(IdResponsableProcedimientoSource, existingCopies) as Empleados;
				if (this.IdTipoProcedimientoSource != null && existingCopies.Contains(IdTipoProcedimientoSource))
					_tmp.IdTipoProcedimientoSource = existingCopies[IdTipoProcedimientoSource] as TipoProcedimiento;
				else
					_tmp.IdTipoProcedimientoSource = MakeCopyOf(IdTipoProcedimientoSource, existingCopies) as TipoProcedimiento;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
						
			/// <summary>
			/// The EntityState property provides a way for the SubSonicService hosting the object
			/// to know what state the entity is in. 
			/// </summary>
			/// <remarks>
			/// You shouldn't ever need to get into the guts of this, but we're making a point here to expose
			/// as much of what we do as we can so you're never stuck.
			/// </remarks>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get {	return this.currentEntityState;	}
				set {	currentEntityState = value;	}
			}
			/// <summary>
			/// New row data starts as Added. The setters never move it off Added, so an object
			/// built from values alone stays Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			private Clientes _idClienteSource = null;
			private Empleados _idResponsableProcedimientoSource = null;
			private TipoProcedimiento _idTipoProcedimientoSource = null;
			
		}
		/// <summary>
		/// Internal variable which holds the data members for this object.
		/// </summary>
		private ProcedimientoClienteEntityData entityData;

		/// <summary>
		/// Private variable which holds a row's data as it was originally loaded.
		/// </summary>
		private ProcedimientoClienteEntityData _originalData;
		
		/// <summary>
		/// Backup copy of original data is used for transaction processing and CancelEdit() support.
		/// </summary>
		private ProcedimientoClienteEntityData backupData;
		
		/// <summary>
		/// Tracking key that is used to uniquely identify the entity in the context entity tracker
		/// </summary>
		private string entityTrackingKey;
		
		/// <summary>
		/// Private variable references the containing TList
		/// </summary>
		[NonSerialized]
		private TList<ProcedimientoCliente> parentCollection;
		
		
		/// <summary>Occurs when changes are made to this object.</summary> 
		[field: NonSerialized]
		public event ProcedimientoClienteEventHandler ColumnChanging;
		/// <summary>Occurs after changes are made to this object.</summary> 
		[field: NonSerialized]
		public event ProcedimientoClienteEventHandler ColumnChanged;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While set, parent collection
		/// notifications are held back.
		/// </summary>
		private bool inTxn = false;
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="ProcedimientoClienteBase"/> class.
		/// </summary>
		public ProcedimientoClienteBase()
		{
			// set up the instance data
			this.entityData = new ProcedimientoClienteEntityData();
			// No edit is open, so there is no backup yet.
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ProcedimientoClienteBase"/> class.
		/// </summary>
		/// <remarks>Used by the database-driven object factory.</remarks>
		public ProcedimientoClienteBase(string _idCliente, int _idProcedimiento, DateTime _fechaProcedimiento, string _idTipoProcedimiento, string _idResponsableProcedimiento, string _descripcionProcedimiento, DateTime? _fechaVigencia, string _evento)
		{
			// set up the instance data
			this.entityData = new ProcedimientoClienteEntityData();
			this.backupData = null;
		
			// assign the inserted identity property
			this.IdCliente = _idCliente;
			// Values go through the property setters, so EntityId is filled from IdCliente and
			// IdProcedimiento, and the row stays Added.
			this.IdProcedimiento = _idProcedimiento;
			this.FechaProcedimiento = _fechaProcedimiento;
			this.IdTipoProcedimiento = _idTipoProcedimiento;
			
			// assign remaining properties
			this.IdResponsableProcedimiento = _idResponsableProcedimiento;
			this.DescripcionProcedimiento = _descripcionProcedimiento;
			this.FechaVigencia = _fechaVigencia;
			this.Evento = _evento;
		}
		
		/// <summary>
		/// Creates a new <see cref="ProcedimientoCliente"/> object using named parameters
		/// </summary>
		public static ProcedimientoCliente CreateProcedimientoCliente(string _idCliente, int _idProcedimiento, DateTime _fechaProcedimiento, string _idTipoProcedimiento, string _idResponsableProcedimiento, string _descripcionProcedimiento, DateTime? _fechaVigencia, string _evento)
		{
			// The setters run on a fresh object with no subscribers or parent collection, so
			// nothing is notified and the result is Added.
			ProcedimientoCliente newProcedimientoCliente = new ProcedimientoCliente();
			newProcedimientoCliente.IdCliente = _idCliente;
			newProcedimientoCliente.IdProcedimiento = _idProcedimiento;
			newProcedimientoCliente.FechaProcedimiento = _fechaProcedimiento;
			newProcedimientoCliente.IdTipoProcedimiento = _idTipoProcedimiento;
			newProcedimientoCliente.IdResponsableProcedimiento = _idResponsableProcedimiento;
			newProcedimientoCliente.DescripcionProcedimiento = _descripcionProcedimiento;
			newProcedimientoCliente.FechaVigencia = _fechaVigencia;
			newProcedimientoCliente.Evento = _evento;
			return newProcedimientoCliente;
		}	

		#region Properties
	
		/// <summary>
		/// None  -  : <i>No description in database</i>
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string IdCliente
		{
			get {	return entityData.IdCliente; }
			set
			{
				// Assigning the same value does nothing: no events and no state change. For
				// strings this compares the text, so a different instance with equal text also
				// counts as unchanged.
				if (entityData.IdCliente == value)
					return;

				// The old value goes to ColumnChanging before the field is written, and the new
				// value goes to ColumnChanged after, so handlers see both sides of the change.
				OnColumnChanging(ProcedimientoClienteColumn.IdCliente, entityData.IdCliente);
				// Both the field and the key object are updated, so EntityId follows the new key
				// part. Reading EntityId creates the key on first use.
				this.entityData.IdCliente = value;
				// define the entity identity
EntityId.IdCliente = value;
				// Only Unchanged moves to Changed. Any other state, such as Added, is left as it
				// is.
				if ( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ProcedimientoClienteColumn.IdCliente, this.entityData.IdCliente);
				OnPropertyChanged("IdCliente");
			}
		}

		/// <summary>
		/// Original IdCliente (database snapshot)
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdCliente
		{
			// Writes only the snapshot field: no events, no state change and no key update.
			get {	return entityData.OriginalIdCliente; }
			set {	entityData.OriginalIdCliente = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdProcedimiento property. 
		/// </summary>
		/// <value>An Int32 representing the id procedimiento.</value>
		[Description("")]
		[Bindable(true)]
		public virtual Int32 IdProcedimiento
		{
			get {	return entityData.IdProcedimiento; }
			set
			{
				if (entityData.IdProcedimiento == value)
					return;

				OnColumnChanging(ProcedimientoClienteColumn.IdProcedimiento, entityData.IdProcedimiento);
				// The second key part is kept in step with EntityId, as IdCliente is.
				this.entityData.IdProcedimiento = value;
				// define the entity identity
EntityId.IdProcedimiento = value;
				if ( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ProcedimientoClienteColumn.IdProcedimiento, this.entityData.IdProcedimiento);
				OnPropertyChanged("IdProcedimiento");
			}
		}

		/// <summary>
		/// Original IdProcedimiento (database snapshot)
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdProcedimiento
		{
			get {	return entityData.OriginalIdProcedimiento; }
			set {	entityData.OriginalIdProcedimiento = value; }
		}
		
		/// <summary>
		/// Gets or sets the FechaProcedimiento property. 
		/// </summary>
		/// <value>A DateTime representing the fecha procedimiento.</value>
		[Description("")]
		[Bindable(true)]
		public virtual DateTime FechaProcedimiento
		{
			get {	return entityData.FechaProcedimiento; }
			set
			{
				if (entityData.FechaProcedimiento == value)
					return;

				OnColumnChanging(ProcedimientoClienteColumn.FechaProcedimiento, entityData.FechaProcedimiento);
				this.entityData.FechaProcedimiento = value;
				
				if ( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ProcedimientoClienteColumn.FechaProcedimiento, this.entityData.FechaProcedimiento);
				OnPropertyChanged("FechaProcedimiento");
			}
		}
	
		/// <summary>
		/// None  -  : <i>No description in database</i>
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string IdTipoProcedimiento
		{
			get {	return entityData.IdTipoProcedimiento; }
			set
			{
				if (entityData.IdTipoProcedimiento == value)
					return;

				OnColumnChanging(ProcedimientoClienteColumn.IdTipoProcedimiento, entityData.IdTipoProcedimiento);
				this.entityData.IdTipoProcedimiento = value;
				
				if ( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ProcedimientoClienteColumn.IdTipoProcedimiento, this.entityData.IdTipoProcedimiento);
				OnPropertyChanged("IdTipoProcedimiento");
			}
		}
	
		/// <summary>
		/// None  -  : <i>No description in database</i>
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string IdResponsableProcedimiento
		{
			get {	return entityData.IdResponsableProcedimiento; }
			set
			{
				if (entityData.IdResponsableProcedimiento == value)
					return;

				OnColumnChanging(ProcedimientoClienteColumn.IdResponsableProcedimiento, entityData.IdResponsableProcedimiento);
				this.entityData.IdResponsableProcedimiento = value;
				
				if ( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ProcedimientoClienteColumn.IdResponsableProcedimiento, this.entityData.IdResponsableProcedimiento);
				OnPropertyChanged("IdResponsableProcedimiento");
			}
		}
	
		/// <summary>
		/// None  -  : <i>No description in database</i>
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string DescripcionProcedimiento
		{
			get {	return entityData.DescripcionProcedimiento; }
			set
			{
				if (entityData.DescripcionProcedimiento == value)
					return;

				OnColumnChanging(ProcedimientoClienteColumn.DescripcionProcedimiento, entityData.DescripcionProcedimiento);
				this.entityData.DescripcionProcedimiento = value;
				
				if ( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ProcedimientoClienteColumn.DescripcionProcedimiento, this.entityData.DescripcionProcedimiento);
				OnPropertyChanged("DescripcionProcedimiento");
			}
		}
	
		/// <summary>
		/// None  -  : <i>No description in database</i>
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual DateTime?  FechaVigencia
		{
			get {	return entityData.FechaVigencia; }
			set
			{
				if (entityData.FechaVigencia == value)
					return;

				OnColumnChanging(ProcedimientoClienteColumn.FechaVigencia, entityData.FechaVigencia);
				this.entityData.FechaVigencia = value;
				
				if ( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ProcedimientoClienteColumn.FechaVigencia, this.entityData.FechaVigencia);
				OnPropertyChanged("FechaVigencia");
			}
		}
	
		/// <summary>
		/// None  -  : <i>No description in database</i>
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string Evento
		{
			get {	return entityData.Evento; }
			set
			{
				if (entityData.Evento == value)
					return;

				OnColumnChanging(ProcedimientoClienteColumn.Evento, entityData.Evento);
				this.entityData.Evento = value;
				
				if ( this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ProcedimientoClienteColumn.Evento, this.entityData.Evento);
				OnPropertyChanged("Evento");
			}
		}
		
		#region ToOne Properties
		
		/// <summary>
		/// None  -  : <i>No description in database</i>
		/// </summary>
		[XmlIgnore]
		[Browsable(false), Bindable(false)]
		public virtual Clientes IdClienteSource
		{
			get {	return entityData.IdClienteSource; }
			set {	entityData.IdClienteSource = value; }
		}
		
		/// <summary>
		/// None  -  : <i>No description in database</i>
		/// </summary>
		[XmlIgnore]
		[Browsable(false), Bindable(false)]
		public virtual Empleados IdResponsableProcedimientoSource
		{
			get {	return entityData.IdResponsableProcedimientoSource; }
			set {	entityData.IdResponsableProcedimientoSource = value; }
		}
		
		/// <summary>
		/// None  -  : <i>No description in database</i>
		/// </summary>
		[XmlIgnore]
		[Browsable(false), Bindable(false)]
		public virtual TipoProcedimiento IdTipoProcedimientoSource
		{
			get {	return entityData.IdTipoProcedimientoSource; }
			set {	entityData.IdTipoProcedimientoSource = value; }
		}
		#endregion		
		#endregion
		#region Validation
		
		/// <summary>
		/// Adds the validation rules for ProcedimientoCliente.
		/// </summary>
		protected override void AddValidationRules() 
		{
            // The limits are 20 characters for the three ids and 200 for Evento.
            // DescripcionProcedimiento, FechaProcedimiento and FechaVigencia get no rule here.
            ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdCliente","Id Cliente"));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCliente", "Id Cliente", 20));
            ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdTipoProcedimiento","Id Tipo Procedimiento"));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTipoProcedimiento", "Id Tipo Procedimiento", 20));
            ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdResponsableProcedimiento","Id Responsable Procedimiento"));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdResponsableProcedimiento", "Id Responsable Procedimiento", 20));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Evento", "Evento", 200));

			// Raised after the built-in rules, so subscribers can add or enable rules on top of
			// them. The event is static, so one subscription applies to every instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
        }

		#endregion
		
		#region Properties
		
		/// <summary>
		/// TableName provides the name of the table for each specific entity.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "ProcedimientoCliente"; }
		}
		
		/// <summary>
		/// TableColumns provides a list of columns for each entity.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on each read, so callers may change it. The order matches
				// the parameters of the constructor and CreateProcedimientoCliente.
				string[] _tableColumns = new string[8];
				_tableColumns[0] = "IdCliente";
				_tableColumns[1] = "IdProcedimiento";
				_tableColumns[2] = "FechaProcedimiento";
				_tableColumns[3] = "IdTipoProcedimiento";
				_tableColumns[4] = "IdResponsableProcedimiento";
				_tableColumns[5] = "DescripcionProcedimiento";
				_tableColumns[6] = "FechaVigencia";
				_tableColumns[7] = "Evento";
				return _tableColumns;
			}
		}

		#endregion
		
		#region IPersistent Members

		/// <summary>
		/// Handler for the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

	    /// <summary>
	    /// Raises the Cancel AddNew event.
	    /// </summary>
		[field: NonSerialized]
	    public event CancelAddNewEventHandler CancelAddNew;
	    
		/// <summary>
		/// This function raises the CancelAddNew event.
		/// It is called whenever something cancels the addition of a new entity.
		/// </summary>
		public void OnCancelAddNew()
		{
            // Nothing is raised while entity events are suppressed.
            if (SuppressEntityEvents) return;

			// The handler is read once into a local, so an unsubscribe between the null check and
			// the call cannot leave it null.
			CancelAddNewEventHandler handler = CancelAddNew;
            
		    if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEditableObject Members
		
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup holds the values from the first
			// call of the current edit.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as ProcedimientoClienteEntityData;
				inTxn = true;
			}
		}
		
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The backup object itself becomes the live data rather than a clone of it.
				// backupData is then cleared so the two are not shared afterwards.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				// A row added through binding and then cancelled is removed from its parent
				// collection. Without a parent collection it only gets the restored values.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((ProcedimientoCliente)this);
				}
			}
		}
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				
				// EntityState changes only when the entity is dirty. A new row whose edit ends
				// with no changes is not marked Added here. bindingIsNew is still cleared below,
				// so a later CancelEdit will not remove that row.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region IHierarchical Members

		/// <summary>
		/// Hierarchical Parent Accessor
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}

			set
			{
				// Any value that is not a TList<ProcedimientoCliente> is stored as null.
				this.parentCollection = value as TList<ProcedimientoCliente>;
			}
		}
		#endregion
		
		#region Copy Methods
		
		/// <summary>
		/// A simple helper to tell us if we've got unsaved data
		/// </summary>
		private void OnEntityChanged()
		{
            // Notifications are held back while an edit is open, so the parent collection is not
            // told of each intermediate value. EndEdit does not send one afterwards.
            if (SuppressEntityEvents || inTxn)
                return;

			if (parentCollection != null)
			{
				parentCollection.EntityChanged(this as ProcedimientoCliente);
			}
		}

		/// <summary>
		/// Copies the current object to a "deep" clone
		/// <remarks>This is a recursive operation.</remarks>
		/// <seealso cref="Copy"/>
		/// </summary>
		/// <returns>Cloned Child Object.</returns>
		protected virtual ProcedimientoCliente Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			ProcedimientoCliente newProcedimientoCliente = new ProcedimientoCliente();
			// The source is registered before its related entities are copied, so a related entity
			// that refers back to this one finds the copy in existingCopies instead of copying
			// this entity again. If the source is already registered, the earlier entry is kept.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newProcedimientoCliente);
			// While suppressed, the setters below raise no ColumnChanging or ColumnChanged events
			// and do not notify any parent collection.
			newProcedimientoCliente.SuppressEntityEvents = true;

			newProcedimientoCliente.IdCliente = this.IdCliente;
			newProcedimientoCliente.OriginalIdCliente = this.OriginalIdCliente;
			newProcedimientoCliente.IdProcedimiento = this.IdProcedimiento;
			newProcedimientoCliente.OriginalIdProcedimiento = this.OriginalIdProcedimiento;
			newProcedimientoCliente.FechaProcedimiento = this.FechaProcedimiento;
			newProcedimientoCliente.IdTipoProcedimiento = this.IdTipoProcedimiento;
			newProcedimientoCliente.IdResponsableProcedimiento = this.IdResponsableProcedimiento;
			newProcedimientoCliente.DescripcionProcedimiento = this.DescripcionProcedimiento;
			newProcedimientoCliente.FechaVigencia = this.FechaVigencia;
			newProcedimientoCliente.Evento = this.Evento;
			if (this.IdClienteSource != null && existingCopies.Contains(IdClienteSource))
			{
				newProcedimientoCliente.IdClienteSource = existingCopies[IdClienteSource] as Clientes;
			}
			else
			{
				newProcedimientoCliente.IdClienteSource = MakeCopyOf(IdClienteSource, existingCopies) as Clientes;
			}
			if (this.IdResponsableProcedimientoSource != null && existingCopies.Contains(IdResponsableProcedimientoSource))
			{
				newProcedimientoCliente.IdResponsableProcedimientoSource = existingCopies[IdResponsableProcedimientoSource] as Empleados;
			}
			else
			{
				newProcedimientoCliente.IdResponsableProcedimientoSource = MakeCopyOf(IdResponsableProcedimientoSource, existingCopies) as Empleados;
			}
			if (this.IdTipoProcedimientoSource != null && existingCopies.Contains(IdTipoProcedimientoSource))
			{
				newProcedimientoCliente.IdTipoProcedimientoSource = existingCopies[IdTipoProcedimientoSource] as TipoProcedimiento;
			}
			else
			{
				newProcedimientoCliente.IdTipoProcedimientoSource = MakeCopyOf(IdTipoProcedimientoSource, existingCopies) as TipoProcedimiento;
			}

            foreach (DictionaryEntry entry in this.CustomFields)
                newProcedimientoCliente.SetPropertyValue(entry.Key.ToString(), entry.Value);

			// Set after all property assignments. A new object starts as Added and the setters
			// only move Unchanged to Changed, so the copied state must be written last to match
			// the source.
			newProcedimientoCliente.EntityState = this.EntityState;
			// Events are re-enabled only at the end. If an earlier step throws, the partly built
			// copy keeps events suppressed.
			newProcedimientoCliente.SuppressEntityEvents = false;
			return newProcedimientoCliente;
		}
		
		/// <summary>
		/// Copies the current object to a "deep" clone
		/// <remarks>This is a recursive operation.</remarks>
		/// </summary>
		/// <returns>Cloned object.</returns>
		public virtual ProcedimientoCliente Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		/// <seealso cref="Copy()"/>
		public object Clone()
		{
			// Same result as Copy(), including the copies of related entities.
			return Copy(null);
		}
		
		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns></returns>
		/// <seealso cref="Copy(IDictionary)"/>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Simple helper function to make copies of objects.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Without a dictionary, each call copies on its own, so the same related object
			// reached twice becomes two copies.
			if (x == null)
				return null;
			else if (x is System.ICloneable)
				return ((System.ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Simple helper function to make copies of objects.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is tried first so the shared existingCopies dictionary reaches nested
			// copies. A plain ICloneable copy does not see the dictionary. Null input gives null,
			// and anything else throws NotSupportedException.
			if (x == null)
				return null;
			else if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is System.ICloneable)
				return ((System.ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Copies the current object to a "deep" clone
		/// <remarks>This is a recursive operation.</remarks>
		/// </summary>
		/// <returns>Cloned object.</returns>
		public virtual ProcedimientoCliente DeepCopy()
		{
			return EntityHelper.Clone<ProcedimientoCliente>(this as ProcedimientoCliente);
		}		
		#endregion
		
		#region Changes Methods

		/// <summary>
		/// Rejects the changes made to this object since <see cref="AcceptChanges"/>
		/// was last called.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();

			// The CancelEdit above ends any open edit first. The snapshot is cloned rather than
			// reused so that it survives further edits. With no snapshot, the entity falls back to
			// blank data in the Added state.
			this.entityData = null;
			
			// copy the original row back into the current row.
			if (_originalData != null)
			{
				this.entityData = _originalData.Clone() as ProcedimientoClienteEntityData;
			}
			else
			{
				this.entityData = new ProcedimientoClienteEntityData();
			}
		}
		
		/// <summary>
		/// Accepts any changes made to this object since it was created or <see cref="AcceptChanges"/> was called.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			// The snapshot is taken after base.AcceptChanges, so it also records the EntityState
			// that call leaves behind. It is a clone, so later edits do not reach it.
			_originalData = null;	// null it out before we redefine it
			
			// save off the current values in the original data copy. We're not allowing the PK to be updateable
			// so we're disregarding that.
			
			_originalData = this.entityData.Clone() as ProcedimientoClienteEntityData;
		}
		
		/// <summary>
		/// Determine whether any data in this entity has changed.
		/// </summary>
		/// <param name="column">The column to determine changes for</param>
		/// <returns>true if data has changed.</returns>
		public bool IsPropertyChanged(ProcedimientoClienteColumn column)
		{
		    // With no snapshot from AcceptChanges, _originalData is null and the entity counts as
		    // changed. Columns not listed report false.
		    if (_originalData == null)
				return true;
		    switch (column)
		    {
				case ProcedimientoClienteColumn.IdCliente:
					return this.entityData.IdCliente != _originalData.IdCliente;
				case ProcedimientoClienteColumn.IdProcedimiento:
					return this.entityData.IdProcedimiento != _originalData.IdProcedimiento;
				case ProcedimientoClienteColumn.FechaProcedimiento:
					return this.entityData.FechaProcedimiento != _originalData.FechaProcedimiento;
				case ProcedimientoClienteColumn.IdTipoProcedimiento:
					return this.entityData.IdTipoProcedimiento != _originalData.IdTipoProcedimiento;
				case ProcedimientoClienteColumn.IdResponsableProcedimiento:
					return this.entityData.IdResponsableProcedimiento != _originalData.IdResponsableProcedimiento;
				case ProcedimientoClienteColumn.DescripcionProcedimiento:
					return this.entityData.DescripcionProcedimiento != _originalData.DescripcionProcedimiento;
				case ProcedimientoClienteColumn.FechaVigencia:
					return this.entityData.FechaVigencia != _originalData.FechaVigencia;
				case ProcedimientoClienteColumn.Evento:
					return this.entityData.Evento != _originalData.Evento;
			    default:
			        return false;
		    }
		}
		
		
		/// <summary>
		/// Determines whether the data in this entity is different from the data
		/// before any changes were made.
		/// </summary>
		/// <returns>true if data has changed.</returns>
		public bool HasDataChanged()
		{
			// Like IsPropertyChanged, this counts the entity as changed before the first
			// AcceptChanges. The || chain stops comparing after the first difference. For
			// FechaVigencia, null against a date counts as a change.
			bool isChanged = false;
			if (_originalData == null)
				return true;
			isChanged = isChanged || this.entityData.IdCliente != _originalData.IdCliente;
			isChanged = isChanged || this.entityData.IdProcedimiento != _originalData.IdProcedimiento;
			isChanged = isChanged || this.entityData.FechaProcedimiento != _originalData.FechaProcedimiento;
			isChanged = isChanged || this.entityData.IdTipoProcedimiento != _originalData.IdTipoProcedimiento;
			isChanged = isChanged || this.entityData.IdResponsableProcedimiento != _originalData.IdResponsableProcedimiento;
			isChanged = isChanged || this.entityData.DescripcionProcedimiento != _originalData.DescripcionProcedimiento;
			isChanged = isChanged || this.entityData.FechaVigencia != _originalData.FechaVigencia;
			isChanged = isChanged || this.entityData.Evento != _originalData.Evento;
			return isChanged;
		}

		/// <summary>
		/// Original ProcedimientoCliente object (database snapshot)
		/// </summary>
		public ProcedimientoCliente GetOriginalEntity()
		{
			// Without a snapshot, this returns a copy of the current values, which then compares
			// equal to this entity. With a snapshot, the result is a new Added object built
			// through setters, without the related Source objects.
			if (_originalData != null)
				return CreateProcedimientoCliente(
					_originalData.IdCliente,
					_originalData.IdProcedimiento,
					_originalData.FechaProcedimiento,
					_originalData.IdTipoProcedimiento,
					_originalData.IdResponsableProcedimiento,
					_originalData.DescripcionProcedimiento,
					_originalData.FechaVigencia,
					_originalData.Evento
				);
			else
				return ((ProcedimientoCliente)this.Clone());
		}
		#endregion
		#region Comparison Methods

		/// <summary>
		/// Determines whether the specified <see cref="Object"/> is equal to the current <see cref="Object"/>.
		/// </summary>
		/// <param name="Object1">The <see cref="Object"/> to compare with the current <see cref="Object"/>.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="Object"/> is equal to the current 
		/// <see cref="Object"/>; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull.Value and objects of other types are never equal. Any
			// ProcedimientoClienteBase is compared by value on all eight fields, not only the key.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is ProcedimientoClienteBase)
				return ValueEquals(this, (ProcedimientoClienteBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
		/// </returns>
		public override int GetHashCode()
		{
			// All eight fields are combined with XOR, matching the fields ValueEquals compares.
			// IdTipoProcedimiento, IdResponsableProcedimiento, IdCliente and the three optional
			// fields map null to an empty
			// string first, so null and "" hash alike while still comparing unequal.
			return 
				((this.IdCliente == null) ? string.Empty : this.IdCliente).GetHashCode() ^ 
				this.IdProcedimiento.GetHashCode() ^ 
				this.FechaProcedimiento.GetHashCode() ^ 
				((this.IdTipoProcedimiento == null) ? string.Empty : this.IdTipoProcedimiento.ToString()).GetHashCode() ^ 
				((this.IdResponsableProcedimiento == null) ? string.Empty : this.IdResponsableProcedimiento.ToString()).GetHashCode() ^ 
				((this.DescripcionProcedimiento == null) ? string.Empty : this.DescripcionProcedimiento.ToString()).GetHashCode() ^ 
				((!this.FechaVigencia.HasValue) ? string.Empty : this.FechaVigencia.ToString()).GetHashCode() ^ 
				((this.Evento == null) ? string.Empty : this.Evento.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the current instance is equal to the specified <see cref="ProcedimientoClienteBase"/> instance class.
		/// </summary>
		/// <param name="toObject">The <see cref="ProcedimientoClienteBase"/> instance to compare with the current instance.</param>
		/// <returns>
		/// 	<c>true</c> if [is equal to] [the specified to object]; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(ProcedimientoClienteBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether value of each property in the specified <see cref="ProcedimientoClienteBase"/> instance has the same value
		/// as the current instance.
		/// </summary>
		/// <param name="Object1">The <see cref="ProcedimientoClienteBase"/> object to be tested for equality.</param>
		/// <param name="Object2">The second <see cref="ProcedimientoClienteBase"/> object to be tested for equality.</param>
		/// <returns>
		/// 	<c>true</c> if [is equal to] [the specified object]; otherwise, <c>false</c>.
		/// </returns>
		public static bool ValueEquals(ProcedimientoClienteBase Object1, ProcedimientoClienteBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			else if ((Object1 == null && Object2 != null) || (Object2 == null && Object1 != null))
				return false;
			else
			{
				// Every field is checked, even after a mismatch. For the three optional fields,
				// both null counts as equal and exactly one null counts as different.
				bool Equal = true;
				if (Object1.IdCliente != Object2.IdCliente)	Equal = false;
				if (Object1.IdProcedimiento != Object2.IdProcedimiento)	Equal = false;
				if (Object1.FechaProcedimiento != Object2.FechaProcedimiento)	Equal = false;
				if (Object1.IdTipoProcedimiento != Object2.IdTipoProcedimiento)	Equal = false;
				if (Object1.IdResponsableProcedimiento != Object2.IdResponsableProcedimiento)	Equal = false;
				if (Object1.DescripcionProcedimiento != null && Object2.DescripcionProcedimiento != null)
				{
					if (Object1.DescripcionProcedimiento != Object2.DescripcionProcedimiento)
						Equal = false;
				}
				else if (Object1.DescripcionProcedimiento == null ^ Object2.DescripcionProcedimiento == null)
				{
					Equal = false;
				}
				if (Object1.FechaVigencia.HasValue && Object2.FechaVigencia.HasValue)
				{
					if (Object1.FechaVigencia != Object2.FechaVigencia)
						Equal = false;
				}
				else if (!Object1.FechaVigencia.HasValue ^ !Object2.FechaVigencia.HasValue)
				{
					Equal = false;
				}
				if (Object1.Evento != null && Object2.Evento != null)
				{
					if (Object1.Evento != Object2.Evento)
						Equal = false;
				}
				else if (Object1.Evento == null ^ Object2.Evento == null)
				{
					Equal = false;
				}
				return Equal;
			}
		}
		
		/// <summary>
		/// Compares to.
		/// </summary>
		/// <param name="obj">The obj.</param>
		/// <returns></returns>
		/// <remarks>You should override this method in ProcedimientoCliente to provide an implementation for comparing for instances of ProcedimientoCliente</remarks>
		public virtual int CompareTo(object obj)
		{
			// This always throws, so sorting a collection of these with the default comparer fails
			// unless a subclass overrides this method.
			throw (new NotImplementedException());
		}
		#endregion
		#region IComponent Members

		ISite _site = null;

		/// <summary>
		/// Gets/sets the site of the component. 
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site 
		{
			get {	return _site;	}
			set {	_site = value;	}
		}
		#endregion

		#region IDisposable Members
		
		/// <summary>Occurs when the component is disposed by a call to the Dispose
		/// method.</summary> 
		[field: NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Releases all resources used by the current instance.
		/// </summary>
		public virtual void Dispose()
		{
            // The link to the parent collection is dropped before Disposed is raised, so handlers
            // see the entity already detached.
            parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only when disposing is true.
			if (disposing)
			{
				if(Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
	
		#region Entity Id Accessor
		
		/// <summary>
		/// Class representing the Identity of the entity
		/// </summary>
		private ProcedimientoClienteKey _entityId;
		
		/// <summary>
		/// EntityId Accessor.
		/// </summary>
		[XmlIgnore]
		public virtual ProcedimientoClienteKey EntityId
		{
			get
			{
				// The key is created lazily from this entity the first time it is read.
				if (_entityId == null)
				{
					_entityId = new ProcedimientoClienteKey(this);
				}
				return _entityId;
			}
			set 
			{
              // The key is linked back to this entity, so a key taken from another entity now
              // refers to this one.
              if (value != null)
                  value.Entity = this;
              _entityId = value;
			}
		}
		#endregion
		#region Misc

		/// <summary>
		/// Gets or sets the entity's EntityState.
		/// </summary>
		/// <Xvalue>A <see cref="EntityState">EntityState</see> instance.</Xvalue>
		/// <remarks>Designed to support a property grid control allowing a user to easily display an Entity's current		/// state.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state lives in the row data, so replacing entityData in CancelEdit or
			// CancelChanges also replaces the state.
			get {	return entityData.EntityState; }
			set 
			{
				this.entityData.EntityState = value;
			}
		}
        
		/// <summary>
		/// Tracking key that is used to uniquely identify the entity in the context entity tracker
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once from IdCliente and IdProcedimiento and then cached, so
				// later changes to either do not alter it. For example, IdCliente "C1" and
				// IdProcedimiento 7 give "ProcedimientoCliente|C1|7". IdCliente must be non-null
				// when this is first read.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("ProcedimientoCliente").Append("|").Append( IdCliente.ToString()).Append("|").Append( IdProcedimiento.ToString()).ToString();
				return entityTrackingKey;
			}
			// A null assignment is ignored, so the cached key cannot be cleared through this
			// setter.
			set {	if (value != null) entityTrackingKey = value;	}
		}
		
		
		/// <summary>
		/// Returns a <see cref="String" /> that represents the current <see cref="Object" />.
		/// </summary>
		/// <returns>A <see cref="String" /> that represents the current <see cref="Object" />.</returns>
		public override string ToString()
		{
			// {9} is the runtime type and {8} a line break, so the text starts with the type name
			// and lists one field per line. The invariant culture applies to FechaProcedimiento.
			// FechaVigencia is turned into a string beforehand, so it follows the current culture.
			return string.Format(CultureInfo.InvariantCulture, "{9}{8}- IdCliente: {0}{8}- IdProcedimiento: {1}{8}- FechaProcedimiento: {2}{8}- IdTipoProcedimiento: {3}{8}- IdResponsableProcedimiento: {4}{8}- DescripcionProcedimiento: {5}{8}- FechaVigencia: {6}{8}- Evento: {7}{8}", 
				this.IdCliente, 
				this.IdProcedimiento, 
				this.FechaProcedimiento, 
				this.IdTipoProcedimiento, 
				this.IdResponsableProcedimiento, 
				(this.DescripcionProcedimiento == null) ? string.Empty : this.DescripcionProcedimiento.ToString(), 
				(!this.FechaVigencia.HasValue) ? string.Empty : this.FechaVigencia.ToString(), 
				(this.Evento == null) ? string.Empty : this.Evento.ToString(), 
				Environment.NewLine, this.GetType());
		}
	
		#endregion
		#region Column change handlers

		/// <summary>
		/// Called when a column is changing.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(ProcedimientoClienteColumn column)
		{
			// The overloads without a value report null to handlers.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Called when a column has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(ProcedimientoClienteColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Called when a column is changing.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(ProcedimientoClienteColumn column, object value)
		{
            if (SuppressEntityEvents) return;

			if (ColumnChanging != null)
			{
				ColumnChanging(this, new ProcedimientoClienteEventArgs(column, value));
			}
		}

		/// <summary>
		/// Called when a column has changed.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanged(ProcedimientoClienteColumn column, object value)
		{
            if (SuppressEntityEvents) return;

			if (ColumnChanged != null)
			{
				ColumnChanged(this, new ProcedimientoClienteEventArgs(column, value));
			}
			// The parent collection is notified after the ColumnChanged handlers run. It is not
			// notified at all while events are suppressed.
			OnEntityChanged();
		}
		

		#endregion
		#region TrackingState

		/// <summary>
		/// Gets the original entity data.
		/// </summary>
		/// <remarks>
		/// This property is exposed to support the tracking context of the object.
		/// It's probably not useful for anything else.
		/// </remarks>
		/// <Xvalue>The original entity data.</Xvalue>
		[Browsable(false)]
		public ProcedimientoClienteEntityData OriginalData {get { return _originalData; }}

		/// <summary>
		/// Gets a value indicating whether the Entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal { get {	return false;	}}
		#endregion
	}
	
	#endregion
}
