using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using Obvobex.Altrix.Model.Validation;



namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		Base Class for Cobro.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class CobroBase : EntityBase, ICobro, IEntityId<CobroKey>
	{
		#region Variable Declarations

		/// <summary>
		///		Holds entity Data for Cobro instance data.
		/// </summary>
		private CobroEntityData entityData;
		
		/// <summary>
		///		Holds the Original entity data for change tracking
		/// </summary>
		private CobroEntityData _originalData;

		/// <summary>
		///		Backup data for editing support.
		/// </summary>
		private CobroEntityData backupData;
		
		/// <summary>
		///		Holds the key tracking value for session state
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		///		Allows an entity to be associated with a binding collection
		/// </summary>
		[NonSerialized]
		private TList<Cobro> parentCollection;

		/// <summary>
		///		Indicates whether an edit started by BeginEdit is in progress.
		/// </summary>
		private bool inTxn = false;
		#endregion Variable Declarations
		
		#region Constructor
		
		/// <summary>
		///		Initializes a new instance of the <see cref="CobroBase"/> class.
		/// </summary>
		public CobroBase()
		{
			// backupData stays null until BeginEdit; CancelEdit reads it only while an edit is
			// open.
			entityData = new CobroEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CobroBase"/> class.
		/// </summary>
		/// <param name="_idSysCobro">Id Sys Cobro.</param>
		/// <param name="_idSysFactura">Id Sys Factura.</param>
		/// <param name="_importeCobro">Importe Cobro.</param>
		/// <param name="_fechaCobro">Fecha Cobro.</param>
		/// <param name="_idVencimiento">Id Vencimiento.</param>
		/// <param name="_idCuentaBancaria">Id Cuenta Bancaria.</param>
		/// <param name="_idBanco">Id Banco.</param>
		/// <param name="_idOficinaBanco">Id Oficina Banco.</param>
		/// <param name="_dC">D C.</param>
		/// <param name="_cCC">C C C.</param>
		/// <param name="_observaciones">Observaciones.</param>
		/// <param name="_idTipoCobro">Id Tipo Cobro.</param>
		/// <param name="_estadoCobro">Estado Cobro.</param>
		public CobroBase
			(
				long _idSysCobro,
				long _idSysFactura,
				decimal _importeCobro,
				DateTime _fechaCobro,
				System.Nullable<long> _idVencimiento,
				string _idCuentaBancaria,
				string _idBanco,
				string _idOficinaBanco,
				string _dC,
				string _cCC,
				string _observaciones,
				System.Nullable<int> _idTipoCobro,
				int _estadoCobro
			)
		{
			entityData = new CobroEntityData();
			backupData = null;

			// Goes through the property setters, so column events and state changes fire just as
			// for a later edit.
			this.IdSysCobro = _idSysCobro;
			this.IdSysFactura = _idSysFactura;
			this.ImporteCobro = _importeCobro;
			this.FechaCobro = _fechaCobro;
			this.IdVencimiento = _idVencimiento;
			this.IdCuentaBancaria = _idCuentaBancaria;
			this.IdBanco = _idBanco;
			this.IdOficinaBanco = _idOficinaBanco;
			this.DC = _dC;
			this.CCC = _cCC;
			this.Observaciones = _observaciones;
			this.IdTipoCobro = _idTipoCobro;
            this.EstadoCobro = _estadoCobro;
		}

		/// <summary>
		/// Create Cobro
		/// </summary>
		public static Cobro CreateCobro
		(
			long _idSysCobro,
			long _idSysFactura,
			decimal _importeCobro,
			DateTime _fechaCobro,
			System.Nullable<long> _idVencimiento,
			string _idCuentaBancaria,
			string _idBanco,
			string _idOficinaBanco,
			string _dC,
			string _cCC,
			string _observaciones,
			System.Nullable<int> _idTipoCobro,
			int _estadoCobro
		)
		{
			// Uses the concrete Cobro type because CobroBase is abstract; the new instance keeps
			// the starting Added state even though its fields are set through the setters.
			Cobro newCobro = new Cobro();
			newCobro.IdSysCobro = _idSysCobro;
			newCobro.IdSysFactura = _idSysFactura;
			newCobro.ImporteCobro = _importeCobro;
			newCobro.FechaCobro = _fechaCobro;
			newCobro.IdVencimiento = _idVencimiento;
			newCobro.IdCuentaBancaria = _idCuentaBancaria;
			newCobro.IdBanco = _idBanco;
			newCobro.IdOficinaBanco = _idOficinaBanco;
			newCobro.DC = _dC;
			newCobro.CCC = _cCC;
			newCobro.Observaciones = _observaciones;
			newCobro.IdTipoCobro = _idTipoCobro;
			newCobro.EstadoCobro = _estadoCobro;

			return newCobro;
		}

		#endregion Constructor

		#region Properties	
	
		[Description(@"")]		
		[Bindable(true)]
		public virtual long IdSysCobro
		{
			get { return entityData.IdSysCobro; }
			set
			{
				// Assigning the current value returns at once: no events fire and EntityState is
				// left alone, so rebinding identical data does not mark the record Changed.
				if (entityData.IdSysCobro == value) return;
				
				// The changing event gets the old value, and the changed event below gets the new
				// one; handlers that compare the two depend on this order.
				OnColumnChanging(CobroColumn.IdSysCobro, entityData.IdSysCobro);
				entityData.IdSysCobro = value;
				// The key object mirrors the identity column, so anything keyed on EntityId
				// follows a change of IdSysCobro. Only this property updates EntityId.
				EntityId.IdSysCobro = value;
				// Only Unchanged moves to Changed; Added and Deleted stay as they are, so a new
				// record still gets inserted rather than updated.
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(CobroColumn.IdSysCobro, entityData.IdSysCobro);
				OnPropertyChanged("IdSysCobro");
			}
		}
		
		[Browsable(false)]
	    public virtual long OriginalIdSysCobro
	    {
			get { return entityData.OriginalIdSysCobro; }
			set { entityData.OriginalIdSysCobro = value; }
		}
					
		[Description(@"")]		
		[Bindable(true)]
		public virtual long IdSysFactura
		{
			get { return entityData.IdSysFactura; }
			set
			{
				if (entityData.IdSysFactura == value) return;
				
				OnColumnChanging(CobroColumn.IdSysFactura, entityData.IdSysFactura);
				entityData.IdSysFactura = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(CobroColumn.IdSysFactura, entityData.IdSysFactura);
				OnPropertyChanged("IdSysFactura");
			}
		}
				
		[Description(@"")]		
		[Bindable(true)]
		public virtual decimal ImporteCobro
		{
			get { return entityData.ImporteCobro; }
			set
			{
				if (entityData.ImporteCobro == value) return;
				
				OnColumnChanging(CobroColumn.ImporteCobro, entityData.ImporteCobro);
				entityData.ImporteCobro = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(CobroColumn.ImporteCobro, entityData.ImporteCobro);
				OnPropertyChanged("ImporteCobro");
			}
		}
				
		[Description(@"")]		
		[Bindable(true)]
		public virtual DateTime FechaCobro
		{
			get { return entityData.FechaCobro; }
			set
			{
				if (entityData.FechaCobro == value) return;
				
				OnColumnChanging(CobroColumn.FechaCobro, entityData.FechaCobro);
				entityData.FechaCobro = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(CobroColumn.FechaCobro, entityData.FechaCobro);
				OnPropertyChanged("FechaCobro");
			}
		}
				
		[Description(@"")]		
		[Bindable(true)]
		public virtual System.Nullable<long> IdVencimiento
		{
			get { return entityData.IdVencimiento; }
			set
			{
				if (entityData.IdVencimiento == value) return;
				
				OnColumnChanging(CobroColumn.IdVencimiento, entityData.IdVencimiento);
				entityData.IdVencimiento = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(CobroColumn.IdVencimiento, entityData.IdVencimiento);
				OnPropertyChanged("IdVencimiento");
			}
		}
				
		[Description(@"")]		
		[Bindable(true)]
		public virtual string IdCuentaBancaria
		{
			get { return entityData.IdCuentaBancaria ; }
			set
			{
				if (entityData.IdCuentaBancaria == value) return;
				
				OnColumnChanging(CobroColumn.IdCuentaBancaria, entityData.IdCuentaBancaria);
				entityData.IdCuentaBancaria = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(CobroColumn.IdCuentaBancaria, entityData.IdCuentaBancaria);
				OnPropertyChanged("IdCuentaBancaria");
			}
		}
				
		[Description(@"")]		
		[Bindable(true)]
		public virtual string IdBanco
		{
			get { return entityData.IdBanco ; }
			set
			{
				if (entityData.IdBanco == value) return;
				
				OnColumnChanging(CobroColumn.IdBanco, entityData.IdBanco);
				entityData.IdBanco = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(CobroColumn.IdBanco, entityData.IdBanco);
				OnPropertyChanged("IdBanco");
			}
		}
				
		[Description(@"")]		
		[Bindable(true)]
		public virtual string IdOficinaBanco
		{
			get { return entityData.IdOficinaBanco ; }
			set
			{
				if (entityData.IdOficinaBanco == value) return;
				
				OnColumnChanging(CobroColumn.IdOficinaBanco, entityData.IdOficinaBanco);
				entityData.IdOficinaBanco = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(CobroColumn.IdOficinaBanco, entityData.IdOficinaBanco);
				OnPropertyChanged("IdOficinaBanco");
			}
		}
				
		[Description(@"")]		
		[Bindable(true)]
		public virtual string DC
		{
			get { return entityData.DC ; }
			set
			{
				if (entityData.DC == value) return;
				
				OnColumnChanging(CobroColumn.DC, entityData.DC);
				entityData.DC = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(CobroColumn.DC, entityData.DC);
				OnPropertyChanged("DC");
			}
		}
				
		[Description(@"")]		
		[Bindable(true)]
		public virtual string CCC
		{
			get { return entityData.CCC ; }
			set
			{
				if (entityData.CCC == value) return;
				
				OnColumnChanging(CobroColumn.CCC, entityData.CCC);
				entityData.CCC = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(CobroColumn.CCC, entityData.CCC);
				OnPropertyChanged("CCC");
			}
		}
				
		[Description(@"")]		
		[Bindable(true)]
		public virtual string Observaciones
		{
			get { return entityData.Observaciones ; }
			set
			{
				if (entityData.Observaciones == value) return;
				
				OnColumnChanging(CobroColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(CobroColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
				
		[Description(@"")]		
		[Bindable(true)]
		public virtual System.Nullable<int> IdTipoCobro
		{
			get { return entityData.IdTipoCobro; }
			set
			{
				if (entityData.IdTipoCobro == value) return;
				
				OnColumnChanging(CobroColumn.IdTipoCobro, entityData.IdTipoCobro);
				entityData.IdTipoCobro = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(CobroColumn.IdTipoCobro, entityData.IdTipoCobro);
				OnPropertyChanged("IdTipoCobro");
			}
		}
				
		[Description(@"")]		
		[Bindable(true)]
		public virtual int EstadoCobro
		{
			get { return entityData.EstadoCobro; }
			set
			{
				if (entityData.EstadoCobro == value) return;
				
				OnColumnChanging(CobroColumn.EstadoCobro, entityData.EstadoCobro);
				entityData.EstadoCobro = value;
				if ( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(CobroColumn.EstadoCobro, entityData.EstadoCobro);
				OnPropertyChanged("EstadoCobro");
			}
		}
				
		/// <summary>
		/// IdBanco_SOURCE.
		/// </summary>
		[Browsable(false), XmlIgnore]
		[Bindable(false)]
		public virtual Bancos IdBancoSource
		{
			get { return entityData.IdBancoSource; }
			set { entityData.IdBancoSource = value; }
		}
		
				
		/// <summary>
		/// CodCuenta_SOURCE.
		/// </summary>
		[Browsable(false), XmlIgnore]
		[Bindable(false)]
		public virtual CuentasBancarias IdCuentaBancariaSource
		{
			get { return entityData.IdCuentaBancariaSource; }
			set { entityData.IdCuentaBancariaSource = value; }
		}
		
				
		/// <summary>
		/// IdSysFactura_SOURCE.
		/// </summary>
		[Browsable(false), XmlIgnore]
		[Bindable(false)]
		public virtual Facturas IdSysFacturaSource
		{
			get { return entityData.IdSysFacturaSource; }
			set { entityData.IdSysFacturaSource = value; }
		}
		
				
		/// <summary>
		/// IdTipoCobro_SOURCE.
		/// </summary>
		[Browsable(false), XmlIgnore]
		[Bindable(false)]
		public virtual TipoCobro IdTipoCobroSource
		{
			get { return entityData.IdTipoCobroSource; }
			set { entityData.IdTipoCobroSource = value; }
		}
		
				
		/// <summary>
		/// IdVencimiento_SOURCE.
		/// </summary>
		[Browsable(false), XmlIgnore]
		[Bindable(false)]
		public virtual Vencimiento IdVencimientoSource
		{
			get { return entityData.IdVencimientoSource; }
			set { entityData.IdVencimientoSource = value; }
		}
		
		#endregion Properties
	
		#region String Properties

		/// <summary>
		///		Adds validation rules
		/// </summary>
		/// <remarks>
		///		This method is called from the constructor, and can be overridden to add custom validation rules.
		///		When overriding this method, call the base method FIRST to insure the entity's rules are processed.
		///		<code>
		///		protected override void AddValidationRules()
		///		{
		///			// always call the base method first (otherwise the entity's validation rules will not be added.
		///			mybase.AddValidationRules();
		///			// Now, add your custom rules here.
		///			this.ValidationRules.AddRule(...)
		///		}
		///		</code>
		///</remarks>
		protected override void AddValidationRules()
		{
            // Add Validation Rules
		    this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCuentaBancaria",@"Id Cuenta Bancaria",(10)));
            // Lengths apply only to the text fields: 10 for account and CCC, 4 for bank and
            // branch, 2 for DC, and 1500 for remarks. Numeric and date fields have no rules here.
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdBanco",@"Id Banco",(4)));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdOficinaBanco",@"Id Oficina Banco",(4)));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DC",@"DC",(2)));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CCC",@"CCC",(10)));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones",@"Observaciones",(1500)));
		    
			// This event is fired after the entity's add validation rules method completes.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
                
		}
		
		/// <summary>
		///		Fires after the entity's Add Validation Rules method has completed.
		/// </summary>
		/// <remarks>
		///		This event fires each time an instance of this entity in constructed.
		///		Event handlers can add custom validation rules to the entity.
		/// </remarks>
		public static event EntityEventHandler AfterAddValidationRules;
		
		#endregion

        #region Table Meta Data
        
		/// <summary>
		///		Returns the underlying TableName for this Entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "Cobro"; }
		}

        /// <summary>
        ///		Returns a comma separated list of the Entity's columns.
        /// </summary>
        /// <remarks>
        /// This method has been added to provide column info without needing to access the TableMetaLoader class directly.
        /// </remarks>
		[Browsable(false), XmlIgnore]
        public override string[] TableColumns
		{
			get 
			{ 
				return new string[] 	
					{
						"IdSysCobro",
						"IdSysFactura",
						"ImporteCobro",
						"FechaCobro",
						"IdVencimiento",
						"IdCuentaBancaria",
						"IdBanco",
						"IdOficinaBanco",
						"DC",
						"CCC",
						"Observaciones",
						"IdTipoCobro",
						"EstadoCobro"
					};
			}
		}
        #endregion
        
        #region IEditableObject Members
		
		/// <summary>
		///		Represents the method that handles the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler( object sender, System.EventArgs e );
		
		/// <summary>
		///		Fires when AddNew is cancelled.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		///		Called when AddNew is cancelled.
		/// </summary>
		public void OnCancelAddNew()
		{
		    if (!SuppressEntityEvents)
		    {
                CancelAddNewEventHandler handler = CancelAddNew;
                if(handler != null)
		        {
		            handler(this, System.EventArgs.Empty);
		        }
		    }
		}
		
		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The snapshot is taken only on the first BeginEdit; nested or repeated calls
				// while an edit is open keep the first snapshot, so CancelEdit always returns to
				// the state before the outermost edit.
				this.backupData = this.entityData.Clone() as CobroEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Discards changes since the last <see cref="IEditableObject.BeginEdit"/> call.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the snapshot taken by BeginEdit by swapping the reference; the
				// discarded entityData is not reused, so no field-by-field rollback is needed.
				// EntityState lives inside the snapshot, so it reverts too.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// A row created through the binding list's AddNew and cancelled before its first
				// EndEdit is taken out of the owning collection, so a cancelled new row does not
				// stay behind as an empty entry.
				if (this.bindingIsNew) 
				{ 
					if (this.parentCollection != null) 
						this.parentCollection.Remove((Cobro)this);
				}				
			}	
		}
		
		/// <summary>
		/// Pushes changes since the last <see cref="IEditableObject.BeginEdit"/> or 
		/// <see cref="IBindingList.AddNew"/> call into the underlying object.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				
				// A new binding row becomes Added only if something was actually modified; an
				// untouched new row keeps its prior state but still loses its bindingIsNew flag
				// below.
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
				// Cleared on every EndEdit, dirty or not, so a later CancelEdit never removes a
				// row that was already committed once.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion
		
		#region Source Based Properties
						
	/// <summary>
	///	Holds a reference to the parent collection if one exists.
	/// </summary>
	[Browsable(false), XmlIgnore]
	public override object ParentCollection
	{
		get 
		{ 
			
			return this.parentCollection;
			
		}
		
		set
		{
		    // A collection of any other type is stored as null, because of the "as" conversion,
		    // which turns off collection notifications and the removal of a cancelled new row.
		    this.parentCollection = value as TList<Cobro>;
		}
	}
		
		
		#endregion
		
		#region EntityState

        /// <summary>
		///		This function fires the EntityChanged event in Entity Collections.
        /// </summary>
        private void OnEntityChanged()
        {
            // Collection notifications are held back while an IEditableObject edit is open, so a
            // grid does not see intermediate values of a row the user is still editing.
            if (!SuppressEntityEvents && !this.inTxn)
            {
				if (this.parentCollection != null)
                {
					this.parentCollection.EntityChanged(this as Cobro);
                }
            }
        }
		#endregion EntityState
		
		#region ICopyable
		
			
		/// <summary>
		/// Deep copies the current entity object to the new entity instance specified.
		/// </summary>
		/// <remarks>
		/// A user should also inspect the Copy method emitted in the Entity class that inherits
		/// from this abstract class.
		///	<seealso cref="Cobro"/>
		/// When overriding in the child class, the proper casting would take place.
		/// <code>
		/// // Call the base class
		/// Cobro Item;
		/// Item = base.Copy(dontCopy);
		/// Item.something = something;
		/// return Item;
		/// </code>
		/// </remarks>
		/// <param name="existingCopies"></param>
		protected virtual Cobro Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
			
			Cobro _cobro = new Cobro();
			
			// The new copy is registered before any related entity is copied, so a related object
			// that points back to this one reuses this copy instead of recursing without end.
			if ( !existingCopies.Contains(this) )
				existingCopies.Add(this, _cobro);
	
			// Events are muted while fields are assigned so that the copy raises no column events;
			// state is set explicitly afterwards.
			_cobro.SuppressEntityEvents = true;			
			
		    _cobro.IdSysCobro = this.IdSysCobro;
		    _cobro.OriginalIdSysCobro = this.OriginalIdSysCobro;
		    _cobro.IdSysFactura = this.IdSysFactura;
		    _cobro.ImporteCobro = this.ImporteCobro;
		    _cobro.FechaCobro = this.FechaCobro;
		    _cobro.IdVencimiento = this.IdVencimiento;
		    _cobro.IdCuentaBancaria = this.IdCuentaBancaria;
		    _cobro.IdBanco = this.IdBanco;
		    _cobro.IdOficinaBanco = this.IdOficinaBanco;
		    _cobro.DC = this.DC;
		    _cobro.CCC = this.CCC;
		    _cobro.Observaciones = this.Observaciones;
		    _cobro.IdTipoCobro = this.IdTipoCobro;
		    _cobro.EstadoCobro = this.EstadoCobro;
			
			// Copy Source Entities
			if (this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
				_cobro.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
			else
				_cobro.IdBancoSource = MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;
			if (this.IdCuentaBancariaSource != null && existingCopies.Contains(this.IdCuentaBancariaSource))
				_cobro.IdCuentaBancariaSource = existingCopies[this.IdCuentaBancariaSource] as CuentasBancarias;
			else
				_cobro.IdCuentaBancariaSource = MakeCopyOf(this.IdCuentaBancariaSource, existingCopies) as CuentasBancarias;
			if (this.IdSysFacturaSource != null && existingCopies.Contains(this.IdSysFacturaSource))
				_cobro.IdSysFacturaSource = existingCopies[this.IdSysFacturaSource] as Facturas;
			else
				_cobro.IdSysFacturaSource = MakeCopyOf(this.IdSysFacturaSource, existingCopies) as Facturas;
			if (this.IdTipoCobroSource != null && existingCopies.Contains(this.IdTipoCobroSource))
				_cobro.IdTipoCobroSource = existingCopies[this.IdTipoCobroSource] as TipoCobro;
			else
				_cobro.IdTipoCobroSource = MakeCopyOf(this.IdTipoCobroSource, existingCopies) as TipoCobro;
			if (this.IdVencimientoSource != null && existingCopies.Contains(this.IdVencimientoSource))
				_cobro.IdVencimientoSource = existingCopies[this.IdVencimientoSource] as Vencimiento;
			else
				_cobro.IdVencimientoSource = MakeCopyOf(this.IdVencimientoSource, existingCopies) as Vencimiento;
				
			// Copy Custom Fields
			foreach (DictionaryEntry ent in this.CustomFields)
			{
				// Custom fields go through SetPropertyValue with their key text, so each key must
				// name a property the copy can accept.
				_cobro.SetPropertyValue(ent.Key.ToString(), ent.Value);
			}
			
			// Assigned last because each property setter above may have moved the copy from
			// Unchanged to Changed; this makes the copy's state match the source exactly.
			_cobro.EntityState = this.EntityState;
			
			_cobro.SuppressEntityEvents = false;
		
			return _cobro;
		}
		
		/// <summary>
		/// Creats a deep copy of the current entity.
		/// </summary>
		public virtual Cobro Copy()
		{
			return this.Copy(null);
		}
		
		#endregion ICopyable
		
		#region ICloneable / ICloneableEx
		
		/// <summary>
		/// Deep copies the current entity object to the new specified new instance.
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}	
		
		/// <summary>
		/// Makes a copy of the object if it implements ICloneable, otherwise, it trows a <see cref="NotSupportedException"/>.
		/// </summary>
		public static object MakeCopyOf( object x )
		{
			// Null input gives null, so unset related entities stay unset in the copy.
			if ( x == null )
				return null; // MakeCopyOf
			
			if ( x is ICloneable ) 
			{
				return ((ICloneable)x).Clone();
			}
			else 
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
				
		}			
		
		/// <summary>
		/// Makes a copy of the object if it implements ICloneable, otherwise, it trows a <see cref="NotSupportedException"/>.
		/// </summary>
		static public object MakeCopyOf( object x, IDictionary existingCopies )
		{
			if ( x == null )
				return null; // MakeCopyOf
			
			// ICloneableEx is preferred so the shared map reaches nested objects; plain ICloneable
			// is the fallback, and anything else throws.
			if ( x is ICloneableEx )
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else 
			if ( x is ICloneable ) 
			{
				return ((ICloneable)x).Clone();
			}
			else 
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
								
		}
		
		#endregion
		
		#region Custom Methods
		
		/// <summary>
		/// Creates a deep copy of this object.
		/// </summary>
		public virtual Cobro DeepCopy()
		{
			return EntityHelper.Clone<Cobro>(this as Cobro);
		}
		
		#endregion

		#region Data Properties
		/// <summary>
		/// Entity Data structure used to hold entity instance values.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class CobroEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			public long IdSysCobro = 0;
			/// <summary>
			/// OriginalIdSysCobro.
			/// </summary>
			public long OriginalIdSysCobro = 0;
			public long IdSysFactura = 0;
			public decimal ImporteCobro = 0;
			public DateTime FechaCobro = DateTime.MinValue;
			public System.Nullable<long> IdVencimiento = null;
			public string IdCuentaBancaria = null;
			public string IdBanco = null;
			public string IdOficinaBanco = null;
			public string DC = null;
			public string CCC = null;
			public string Observaciones = null;
			public System.Nullable<int> IdTipoCobro = null;
			public int EstadoCobro = 0;
			private Bancos _idBancoSource = null;
			private CuentasBancarias _idCuentaBancariaSource = null;
			private Facturas _idSysFacturaSource = null;
			private TipoCobro _idTipoCobroSource = null;
			private Vencimiento _idVencimientoSource = null;
			#endregion Variable Declarations
			
			#region Constructors
	
			/// <summary>
			///		Initializes a new instance of the <see cref="CobroBase.CobroEntityData"/> struct.
			/// </summary>
			public CobroEntityData()
			{
			}
			
			#endregion Constructors
			
			#region Binding Properties
			/// <summary>
			/// IdBanco_SOURCE.
			/// </summary>
			[Browsable(false), XmlIgnore()]
			public virtual Bancos IdBancoSource
			{
				get { return this._idBancoSource; }
				set { this._idBancoSource = value; }
			}
			
				
			/// <summary>
			/// CodCuenta_SOURCE.
			/// </summary>
			[Browsable(false), XmlIgnore()]
			public virtual CuentasBancarias IdCuentaBancariaSource
			{
				get { return this._idCuentaBancariaSource; }
				set { this._idCuentaBancariaSource = value; }
			}
			
				
			/// <summary>
			/// IdSysFactura_SOURCE.
			/// </summary>
			[Browsable(false), XmlIgnore()]
			public virtual Facturas IdSysFacturaSource
			{
				get { return this._idSysFacturaSource; }
				set { this._idSysFacturaSource = value; }
			}
			
				
			/// <summary>
			/// IdTipoCobro_SOURCE.
			/// </summary>
			[Browsable(false), XmlIgnore()]
			public virtual TipoCobro IdTipoCobroSource
			{
				get { return this._idTipoCobroSource; }
				set { this._idTipoCobroSource = value; }
			}
			
				
			/// <summary>
			/// IdVencimiento_SOURCE.
			/// </summary>
			[Browsable(false), XmlIgnore()]
			public virtual Vencimiento IdVencimientoSource
			{
				get { return this._idVencimientoSource; }
				set { this._idVencimientoSource = value; }
			}
			
							
			#endregion Binding Properties
			
			#region ICloneable Members

			/// <summary>
			///		Creates a deep copy of the current entity.
			/// </summary>
			public object Clone()
			{
				CobroEntityData _tmp = new CobroEntityData();
				
				_tmp.IdSysCobro = this.IdSysCobro;
				_tmp.OriginalIdSysCobro = this.OriginalIdSysCobro;
				_tmp.IdSysFactura = this.IdSysFactura;
				_tmp.ImporteCobro = this.ImporteCobro;
				_tmp.FechaCobro = this.FechaCobro;
				_tmp.IdVencimiento = this.IdVencimiento;
				_tmp.IdCuentaBancaria = this.IdCuentaBancaria;
				_tmp.IdBanco = this.IdBanco;
				_tmp.IdOficinaBanco = this.IdOficinaBanco;
				_tmp.DC = this.DC;
				_tmp.CCC = this.CCC;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdTipoCobro = this.IdTipoCobro;
				_tmp.EstadoCobro = this.EstadoCobro;
				// This overload copies each related entity with plain ICloneable and no shared
				// map, so two references to the same object end up as two separate copies.
				if ( this.IdBancoSource != null)
					_tmp.IdBancoSource = CobroBase.MakeCopyOf(this.IdBancoSource) as Bancos;	
				if ( this.IdCuentaBancariaSource != null)
					_tmp.IdCuentaBancariaSource = CobroBase.MakeCopyOf(this.IdCuentaBancariaSource) as CuentasBancarias;	
				if ( this.IdSysFacturaSource != null)
					_tmp.IdSysFacturaSource = CobroBase.MakeCopyOf(this.IdSysFacturaSource) as Facturas;	
				if ( this.IdTipoCobroSource != null)
					_tmp.IdTipoCobroSource = CobroBase.MakeCopyOf(this.IdTipoCobroSource) as TipoCobro;	
				if ( this.IdVencimientoSource != null)
					_tmp.IdVencimientoSource = CobroBase.MakeCopyOf(this.IdVencimientoSource) as Vencimiento;	
				_tmp.EntityState = this.EntityState;						
				
				return _tmp;
			}
			
			/// <summary>
			/// Creats a deep copy of the current entity.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A fresh map is made when none is passed, so copies inside one call still share
				// duplicates.
				if ( existingCopies == null )
					existingCopies = new Hashtable();
				CobroEntityData _tmp = new CobroEntityData();
				
				_tmp.IdSysCobro = this.IdSysCobro;
				_tmp.OriginalIdSysCobro = this.OriginalIdSysCobro;
				_tmp.IdSysFactura = this.IdSysFactura;
				_tmp.ImporteCobro = this.ImporteCobro;
				_tmp.FechaCobro = this.FechaCobro;
				_tmp.IdVencimiento = this.IdVencimiento;
				_tmp.IdCuentaBancaria = this.IdCuentaBancaria;
				_tmp.IdBanco = this.IdBanco;
				_tmp.IdOficinaBanco = this.IdOficinaBanco;
				_tmp.DC = this.DC;
				_tmp.CCC = this.CCC;
				_tmp.Observaciones = this.Observaciones;
				_tmp.IdTipoCobro = this.IdTipoCobro;
				_tmp.EstadoCobro = this.EstadoCobro;
				if ( this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
					_tmp.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
				else
					_tmp.IdBancoSource = CobroBase.MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;
				if ( this.IdCuentaBancariaSource != null && existingCopies.Contains(this.IdCuentaBancariaSource))
					_tmp.IdCuentaBancariaSource = existingCopies[this.IdCuentaBancariaSource] as CuentasBancarias;
				else
					_tmp.IdCuentaBancariaSource = CobroBase.MakeCopyOf(this.IdCuentaBancariaSource, existingCopies) as CuentasBancarias;
				if ( this.IdSysFacturaSource != null && existingCopies.Contains(this.IdSysFacturaSource))
					_tmp.IdSysFacturaSource = existingCopies[this.IdSysFacturaSource] as Facturas;
				else
					_tmp.IdSysFacturaSource = CobroBase.MakeCopyOf(this.IdSysFacturaSource, existingCopies) as Facturas;
				if ( this.IdTipoCobroSource != null && existingCopies.Contains(this.IdTipoCobroSource))
					_tmp.IdTipoCobroSource = existingCopies[this.IdTipoCobroSource] as TipoCobro;
				else
					_tmp.IdTipoCobroSource = CobroBase.MakeCopyOf(this.IdTipoCobroSource, existingCopies) as TipoCobro;
				if ( this.IdVencimientoSource != null && existingCopies.Contains(this.IdVencimientoSource))
					_tmp.IdVencimientoSource = existingCopies[this.IdVencimientoSource] as Vencimiento;
				else
					_tmp.IdVencimientoSource = CobroBase.MakeCopyOf(this.IdVencimientoSource, existingCopies) as Vencimiento;
				_tmp.EntityState = this.EntityState;						
				
				return _tmp;
			}
			
			/// <summary>
			/// New data blocks start as Added, so a freshly constructed entity counts as an insert
			/// until AcceptChanges or a load changes it.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Indicates the current state of the Entity object
			/// </summary>
			[Browsable(false), XmlIgnore()]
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
	
			#endregion
		}
		#endregion Data Proeprties
		
		#region Original Data Property
	    /// <summary>
	    /// Gets the Original entity data for DataTracking.
	    /// </summary>
		[Browsable(false)]
	    public CobroEntityData OriginalData
	    {
	        get { return this._originalData; }
	    }
		#endregion Original Data Property
		
		#region IsChanged Methods

		/// <summary>
		///		Reverts all changes made to the entity since page load or the last AcceptChanges() call.
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			// CancelEdit above runs first so any open edit is closed and inTxn is reset; otherwise
			// a later CancelEdit would restore the stale backup over the data reloaded here.
			this.entityData = null;
			if (this._originalData != null)
			{
				// A clone is used so that later edits do not modify the stored original; with no
				// AcceptChanges yet, the entity falls back to a blank record with every field at
				// its default.
				this.entityData = this._originalData.Clone() as CobroEntityData;
			}
			else
			{
				this.entityData = new CobroEntityData();
			}
		}		

		/// <summary>
		///		Accepts changes made to the current entity.
		///		After calling AcceptChanges(), the user should call Update all the changes for this entity will be discarded.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot becomes the baseline for IsPropertyChanged, HasDataChanged,
			// CancelChanges and GetOriginalEntity; it is cloned so further edits leave it
			// untouched.
			this._originalData = this.entityData.Clone() as CobroEntityData;
		}
		
	    /// <summary>
	    ///  Checks if current value for a property is different to original value
	    /// </summary>
	    public bool IsPropertyChanged(CobroColumn column)
	    {
            if (_originalData == null) return true;
            switch (column)
            {
                // _originalData is only set by AcceptChanges; before that the entity counts as
                // changed.
                case CobroColumn.IdSysCobro : return entityData.IdSysCobro != _originalData.IdSysCobro;
                case CobroColumn.IdSysFactura : return entityData.IdSysFactura != _originalData.IdSysFactura;
                case CobroColumn.ImporteCobro : return entityData.ImporteCobro != _originalData.ImporteCobro;
                case CobroColumn.FechaCobro : return entityData.FechaCobro != _originalData.FechaCobro;
                case CobroColumn.IdVencimiento : return entityData.IdVencimiento != _originalData.IdVencimiento;
                case CobroColumn.IdCuentaBancaria : return entityData.IdCuentaBancaria != _originalData.IdCuentaBancaria;
                case CobroColumn.IdBanco : return entityData.IdBanco != _originalData.IdBanco;
                case CobroColumn.IdOficinaBanco : return entityData.IdOficinaBanco != _originalData.IdOficinaBanco;
                case CobroColumn.DC : return entityData.DC != _originalData.DC;
                case CobroColumn.CCC : return entityData.CCC != _originalData.CCC;
                case CobroColumn.Observaciones : return entityData.Observaciones != _originalData.Observaciones;
                case CobroColumn.IdTipoCobro : return entityData.IdTipoCobro != _originalData.IdTipoCobro;
                case CobroColumn.EstadoCobro : return entityData.EstadoCobro != _originalData.EstadoCobro;
                default:
				    return false;
			}
		}

	    /// <summary>
	    ///  Checks whether the current value for any property in entity is different to original value
	    /// </summary>
	    public bool HasDataChanged()
	    {
	        bool result = false;
			if (_originalData == null) return true;
			// As in IsPropertyChanged, with a null _originalData the entity counts as changed.
			result = result || entityData.IdSysCobro != _originalData.IdSysCobro;
			result = result || entityData.IdSysFactura != _originalData.IdSysFactura;
			result = result || entityData.ImporteCobro != _originalData.ImporteCobro;
			result = result || entityData.FechaCobro != _originalData.FechaCobro;
			result = result || entityData.IdVencimiento != _originalData.IdVencimiento;
			result = result || entityData.IdCuentaBancaria != _originalData.IdCuentaBancaria;
			result = result || entityData.IdBanco != _originalData.IdBanco;
			result = result || entityData.IdOficinaBanco != _originalData.IdOficinaBanco;
			result = result || entityData.DC != _originalData.DC;
			result = result || entityData.CCC != _originalData.CCC;
			result = result || entityData.Observaciones != _originalData.Observaciones;
			result = result || entityData.IdTipoCobro != _originalData.IdTipoCobro;
			result = result || entityData.EstadoCobro != _originalData.EstadoCobro;
	        return result;
	    }
		
		
		/// <summary>
		///		Returns an Entity object representing the data in the BeforeChange state.
		/// </summary>
		public Cobro GetOriginalEntity()
		{
			// Without a baseline the current values are returned as a copy, so the result equals
			// the entity as it is now rather than a prior state.
			if ( this._originalData != null )
				return CreateCobro(
					this._originalData.IdSysCobro,
					this._originalData.IdSysFactura,
					this._originalData.ImporteCobro,
					this._originalData.FechaCobro,
					this._originalData.IdVencimiento,
					this._originalData.IdCuentaBancaria,
					this._originalData.IdBanco,
					this._originalData.IdOficinaBanco,
					this._originalData.DC,
					this._originalData.CCC,
					this._originalData.Observaciones,
					this._originalData.IdTipoCobro,
					this._originalData.EstadoCobro
				); 
			else
				return (Cobro)this.Clone();
		}
		
		#endregion

        #region Equals Methods

		/// <summary>
		///	For loosely typed scenarios.
		/// </summary>
		public override bool Equals(Object Object1)
		{
			// DBNull and unrelated types compare unequal rather than throwing, which keeps loosely
			// typed containers working.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is CobroBase )
				return ValueEquals(this, (CobroBase)Object1); 
			else 
				return false;
		}

		/// <summary>
		///		Overrides the Entity GetHashCode method.  This method is important if a user is attempting to use the Entity in a loosely typed 
		///		scenario.  if this method were not overridden, every entity instance would be placed in a new row regardless if another object exists with the same data.
		/// </summary>
		public override int GetHashCode()
		{
			// Every field is hashed, matching ValueEquals, so records with equal values land
			// together; nullable and string fields hash their text, with null hashing the same as
			// an empty value. Because the hash follows mutable fields, an entity edited while it
			// is a hash key will no longer be found.
			return 
						this.IdSysCobro.GetHashCode() ^
						this.IdSysFactura.GetHashCode() ^
						this.ImporteCobro.GetHashCode() ^
						this.FechaCobro.GetHashCode() ^
						((!this.IdVencimiento.HasValue ? string.Empty : this.IdVencimiento.ToString()).GetHashCode()) ^
						((this.IdCuentaBancaria == null ? string.Empty : this.IdCuentaBancaria.ToString()).GetHashCode()) ^
						((this.IdBanco == null ? string.Empty : this.IdBanco.ToString()).GetHashCode()) ^
						((this.IdOficinaBanco == null ? string.Empty : this.IdOficinaBanco.ToString()).GetHashCode()) ^
						((this.DC == null ? string.Empty : this.DC.ToString()).GetHashCode()) ^
						((this.CCC == null ? string.Empty : this.CCC.ToString()).GetHashCode()) ^
						((this.Observaciones == null ? string.Empty : this.Observaciones.ToString()).GetHashCode()) ^
						((!this.IdTipoCobro.HasValue ? string.Empty : this.IdTipoCobro.ToString()).GetHashCode()) ^
						this.EstadoCobro.GetHashCode();
		}		
		
		/// <summary>
		///		Compares this instance to a typed Entity object.
		/// </summary>
		public virtual bool Equals(CobroBase toObject)
		{
			if (toObject == null)
			{
				return false;
			}
			
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		///	Compares this instance to a typed Entity object.
		/// </summary>
		public static bool ValueEquals(CobroBase Object1, CobroBase Object2)
		{
			// Two nulls count as equal and exactly one null as unequal; every field is then
			// compared, including the identity column, with a missing value matching only another
			// missing value.
			if ( Object1 == null && Object2 == null )
				return true; 
			else if ( Object1 == null ^ Object2 == null )
				return false; 
			else 
			{
				bool result = true;
								if (Object1.IdSysCobro != Object2.IdSysCobro) result = false;
				if (Object1.IdSysFactura != Object2.IdSysFactura) result = false;
				if (Object1.ImporteCobro != Object2.ImporteCobro) result = false;
				if (Object1.FechaCobro != Object2.FechaCobro) result = false;
				if (Object1.IdVencimiento.HasValue && Object2.IdVencimiento.HasValue)
				{
					if (Object1.IdVencimiento != Object2.IdVencimiento) result = false;	
				}
				else 
				if (!Object1.IdVencimiento.HasValue ^ !Object2.IdVencimiento.HasValue)
				{
					result = false;
				}
				if (Object1.IdCuentaBancaria != null && Object2.IdCuentaBancaria != null)
				{
					if (Object1.IdCuentaBancaria != Object2.IdCuentaBancaria) result = false;	
				}
				else 
				if (Object1.IdCuentaBancaria == null ^ Object2.IdCuentaBancaria == null)
				{
					result = false;
				}
				if (Object1.IdBanco != null && Object2.IdBanco != null)
				{
					if (Object1.IdBanco != Object2.IdBanco) result = false;	
				}
				else 
				if (Object1.IdBanco == null ^ Object2.IdBanco == null)
				{
					result = false;
				}
				if (Object1.IdOficinaBanco != null && Object2.IdOficinaBanco != null)
				{
					if (Object1.IdOficinaBanco != Object2.IdOficinaBanco) result = false;	
				}
				else 
				if (Object1.IdOficinaBanco == null ^ Object2.IdOficinaBanco == null)
				{
					result = false;
				}
				if (Object1.DC != null && Object2.DC != null)
				{
					if (Object1.DC != Object2.DC) result = false;	
				}
				else 
				if (Object1.DC == null ^ Object2.DC == null)
				{
					result = false;
				}
				if (Object1.CCC != null && Object2.CCC != null)
				{
					if (Object1.CCC != Object2.CCC) result = false;	
				}
				else 
				if (Object1.CCC == null ^ Object2.CCC == null)
				{
					result = false;
				}
				if (Object1.Observaciones != null && Object2.Observaciones != null)
				{
					if (Object1.Observaciones != Object2.Observaciones) result = false;	
				}
				else 
				if (Object1.Observaciones == null ^ Object2.Observaciones == null)
				{
					result = false;
				}
				if (Object1.IdTipoCobro.HasValue && Object2.IdTipoCobro.HasValue)
				{
					if (Object1.IdTipoCobro != Object2.IdTipoCobro) result = false;	
				}
				else 
				if (!Object1.IdTipoCobro.HasValue ^ !Object2.IdTipoCobro.HasValue)
				{
					result = false;
				}
				if (Object1.EstadoCobro != Object2.EstadoCobro) result = false;
				
				return result;
			}
		}
		
		#endregion
			
		#region IComparable Members

		/// <summary>
		///		Compares the Current instance to a another instance and returns an indication of their relative values.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			// Ordering is not supported; sorting a list of these by default comparison throws.
			throw new NotSupportedException();
		}
		
		#endregion

		#region IComponent Members
    	private ISite _site = null;
	    
    	/// <summary>
    	/// Gets or sets an ISite object that associated entity with a container and component, respectively.
    	/// </summary>
    	[XmlIgnore()]
    	[SoapIgnore()]
    	[Browsable(false)]
    	public ISite Site
    	{
    	
    		get { return _site;	}
    		set { _site = value; }
    	}
		#endregion 
		
		#region IDisposable
	    
	    
	    /// <summary> 
	    ///  disposed event for custom dispose logic handling
	    /// </summary>
	    [field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Dispose Method
		/// </summary>
		public virtual void Dispose()
		{
			// The collection link is dropped before Disposed is raised, so handlers can no longer
			// reach the owning list through this entity.
			this.parentCollection = null;
			
			this.Dispose(true);
		 	System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		///  If overriden in a derived class, performs runtime-defined tasks associated with freeing, releasing, or resetting unmanaged resources, when disposing is true.
		/// </summary>			
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{			
			    // The delegate is copied to a local so a handler removed on another thread between
			    // the check and the call cannot cause a null call.
			    EventHandler handler = this.Disposed;
			    
			    if(handler != null)
			        handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region Primary Key
		
		private CobroKey _entityId;
		/// <summary>
		/// 	Natural key class for this entity based on the information in the database.
		/// 	The <c>EntityId</c> is a Type-Safe representation of the data that uniquely identifies
		/// 	this entity instance.
		/// </summary>
		[XmlIgnore()]
		public virtual CobroKey EntityId
		{
			get
			{
				// Built on first access and bound to this entity; setting a new key below points
				// that key's Entity back at this instance.
				if (_entityId == null)
				{
					_entityId = new CobroKey(this);
				}
				return _entityId;
			}
			
			set
			{
				if(value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		#endregion
	     
		/// <summary>
		///	Indicates the current state of the Entity object.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get
			{
				// State is kept inside entityData, so CancelEdit and CancelChanges, which swap
				// entityData, also swap the state along with the values.
				return this.entityData.EntityState;
			}
			set
			{
			    this.entityData.EntityState = value;
			}
		}
		
		/// <summary>
        /// Gets a string representing a unique key to track this instance.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			 get
			 {
				// The key is built once and cached: "Cobro|" plus IdSysCobro, for example
				// "Cobro|42". Changing IdSysCobro afterwards does not change the cached key.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder()
						.Append("Cobro").Append("|")
						.Append(this.IdSysCobro.ToString()).ToString();
				return this.entityTrackingKey;
			 }
			 
			 set
			 {
				// A null assignment is ignored, so once a key has been built or set it cannot be
				// reset to be rebuilt.
				if (value != null)
					this.entityTrackingKey = value;
			 }
		}
		
		/// <summary>
		///		Returns the string value for this instance.
		/// </summary>
		public override string ToString()
		{  	
		    // Placeholder 14 is the runtime type and 13 is the line break, so the output starts
		    // with the type name and puts each field on its own line. Missing values print as
		    // empty text, and the invariant culture keeps the amount and date format independent
		    // of the machine.
		    return string.Format(CultureInfo.InvariantCulture, 
                "{14}" + @"{13}- IdSysCobro: {0}" +
                @"{13}- IdSysFactura: {1}" +
                @"{13}- ImporteCobro: {2}" +
                @"{13}- FechaCobro: {3}" +
                @"{13}- IdVencimiento: {4}" +
                @"{13}- IdCuentaBancaria: {5}" +
                @"{13}- IdBanco: {6}" +
                @"{13}- IdOficinaBanco: {7}" +
                @"{13}- DC: {8}" +
                @"{13}- CCC: {9}" +
                @"{13}- Observaciones: {10}" +
                @"{13}- IdTipoCobro: {11}" +
                @"{13}- EstadoCobro: {12}" + @"{13}",
                this.IdSysCobro,
                this.IdSysFactura,
                this.ImporteCobro,
                this.FechaCobro,
                (!this.IdVencimiento.HasValue ? string.Empty : this.IdVencimiento.ToString()),
                (this.IdCuentaBancaria == null ? string.Empty : this.IdCuentaBancaria.ToString()),
                (this.IdBanco == null ? string.Empty : this.IdBanco.ToString()),
                (this.IdOficinaBanco == null ? string.Empty : this.IdOficinaBanco.ToString()),
                (this.DC == null ? string.Empty : this.DC.ToString()),
                (this.CCC == null ? string.Empty : this.CCC.ToString()),
                (this.Observaciones == null ? string.Empty : this.Observaciones.ToString()),
                (!this.IdTipoCobro.HasValue ? string.Empty : this.IdTipoCobro.ToString()),
                this.EstadoCobro                 , Environment.NewLine, 
                this.GetType()
            );
		}
		
		#region Convenience Methods
        /// <summary>
        /// OnColumnChanging. Called by all column properties to handle event notification
        /// </summary>
        /// <param name="column">Column</param>
        public virtual void OnColumnChanging(CobroColumn column)
        {
            this.OnColumnChanging(column, null);
        }
		
        /// <summary>
        /// OnColumnChanged. Called by all column properties to handle event notification
        /// </summary>
        /// <param name="column">Column</param>
        public virtual void OnColumnChanged(CobroColumn column)
        {
            this.OnColumnChanged(column, null);
        }

        /// <summary>
        /// OnColumnChanging. Called by all column properties to handle event notification
        /// </summary>
        public virtual void OnColumnChanging(CobroColumn column, object value)
        {
            // Muting events also stops the OnEntityChanged notification in the Changed step, as
            // Copy relies on while it fills a new instance.
            if (!SuppressEntityEvents)
			{
				CobroEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new CobroEventArgs(column, value));
				}
			}
		}
		
        /// <summary>
        /// OnColumnChanged. Called by all column properties to handle event notification
        /// </summary>
        public virtual void OnColumnChanged(CobroColumn column, object value)
        {
            if (!SuppressEntityEvents)
			{
				CobroEventHandler handler = ColumnChanged;
                if (handler != null)
				{
					handler(this, new CobroEventArgs(column, value));
				}
				// The collection hears of the change only after the column handlers have run, so
				// it sees the final value.
				this.OnEntityChanged();
			}
		}

		#endregion
		
	    /// <summary>
	    /// Add one event handler for ColumnChanging event
	    /// </summary>
	    [field:NonSerialized]
	    public event CobroEventHandler ColumnChanging;
	    
	    /// <summary>
	    /// Add one event handler for ColumnChanged event
	    /// </summary>
	    [field:NonSerialized]
	    public event CobroEventHandler ColumnChanged;
		
		#region IsInternal
		
		/// <summary>
		/// Used internally to determine if this is an optimistic
		/// concurrency exception and not a true concurrency exception.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		#endregion
	}	
}
