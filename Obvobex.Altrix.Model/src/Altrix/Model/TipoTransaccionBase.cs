#region Using Directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Text;
using Obvobex.Altrix.Model.Validation;
using System.Data.SqlClient;
using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{
	#region TipoTransaccionColumn Enum

	/// <summary>
	/// Enumerate the TipoTransaccion columns.
	/// </summary>
	public enum TipoTransaccionColumn : int
	{
		/// <summary>
		/// IdTipoTransaccion : 
		/// </summary>
		IdTipoTransaccion,
		/// <summary>
		/// TipoTransaccion : 
		/// </summary>
		TipoTransaccion,
		/// <summary>
		/// TipoFactura : 
		/// </summary>
		TipoFactura
	}//End enum

	#endregion TipoTransaccionColumn Enum
	
	#region TipoTransaccionBase Class
	/// <summary>
	/// This class is the base class for any <see cref="TipoTransaccionBase"/> implementation.
	/// It exposes events for every property change within the inherited instances.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class TipoTransaccionBase : EntityBase, ITipoTransaccion, IEntityId<TipoTransaccionKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region TipoTransaccionEntityData Inner Class
		/// <summary> 
		/// This class holds all the current property data for the <see cref="TipoTransaccion"/> class.
		/// This is wrapped in one member to enable fast cloning of the object.
		/// Consumers should not reference this class or any of its members.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable()]
		public class TipoTransaccionEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// Current <see cref="EntityState"/> for the <see cref="TipoTransaccion"/> instance.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// IdTipoTransaccion
			/// </summary>
			public int IdTipoTransaccion;
			/// <summary>
			/// IdTipoTransaccion
			/// </summary>
			public int OriginalIdTipoTransaccion;
			/// <summary>
			/// TipoTransaccion
			/// </summary>
			public string TipoTransaccion = string.Empty;
			/// <summary>
			/// TipoFactura
			/// </summary>
			public int? TipoFactura = null;
		
	
		
			private TList<ContratosCompra> _contratosCompraIdTipoTransaccion;
		
		
			private TList<Proveedor> _proveedorIdTipoTransaccion;
		
		
			private TList<AlbaranCompra> _albaranCompraIdTipoTransaccion;
		
		
			private TList<FacturaCompra> _facturaCompraIdTipoTransaccion;
		
		
			private TList<Albaranes> _albaranesIdTipoTransaccion;
		
		
			private TList<Facturas> _facturasIdTipoTransaccion;
		
		
			private TList<PedidosCompra> _pedidosCompraIdTipoTransaccion;
		
		
			private TList<Pedidos> _pedidosIdTipoTransaccion;
		
		
			private TList<Clientes> _clientesIdTipoTransaccion;
		
		
			private TList<Contratos> _contratosIdTipoTransaccion;
		
		#endregion

			
			#region Source Tables Properties			
		
			/// <summary>
			/// Gets or sets the ContratosCompraCollection collection that is related to this Tipo Transaccion.
			/// </summary> 
			public TList<ContratosCompra> ContratosCompraCollection
			{
				get
				{
					if (_contratosCompraIdTipoTransaccion == null)
					{
						_contratosCompraIdTipoTransaccion = new TList<ContratosCompra>();
					}
				
					return _contratosCompraIdTipoTransaccion;
				}
				set { _contratosCompraIdTipoTransaccion = value; }
			}
		
			/// <summary>
			/// Gets or sets the ProveedorCollection collection that is related to this Tipo Transaccion.
			/// </summary> 
			public TList<Proveedor> ProveedorCollection
			{
				get
				{
					if (_proveedorIdTipoTransaccion == null)
					{
						_proveedorIdTipoTransaccion = new TList<Proveedor>();
					}
				
					return _proveedorIdTipoTransaccion;
				}
				set { _proveedorIdTipoTransaccion = value; }
			}
		
			/// <summary>
			/// Gets or sets the AlbaranCompraCollection collection that is related to this Tipo Transaccion.
			/// </summary> 
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					if (_albaranCompraIdTipoTransaccion == null)
					{
						_albaranCompraIdTipoTransaccion = new TList<AlbaranCompra>();
					}
				
					return _albaranCompraIdTipoTransaccion;
				}
				set { _albaranCompraIdTipoTransaccion = value; }
			}
		
			/// <summary>
			/// Gets or sets the FacturaCompraCollection collection that is related to this Tipo Transaccion.
			/// </summary> 
			public TList<FacturaCompra> FacturaCompraCollection
			{
				get
				{
					if (_facturaCompraIdTipoTransaccion == null)
					{
						_facturaCompraIdTipoTransaccion = new TList<FacturaCompra>();
					}
				
					return _facturaCompraIdTipoTransaccion;
				}
				set { _facturaCompraIdTipoTransaccion = value; }
			}
		
			/// <summary>
			/// Gets or sets the AlbaranesCollection collection that is related to this Tipo Transaccion.
			/// </summary> 
			public TList<Albaranes> AlbaranesCollection
			{
				get
				{
					if (_albaranesIdTipoTransaccion == null)
					{
						_albaranesIdTipoTransaccion = new TList<Albaranes>();
					}
				
					return _albaranesIdTipoTransaccion;
				}
				set { _albaranesIdTipoTransaccion = value; }
			}
		
			/// <summary>
			/// Gets or sets the FacturasCollection collection that is related to this Tipo Transaccion.
			/// </summary> 
			public TList<Facturas> FacturasCollection
			{
				get
				{
					if (_facturasIdTipoTransaccion == null)
					{
						_facturasIdTipoTransaccion = new TList<Facturas>();
					}
				
					return _facturasIdTipoTransaccion;
				}
				set { _facturasIdTipoTransaccion = value; }
			}
		
			/// <summary>
			/// Gets or sets the PedidosCompraCollection collection that is related to this Tipo Transaccion.
			/// </summary> 
			public TList<PedidosCompra> PedidosCompraCollection
			{
				get
				{
					if (_pedidosCompraIdTipoTransaccion == null)
					{
						_pedidosCompraIdTipoTransaccion = new TList<PedidosCompra>();
					}
				
					return _pedidosCompraIdTipoTransaccion;
				}
				set { _pedidosCompraIdTipoTransaccion = value; }
			}
		
			/// <summary>
			/// Gets or sets the PedidosCollection collection that is related to this Tipo Transaccion.
			/// </summary> 
			public TList<Pedidos> PedidosCollection
			{
				get
				{
					if (_pedidosIdTipoTransaccion == null)
					{
						_pedidosIdTipoTransaccion = new TList<Pedidos>();
					}
				
					return _pedidosIdTipoTransaccion;
				}
				set { _pedidosIdTipoTransaccion = value; }
			}
		
			/// <summary>
			/// Gets or sets the ClientesCollection collection that is related to this Tipo Transaccion.
			/// </summary> 
			public TList<Clientes> ClientesCollection
			{
				get
				{
					if (_clientesIdTipoTransaccion == null)
					{
						_clientesIdTipoTransaccion = new TList<Clientes>();
					}
				
					return _clientesIdTipoTransaccion;
				}
				set { _clientesIdTipoTransaccion = value; }
			}
		
			/// <summary>
			/// Gets or sets the ContratosCollection collection that is related to this Tipo Transaccion.
			/// </summary> 
			public TList<Contratos> ContratosCollection
			{
				get
				{
					if (_contratosIdTipoTransaccion == null)
					{
						_contratosIdTipoTransaccion = new TList<Contratos>();
					}
				
					return _contratosIdTipoTransaccion;
				}
				set { _contratosIdTipoTransaccion = value; }
			}
		
			#endregion

			#region ICloneable Members

			/// <summary>
			/// Creates and returns a copy of the current instance.
			/// </summary>
			/// <returns>A copy of the current instance.</returns>
			public object Clone()
			{
				TipoTransaccionEntityData _tmp = new TipoTransaccionEntityData();
				_tmp.IdTipoTransaccion = this.IdTipoTransaccion;
				_tmp.OriginalIdTipoTransaccion = this.OriginalIdTipoTransaccion;
				_tmp.TipoTransaccion = this.TipoTransaccion;
				_tmp.TipoFactura = this.TipoFactura;
				if (this._contratosCompraIdTipoTransaccion != null)
				{
					_tmp.ContratosCompraCollection = (TList<ContratosCompra>) TipoTransaccionBase.MakeCopyOf(this.ContratosCompraCollection);
				}
				if (this._proveedorIdTipoTransaccion != null)
				{
					_tmp.ProveedorCollection = (TList<Proveedor>) TipoTransaccionBase.MakeCopyOf(this.ProveedorCollection);
				}
				if (this._albaranCompraIdTipoTransaccion != null)
				{
					_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>) TipoTransaccionBase.MakeCopyOf(this.AlbaranCompraCollection);
				}
				if (this._facturaCompraIdTipoTransaccion != null)
				{
					_tmp.FacturaCompraCollection = (TList<FacturaCompra>) TipoTransaccionBase.MakeCopyOf(this.FacturaCompraCollection);
				}
				if (this._albaranesIdTipoTransaccion != null)
				{
					_tmp.AlbaranesCollection = (TList<Albaranes>) TipoTransaccionBase.MakeCopyOf(this.AlbaranesCollection);
				}
				if (this._facturasIdTipoTransaccion != null)
				{
					_tmp.FacturasCollection = (TList<Facturas>) TipoTransaccionBase.MakeCopyOf(this.FacturasCollection);
				}
				if (this._pedidosCompraIdTipoTransaccion != null)
				{
					_tmp.PedidosCompraCollection = (TList<PedidosCompra>) TipoTransaccionBase.MakeCopyOf(this.PedidosCompraCollection);
				}
				if (this._pedidosIdTipoTransaccion != null)
				{
					_tmp.PedidosCollection = (TList<Pedidos>) TipoTransaccionBase.MakeCopyOf(this.PedidosCollection);
				}
				if (this._clientesIdTipoTransaccion != null)
				{
					_tmp.ClientesCollection = (TList<Clientes>) TipoTransaccionBase.MakeCopyOf(this.ClientesCollection);
				}
				if (this._contratosIdTipoTransaccion != null)
				{
					_tmp.ContratosCollection = (TList<Contratos>) TipoTransaccionBase.MakeCopyOf(this.ContratosCollection);
				}
				
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Creates and returns a copy of the current instance, reusing the copies already made.
			/// </summary>
			/// <returns>A copy of the current instance.</returns>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				TipoTransaccionEntityData _tmp = new TipoTransaccionEntityData();
				_tmp.IdTipoTransaccion = this.IdTipoTransaccion;
				_tmp.OriginalIdTipoTransaccion = this.OriginalIdTipoTransaccion;
				_tmp.TipoTransaccion = this.TipoTransaccion;
				_tmp.TipoFactura = this.TipoFactura;
				_tmp.ContratosCompraCollection = (TList<ContratosCompra>) TipoTransaccionBase.MakeCopyOf(this.ContratosCompraCollection, existingCopies);
				_tmp.ProveedorCollection = (TList<Proveedor>) TipoTransaccionBase.MakeCopyOf(this.ProveedorCollection, existingCopies);
				_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>) TipoTransaccionBase.MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
				_tmp.FacturaCompraCollection = (TList<FacturaCompra>) TipoTransaccionBase.MakeCopyOf(this.FacturaCompraCollection, existingCopies);
				_tmp.AlbaranesCollection = (TList<Albaranes>) TipoTransaccionBase.MakeCopyOf(this.AlbaranesCollection, existingCopies);
				_tmp.FacturasCollection = (TList<Facturas>) TipoTransaccionBase.MakeCopyOf(this.FacturasCollection, existingCopies);
				_tmp.PedidosCompraCollection = (TList<PedidosCompra>) TipoTransaccionBase.MakeCopyOf(this.PedidosCompraCollection, existingCopies);
				_tmp.PedidosCollection = (TList<Pedidos>) TipoTransaccionBase.MakeCopyOf(this.PedidosCollection, existingCopies);
				_tmp.ClientesCollection = (TList<Clientes>) TipoTransaccionBase.MakeCopyOf(this.ClientesCollection, existingCopies);
				_tmp.ContratosCollection = (TList<Contratos>) TipoTransaccionBase.MakeCopyOf(this.ContratosCollection, existingCopies);
				
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Gets or sets an indication something changed.
			/// </summary>
			/// <value>An <see cref="EntityState"/> instance that hold the current state of the
			/// entity.</value>
			[EditorBrowsable(EditorBrowsableState.Never),
            Browsable(false),
            XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion ICloneable Members
		}         //End Data Container Class
		#endregion		
		
		private TipoTransaccionBase.TipoTransaccionEntityData entityData;
		private TipoTransaccionBase.TipoTransaccionEntityData _originalData;
		private TipoTransaccionBase.TipoTransaccionEntityData backupData;
		/// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		private string entityTrackingKey;
		
