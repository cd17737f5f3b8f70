using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;
using System.ComponentModel;
#region ECMA Table Entity
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="FormaPagos"/> implementation.
	/// It exists to allow you to add your own methods and
	/// properties to the <see cref="FormaPagos"/> class.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class FormaPagosBase : EntityBase, Obvobex.Altrix.Model.IFormaPagos, IEntityId<FormaPagosKey>
	{
		#region Variable Declarations

		/// <summary>
		/// The parent list is not serialized, so a deserialized entity has no parent collection
		/// until one is assigned again.
		/// </summary>
		[NonSerialized]		
		private TList<FormaPagos> parentCollection;


		/// <summary>
		/// ECM expanded entity at persistence.
		/// </summary>
		private FormaPagosEntityData entityData;

		/// <summary>
		/// Temporary copy of the data to support in memory transactions.
		/// </summary>
		private FormaPagosEntityData backupData;

		/// <summary>
		/// This object will be a copy of the instantiated data.
		/// HasDataChanged/OriginalData helper functions
		/// </summary>
		private FormaPagosEntityData _originalData;
		
				
		private string entityTrackingKey;

		/// <summary>
		/// This is true only between BeginEdit and EndEdit or CancelEdit. It guards the snapshot in
		/// backupData and holds back parent notifications.
		/// </summary>
		private bool inTxn = false;

		#endregion

		#region Event Handlers
		/// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		
		/// <summary>
		/// Occurs before the value of a property changes.
		/// </summary>
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.FormaPagosEventHandler ColumnChanging;
		/// <summary>
		/// Occurs after the value of a property changed.
		/// </summary>
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.FormaPagosEventHandler ColumnChanged;
		#endregion				
		
		#region Constructors
		/// <summary>
		/// Default constructor that instantiates the class
		/// </summary>
		public FormaPagosBase()
		{
			entityData = new FormaPagosEntityData();
			backupData = null;
		}
		
		
		/// <summary>
		/// Live constructor that instantiates the class
		/// </summary>
		public FormaPagosBase(string _idFormaPago, string _descripcionFormaPago, System.Nullable<System.Int32> _numeroPagos, System.Nullable<System.Int32> _diasPrimerPago, System.Nullable<System.Int32> _diasSiguientesPagos, System.Nullable<System.Int32> _diaPago1, System.Nullable<System.Int32> _diaPago2, System.Nullable<System.DateTime> _inicioNoPago, System.Nullable<System.DateTime> _finNoPago, System.Boolean _vencimientoNatural, System.Int64 _idSysObject, System.Boolean _requiereCuentaBancaria, System.Boolean _permiteCuentaPropia)
		{
		
			entityData = new FormaPagosEntityData();
			backupData = null;
			
			// Assignment goes through the property setters, so change events fire. The state stays
			// at the data object's default of Added, because only Unchanged is ever promoted to
			// Changed.
			this.IdFormaPago = _idFormaPago;
			this.DescripcionFormaPago = _descripcionFormaPago;
			this.NumeroPagos = _numeroPagos;
			this.DiasPrimerPago = _diasPrimerPago;
			this.DiasSiguientesPagos = _diasSiguientesPagos;
			this.DiaPago1 = _diaPago1;
			this.DiaPago2 = _diaPago2;
			this.InicioNoPago = _inicioNoPago;
			this.FinNoPago = _finNoPago;
			this.VencimientoNatural = _vencimientoNatural;
			this.IdSysObject = _idSysObject;
			this.RequiereCuentaBancaria = _requiereCuentaBancaria;
			this.PermiteCuentaPropia = _permiteCuentaPropia;
		}

		/// <summary>
		/// Static create function (factory) that instantiates the Class
		/// </summary>
		public static FormaPagos CreateFormaPagos(System.String _idFormaPago, System.String _descripcionFormaPago, System.Nullable<System.Int32> _numeroPagos, System.Nullable<System.Int32> _diasPrimerPago, System.Nullable<System.Int32> _diasSiguientesPagos, System.Nullable<System.Int32> _diaPago1, System.Nullable<System.Int32> _diaPago2, System.Nullable<System.DateTime> _inicioNoPago, System.Nullable<System.DateTime> _finNoPago, System.Boolean _vencimientoNatural, System.Int64 _idSysObject, System.Boolean _requiereCuentaBancaria, System.Boolean _permiteCuentaPropia)
		{
			// The setters run on a fresh entity, so the result is in the Added state and has empty
			// collections.
			FormaPagos newFormaPagos = new FormaPagos();
			newFormaPagos.IdFormaPago = _idFormaPago;
			newFormaPagos.DescripcionFormaPago = _descripcionFormaPago;
			newFormaPagos.NumeroPagos = _numeroPagos;
			newFormaPagos.DiasPrimerPago = _diasPrimerPago;
			newFormaPagos.DiasSiguientesPagos = _diasSiguientesPagos;
			newFormaPagos.DiaPago1 = _diaPago1;
			newFormaPagos.DiaPago2 = _diaPago2;
			newFormaPagos.InicioNoPago = _inicioNoPago;
			newFormaPagos.FinNoPago = _finNoPago;
			newFormaPagos.VencimientoNatural = _vencimientoNatural;
			newFormaPagos.IdSysObject = _idSysObject;
			newFormaPagos.RequiereCuentaBancaria = _requiereCuentaBancaria;
			newFormaPagos.PermiteCuentaPropia = _permiteCuentaPropia;
			return newFormaPagos;
		}
		

		#endregion Constructors
		
		#region Public Properties
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.String IdFormaPago
		{
			get
			{
				return entityData.IdFormaPago;
			}
        
			set
			{
				// An assignment of the current value returns here. It raises no ColumnChanging or
				// ColumnChanged event, no PropertyChanged notification and no state change, so
				// rebinding the same value does not mark the entity dirty.
				if ( entityData.IdFormaPago == value )
					return;

				// ColumnChanging receives the old value, read before the field is overwritten,
				// while ColumnChanged below receives the new one. Swapping these two lines would
				// change what handlers see.
				OnColumnChanging(FormaPagosColumn.IdFormaPago, entityData.IdFormaPago);
				entityData.IdFormaPago = value;
					// Update the EntityId Property
				EntityId.IdFormaPago = value;
				// Only Unchanged moves to Changed. An entity in the Added state stays Added, so a
				// new record that is edited before saving is still inserted rather than updated.
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FormaPagosColumn.IdFormaPago, entityData.IdFormaPago);
				OnPropertyChanged("IdFormaPago");
			}
		}
		
		/// <summary>
		/// Gets the original entity IdFormaPago property.
		///</summary>
		[Browsable(false)]
		public virtual System.String OriginalIdFormaPago
		{
			get
			{
				return entityData.OriginalIdFormaPago;
			}
        
			set
		    {
				// This setter raises no events and does not touch the state, because it records
				// the stored key rather than an edit.
				entityData.OriginalIdFormaPago = value;
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.String DescripcionFormaPago
		{
			get
			{
				return entityData.DescripcionFormaPago;
			}
        
			set
			{
				if ( entityData.DescripcionFormaPago == value )
					return;

				OnColumnChanging(FormaPagosColumn.DescripcionFormaPago, entityData.DescripcionFormaPago);
				entityData.DescripcionFormaPago = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FormaPagosColumn.DescripcionFormaPago, entityData.DescripcionFormaPago);
				OnPropertyChanged("DescripcionFormaPago");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.Nullable<System.Int32> NumeroPagos
		{
			get
			{
				return entityData.NumeroPagos;
			}
        
			set
			{
				if ( entityData.NumeroPagos == value )
					return;

				OnColumnChanging(FormaPagosColumn.NumeroPagos, entityData.NumeroPagos);
				entityData.NumeroPagos = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FormaPagosColumn.NumeroPagos, entityData.NumeroPagos);
				OnPropertyChanged("NumeroPagos");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.Nullable<System.Int32> DiasPrimerPago
		{
			get
			{
				return entityData.DiasPrimerPago;
			}
        
			set
			{
				if ( entityData.DiasPrimerPago == value )
					return;

				OnColumnChanging(FormaPagosColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				entityData.DiasPrimerPago = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FormaPagosColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				OnPropertyChanged("DiasPrimerPago");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.Nullable<System.Int32> DiasSiguientesPagos
		{
			get
			{
				return entityData.DiasSiguientesPagos;
			}
        
			set
			{
				if ( entityData.DiasSiguientesPagos == value )
					return;

				OnColumnChanging(FormaPagosColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				entityData.DiasSiguientesPagos = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FormaPagosColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				OnPropertyChanged("DiasSiguientesPagos");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.Nullable<System.Int32> DiaPago1
		{
			get
			{
				return entityData.DiaPago1;
			}
        
			set
			{
				if ( entityData.DiaPago1 == value )
					return;

				OnColumnChanging(FormaPagosColumn.DiaPago1, entityData.DiaPago1);
				entityData.DiaPago1 = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FormaPagosColumn.DiaPago1, entityData.DiaPago1);
				OnPropertyChanged("DiaPago1");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.Nullable<System.Int32> DiaPago2
		{
			get
			{
				return entityData.DiaPago2;
			}
        
			set
			{
				if ( entityData.DiaPago2 == value )
					return;

				OnColumnChanging(FormaPagosColumn.DiaPago2, entityData.DiaPago2);
				entityData.DiaPago2 = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FormaPagosColumn.DiaPago2, entityData.DiaPago2);
				OnPropertyChanged("DiaPago2");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.Nullable<System.DateTime> InicioNoPago
		{
			get
			{
				return entityData.InicioNoPago;
			}
        
			set
			{
				if ( entityData.InicioNoPago == value )
					return;

				OnColumnChanging(FormaPagosColumn.InicioNoPago, entityData.InicioNoPago);
				entityData.InicioNoPago = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FormaPagosColumn.InicioNoPago, entityData.InicioNoPago);
				OnPropertyChanged("InicioNoPago");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.Nullable<System.DateTime> FinNoPago
		{
			get
			{
				return entityData.FinNoPago;
			}
        
			set
			{
				if ( entityData.FinNoPago == value )
					return;

				OnColumnChanging(FormaPagosColumn.FinNoPago, entityData.FinNoPago);
				entityData.FinNoPago = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FormaPagosColumn.FinNoPago, entityData.FinNoPago);
				OnPropertyChanged("FinNoPago");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.Boolean VencimientoNatural
		{
			get
			{
				return entityData.VencimientoNatural;
			}
        
			set
			{
				if ( entityData.VencimientoNatural == value )
					return;

				OnColumnChanging(FormaPagosColumn.VencimientoNatural, entityData.VencimientoNatural);
				entityData.VencimientoNatural = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FormaPagosColumn.VencimientoNatural, entityData.VencimientoNatural);
				OnPropertyChanged("VencimientoNatural");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.Int64 IdSysObject
		{
			get
			{
				return entityData.IdSysObject;
			}
        
			set
			{
				if ( entityData.IdSysObject == value )
					return;

				OnColumnChanging(FormaPagosColumn.IdSysObject, entityData.IdSysObject);
				entityData.IdSysObject = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FormaPagosColumn.IdSysObject, entityData.IdSysObject);
				OnPropertyChanged("IdSysObject");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.Boolean RequiereCuentaBancaria
		{
			get
			{
				return entityData.RequiereCuentaBancaria;
			}
        
			set
			{
				if ( entityData.RequiereCuentaBancaria == value )
					return;

				OnColumnChanging(FormaPagosColumn.RequiereCuentaBancaria, entityData.RequiereCuentaBancaria);
				entityData.RequiereCuentaBancaria = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FormaPagosColumn.RequiereCuentaBancaria, entityData.RequiereCuentaBancaria);
				OnPropertyChanged("RequiereCuentaBancaria");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual System.Boolean PermiteCuentaPropia
		{
			get
			{
				return entityData.PermiteCuentaPropia;
			}
        
			set
			{
				if ( entityData.PermiteCuentaPropia == value )
					return;

				OnColumnChanging(FormaPagosColumn.PermiteCuentaPropia, entityData.PermiteCuentaPropia);
				entityData.PermiteCuentaPropia = value;
				if(EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FormaPagosColumn.PermiteCuentaPropia, entityData.PermiteCuentaPropia);
				OnPropertyChanged("PermiteCuentaPropia");
			}
		}
		
		#endregion

		#region Source Based Properties
		///<summary>
		/// DataSource based relationship to parent PedidosCompra.
		///</summary>
		[BindableAttribute(false)]
		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
			// Replacing a related collection raises no column event and leaves the state
			// unchanged.
			get { return entityData.PedidosCompraCollection; }
			set	{ entityData.PedidosCompraCollection = value; }
		}
		///<summary>
		/// DataSource based relationship to parent Pedidos.
		///</summary>
		[BindableAttribute(false)]
		public virtual TList<Pedidos> PedidosCollection
		{
			get { return entityData.PedidosCollection; }
			set	{ entityData.PedidosCollection = value; }
		}
		///<summary>
		/// DataSource based relationship to parent Ofertas.
		///</summary>
		[BindableAttribute(false)]
		public virtual TList<Ofertas> OfertasCollection
		{
			get { return entityData.OfertasCollection; }
			set	{ entityData.OfertasCollection = value; }
		}
		///<summary>
		/// DataSource based relationship to parent Proveedor.
		///</summary>
		[BindableAttribute(false)]
		public virtual TList<Proveedor> ProveedorCollection
		{
			get { return entityData.ProveedorCollection; }
			set	{ entityData.ProveedorCollection = value; }
		}
		///<summary>
		/// DataSource based relationship to parent FacturacionContrato.
		///</summary>
		[BindableAttribute(false)]
		public virtual TList<FacturacionContrato> FacturacionContratoCollection
		{
			get { return entityData.FacturacionContratoCollection; }
			set	{ entityData.FacturacionContratoCollection = value; }
		}
		///<summary>
		/// DataSource based relationship to parent Facturas.
		///</summary>
		[BindableAttribute(false)]
		public virtual TList<Facturas> FacturasCollection
		{
			get { return entityData.FacturasCollection; }
			set	{ entityData.FacturasCollection = value; }
		}
		///<summary>
		/// DataSource based relationship to parent AlbaranCompra.
		///</summary>
		[BindableAttribute(false)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get { return entityData.AlbaranCompraCollection; }
			set	{ entityData.AlbaranCompraCollection = value; }
		}
		///<summary>
		/// DataSource based relationship to parent Albaranes.
		///</summary>
		[BindableAttribute(false)]
		public virtual TList<Albaranes> AlbaranesCollection
		{
			get { return entityData.AlbaranesCollection; }
			set	{ entityData.AlbaranesCollection = value; }
		}
		///<summary>
		/// DataSource based relationship to parent FacturacionContratoCompra.
		///</summary>
		[BindableAttribute(false)]
		public virtual TList<FacturacionContratoCompra> FacturacionContratoCompraCollection
		{
			get { return entityData.FacturacionContratoCompraCollection; }
			set	{ entityData.FacturacionContratoCompraCollection = value; }
		}
		///<summary>
		/// DataSource based relationship to parent FacturacionOferta.
		///</summary>
		[BindableAttribute(false)]
		public virtual TList<FacturacionOferta> FacturacionOfertaCollection
		{
			get { return entityData.FacturacionOfertaCollection; }
			set	{ entityData.FacturacionOfertaCollection = value; }
		}
		///<summary>
		/// DataSource based relationship to parent FacturaCompra.
		///</summary>
		[BindableAttribute(false)]
		public virtual TList<FacturaCompra> FacturaCompraCollection
		{
			get { return entityData.FacturaCompraCollection; }
			set	{ entityData.FacturaCompraCollection = value; }
		}
		///<summary>
		/// DataSource based relationship to parent ContratosCompra.
		///</summary>
		[BindableAttribute(false)]
		public virtual TList<ContratosCompra> ContratosCompraCollection
		{
			get { return entityData.ContratosCompraCollection; }
			set	{ entityData.ContratosCompraCollection = value; }
		}
		///<summary>
		/// DataSource based relationship to parent Clientes.
		///</summary>
		[BindableAttribute(false)]
		public virtual TList<Clientes> ClientesCollection
		{
			get { return entityData.ClientesCollection; }
			set	{ entityData.ClientesCollection = value; }
		}
		///<summary>
		/// DataSource based relationship to parent GastoEmpleado.
		///</summary>
		[BindableAttribute(false)]
		public virtual TList<GastoEmpleado> GastoEmpleadoCollection
		{
			get { return entityData.GastoEmpleadoCollection; }
			set	{ entityData.GastoEmpleadoCollection = value; }
		}
		///<summary>
		/// DataSource based relationship to parent Contratos.
		///</summary>
		[BindableAttribute(false)]
		public virtual TList<Contratos> ContratosCollection
		{
			get { return entityData.ContratosCollection; }
			set	{ entityData.ContratosCollection = value; }
		}
		#endregion
		
		#region Validation Rules
        /// <summary>
        /// Validation method.
        /// </summary>
        /// <remarks>
        /// Add validation rules for <see cref="FormaPagos" />  here.
        /// </remarks>
		protected override void AddValidationRules()
		{
			// The identifier must be non-null and at most 20 characters. The description is
			// optional but limited to 150 characters. Both limits must match the column sizes in
			// the table.
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull, new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdFormaPago", "Id Forma Pago"));		
            ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdFormaPago", "Id Forma Pago", 20));
			ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength, new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("DescripcionFormaPago", "Descripcion Forma Pago", 150));
		
			// The event is static, so one subscriber receives this call for every FormaPagos
			// instance whose rules are built.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new Obvobex.Altrix.Model.EntityEventArgs(this));
		}
		#endregion

		#region Data Properties
		/// <summary>
		/// Returns the data table name from the source.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			get { return "FormaPagos"; }
		}
			
		/// <summary>
		/// Returns the data source itemized list of column names.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get 
			{
				return new string[] {
					"IdFormaPago",
					"DescripcionFormaPago",
					"NumeroPagos",
					"DiasPrimerPago",
					"DiasSiguientesPagos",
					"DiaPago1",
					"DiaPago2",
					"InicioNoPago",
					"FinNoPago",
					"VencimientoNatural",
					"IdSysObject",
					"RequiereCuentaBancaria",
					"PermiteCuentaPropia"
				};
			}
		}

		#endregion

		#region CancelAddNew Event Handler
		/// <summary>
		/// The delegate for the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	
		/// <summary>
		/// This event watches for when AddNew was called, and then subsequently canceled on the list.
		/// </summary>
		[field: NonSerialized]
		public event FormaPagosBase.CancelAddNewEventHandler CancelAddNew;
	
		/// <summary>
		/// OnCancelAddNew
		/// </summary>
		public void OnCancelAddNew()
		{
			// When events are suppressed, cancelling a new row raises nothing, so listeners get no
			// signal during copying.
			if (!this.SuppressEntityEvents)
			{
				FormaPagosBase.CancelAddNewEventHandler handler = CancelAddNew;
                if( handler != null )
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
	
		#endregion
	
		#region IEditableObject Support
		/// <summary>
		/// Nested BeginEdit calls are ignored while an edit is open, so the snapshot always holds
		/// the data from the first call. A second snapshot would make CancelEdit roll back only to
		/// the latest call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{ 
			if (!inTxn)
			{
				// The snapshot is a clone of the data object, so later setter writes into
				// entityData do not touch backupData.
				backupData = entityData.Clone() as FormaPagosEntityData;
				inTxn = true; 
			}
		}	

		/// <summary>
		/// Outside an edit this does nothing, so CancelChanges can call it without checking for an
		/// open edit.
		/// </summary>
		void IEditableObject.CancelEdit()
		{ 
			if (inTxn)
			{
				// The whole data object is swapped back, which restores the column values and the
				// entity state together. Collections are restored too, as they were cloned at
				// BeginEdit.
				entityData = backupData;
				backupData = null;
				inTxn = false; 

				// An item added through the binding list and then cancelled is removed from its
				// list, so an abandoned new row does not stay in the collection.
				if (bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((FormaPagos)this);
				}
			}
		}	
		
		/// <summary>
		/// Outside an edit this does nothing. Inside one, it drops the snapshot and then settles
		/// the state.
		/// </summary>
		void IEditableObject.EndEdit()
		{ 
			if (inTxn) 
			{
				backupData = null;

				// A new binding row that was edited becomes Added, and an edited existing row
				// moves from Unchanged to Changed. A row left clean keeps its state.
				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				}
				
				// The binding-new flag is cleared even when nothing changed, so a later CancelEdit
				// will not remove a row that was already committed.
				bindingIsNew = false;
				inTxn = false; 
			}
		}	
		
		#endregion

		#region Parent Management
		
		/// <summary>
		/// Access the parent collection object.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override object ParentCollection
		{
			get{ return this.parentCollection;}
			// A value that is not a TList<FormaPagos> is stored as null, so this entity then has
			// no parent to notify or to be removed from.
			set{ this.parentCollection = value as TList<FormaPagos>;}
		}

		private void OnEntityChanged()
		{
			if (!this.SuppressEntityEvents)
			{
				// Parent notification is held back while an edit transaction is open, so a bound
				// list sees one change at EndEdit rather than one per column.
				if (!inTxn && this.parentCollection != null) 
				{
	            	this.parentCollection.EntityChanged(this as FormaPagos);
				}
			}
		}

		#endregion
		#region Copy
		
		/// <summary>
		/// Deep copy of this instance.
		/// </summary>
		protected virtual FormaPagos Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			} 
			FormaPagos copy = new FormaPagos();
			// The copy is registered before the collections are copied. When a child graph leads
			// back to this entity, the existing copy is reused, so cycles do not recurse
			// endlessly.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are switched off so the setter calls below raise no column or property events
			// and do not notify a parent list.
			copy.SuppressEntityEvents = true;
			copy.IdFormaPago = this.IdFormaPago;
			// The original key is copied explicitly because its setter is not part of the column
			// flow.
			copy.OriginalIdFormaPago = this.OriginalIdFormaPago;
			copy.DescripcionFormaPago = this.DescripcionFormaPago;
			copy.NumeroPagos = this.NumeroPagos;
			copy.DiasPrimerPago = this.DiasPrimerPago;
			copy.DiasSiguientesPagos = this.DiasSiguientesPagos;
			copy.DiaPago1 = this.DiaPago1;
			copy.DiaPago2 = this.DiaPago2;
			copy.InicioNoPago = this.InicioNoPago;
			copy.FinNoPago = this.FinNoPago;
			copy.VencimientoNatural = this.VencimientoNatural;
			copy.IdSysObject = this.IdSysObject;
			copy.RequiereCuentaBancaria = this.RequiereCuentaBancaria;
			copy.PermiteCuentaPropia = this.PermiteCuentaPropia;
			// Custom fields are copied by name through SetPropertyValue, alongside the typed
			// columns.
			foreach (System.Collections.DictionaryEntry _dictionaryEntry in this.CustomFields)
			{
				copy.SetPropertyValue(_dictionaryEntry.Key.ToString(), _dictionaryEntry.Value);
			}

			// Reading each collection property on the source creates an empty list where none
			// existed, so the copy always gets a list, never null.
			copy.PedidosCompraCollection = (TList<PedidosCompra>)MakeCopyOf(PedidosCompraCollection, existingCopies);
			copy.PedidosCollection = (TList<Pedidos>)MakeCopyOf(PedidosCollection, existingCopies);
			copy.OfertasCollection = (TList<Ofertas>)MakeCopyOf(OfertasCollection, existingCopies);
			copy.ProveedorCollection = (TList<Proveedor>)MakeCopyOf(ProveedorCollection, existingCopies);
			copy.FacturacionContratoCollection = (TList<FacturacionContrato>)MakeCopyOf(FacturacionContratoCollection, existingCopies);
			copy.FacturasCollection = (TList<Facturas>)MakeCopyOf(FacturasCollection, existingCopies);
			copy.AlbaranCompraCollection = (TList<AlbaranCompra>)MakeCopyOf(AlbaranCompraCollection, existingCopies);
			copy.AlbaranesCollection = (TList<Albaranes>)MakeCopyOf(AlbaranesCollection, existingCopies);
			copy.FacturacionContratoCompraCollection = (TList<FacturacionContratoCompra>)MakeCopyOf(FacturacionContratoCompraCollection, existingCopies);
			copy.FacturacionOfertaCollection = (TList<FacturacionOferta>)MakeCopyOf(FacturacionOfertaCollection, existingCopies);
			copy.FacturaCompraCollection = (TList<FacturaCompra>)MakeCopyOf(FacturaCompraCollection, existingCopies);
			copy.ContratosCompraCollection = (TList<ContratosCompra>)MakeCopyOf(ContratosCompraCollection, existingCopies);
			copy.ClientesCollection = (TList<Clientes>)MakeCopyOf(ClientesCollection, existingCopies);
			copy.GastoEmpleadoCollection = (TList<GastoEmpleado>)MakeCopyOf(GastoEmpleadoCollection, existingCopies);
			copy.ContratosCollection = (TList<Contratos>)MakeCopyOf(ContratosCollection, existingCopies);

			// The state is copied last. The setters above leave a fresh entity in its default
			// Added state, and this overwrites that with the source's real state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Deep copy of this instance.
		/// </summary>
		public virtual FormaPagos Copy()
		{
			// A null dictionary makes Copy start a new Hashtable, so each top-level call tracks
			// its own set of copies.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a copy of this instance.
		/// </summary>
		/// <remarks>Interface <c>ICloneable</c> implementation</remarks>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a copy of this instance, reusing the copies already made.
		/// </summary>
		/// <param name="existingCopies">The existing copies.</param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
	
		/// <summary>
		/// Static version of Clone.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null, so an absent collection stays absent in the copy.
			if (x == null)
				return null;
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			// A type that cannot be cloned fails loudly rather than being shared between the
			// original and the copy.
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Static version of Clone.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			// ICloneableEx is tried first so shared references inside the graph map to a single
			// copy. Plain ICloneable is the fallback, and it does not track copies.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		/// <summary>
		/// Performs a full recursive deep copy of the object.
		/// </summary>
		/// <returns>A full deep copy of the object.</returns>
		public virtual FormaPagos DeepCopy()
		{
			// This goes through EntityHelper rather than Copy, so its result does not depend on
			// the copy rules in this class.
			return EntityHelper.Clone<FormaPagos>(this as FormaPagos);
		} 
		#endregion
		
		#region DataSource Snapshot Support

		/// <summary>
		/// Changes the EntityState of the backing entity back to unchanged, accepting the current data.
		/// </summary>
		public  override void AcceptChanges()
		{
		
			// The base class settles the state before the snapshot is taken. The snapshot is a
			// clone, so later edits do not change it.
			base.AcceptChanges();
			this._originalData = null;
			// From here on, HasDataChanged, IsPropertyChanged, GetOriginalEntity and CancelChanges
			// all compare against or restore this snapshot.
			this._originalData = (FormaPagosEntityData)entityData.Clone();
			
		}

		/// <summary>
		/// Changes the EntityState of the backing entity back to unchanged, cancelling any changes that have been made.
		/// </summary>
		public  override void CancelChanges()
		{
			// An open binding edit is closed first. Otherwise a later EndEdit or CancelEdit would
			// act on data that has already been replaced.
			IEditableObject _target = this as IEditableObject;
			_target.CancelEdit();
			
			this.entityData = null;
			
			// With a snapshot, the data rolls back to the last accepted values, including the
			// state recorded then. Without one, all fields return to their defaults and the state
			// returns to Added.
			if (this._originalData != null)
			{
				this.entityData =  (FormaPagosEntityData)this._originalData.Clone();
			}
			else
			{
				this.entityData = new FormaPagosEntityData();
			}
			
		}

		
		/// <summary>		
		/// Returns true if the given column differs from the original data.
		/// </summary>
		public bool IsPropertyChanged(FormaPagosColumn column)
		{
			// The comparison reads _originalData; before AcceptChanges has stored a snapshot, the
			// entity counts as changed. An unknown column reports no change.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case FormaPagosColumn.IdFormaPago:
					return entityData.IdFormaPago != _originalData.IdFormaPago;
				case FormaPagosColumn.DescripcionFormaPago:
					return entityData.DescripcionFormaPago != _originalData.DescripcionFormaPago;
				case FormaPagosColumn.NumeroPagos:
					return entityData.NumeroPagos != _originalData.NumeroPagos;
				case FormaPagosColumn.DiasPrimerPago:
					return entityData.DiasPrimerPago != _originalData.DiasPrimerPago;
				case FormaPagosColumn.DiasSiguientesPagos:
					return entityData.DiasSiguientesPagos != _originalData.DiasSiguientesPagos;
				case FormaPagosColumn.DiaPago1:
					return entityData.DiaPago1 != _originalData.DiaPago1;
				case FormaPagosColumn.DiaPago2:
					return entityData.DiaPago2 != _originalData.DiaPago2;
				case FormaPagosColumn.InicioNoPago:
					return entityData.InicioNoPago != _originalData.InicioNoPago;
				case FormaPagosColumn.FinNoPago:
					return entityData.FinNoPago != _originalData.FinNoPago;
				case FormaPagosColumn.VencimientoNatural:
					return entityData.VencimientoNatural != _originalData.VencimientoNatural;
				case FormaPagosColumn.IdSysObject:
					return entityData.IdSysObject != _originalData.IdSysObject;
				case FormaPagosColumn.RequiereCuentaBancaria:
					return entityData.RequiereCuentaBancaria != _originalData.RequiereCuentaBancaria;
				case FormaPagosColumn.PermiteCuentaPropia:
					return entityData.PermiteCuentaPropia != _originalData.PermiteCuentaPropia;
				default:
					return false;
			}
		}
		
		/// <summary>		
		/// Returns true if Entity has been modified (new or old).
		/// </summary>
		public bool HasDataChanged()
		{
			// Evaluation stops at the first differing column because of the short-circuit or.
			// Collections and custom fields are not compared.
			bool _dataChanged = false;
			if (_originalData == null)
				return true;
			
			_dataChanged = _dataChanged || entityData.IdFormaPago != _originalData.IdFormaPago;
			_dataChanged = _dataChanged || entityData.DescripcionFormaPago != _originalData.DescripcionFormaPago;
			_dataChanged = _dataChanged || entityData.NumeroPagos != _originalData.NumeroPagos;
			_dataChanged = _dataChanged || entityData.DiasPrimerPago != _originalData.DiasPrimerPago;
			_dataChanged = _dataChanged || entityData.DiasSiguientesPagos != _originalData.DiasSiguientesPagos;
			_dataChanged = _dataChanged || entityData.DiaPago1 != _originalData.DiaPago1;
			_dataChanged = _dataChanged || entityData.DiaPago2 != _originalData.DiaPago2;
			_dataChanged = _dataChanged || entityData.InicioNoPago != _originalData.InicioNoPago;
			_dataChanged = _dataChanged || entityData.FinNoPago != _originalData.FinNoPago;
			_dataChanged = _dataChanged || entityData.VencimientoNatural != _originalData.VencimientoNatural;
			_dataChanged = _dataChanged || entityData.IdSysObject != _originalData.IdSysObject;
			_dataChanged = _dataChanged || entityData.RequiereCuentaBancaria != _originalData.RequiereCuentaBancaria;
			_dataChanged = _dataChanged || entityData.PermiteCuentaPropia != _originalData.PermiteCuentaPropia;
			
			return _dataChanged;
		}
		
		#endregion
		
		/// <summary>
		/// Method called on Cancel.
		/// </summary>
		/// <returns>An <c>FormaPagos</c> instance.</returns>
		public FormaPagos GetOriginalEntity()
		{
			// The copy is rebuilt through the factory. Its state is therefore the default Added,
			// its collections start empty, and OriginalIdFormaPago is not carried over.
			if (this._originalData != null)
				return CreateFormaPagos(_originalData.IdFormaPago, _originalData.DescripcionFormaPago, _originalData.NumeroPagos, _originalData.DiasPrimerPago, _originalData.DiasSiguientesPagos, _originalData.DiaPago1, _originalData.DiaPago2, _originalData.InicioNoPago, _originalData.FinNoPago, _originalData.VencimientoNatural, _originalData.IdSysObject, _originalData.RequiereCuentaBancaria, _originalData.PermiteCuentaPropia);
			else
				return (FormaPagos)this.Clone();
		}
		
		#region Equals Function
		/// <summary>
		/// Determines whether the specified object has the same values as this instance.
		/// </summary>
		/// <param name="Object1">An <see cref="System.Object"/> instance.</param>
		/// <returns>
		/// A boolean if equal.
		///</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types compare as unequal rather than throwing.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is FormaPagosBase)
				return ValueEquals(this, (FormaPagosBase)Object1);
			else
				return false;
		}
		

		/// <summary>
		/// Get a unique hash code for this instance.
		/// </summary>
		/// <returns>A unique hash code for this instance.</returns>
		public override int GetHashCode()
		{
			// The hash combines every column, so it changes whenever any column changes. An
			// instance must not be edited while it is a key in a hashed collection. Null nullables
			// and a null description hash like an empty string, so null and "" give the same hash.
			return ((this.IdFormaPago == null) ? string.Empty : this.IdFormaPago).GetHashCode() ^ (this.DescripcionFormaPago == null ? String.Empty : this.DescripcionFormaPago.ToString()).GetHashCode() ^ (this.NumeroPagos == null ? String.Empty : this.NumeroPagos.ToString()).GetHashCode() ^ (this.DiasPrimerPago == null ? String.Empty : this.DiasPrimerPago.ToString()).GetHashCode() ^ (this.DiasSiguientesPagos == null ? String.Empty : this.DiasSiguientesPagos.ToString()).GetHashCode() ^ (this.DiaPago1 == null ? String.Empty : this.DiaPago1.ToString()).GetHashCode() ^ (this.DiaPago2 == null ? String.Empty : this.DiaPago2.ToString()).GetHashCode() ^ (this.InicioNoPago == null ? String.Empty : this.InicioNoPago.ToString()).GetHashCode() ^ (this.FinNoPago == null ? String.Empty : this.FinNoPago.ToString()).GetHashCode() ^ this.VencimientoNatural.GetHashCode() ^ this.IdSysObject.GetHashCode() ^ this.RequiereCuentaBancaria.GetHashCode() ^ this.PermiteCuentaPropia.GetHashCode();
		}

		/// <summary>
		/// Compares object counter part of this instance to a specified object and returns an indication of their relative values. 
		/// </summary>
		/// <param name="toObject"><see cref="System.Object"/> instance to compare to.</param>
		/// <returns>
		/// A boolean if equal.
		///</returns>
		public virtual bool Equals(FormaPagosBase toObject)
		{
			if (toObject == null) return false;

			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Used to compare objects counterparts.
		/// </summary>
		/// <param name="Object1">An <c>FormaPagos</c> record counterpart.</param>
		/// <param name="Object2">The otherobject instance to compare to.</param>
		/// <returns>A boolean value indicating equality (true=equal).</returns>
		public static bool ValueEquals(FormaPagosBase Object1, FormaPagosBase Object2)
		{
			// Two nulls are equal, and exactly one null is unequal. After that, every column is
			// compared, including the boolean and long values.
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;

			bool _equals = true;			
			if (Object1.IdFormaPago != Object2.IdFormaPago)
				_equals = false;
			// Null on both sides counts as equal. Null on only one side counts as a difference, so
			// "" and null are not equal here even though they hash alike.
			if (Object1.DescripcionFormaPago != null && Object2.DescripcionFormaPago != null)
			{
				if (Object1.DescripcionFormaPago != Object2.DescripcionFormaPago)
					_equals = false;
			}
			else if (Object1.DescripcionFormaPago == null ^ Object2.DescripcionFormaPago == null)
			{
				_equals = false;
			}
			if (Object1.NumeroPagos != null && Object2.NumeroPagos != null)
			{
				if (Object1.NumeroPagos != Object2.NumeroPagos)
					_equals = false;
			}
			else if (Object1.NumeroPagos == null ^ Object2.NumeroPagos == null)
			{
				_equals = false;
			}
			if (Object1.DiasPrimerPago != null && Object2.DiasPrimerPago != null)
			{
				if (Object1.DiasPrimerPago != Object2.DiasPrimerPago)
					_equals = false;
			}
			else if (Object1.DiasPrimerPago == null ^ Object2.DiasPrimerPago == null)
			{
				_equals = false;
			}
			if (Object1.DiasSiguientesPagos != null && Object2.DiasSiguientesPagos != null)
			{
				if (Object1.DiasSiguientesPagos != Object2.DiasSiguientesPagos)
					_equals = false;
			}
			else if (Object1.DiasSiguientesPagos == null ^ Object2.DiasSiguientesPagos == null)
			{
				_equals = false;
			}
			if (Object1.DiaPago1 != null && Object2.DiaPago1 != null)
			{
				if (Object1.DiaPago1 != Object2.DiaPago1)
					_equals = false;
			}
			else if (Object1.DiaPago1 == null ^ Object2.DiaPago1 == null)
			{
				_equals = false;
			}
			if (Object1.DiaPago2 != null && Object2.DiaPago2 != null)
			{
				if (Object1.DiaPago2 != Object2.DiaPago2)
					_equals = false;
			}
			else if (Object1.DiaPago2 == null ^ Object2.DiaPago2 == null)
			{
				_equals = false;
			}
			if (Object1.InicioNoPago != null && Object2.InicioNoPago != null)
			{
				if (Object1.InicioNoPago != Object2.InicioNoPago)
					_equals = false;
			}
			else if (Object1.InicioNoPago == null ^ Object2.InicioNoPago == null)
			{
				_equals = false;
			}
			if (Object1.FinNoPago != null && Object2.FinNoPago != null)
			{
				if (Object1.FinNoPago != Object2.FinNoPago)
					_equals = false;
			}
			else if (Object1.FinNoPago == null ^ Object2.FinNoPago == null)
			{
				_equals = false;
			}
			// Non-nullable columns are compared directly. Related collections, custom fields and
			// state are not part of equality.
			if (Object1.VencimientoNatural != Object2.VencimientoNatural)
				_equals = false;
			if (Object1.IdSysObject != Object2.IdSysObject)
				_equals = false;
			if (Object1.RequiereCuentaBancaria != Object2.RequiereCuentaBancaria)
				_equals = false;
			if (Object1.PermiteCuentaPropia != Object2.PermiteCuentaPropia)
				_equals = false;
			return _equals;
		}

		#endregion
		
		#region Localizable Support (ISite) 
		private ISite _site = null;
		
		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		/// <value>An <see cref="ISite"/> that represents the <see cref="IComponent.Site"/> that is implemented by this instance.</value>
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public ISite Site 
		{
			get
			{
				return this._site;
			}
		
			set
			{
				this._site = value;	
			}
		}
		#endregion
			
		#region Disposable Support
		[field: NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Performs additional custom processes before releasing unmanaged resources.
		/// </summary>
		/// <remarks>
		/// Releases all unmanaged resources.
		/// </remarks>
		public virtual void Dispose()
		{
			// The parent link is cut before Disposed is raised, so handlers see an entity that no
			// longer belongs to a list.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		} 
	
		/// <summary>
		/// Performs additional custom processes when releasing unmanaged resources.
		/// </summary>
		/// <remarks>
		/// Releases all unmanaged resources.
		/// <param name="disposing">when disposing, also call the base class dispose</param>
		/// </remarks>
		protected virtual void Dispose(bool disposing)
		{
			// The Disposed event fires only on the explicit path. The false path raises nothing.
			if (disposing)
			{
				if(this.Disposed != null )
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region ECM PrimaryKey and deep loading
	
		/// <summary>
		/// EntityId on Base class.
		/// </summary>
		[XmlIgnore]
		public virtual FormaPagosKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					// The key is created lazily and bound to this entity, so a read of EntityId
					// before IdFormaPago is assigned still returns a key. Later IdFormaPago
					// assignments write through to that same instance.
					this._entityId = new FormaPagosKey(this);
				}
	
				return this._entityId;			
			}
			set 
			{ 
				// The key is pointed back at this entity before it is stored, so a key moved from
				// another instance follows this one.
				if (value != null)
				{
					value.Entity = this;
				}
	
				this._entityId = value; 			
			}
		}
		
		private FormaPagosKey _entityId;
		#endregion
		
		#region Binding Helper Methods and Properties
		
		/// <summary>
		/// Gets or sets the entity data current operating state.
		/// </summary>
    	[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			// The state lives inside the data object, so swapping entityData in CancelEdit or
			// CancelChanges also restores the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// This is a hint for the data tracking key.
		/// </summary>
    	[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{
				// The key is built once from IdFormaPago and cached. For the identifier "30D", it
				// becomes "FormaPagos|30D". Changing IdFormaPago afterwards does not rebuild it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("FormaPagos")
					.Append("|").Append( IdFormaPago.ToString() ).ToString();
			
				return this.entityTrackingKey; 
			}
			// A null assignment is ignored, so the cached key can be replaced but not cleared
			// through this setter.
			set { if (value != null) this.entityTrackingKey = value; }
		}

		/// <summary>
		/// Gets the original data of the entity.
		/// </summary>
		[Browsable(false)]
		public FormaPagosEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether the entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion Binding Helper Methods and Properties
		
		#region System.Object Properties
		
		/// <summary>
		/// Provides a string representation of the entity.
		/// </summary>
		public override string ToString()
		{
			// Index 13 is the line break placed between fields, and index 14 is the runtime type
			// shown first. Nullable columns print as empty text when they have no value.
			return String.Format(CultureInfo.InvariantCulture, "{14}{13}- IdFormaPago: {0}{13}- DescripcionFormaPago: {1}{13}- NumeroPagos: {2}{13}- DiasPrimerPago: {3}{13}- DiasSiguientesPagos: {4}{13}- DiaPago1: {5}{13}- DiaPago2: {6}{13}- InicioNoPago: {7}{13}- FinNoPago: {8}{13}- VencimientoNatural: {9}{13}- IdSysObject: {10}{13}- RequiereCuentaBancaria: {11}{13}- PermiteCuentaPropia: {12}{13}", this.IdFormaPago, this.DescripcionFormaPago == null ? String.Empty : this.DescripcionFormaPago.ToString(), this.NumeroPagos == null ? String.Empty : this.NumeroPagos.ToString(), this.DiasPrimerPago == null ? String.Empty : this.DiasPrimerPago.ToString(), this.DiasSiguientesPagos == null ? String.Empty : this.DiasSiguientesPagos.ToString(), this.DiaPago1 == null ? String.Empty : this.DiaPago1.ToString(), this.DiaPago2 == null ? String.Empty : this.DiaPago2.ToString(), this.InicioNoPago == null ? String.Empty : this.InicioNoPago.ToString(), this.FinNoPago == null ? String.Empty : this.FinNoPago.ToString(), this.VencimientoNatural, this.IdSysObject, this.RequiereCuentaBancaria, this.PermiteCuentaPropia, Environment.NewLine, this.GetType());
		}
		#endregion
		
		#region Events

        /// <summary>
        /// Raises the <see cref="ColumnChanging" /> event. 
        /// </summary>
        /// <param name="column">The Column that is changing.</param>
		public virtual void OnColumnChanging(FormaPagosColumn column)
		{
			// These overloads report a null value to handlers, so listeners must not rely on the
			// value when the column alone is raised.
			this.OnColumnChanging(column, null);
		}
	
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event. 
		/// </summary>
		/// <param name="column">The Column that has changed.</param>
		public virtual void OnColumnChanged(FormaPagosColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event. 
		/// </summary>
		/// <param name="column">The Column that is changing.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanging(FormaPagosColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				FormaPagosEventHandler handler = ColumnChanging;
				if(handler != null)
					handler(this, new FormaPagosEventArgs(column, value));
			}
		}
	
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event. 
		/// </summary>
		/// <param name="column">The Column that has changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(FormaPagosColumn column, object value)
		{
			// Parent notification happens only when events are not suppressed, so Copy and other
			// suppressed work never reach the parent list.
			if (!SuppressEntityEvents)
			{
				FormaPagosEventHandler handler = ColumnChanged;
				if(handler != null)
					handler(this, new FormaPagosEventArgs(column, value));
				
				OnEntityChanged();
			}
		}
		#endregion
		
		#region Definition
		/// <summary>
		/// Holds the column values and related collections of the entity.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable()]
		public class FormaPagosEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary />
			public System.String IdFormaPago;
			/// <summary />
			public System.String OriginalIdFormaPago;
			/// <summary />
			private TList<PedidosCompra> _pedidosCompraIdFormaPago;
			/// <summary />
			private TList<Pedidos> _pedidosIdFormaPago;
			/// <summary />
			private TList<Ofertas> _ofertasIdFormaPago;
			/// <summary />
			private TList<Proveedor> _proveedorIdFormaPago;
			/// <summary />
			private TList<FacturacionContrato> _facturacionContratoIdFormaPago;
			/// <summary />
			private TList<Facturas> _facturasIdFormaPago;
			/// <summary />
			private TList<AlbaranCompra> _albaranCompraIdFormaPago;
			/// <summary />
			private TList<Albaranes> _albaranesIdFormaPago;
			/// <summary />
			private TList<FacturacionContratoCompra> _facturacionContratoCompraIdFormaPago;
			/// <summary />
			private TList<FacturacionOferta> _facturacionOfertaIdFormaPago;
			/// <summary />
			private TList<FacturaCompra> _facturaCompraIdFormaPago;
			/// <summary />
			private TList<ContratosCompra> _contratosCompraIdFormaPago;
			/// <summary />
			private TList<Clientes> _clientesIdFormaPago;
			/// <summary />
			private TList<GastoEmpleado> _gastoEmpleadoIdFormaPago;
			/// <summary />
			private TList<Contratos> _contratosIdFormaPago;
			#endregion
			
			#region Source Based Property Collections
			/// <summary>
			/// Represents the collection of PedidosCompra objects for the one to many relationship FK_PedidosCompra_FormaPagos.
			/// </summary>
			public TList<PedidosCompra> PedidosCompraCollection
			{
				// The list is created on first read, so callers never get null. As a side effect,
				// a read turns a missing list into an empty one.
				get
				{
					if(this._pedidosCompraIdFormaPago == null)
					{
						this._pedidosCompraIdFormaPago = new TList<PedidosCompra>();
					}
					return this._pedidosCompraIdFormaPago;
				}
			
				set { this._pedidosCompraIdFormaPago = value; }
			}
			
			/// <summary>
			/// Represents the collection of Pedidos objects for the one to many relationship FK_Pedidos_FormaPagos.
			/// </summary>
			public TList<Pedidos> PedidosCollection
			{
				get
				{
					if(this._pedidosIdFormaPago == null)
					{
						this._pedidosIdFormaPago = new TList<Pedidos>();
					}
					return this._pedidosIdFormaPago;
				}
			
				set { this._pedidosIdFormaPago = value; }
			}
			
			/// <summary>
			/// Represents the collection of Ofertas objects for the one to many relationship FK_Ofertas_FormaPagos.
			/// </summary>
			public TList<Ofertas> OfertasCollection
			{
				get
				{
					if(this._ofertasIdFormaPago == null)
					{
						this._ofertasIdFormaPago = new TList<Ofertas>();
					}
					return this._ofertasIdFormaPago;
				}
			
				set { this._ofertasIdFormaPago = value; }
			}
			
			/// <summary>
			/// Represents the collection of Proveedor objects for the one to many relationship FK_Proveedor_FormasPago.
			/// </summary>
			public TList<Proveedor> ProveedorCollection
			{
				get
				{
					if(this._proveedorIdFormaPago == null)
					{
						this._proveedorIdFormaPago = new TList<Proveedor>();
					}
					return this._proveedorIdFormaPago;
				}
			
				set { this._proveedorIdFormaPago = value; }
			}
			
			/// <summary>
			/// Represents the collection of FacturacionContrato objects for the one to many relationship FK_FacturacionContratos_FormaPagos.
			/// </summary>
			public TList<FacturacionContrato> FacturacionContratoCollection
			{
				get
				{
					if(this._facturacionContratoIdFormaPago == null)
					{
						this._facturacionContratoIdFormaPago = new TList<FacturacionContrato>();
					}
					return this._facturacionContratoIdFormaPago;
				}
			
				set { this._facturacionContratoIdFormaPago = value; }
			}
			
			/// <summary>
			/// Represents the collection of Facturas objects for the one to many relationship FK_Facturas_FormaPagos.
			/// </summary>
			public TList<Facturas> FacturasCollection
			{
				get
				{
					if(this._facturasIdFormaPago == null)
					{
						this._facturasIdFormaPago = new TList<Facturas>();
					}
					return this._facturasIdFormaPago;
				}
			
				set { this._facturasIdFormaPago = value; }
			}
			
			/// <summary>
			/// Represents the collection of AlbaranCompra objects for the one to many relationship FK_AlbaranCompra_FormaPagos.
			/// </summary>
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					if(this._albaranCompraIdFormaPago == null)
					{
						this._albaranCompraIdFormaPago = new TList<AlbaranCompra>();
					}
					return this._albaranCompraIdFormaPago;
				}
			
				set { this._albaranCompraIdFormaPago = value; }
			}
			
			/// <summary>
			/// Represents the collection of Albaranes objects for the one to many relationship FK_Albaranes_FormaPagos.
			/// </summary>
			public TList<Albaranes> AlbaranesCollection
			{
				get
				{
					if(this._albaranesIdFormaPago == null)
					{
						this._albaranesIdFormaPago = new TList<Albaranes>();
					}
					return this._albaranesIdFormaPago;
				}
			
				set { this._albaranesIdFormaPago = value; }
			}
			
			/// <summary>
			/// Represents the collection of FacturacionContratoCompra objects for the one to many relationship FK_FacturacionContratoCompra_FormaPagos.
			/// </summary>
			public TList<FacturacionContratoCompra> FacturacionContratoCompraCollection
			{
				get
				{
					if(this._facturacionContratoCompraIdFormaPago == null)
					{
						this._facturacionContratoCompraIdFormaPago = new TList<FacturacionContratoCompra>();
					}
					return this._facturacionContratoCompraIdFormaPago;
				}
			
				set { this._facturacionContratoCompraIdFormaPago = value; }
			}
			
			/// <summary>
			/// Represents the collection of FacturacionOferta objects for the one to many relationship FK_FacturacionOferta_FormaPagos.
			/// </summary>
			public TList<FacturacionOferta> FacturacionOfertaCollection
			{
				get
				{
					if(this._facturacionOfertaIdFormaPago == null)
					{
						this._facturacionOfertaIdFormaPago = new TList<FacturacionOferta>();
					}
					return this._facturacionOfertaIdFormaPago;
				}
			
				set { this._facturacionOfertaIdFormaPago = value; }
			}
			
			/// <summary>
			/// Represents the collection of FacturaCompra objects for the one to many relationship FK_FacturaCompra_FormaPagos.
			/// </summary>
			public TList<FacturaCompra> FacturaCompraCollection
			{
				get
				{
					if(this._facturaCompraIdFormaPago == null)
					{
						this._facturaCompraIdFormaPago = new TList<FacturaCompra>();
					}
					return this._facturaCompraIdFormaPago;
				}
			
				set { this._facturaCompraIdFormaPago = value; }
			}
			
			/// <summary>
			/// Represents the collection of ContratosCompra objects for the one to many relationship FK_ContratosCompra_FormaPagos.
			/// </summary>
			public TList<ContratosCompra> ContratosCompraCollection
			{
				get
				{
					if(this._contratosCompraIdFormaPago == null)
					{
						this._contratosCompraIdFormaPago = new TList<ContratosCompra>();
					}
					return this._contratosCompraIdFormaPago;
				}
			
				set { this._contratosCompraIdFormaPago = value; }
			}
			
			/// <summary>
			/// Represents the collection of Clientes objects for the one to many relationship FK_Clientes_FormaPagos.
			/// </summary>
			public TList<Clientes> ClientesCollection
			{
				get
				{
					if(this._clientesIdFormaPago == null)
					{
						this._clientesIdFormaPago = new TList<Clientes>();
					}
					return this._clientesIdFormaPago;
				}
			
				set { this._clientesIdFormaPago = value; }
			}
			
			/// <summary>
			/// Represents the collection of GastoEmpleado objects for the one to many relationship FK_GastoEmpleado_FormaPagos.
			/// </summary>
			public TList<GastoEmpleado> GastoEmpleadoCollection
			{
				get
				{
					if(this._gastoEmpleadoIdFormaPago == null)
					{
						this._gastoEmpleadoIdFormaPago = new TList<GastoEmpleado>();
					}
					return this._gastoEmpleadoIdFormaPago;
				}
			
				set { this._gastoEmpleadoIdFormaPago = value; }
			}
			
			/// <summary>
			/// Represents the collection of Contratos objects for the one to many relationship FK_Contratos_FormasPago.
			/// </summary>
			public TList<Contratos> ContratosCollection
			{
				get
				{
					if(this._contratosIdFormaPago == null)
					{
						this._contratosIdFormaPago = new TList<Contratos>();
					}
					return this._contratosIdFormaPago;
				}
			
				set { this._contratosIdFormaPago = value; }
			}
			#endregion

			#region String Property Definitions
			/// <summary />
			public System.String DescripcionFormaPago = null;
			#endregion
			
			#region Entity State
			/// <summary>
			/// Gets or sets the current state of the entity data.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			/// <summary />
			private EntityState currentEntityState = EntityState.Added;
			
			#endregion
		
			#region Nullable Property Definitions
			/// <summary />
			public System.Nullable<System.Int32> NumeroPagos = null;
			/// <summary />
			public System.Nullable<System.Int32> DiasPrimerPago = null;
			/// <summary />
			public System.Nullable<System.Int32> DiasSiguientesPagos = null;
			/// <summary />
			public System.Nullable<System.Int32> DiaPago1 = null;
			/// <summary />
			public System.Nullable<System.Int32> DiaPago2 = null;
			/// <summary />
			public System.Nullable<System.DateTime> InicioNoPago = null;
			/// <summary />
			public System.Nullable<System.DateTime> FinNoPago = null;
			#endregion
			
			#region Value Property Definitions
			/// <summary />
			public System.Boolean VencimientoNatural = (bool) false;
			/// <summary />
			public System.Int64 IdSysObject = (long) 0;
			/// <summary />
			public System.Boolean RequiereCuentaBancaria = (bool) false;
			/// <summary />
			public System.Boolean PermiteCuentaPropia = (bool) false;
			#endregion	
			
			#region Clone Method
			/// <summary>
			/// Creates a deep copy of this instance.
			/// </summary>
			/// <returns>A deep copy of this instance.</returns>
			/// <remarks>Interface <c>ICloneable</c> implementation</remarks>
			public object Clone()
			{
			
				FormaPagosEntityData _tmp = new FormaPagosEntityData();
				_tmp.IdFormaPago = this.IdFormaPago;
				_tmp.OriginalIdFormaPago = this.OriginalIdFormaPago;
				_tmp.DescripcionFormaPago = this.DescripcionFormaPago;
				_tmp.NumeroPagos = this.NumeroPagos;
				_tmp.DiasPrimerPago = this.DiasPrimerPago;
				_tmp.DiasSiguientesPagos = this.DiasSiguientesPagos;
				_tmp.DiaPago1 = this.DiaPago1;
				_tmp.DiaPago2 = this.DiaPago2;
				_tmp.InicioNoPago = this.InicioNoPago;
				_tmp.FinNoPago = this.FinNoPago;
				_tmp.VencimientoNatural = this.VencimientoNatural;
				_tmp.IdSysObject = this.IdSysObject;
				_tmp.RequiereCuentaBancaria = this.RequiereCuentaBancaria;
				_tmp.PermiteCuentaPropia = this.PermiteCuentaPropia;

				// Only collections that already exist are cloned, checked through the fields
				// rather than the getters. A collection never loaded stays unallocated in the
				// clone instead of being created here.
				if (_pedidosCompraIdFormaPago != null)
					_tmp.PedidosCompraCollection = (TList<PedidosCompra>)FormaPagosBase.MakeCopyOf(PedidosCompraCollection);

				if (_pedidosIdFormaPago != null)
					_tmp.PedidosCollection = (TList<Pedidos>)FormaPagosBase.MakeCopyOf(PedidosCollection);

				if (_ofertasIdFormaPago != null)
					_tmp.OfertasCollection = (TList<Ofertas>)FormaPagosBase.MakeCopyOf(OfertasCollection);

				if (_proveedorIdFormaPago != null)
					_tmp.ProveedorCollection = (TList<Proveedor>)FormaPagosBase.MakeCopyOf(ProveedorCollection);

				if (_facturacionContratoIdFormaPago != null)
					_tmp.FacturacionContratoCollection = (TList<FacturacionContrato>)FormaPagosBase.MakeCopyOf(FacturacionContratoCollection);

				if (_facturasIdFormaPago != null)
					_tmp.FacturasCollection = (TList<Facturas>)FormaPagosBase.MakeCopyOf(FacturasCollection);

				if (_albaranCompraIdFormaPago != null)
					_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>)FormaPagosBase.MakeCopyOf(AlbaranCompraCollection);

				if (_albaranesIdFormaPago != null)
					_tmp.AlbaranesCollection = (TList<Albaranes>)FormaPagosBase.MakeCopyOf(AlbaranesCollection);

				if (_facturacionContratoCompraIdFormaPago != null)
					_tmp.FacturacionContratoCompraCollection = (TList<FacturacionContratoCompra>)FormaPagosBase.MakeCopyOf(FacturacionContratoCompraCollection);

				if (_facturacionOfertaIdFormaPago != null)
					_tmp.FacturacionOfertaCollection = (TList<FacturacionOferta>)FormaPagosBase.MakeCopyOf(FacturacionOfertaCollection);

				if (_facturaCompraIdFormaPago != null)
					_tmp.FacturaCompraCollection = (TList<FacturaCompra>)FormaPagosBase.MakeCopyOf(FacturaCompraCollection);

				if (_contratosCompraIdFormaPago != null)
					_tmp.ContratosCompraCollection = (TList<ContratosCompra>)FormaPagosBase.MakeCopyOf(ContratosCompraCollection);

				if (_clientesIdFormaPago != null)
					_tmp.ClientesCollection = (TList<Clientes>)FormaPagosBase.MakeCopyOf(ClientesCollection);

				if (_gastoEmpleadoIdFormaPago != null)
					_tmp.GastoEmpleadoCollection = (TList<GastoEmpleado>)FormaPagosBase.MakeCopyOf(GastoEmpleadoCollection);

				if (_contratosIdFormaPago != null)
					_tmp.ContratosCollection = (TList<Contratos>)FormaPagosBase.MakeCopyOf(ContratosCollection);

				// The state is copied so that a rollback to this clone restores the state along
				// with the values.
				_tmp.EntityState = this.EntityState;
	            return _tmp;
			}
			/// <summary>
			/// Create a deep copy of this instance; but only create a new reference if one does not exist in the <paramref name="existingCopies"/> collection
			/// </summary>
			/// <param name="existingCopies"></param>
			/// <returns></returns>
			public object Clone(IDictionary existingCopies)
			{
				// Unlike the other Clone, this one reads every collection getter, so empty lists
				// are created on the source and on the copy even for collections that were never
				// loaded.
				if (existingCopies == null) existingCopies = new Hashtable();
			
				FormaPagosEntityData _tmp = new FormaPagosEntityData();
				_tmp.IdFormaPago = this.IdFormaPago;
				_tmp.OriginalIdFormaPago = this.OriginalIdFormaPago;
				_tmp.DescripcionFormaPago = this.DescripcionFormaPago;
				_tmp.NumeroPagos = this.NumeroPagos;
				_tmp.DiasPrimerPago = this.DiasPrimerPago;
				_tmp.DiasSiguientesPagos = this.DiasSiguientesPagos;
				_tmp.DiaPago1 = this.DiaPago1;
				_tmp.DiaPago2 = this.DiaPago2;
				_tmp.InicioNoPago = this.InicioNoPago;
				_tmp.FinNoPago = this.FinNoPago;
				_tmp.VencimientoNatural = this.VencimientoNatural;
				_tmp.IdSysObject = this.IdSysObject;
				_tmp.RequiereCuentaBancaria = this.RequiereCuentaBancaria;
				_tmp.PermiteCuentaPropia = this.PermiteCuentaPropia;

				// The copy dictionary is passed through so entities shared between collections map
				// to one copy each.
				_tmp.PedidosCompraCollection = (TList<PedidosCompra>)FormaPagosBase.MakeCopyOf(PedidosCompraCollection, existingCopies);
				_tmp.PedidosCollection = (TList<Pedidos>)FormaPagosBase.MakeCopyOf(PedidosCollection, existingCopies);
				_tmp.OfertasCollection = (TList<Ofertas>)FormaPagosBase.MakeCopyOf(OfertasCollection, existingCopies);
				_tmp.ProveedorCollection = (TList<Proveedor>)FormaPagosBase.MakeCopyOf(ProveedorCollection, existingCopies);
				_tmp.FacturacionContratoCollection = (TList<FacturacionContrato>)FormaPagosBase.MakeCopyOf(FacturacionContratoCollection, existingCopies);
				_tmp.FacturasCollection = (TList<Facturas>)FormaPagosBase.MakeCopyOf(FacturasCollection, existingCopies);
				_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>)FormaPagosBase.MakeCopyOf(AlbaranCompraCollection, existingCopies);
				_tmp.AlbaranesCollection = (TList<Albaranes>)FormaPagosBase.MakeCopyOf(AlbaranesCollection, existingCopies);
				_tmp.FacturacionContratoCompraCollection = (TList<FacturacionContratoCompra>)FormaPagosBase.MakeCopyOf(FacturacionContratoCompraCollection, existingCopies);
				_tmp.FacturacionOfertaCollection = (TList<FacturacionOferta>)FormaPagosBase.MakeCopyOf(FacturacionOfertaCollection, existingCopies);
				_tmp.FacturaCompraCollection = (TList<FacturaCompra>)FormaPagosBase.MakeCopyOf(FacturaCompraCollection, existingCopies);
				_tmp.ContratosCompraCollection = (TList<ContratosCompra>)FormaPagosBase.MakeCopyOf(ContratosCompraCollection, existingCopies);
				_tmp.ClientesCollection = (TList<Clientes>)FormaPagosBase.MakeCopyOf(ClientesCollection, existingCopies);
				_tmp.GastoEmpleadoCollection = (TList<GastoEmpleado>)FormaPagosBase.MakeCopyOf(GastoEmpleadoCollection, existingCopies);
				_tmp.ContratosCollection = (TList<Contratos>)FormaPagosBase.MakeCopyOf(ContratosCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
		}
		#endregion
	}
}