#if !CF
        [NonSerialized]
#endif
		private TList<TipoTransaccion> parentCollection;
		private TipoTransaccionKey _entityId;
	
		/// <summary>
		/// Occurs when the value for a TipoTransaccion property is changing.
		/// </summary>
		[field:NonSerialized]
		public event TipoTransaccionEventHandler ColumnChanging;
			
		/// <summary>
		/// Occurs when the value for a TipoTransaccion property has changed.
		/// </summary>
        [field: NonSerialized]
		public event TipoTransaccionEventHandler ColumnChanged;
		private bool inTxn = false;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoTransaccionBase"/> class.
		/// </summary>
		public TipoTransaccionBase()
		{ 
			entityData = new TipoTransaccionEntityData();
			backupData = null;
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="TipoTransaccionBase"/> class.
		/// </summary>
		public TipoTransaccionBase(int _idTipoTransaccion, string _tipoTransaccion, int? _tipoFactura)
		{
			entityData = new TipoTransaccionEntityData();
			backupData = null;

			this.IdTipoTransaccion = _idTipoTransaccion;
			this.TipoTransaccion = _tipoTransaccion;
			this.TipoFactura = _tipoFactura;
		}
		
		/// <summary>
		/// 	Creates a new <see cref="TipoTransaccion"/> object.
		/// </summary>
		/// <remarks>This function is just a convenient wrapper for the <see cref="TipoTransaccion()"/> constructor.</remarks>
        public static TipoTransaccion CreateTipoTransaccion(int _idTipoTransaccion, string _tipoTransaccion, int? _tipoFactura)
		{
			TipoTransaccion newinstance = new TipoTransaccion();

			newinstance.IdTipoTransaccion = _idTipoTransaccion;
			newinstance.TipoTransaccion = _tipoTransaccion;
			newinstance.TipoFactura = _tipoFactura;
		
			return newinstance;
		}
		
		#region Public Properties
		
				
		/// <summary>
		/// 	Gets or sets the IdTipoTransaccion property. 
		///		
		/// </summary>
		/// <value>This type is int.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual int IdTipoTransaccion
		{
			get
			{
				return entityData.IdTipoTransaccion;
			}
			
			set
			{
				if (entityData.IdTipoTransaccion == value)
					return;
					
                OnColumnChanging(TipoTransaccionColumn.IdTipoTransaccion, entityData.IdTipoTransaccion);
				entityData.IdTipoTransaccion = value;
					this.EntityId.IdTipoTransaccion = value;
                if (this.EntityState == Model.EntityState.Unchanged)this.EntityState = Model.EntityState.Changed;
                OnColumnChanged(TipoTransaccionColumn.IdTipoTransaccion, entityData.IdTipoTransaccion);
				OnPropertyChanged("IdTipoTransaccion");
			}
		}
		
		/// <summary>
		/// 	Gets the original IdTipoTransaccion property.
		///		
		/// </summary>
		/// <value>This type is int.</value>
		[BrowsableAttribute(false)]
		public virtual int OriginalIdTipoTransaccion
		{
			get
			{
				return entityData.OriginalIdTipoTransaccion;
			}
			
			set
			{
				entityData.OriginalIdTipoTransaccion = value;
			}
		}
				
		/// <summary>
		/// 	Gets or sets the TipoTransaccion property. 
		///		
		/// </summary>
		/// <value>This type is nvarchar.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string TipoTransaccion
		{
			get
			{
				return entityData.TipoTransaccion;
			}
			
			set
			{
				if (entityData.TipoTransaccion == value)
					return;
					
                OnColumnChanging(TipoTransaccionColumn.TipoTransaccion, entityData.TipoTransaccion);
				entityData.TipoTransaccion = value;
                if (this.EntityState == Model.EntityState.Unchanged)this.EntityState = Model.EntityState.Changed;
                OnColumnChanged(TipoTransaccionColumn.TipoTransaccion, entityData.TipoTransaccion);
				OnPropertyChanged("TipoTransaccion");
			}
		}
				
		/// <summary>
		/// 	Gets or sets the TipoFactura property. 
		///		Maps to database column dbo.TipoTransaccion.TipoFactura
		///	
		///		Allows Nulls
		///	
		/// </summary>
		/// <value>This type is int.</value>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual int? TipoFactura
		{
			get
			{
				return entityData.TipoFactura;
			}
			
			set
			{
				if (entityData.TipoFactura == value)
					return;
					
                OnColumnChanging(TipoTransaccionColumn.TipoFactura, entityData.TipoFactura);
				entityData.TipoFactura = value;
                if (this.EntityState == Model.EntityState.Unchanged)this.EntityState = Model.EntityState.Changed;
                OnColumnChanged(TipoTransaccionColumn.TipoFactura, entityData.TipoFactura);
				OnPropertyChanged("TipoFactura");
			}
		}
		
		
				
		///<summary>
		/// Gets or sets the ContratosCompraCollection for this instance.
		///</summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<ContratosCompra> ContratosCompraCollection
		{
			get { return entityData.ContratosCompraCollection; }
			set { entityData.ContratosCompraCollection = value; }
		}
				
		///<summary>
		/// Gets or sets the ProveedorCollection for this instance.
		///</summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Proveedor> ProveedorCollection
		{
			get { return entityData.ProveedorCollection; }
			set { entityData.ProveedorCollection = value; }
		}
				
		///<summary>
		/// Gets or sets the AlbaranCompraCollection for this instance.
		///</summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get { return entityData.AlbaranCompraCollection; }
			set { entityData.AlbaranCompraCollection = value; }
		}
				
		///<summary>
		/// Gets or sets the FacturaCompraCollection for this instance.
		///</summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<FacturaCompra> FacturaCompraCollection
		{
			get { return entityData.FacturaCompraCollection; }
			set { entityData.FacturaCompraCollection = value; }
		}
				
		///<summary>
		/// Gets or sets the AlbaranesCollection for this instance.
		///</summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Albaranes> AlbaranesCollection
		{
			get { return entityData.AlbaranesCollection; }
			set { entityData.AlbaranesCollection = value; }
		}
				
		///<summary>
		/// Gets or sets the FacturasCollection for this instance.
		///</summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Facturas> FacturasCollection
		{
			get { return entityData.FacturasCollection; }
			set { entityData.FacturasCollection = value; }
		}
				
		///<summary>
		/// Gets or sets the PedidosCompraCollection for this instance.
		///</summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
			get { return entityData.PedidosCompraCollection; }
			set { entityData.PedidosCompraCollection = value; }
		}
				
		///<summary>
		/// Gets or sets the PedidosCollection for this instance.
		///</summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Pedidos> PedidosCollection
		{
			get { return entityData.PedidosCollection; }
			set { entityData.PedidosCollection = value; }
		}
				
		///<summary>
		/// Gets or sets the ClientesCollection for this instance.
		///</summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Clientes> ClientesCollection
		{
			get { return entityData.ClientesCollection; }
			set { entityData.ClientesCollection = value; }
		}
				
		///<summary>
		/// Gets or sets the ContratosCollection for this instance.
		///</summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<Contratos> ContratosCollection
		{
			get { return entityData.ContratosCollection; }
			set { entityData.ContratosCollection = value; }
		}
				
		#endregion		
		#region Validation Handling


		/// <summary>
		/// Provides access to the AddValidationRules method.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("TipoTransaccion", "Tipo Transaccion"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoTransaccion", "Tipo Transaccion", (int)150));
		    if (null != AfterAddValidationRules) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion		

		#region Source Table InfO

		/// <summary>
		/// Gets the name of the Source Table.
		/// </summary>
		[BrowsableAttribute(false), XmlIgnore()]
		public override string TableName
		{
			get
			{
				return "TipoTransaccion";
			}
		}
		
		/// <summary>
		/// Gets the column names of the Source Table.
		/// </summary>
		[BrowsableAttribute(false), XmlIgnore()]
		public override System.String[] TableColumns
		{
			get {
				return new string[]
				{
					"IdTipoTransaccion", "TipoTransaccion", "TipoFactura"				}; }
		}
			
		#endregion		
		#region CancelAddNew handling	
	
		/// <summary>
		/// CancelAddNew event of the object in BindingList that raised this event
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		
		/// <summary>
		/// Call the handler method when the event is raised in the BindingList that holds this object
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raise an event that will be handled in a custom handler in the BindingList that holds this object.<br/>
		/// Typically used to make the object to remove itself from the list when AddNew is cancelled.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (null != handler)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}


		#endregion		
		#region IEditableObject Members

		/// <summary>
		/// Called by the BindingList on AddNew()<br/>
		/// "Begins an edit on an object."<br/>
		/// Make a backup, so we can roll back all changes made to a record later.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				backupData = entityData.Clone() as TipoTransaccionEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Called by the BindingList .CancelNew() or when .Cancel() if object already in the list.<br/>
		/// Discards changes since the last <see cref="IEditableObject.BeginEdit"/> call<br/>
		/// Let the BindingList remove the object.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;
                if (this.bindingIsNew)
                {
                    if (this.parentCollection != null) this.parentCollection.Remove((TipoTransaccion)(this as TipoTransaccion));
                }
			}
		}


		/// <summary>
		/// Called by the BindingList on EndNew() or when .Cancel() when the object is new<br/>
		/// Pushes changes since last <see cref="IEditableObject.BeginEdit"/> call.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				if (this.IsDirty)
				{
                    if (this.bindingIsNew)
                    {
                        this.EntityState = Model.EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else if (this.EntityState == Model.EntityState.Unchanged) this.EntityState = Model.EntityState.Changed;
				}
				this.bindingIsNew = false;
				inTxn = false;
			}
		}

		#endregion		
		#region Parent Collection Property


        /// <summary>
        ///  Helper property that sets and returns the object that contains this element.
        /// </summary>
        [XmlIgnore()]
        [BrowsableAttribute(false)]
        public override object ParentCollection
        {
            get
            {
                return this.parentCollection;
            }
            set
            {
                this.parentCollection = value as TList<TipoTransaccion>;
            }
        }
        
		/// <summary>
		/// Raises the EntityChanged event when any property value is changed.
		/// </summary>
		private void OnEntityChanged()
		{
	        if (!SuppressEntityEvents && !inTxn && parentCollection != null)
	        {
				parentCollection.EntityChanged(this as TipoTransaccion);
			}
		}


		#endregion		
		#region Copy() Methods

		/// <summary>
		/// Creates a copy of this TipoTransaccionBase instance, copying its related collections
		/// and reusing the copies already made.
		/// </summary>
		/// <returns>A copy of this instance that can be independently updated and saved to the database.</returns>
		protected virtual TipoTransaccion Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
                existingCopies = new Hashtable();
            }
            
            
            TipoTransaccion copy = new TipoTransaccion();
            if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
				copy.SuppressEntityEvents = true;
					copy.IdTipoTransaccion = this.IdTipoTransaccion;
					copy.OriginalIdTipoTransaccion = this.OriginalIdTipoTransaccion;
					copy.TipoTransaccion = this.TipoTransaccion;
					copy.TipoFactura = this.TipoFactura;
                foreach (DictionaryEntry prop in this.CustomFields) copy.SetPropertyValue(prop.Key.ToString(), prop.Value);
				copy.ContratosCompraCollection = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollection, existingCopies);
				copy.ProveedorCollection = (TList<Proveedor>) MakeCopyOf(this.ProveedorCollection, existingCopies);
				copy.AlbaranCompraCollection = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
				copy.FacturaCompraCollection = (TList<FacturaCompra>) MakeCopyOf(this.FacturaCompraCollection, existingCopies);
				copy.AlbaranesCollection = (TList<Albaranes>) MakeCopyOf(this.AlbaranesCollection, existingCopies);
				copy.FacturasCollection = (TList<Facturas>) MakeCopyOf(this.FacturasCollection, existingCopies);
				copy.PedidosCompraCollection = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollection, existingCopies);
				copy.PedidosCollection = (TList<Pedidos>) MakeCopyOf(this.PedidosCollection, existingCopies);
				copy.ClientesCollection = (TList<Clientes>) MakeCopyOf(this.ClientesCollection, existingCopies);
				copy.ContratosCollection = (TList<Contratos>) MakeCopyOf(this.ContratosCollection, existingCopies);
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			return copy;
		}
			
		/// <summary>
		/// Creates a copy of this TipoTransaccionBase instance, copying its related collections.
		/// </summary>
		/// <returns>A copy of this instance that can be independently updated and saved to the database.</returns>
		public virtual TipoTransaccion Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Implementation for <see cref="System.ICloneable"/>.
		/// </summary>
		/// <returns>Member for member copy of this object.</returns>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Implementation for <see cref="ICloneableEx"/>.
		/// </summary>
		/// <returns>Member for member copy of this object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Copies an object through its <see cref="ICloneable"/> implementation.
		/// </summary>
		/// <returns>Member for member copy of this object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
		
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}


		/// <summary>
		/// Copies an object through its <see cref="ICloneableEx"/> or <see cref="ICloneable"/> implementation.
		/// </summary>
		/// <returns>Member for member copy of this object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
		
			if (x is ICloneableEx)
			{
			    return ((ICloneableEx)x).Clone(existingCopies);
			}
			
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		#endregion		
		#region IDataItem Clone and Paste Methods

		/// <summary>
		/// Creates a deep copy of this instance and it's
		/// sub related objects.
		/// </summary>
		/// <returns>A deeply copied <see cref="TipoTransaccion"/> instance.</returns>
		public virtual TipoTransaccion DeepCopy()
		{
			#region Shallow Copy		
			TipoTransaccion copy = EntityHelper.Clone<TipoTransaccion>(this as TipoTransaccion);

			#endregion
				
			return copy;
		} 
		#endregion
		
		/// <summary>
		/// Cancel all pending changes for this instance since last save.
		/// </summary>
		public override void CancelChanges()
		{
		    (this as System.ComponentModel.IEditableObject).CancelEdit();
			entityData = null;
			if (_originalData != null)
            {
				entityData = _originalData.Clone() as TipoTransaccionEntityData;
			}
			else
			{
				entityData = new TipoTransaccionEntityData();
			}
			
		}
		
		/// <summary>
        /// Accepts all changes made to this entity
		/// </summary>
		/// <remarks>
        /// In most conditions, you should not need to use this method.<br/>
		/// </remarks>
		public override void AcceptChanges()
        {
            base.AcceptChanges();
            _originalData = null;
			_originalData = this.entityData.Clone() as TipoTransaccionEntityData;
		}		

		/// <summary>
		/// 	Determines whether the specific <c>TipoTransaccion</c> 
		/// 	must be saved and if a backup copy is required.
		/// </summary>
		/// <param name="column">The name of the column to check.</param>
		/// <returns>
		/// 	<c>true</c> if this instance is changed; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TipoTransaccionColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case TipoTransaccionColumn.IdTipoTransaccion:	
					return entityData.IdTipoTransaccion != _originalData.IdTipoTransaccion;				
				case TipoTransaccionColumn.TipoTransaccion:	
					return entityData.TipoTransaccion != _originalData.TipoTransaccion;				
				case TipoTransaccionColumn.TipoFactura:	
					return entityData.TipoFactura != _originalData.TipoFactura;				
				default: return false;
			}
		}
		
		/// <summary>
		/// 	Determines whether this <see cref="TipoTransaccion" /> 
		///		is dirty and must be saved and if a backup copy is required.
		///	</summary>
		/// <returns>
		/// 	<c>true</c> if this instance is changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			
			result = result || (entityData.IdTipoTransaccion != _originalData.IdTipoTransaccion);
			result = result || (entityData.TipoTransaccion != _originalData.TipoTransaccion);
			result = result || (entityData.TipoFactura != _originalData.TipoFactura);
			return result;
		}
		
		#region ORIGINAL DATA METHODS    
		
		/// <summary>
		/// 	Gets the original data.
		/// </summary>
		[BrowsableAttribute(false)]
		public TipoTransaccionBase.TipoTransaccionEntityData OriginalData
		{
			get
			{
				return this._originalData;
			}
		}               
		/// <summary>
		/// 	Returns a copy of this instance with the 
		///		<see cref="TipoTransaccionBase.TipoTransaccionEntityData"/>
		///		set to its original values.
		/// </summary>
		/// <returns>A copy of this instance with the
		///		<see cref="TipoTransaccionBase.TipoTransaccionEntityData"/>
		///		set to its original values.</returns>
		public TipoTransaccion GetOriginalEntity()
		{
			if (_originalData != null)
				return CreateTipoTransaccion(_originalData.IdTipoTransaccion, _originalData.TipoTransaccion, _originalData.TipoFactura);
			else
				return (TipoTransaccion) Clone();
		}
		#endregion

		#region Comparision Implementation
		
		/// <summary>
		/// 	Overrides the Equals Method.
		/// </summary>
		/// <param name="Object1">The first object.</param>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
			if (Object1 == null || Object1 == System.DBNull.Value || !(Object1 is TipoTransaccionBase))
				return false;
			return ValueEquals(this, (TipoTransaccionBase)Object1);
		}
		
		/// <summary>
		/// 	Gets the hash code.
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return this.IdTipoTransaccion.GetHashCode() ^ 
			(this.TipoTransaccion == null ? 0 : this.TipoTransaccion.GetHashCode()) ^ 
			(!this.TipoFactura.HasValue ? string.Empty : this.TipoFactura.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Equalses the specified key.
		/// </summary>
		/// <param name="toObject">To object.</param>
		/// <returns></returns>
		public virtual bool Equals(TipoTransaccionBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// 	Values the equals.
		/// </summary>
		/// <param name="Object1">The first object.</param>
		/// <param name="Object2">The second object.</param>
		/// <returns></returns>
		public static bool ValueEquals(TipoTransaccionBase Object1, TipoTransaccionBase Object2)
		{
			#region Compare Logic
			
			if ((object)Object1 == null && (object)Object2 == null)
				return true;
			if (((object)Object1 == null) ^ ((object)Object2 == null))
				return false;
			
			bool equal = true;
			if (Object1.IdTipoTransaccion != Object2.IdTipoTransaccion)
				equal = false;
			if (Object1.TipoTransaccion != Object2.TipoTransaccion)
				equal = false;
			if (Object1.TipoFactura.HasValue && Object2.TipoFactura.HasValue)
			{
				if (Object1.TipoFactura != Object2.TipoFactura)
					equal = false;
			}
			else if (!Object1.TipoFactura.HasValue ^ !Object2.TipoFactura.HasValue)
			{
				equal = false;
			}
			return equal;
			
			#endregion
		}
		
		#endregion

		#region IComparable Members
		
		/// <summary>
		/// This method must be overridden in a subclass.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
            throw new System.NotSupportedException();
		}
		
		#endregion
				
	
		#region Component Model members
		
		private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// The Site object associated with the component.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get{ return _site;}
			
			set { _site = value; }
		}
		#endregion
		
		#region IDisposable Members

		/// <summary>
		/// Occurs when a <see cref="TipoTransaccion"/> object is disposed by a call
		/// to the <see cref="Dispose()"/> method.
		/// </summary>
		/// <seealso cref="IDisposable.Dispose()"/>
		/// <seealso cref="Dispose()"/>
        [field: NonSerialized]
		public event System.EventHandler Disposed;

		
		/// <summary>
		/// 	Dispose implementation.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			Dispose(true);
            System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// 	Called when [disposed].
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> [disposing].</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler h = Disposed;
				if(h!=null)
					h(this, EventArgs.Empty);
			}
		}

		#endregion
		
				
		#region EntityId Property
		/// <summary>
		/// Gets the EntityId for this instance.
		/// </summary>
		/// <remarks>The EntityId is typically used in Dictionaries.</remarks>
		/// <value>An TipoTransaccionKey instance</value>
		[System.Xml.Serialization.XmlIgnore]
		public virtual TipoTransaccionKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					this._entityId = new TipoTransaccionKey(this);
				}
				
				return this._entityId; 
			}
			
			set
			{ 
				if (value != null)
				{
					value.Entity = this;
				}
			
				this._entityId = value;
			}
		}
		#endregion


		#region EntityState Methods
		
		/// <summary>
		/// Gets or sets an indication something changed.
		/// </summary>
		/// <value>Returns <see cref="Model.EntityState"/> instance that hold the current state of the
		/// entity.</value>
		[XmlIgnore()]
		[BrowsableAttribute(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion
		
		#region EntityTrackingKey Property

		/// <summary>
		/// Tracks an Entity using a unique key.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TipoTransaccion").Append("|").Append( this.IdTipoTransaccion.ToString()).ToString();
				
				return this.entityTrackingKey; 
			}
			set
			{
					if (value != null)
						this.entityTrackingKey = value;
			}
		}
		#endregion

		#region IsInternal Property

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[BrowsableAttribute(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion

		#region Cascade Methods
		/// <summary>                                                   
		/// Gets the <see cref="System.String"/> Type representation of this TipoTransaccion
		/// </summary>
		/// <returns></returns>
        public override string ToString()
        {
        	return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{4}{3}- IdTipoTransaccion: {0}{3}- TipoTransaccion: {1}{3}- TipoFactura: {2}{3}", this.IdTipoTransaccion, this.TipoTransaccion, (!this.TipoFactura.HasValue ? string.Empty : this.TipoFactura.ToString()), System.Environment.NewLine, this.GetType()           );
        }    

		#endregion
		
		#region Column Changed methods (for Column-Level Change-Tracking support)
		
		/// <summary>
		/// This method is called when any column value of this instance is changing.
		/// </summary>
		/// <param name="column">The column name that is changing.</param>
		public virtual void OnColumnChanging(TipoTransaccionColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// This method is called when any column value of this instance has changed.
		/// </summary>
		/// <param name="column">The column name that has changed.</param>
		public virtual void OnColumnChanged(TipoTransaccionColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// This method is called when any column value of this instance is changing.
		/// </summary>
		/// <param name="column">The column name that is changing.</param>
		/// <param name="value">The column value</param>
		public virtual void OnColumnChanging(TipoTransaccionColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TipoTransaccionEventHandler handler = ColumnChanging;
				
				if( null != handler )
				{
					// Fire Custom Event.
					handler(this, new TipoTransaccionEventArgs(column, value));
				}
			}	
		}

		/// <summary>
		/// This method is called when any column value of this instance has been changed.
		/// </summary>
		/// <param name="column">The column name that has changed.</param>
		/// <param name="value">The column value</param>
		public virtual void OnColumnChanged(TipoTransaccionColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TipoTransaccionEventHandler handler = ColumnChanged;
				
				if( null != handler )
				{
					// Fire Custom Event.
					handler(this, new TipoTransaccionEventArgs(column, value));
				}
				OnEntityChanged();
			}	
		}
		#endregion
	}
	#endregion	
	
	#region TipoTransaccionEventArgs Class
	/// <summary>
	/// A TipoTransaccion property was changed.
	/// </summary>
	public class TipoTransaccionEventArgs : System.EventArgs
	{
		#region TipoTransaccionEventArgs Class Member Declarations
		private TipoTransaccionColumn column;
		private object value;
		#endregion
	
		#region TipoTransaccionEventArgs Class Constructors		
        /// <summary>
        /// Initializes a new instance of <c>TipoTransaccionEventArgs</c> class.
        /// </summary>
		/// <param name="column">The column.</param>
		public TipoTransaccionEventArgs(TipoTransaccionColumn column)
		{
			this.column = column;
		}
		
        /// <summary>
        /// Initializes a new instance of <c>TipoTransaccionEventArgs</c> class.
        /// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public TipoTransaccionEventArgs(TipoTransaccionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion
		#region TipoTransaccionEventArgs Class Properties
		/// <summary>
		/// Gets the type of Column that was changed.
		/// </summary>
		public TipoTransaccionColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// Gets the new value for the column.
		/// </summary>		
		public object Value
		{
			get { return this.value; }
		}
		#endregion
	}  //End Class
	#endregion
}

namespace Obvobex.Altrix.Model
{
	#region TipoTransaccionComparer
	
	/// <summary>
	/// This class is used sort and compare two <see cref="TipoTransaccion"/> instances
	/// by the column set in <see cref="WhichComparison"/>.
	/// </summary>
    public class TipoTransaccionComparer : System.Collections.Generic.IComparer<TipoTransaccion>
	{
		#region TipoTransaccionComparer Class Declarations
		private TipoTransaccionColumn whichComparison;
		#endregion
		#region SortComparer -Constructors
		/// <summary>
		/// Initializes a new instance of the TipoTransaccionComparer class.
		/// </summary>
		public TipoTransaccionComparer()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the TipoTransaccionComparer class.
		/// </summary>
		/// <param name="column">The column.</param>
		public TipoTransaccionComparer(TipoTransaccionColumn column)
		{
			this.whichComparison = column;
		}
		#endregion
		
		#region SortComparer -Methods
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="a">The first object.</param>
		/// <param name="b">The second object.</param>
		/// <returns>true if the specified objects are equal; otherwise, false.</returns>
        public bool Equals(TipoTransaccion a, TipoTransaccion b)
        {
            return 0 == this.Compare(a, b);
        }


		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="entity">The <see cref="System.Object"/> for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		/// <exception cref="System.NullReferenceException">
		/// <paramref name="entity"/> is null.
		/// </exception>
        public int GetHashCode(TipoTransaccion entity)
        {
            return entity.GetHashCode();
        }


		/// <summary>
		/// Compares two objects and returns a value indicating whether one is less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns><para>Negative Value if a is less than b.</para><para>Zero if a equals b.</para><para>Positive Value if a is greater than b.</para></returns>
        public int Compare(TipoTransaccion a, TipoTransaccion b)
        {
        	EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
        }
		#endregion
		
		#region SortComparer -Properties
		/// <summary>
		/// Gets the TipoTransaccion column to perform the comparison on.
		/// </summary>
		public TipoTransaccionColumn WhichComparison
		{
		    get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion
	}
	#endregion TipoTransaccionComparer

}
