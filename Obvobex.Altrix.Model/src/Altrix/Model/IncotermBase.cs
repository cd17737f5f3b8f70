using System;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="Incoterm"/> implementation.
	/// It exposes all the properties and collections of a <see cref="Incoterm"/>, as well as methods
	/// to <see cref="AcceptChanges()"/>, <see cref="CancelChanges()"/>, etcetera
	/// and trigger <see cref="OnColumnChanging(IncotermColumn column)"></see> and
	/// <see cref="OnColumnChanged(IncotermColumn column)"></see> events.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class IncotermBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IIncoterm, Obvobex.Altrix.Model.IEntityId<IncotermKey>, Obvobex.Altrix.Model.IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Data Struct
		/// <summary>
		/// Holds all the data for a Incoterm object.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class IncotermEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// 
			/// </summary>
			public System.String IdIncoterm;
			
			/// <summary>
			/// 
			/// </summary>
			public System.String OriginalIdIncoterm;

			/// <summary>
			/// 
			/// </summary>
			public System.String Incoterm = null;
			
			/// <summary>
			/// 
			/// </summary>
			public System.Int32 ModalidadIncoterm = (int)0;
			
			/// <summary>
			/// 
			/// </summary>
			public System.Boolean ConFOB = (bool)((bool)false);
			
			/// <summary>
			/// 
			/// </summary>
			public System.Boolean ConTransporte = (bool)((bool)false);
			
			/// <summary>
			/// 
			/// </summary>
			public System.Boolean ConSeguro = (bool)((bool)false);
			
			/// <summary>
			/// 
			/// </summary>
			public System.Boolean ConFOBCompras = (bool)((bool)false);
			
			/// <summary>
			/// 
			/// </summary>
			public System.Boolean ConTransporteCompras = (bool)((bool)false);
			
			/// <summary>
			/// 
			/// </summary>
			public System.Boolean ConSeguroCompras = (bool)((bool)false);
			
			/// <summary>
			/// A new data block starts as Added, so an entity that was never loaded is inserted
			/// when it is saved.
			/// </summary>
			private EntityState currentEntityState=EntityState.Added;
			
			
			TList<ContratosCompra> _contratosCompraIdIncoterm;

			TList<Proveedor> _proveedorIdIncoterm;

			TList<AlbaranCompra> _albaranCompraIdIncoterm;

			TList<Albaranes> _albaranesIdIncoterm;

			TList<Ofertas> _ofertasIdIncoterm;

			TList<PedidosCompra> _pedidosCompraIdIncoterm;

			TList<Pedidos> _pedidosIdIncoterm;

			TList<Clientes> _clientesIdIncoterm;
			TList<Contratos> _contratosIdIncoterm;

			#endregion
			#region Collections

			/// <summary>
			/// Reference to collection ContratosCompra where Id_Incoterm member of the Incoterm type.
			/// </summary>				
			public TList<ContratosCompra> ContratosCompraCollection
			{
				get
				{
					// Each collection is created on first read, so callers never see null. A null
					// assigned through the setter is replaced by an empty list on the next read.
					if( _contratosCompraIdIncoterm == null )
					{
						_contratosCompraIdIncoterm = new TList<ContratosCompra>();
					}
					return _contratosCompraIdIncoterm;
				}
				set { _contratosCompraIdIncoterm = value; }
			}

					

			/// <summary>
			/// Reference to collection Proveedor where IdIncotermCompra member of the Incoterm type.
			/// </summary>				
			public TList<Proveedor> ProveedorCollection
			{
				get
				{
					if( _proveedorIdIncoterm == null )
					{
						_proveedorIdIncoterm = new TList<Proveedor>();
					}
					return _proveedorIdIncoterm;
				}
				set { _proveedorIdIncoterm = value; }
			}

					

			/// <summary>
			/// Reference to collection AlbaranCompra where Id_Incoterm member of the Incoterm type.
			/// </summary>				
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					if( _albaranCompraIdIncoterm == null )
					{
						_albaranCompraIdIncoterm = new TList<AlbaranCompra>();
					}
					return _albaranCompraIdIncoterm;
				}
				set { _albaranCompraIdIncoterm = value; }
			}

					

			/// <summary>
			/// Reference to collection Albaranes where IdIncoterm member of the Incoterm type.
			/// </summary>				
			public TList<Albaranes> AlbaranesCollection
			{
				get
				{
					if( _albaranesIdIncoterm == null )
					{
						_albaranesIdIncoterm = new TList<Albaranes>();
					}
					return _albaranesIdIncoterm;
				}
				set { _albaranesIdIncoterm = value; }
			}

					

			/// <summary>
			/// Reference to collection Ofertas where IdIncoterm member of the Incoterm type.
			/// </summary>				
			public TList<Ofertas> OfertasCollection
			{
				get
				{
					if( _ofertasIdIncoterm == null )
					{
						_ofertasIdIncoterm = new TList<Ofertas>();
					}
					return _ofertasIdIncoterm;
				}
				set { _ofertasIdIncoterm = value; }
			}

					

			/// <summary>
			/// Reference to collection PedidosCompra where Id_Incoterm member of the Incoterm type.
			/// </summary>				
			public TList<PedidosCompra> PedidosCompraCollection
			{
				get
				{
					if( _pedidosCompraIdIncoterm == null )
					{
						_pedidosCompraIdIncoterm = new TList<PedidosCompra>();
					}
					return _pedidosCompraIdIncoterm;
				}
				set { _pedidosCompraIdIncoterm = value; }
			}

					

			/// <summary>
			/// Reference to collection Pedidos where IdIncoterm member of the Incoterm type.
			/// </summary>				
			public TList<Pedidos> PedidosCollection
			{
				get
				{
					if( _pedidosIdIncoterm == null )
					{
						_pedidosIdIncoterm = new TList<Pedidos>();
					}
					return _pedidosIdIncoterm;
				}
				set { _pedidosIdIncoterm = value; }
			}

					

			/// <summary>
			/// Reference to collection Clientes where IdIncoterm member of the Incoterm type.
			/// </summary>				
			public TList<Clientes> ClientesCollection
			{
				get
				{
					if( _clientesIdIncoterm == null )
					{
						_clientesIdIncoterm = new TList<Clientes>();
					}
					return _clientesIdIncoterm;
				}
				set { _clientesIdIncoterm = value; }
			}

			/// <summary>
			/// Reference to collection Contratos where IdIncoterm member of the Incoterm type.
			/// </summary>
			public TList<Contratos> ContratosCollection
			{
				get
				{
					if( _contratosIdIncoterm == null )
					{
						_contratosIdIncoterm = new TList<Contratos>();
					}
					return _contratosIdIncoterm;
				}
				set { _contratosIdIncoterm = value; }
			}

			#endregion
			
			#region ICloneable Members
			
			/// <summary>
			/// Returns a deep copy of the object.
			/// </summary>
			public object Clone()
			{
				IncotermEntityData _tmp = new IncotermEntityData();
				
				_tmp.IdIncoterm = this.IdIncoterm;
				_tmp.OriginalIdIncoterm = this.OriginalIdIncoterm;
				_tmp.Incoterm = this.Incoterm;
				_tmp.ModalidadIncoterm = this.ModalidadIncoterm;
				_tmp.ConFOB = this.ConFOB;
				_tmp.ConTransporte = this.ConTransporte;
				_tmp.ConSeguro = this.ConSeguro;
				_tmp.ConFOBCompras = this.ConFOBCompras;
				_tmp.ConTransporteCompras = this.ConTransporteCompras;
				_tmp.ConSeguroCompras = this.ConSeguroCompras;
				
				// Only collections that already exist are copied. One that was never read stays
				// null in the copy and is created empty when it is first read.
				if(_contratosCompraIdIncoterm != null)
					_tmp.ContratosCompraCollection = (TList<ContratosCompra>) Obvobex.Altrix.Model.IncotermBase.MakeCopyOf(this.ContratosCompraCollection);

				if(_proveedorIdIncoterm != null)
					_tmp.ProveedorCollection = (TList<Proveedor>) Obvobex.Altrix.Model.IncotermBase.MakeCopyOf(this.ProveedorCollection);

				if(_albaranCompraIdIncoterm != null)
					_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>) Obvobex.Altrix.Model.IncotermBase.MakeCopyOf(this.AlbaranCompraCollection);

				if(_albaranesIdIncoterm != null)
					_tmp.AlbaranesCollection = (TList<Albaranes>) Obvobex.Altrix.Model.IncotermBase.MakeCopyOf(this.AlbaranesCollection);

				if(_ofertasIdIncoterm != null)
					_tmp.OfertasCollection = (TList<Ofertas>) Obvobex.Altrix.Model.IncotermBase.MakeCopyOf(this.OfertasCollection);

				if(_pedidosCompraIdIncoterm != null)
					_tmp.PedidosCompraCollection = (TList<PedidosCompra>) Obvobex.Altrix.Model.IncotermBase.MakeCopyOf(this.PedidosCompraCollection);

				if(_pedidosIdIncoterm != null)
					_tmp.PedidosCollection = (TList<Pedidos>) Obvobex.Altrix.Model.IncotermBase.MakeCopyOf(this.PedidosCollection);

				if(_clientesIdIncoterm != null)
					_tmp.ClientesCollection = (TList<Clientes>) Obvobex.Altrix.Model.IncotermBase.MakeCopyOf(this.ClientesCollection);

				if (_contratosIdIncoterm != null)
					_tmp.ContratosCollection = (TList<Contratos>) Obvobex.Altrix.Model.IncotermBase.MakeCopyOf(this.ContratosCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Makes a deep copy of the object.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// Without a dictionary a new one is used, so cycles are tracked only within this
				// call.
				if (existingCopies==null)
					existingCopies=new Hashtable();

				IncotermEntityData _tmp = new IncotermEntityData();
				
				_tmp.IdIncoterm = this.IdIncoterm;
				_tmp.OriginalIdIncoterm = this.OriginalIdIncoterm;
				_tmp.Incoterm = this.Incoterm;
				_tmp.ModalidadIncoterm = this.ModalidadIncoterm;
				_tmp.ConFOB = this.ConFOB;
				_tmp.ConTransporte = this.ConTransporte;
				_tmp.ConSeguro = this.ConSeguro;
				_tmp.ConFOBCompras = this.ConFOBCompras;
				_tmp.ConTransporteCompras = this.ConTransporteCompras;
				_tmp.ConSeguroCompras = this.ConSeguroCompras;
				// Reading through the properties creates empty lists, so this copy always has all
				// nine collections, unlike the overload without a dictionary.
				_tmp.ContratosCompraCollection = (TList<ContratosCompra>) Obvobex.Altrix.Model.IncotermBase.MakeCopyOf(this.ContratosCompraCollection, existingCopies);
				_tmp.ProveedorCollection = (TList<Proveedor>) Obvobex.Altrix.Model.IncotermBase.MakeCopyOf(this.ProveedorCollection, existingCopies);
				_tmp.AlbaranCompraCollection = (TList<AlbaranCompra>) Obvobex.Altrix.Model.IncotermBase.MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
				_tmp.AlbaranesCollection = (TList<Albaranes>) Obvobex.Altrix.Model.IncotermBase.MakeCopyOf(this.AlbaranesCollection, existingCopies);
				_tmp.OfertasCollection = (TList<Ofertas>) Obvobex.Altrix.Model.IncotermBase.MakeCopyOf(this.OfertasCollection, existingCopies);
				_tmp.PedidosCompraCollection = (TList<PedidosCompra>) Obvobex.Altrix.Model.IncotermBase.MakeCopyOf(this.PedidosCompraCollection, existingCopies);
				_tmp.PedidosCollection = (TList<Pedidos>) Obvobex.Altrix.Model.IncotermBase.MakeCopyOf(this.PedidosCollection, existingCopies);
				_tmp.ClientesCollection = (TList<Clientes>) Obvobex.Altrix.Model.IncotermBase.MakeCopyOf(this.ClientesCollection, existingCopies);
				_tmp.ContratosCollection = (TList<Contratos>) Obvobex.Altrix.Model.IncotermBase.MakeCopyOf(this.ContratosCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion

			/// <summary>
			/// Gets or sets the current entity state.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState {
				get {
					return currentEntityState;
				}
				set {
					currentEntityState = value;
				}
			}
		} // End IncotermEntityData Struct

		#endregion //End Data Struct

		#region Variable Declarations

		private bool inTxn=false;
		private IncotermEntityData entityData;
		private IncotermEntityData _originalData;
		private IncotermEntityData backupData;
		private System.ComponentModel.ISite _site = null;
		private string entityTrackingKey;
		private IncotermKey _entityId;
		
		
		[NonSerialized]
		private TList<Incoterm> parentCollection;
		#endregion

		#region Events
		/// <summary>
		/// Occurs when the adding of a new row on this entity is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Occurs when the value for a property is changing. 
		/// </summary>
		[field: NonSerialized]
		public event IncotermEventHandler ColumnChanging;

		/// <summary>
		/// Occurs when the value for a property has changed. 
		/// </summary>
		[field: NonSerialized]
		public event IncotermEventHandler ColumnChanged;

		/// <summary>
		/// Occurs when the AddValidationRules method is called. 
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="IncotermBase"/> class.
		/// </summary>
		public IncotermBase()
		{
			entityData = new IncotermEntityData();
			backupData = null;
		}

		/// <summary>
		/// Creates a new <see cref="IncotermBase"/> object.
		/// </summary>
		/// <param name="_idIncoterm"></param>
		/// <param name="_incoterm"></param>
		/// <param name="_modalidadIncoterm"></param>
		/// <param name="_conFOB"></param>
		/// <param name="_conTransporte"></param>
		/// <param name="_conSeguro"></param>
		/// <param name="_conFOBCompras"></param>
		/// <param name="_conTransporteCompras"></param>
		/// <param name="_conSeguroCompras"></param>
		public IncotermBase(System.String _idIncoterm, System.String _incoterm, System.Int32 _modalidadIncoterm, System.Boolean _conFOB, System.Boolean _conTransporte, System.Boolean _conSeguro, System.Boolean _conFOBCompras, System.Boolean _conTransporteCompras, System.Boolean _conSeguroCompras)
		{
			entityData = new IncotermEntityData();
			backupData = null;

			this.IdIncoterm = _idIncoterm;
			this.Incoterm = _incoterm;
			this.ModalidadIncoterm = _modalidadIncoterm;
			this.ConFOB = _conFOB;
			this.ConTransporte = _conTransporte;
			this.ConSeguro = _conSeguro;
			this.ConFOBCompras = _conFOBCompras;
			this.ConTransporteCompras = _conTransporteCompras;
			this.ConSeguroCompras = _conSeguroCompras;
		}
		
		/// <summary>
		/// Creates a <see cref="Incoterm"/> object.
		/// </summary>
		/// <param name="_idIncoterm"></param>
		/// <param name="_incoterm"></param>
		/// <param name="_modalidadIncoterm"></param>
		/// <param name="_conFOB"></param>
		/// <param name="_conTransporte"></param>
		/// <param name="_conSeguro"></param>
		/// <param name="_conFOBCompras"></param>
		/// <param name="_conTransporteCompras"></param>
		/// <param name="_conSeguroCompras"></param>
		/// <returns>A <see cref="Incoterm"/> object.</returns>
		public static Incoterm CreateIncoterm(System.String _idIncoterm, System.String _incoterm, System.Int32 _modalidadIncoterm, System.Boolean _conFOB, System.Boolean _conTransporte, System.Boolean _conSeguro, System.Boolean _conFOBCompras, System.Boolean _conTransporteCompras, System.Boolean _conSeguroCompras)
		{
			Incoterm newIncoterm = new Incoterm();
			newIncoterm.IdIncoterm = _idIncoterm;
			newIncoterm.Incoterm = _incoterm;
			newIncoterm.ModalidadIncoterm = _modalidadIncoterm;
			newIncoterm.ConFOB = _conFOB;
			newIncoterm.ConTransporte = _conTransporte;
			newIncoterm.ConSeguro = _conSeguro;
			newIncoterm.ConFOBCompras = _conFOBCompras;
			newIncoterm.ConTransporteCompras = _conTransporteCompras;
			newIncoterm.ConSeguroCompras = _conSeguroCompras;
			return newIncoterm;
		}
		#endregion

		#region Helper Properties

		/// <summary>
		/// 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdIncoterm
		{
			get
			{
				return entityData.IdIncoterm;
				
			}
			set
			{		
				// Assigning an equal value is a no-op. No events are raised, and the state stays
				// Unchanged.
				if(entityData.IdIncoterm == value)
					return;
					
                // The ColumnChanging event carries the old value, even though OnColumnChanging
                // documents the new one.
                OnColumnChanging(IncotermColumn.IdIncoterm, entityData.IdIncoterm);
				entityData.IdIncoterm = value;
				
                // The key object is kept in step with the new value so that identity lookups use
                // the current code. OriginalIdIncoterm is left as it was and still holds the
                // previous key.
                EntityId.IdIncoterm = value;
                // Only an Unchanged record moves to Changed. A record that is Added or Deleted
                // keeps its state, so it is not turned into an update.
                if ( this.EntityState == EntityState.Unchanged ) // if record is Unchanged, change to Changed...
                {
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(IncotermColumn.IdIncoterm, entityData.IdIncoterm );
				OnPropertyChanged("IdIncoterm");
			}
		}
		/// <summary>
		/// Gets or sets the original value of the <c>IdIncoterm</c> primary key.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalIdIncoterm
		{
			get
			{
				return entityData.OriginalIdIncoterm;
			}
			set
			{
				entityData.OriginalIdIncoterm = value;
			}
		}
		/// <summary>
		/// 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Incoterm
		{
			get
			{
				return entityData.Incoterm;
				
			}
			set
			{		
				if(entityData.Incoterm == value)
					return;
					
                OnColumnChanging(IncotermColumn.Incoterm, entityData.Incoterm);
				entityData.Incoterm = value;
				
                if ( this.EntityState == EntityState.Unchanged ) // if record is Unchanged, change to Changed...
                {
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(IncotermColumn.Incoterm, entityData.Incoterm );
				OnPropertyChanged("Incoterm");
			}
		}
		/// <summary>
		/// 
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 ModalidadIncoterm
		{
			get
			{
				return entityData.ModalidadIncoterm;
				
			}
			set
			{		
				if(entityData.ModalidadIncoterm == value)
					return;
					
                OnColumnChanging(IncotermColumn.ModalidadIncoterm, entityData.ModalidadIncoterm);
				entityData.ModalidadIncoterm = value;
				
                if ( this.EntityState == EntityState.Unchanged ) // if record is Unchanged, change to Changed...
                {
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(IncotermColumn.ModalidadIncoterm, entityData.ModalidadIncoterm );
				OnPropertyChanged("ModalidadIncoterm");
			}
		}
		/// <summary>
		/// This property represents the underlying data source's default value
		/// for the column 'con_fob'.<br/>
		///
		/// This property Inserts the Boolean value of (Boolean)false
		/// to the underlying data source when Inserting
		/// a new record.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean ConFOB
		{
			get
			{
				return entityData.ConFOB;
				
			}
			set
			{		
				if(entityData.ConFOB == value)
					return;
					
                OnColumnChanging(IncotermColumn.ConFOB, entityData.ConFOB);
				entityData.ConFOB = value;
				
                if ( this.EntityState == EntityState.Unchanged ) // if record is Unchanged, change to Changed...
                {
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(IncotermColumn.ConFOB, entityData.ConFOB );
				OnPropertyChanged("ConFOB");
			}
		}
		/// <summary>
		/// This property represents the underlying data source's default value
		/// for the column 'con_transporte'.<br/>
		///
		/// This property Inserts the Boolean value of (Boolean)false
		/// to the underlying data source when Inserting
		/// a new record.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean ConTransporte
		{
			get
			{
				return entityData.ConTransporte;
				
			}
			set
			{		
				if(entityData.ConTransporte == value)
					return;
					
                OnColumnChanging(IncotermColumn.ConTransporte, entityData.ConTransporte);
				entityData.ConTransporte = value;
				
                if ( this.EntityState == EntityState.Unchanged ) // if record is Unchanged, change to Changed...
                {
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(IncotermColumn.ConTransporte, entityData.ConTransporte );
				OnPropertyChanged("ConTransporte");
			}
		}
		/// <summary>
		/// This property represents the underlying data source's default value
		/// for the column 'con_seguro'.<br/>
		///
		/// This property Inserts the Boolean value of (Boolean)false
		/// to the underlying data source when Inserting
		/// a new record.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean ConSeguro
		{
			get
			{
				return entityData.ConSeguro;
				
			}
			set
			{		
				if(entityData.ConSeguro == value)
					return;
					
                OnColumnChanging(IncotermColumn.ConSeguro, entityData.ConSeguro);
				entityData.ConSeguro = value;
				
                if ( this.EntityState == EntityState.Unchanged ) // if record is Unchanged, change to Changed...
                {
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(IncotermColumn.ConSeguro, entityData.ConSeguro );
				OnPropertyChanged("ConSeguro");
			}
		}
		/// <summary>
		/// This property represents the underlying data source's default value
		/// for the column 'con_fob_compras'.<br/>
		///
		/// This property Inserts the Boolean value of (Boolean)false
		/// to the underlying data source when Inserting
		/// a new record.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean ConFOBCompras
		{
			get
			{
				return entityData.ConFOBCompras;
				
			}
			set
			{		
				if(entityData.ConFOBCompras == value)
					return;
					
                OnColumnChanging(IncotermColumn.ConFOBCompras, entityData.ConFOBCompras);
				entityData.ConFOBCompras = value;
				
                if ( this.EntityState == EntityState.Unchanged ) // if record is Unchanged, change to Changed...
                {
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(IncotermColumn.ConFOBCompras, entityData.ConFOBCompras );
				OnPropertyChanged("ConFOBCompras");
			}
		}
		/// <summary>
		/// This property represents the underlying data source's default value
		/// for the column 'con_transporte_compras'.<br/>
		///
		/// This property Inserts the Boolean value of (Boolean)false
		/// to the underlying data source when Inserting
		/// a new record.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean ConTransporteCompras
		{
			get
			{
				return entityData.ConTransporteCompras;
				
			}
			set
			{		
				if(entityData.ConTransporteCompras == value)
					return;
					
                OnColumnChanging(IncotermColumn.ConTransporteCompras, entityData.ConTransporteCompras);
				entityData.ConTransporteCompras = value;
				
                if ( this.EntityState == EntityState.Unchanged ) // if record is Unchanged, change to Changed...
                {
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(IncotermColumn.ConTransporteCompras, entityData.ConTransporteCompras );
				OnPropertyChanged("ConTransporteCompras");
			}
		}
		/// <summary>
		/// This property represents the underlying data source's default value
		/// for the column 'con_seguro_compras'.<br/>
		///
		/// This property Inserts the Boolean value of (Boolean)false
		/// to the underlying data source when Inserting
		/// a new record.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean ConSeguroCompras
		{
			get
			{
				return entityData.ConSeguroCompras;
				
			}
			set
			{		
				if(entityData.ConSeguroCompras == value)
					return;
					
                OnColumnChanging(IncotermColumn.ConSeguroCompras, entityData.ConSeguroCompras);
				entityData.ConSeguroCompras = value;
				
                if ( this.EntityState == EntityState.Unchanged ) // if record is Unchanged, change to Changed...
                {
					this.EntityState = EntityState.Changed;
				}
				OnColumnChanged(IncotermColumn.ConSeguroCompras, entityData.ConSeguroCompras );
				OnPropertyChanged("ConSeguroCompras");
			}
		}
		/// <summary>
		/// 
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<ContratosCompra> ContratosCompraCollection
		{
			get { return entityData.ContratosCompraCollection; }
			set { entityData.ContratosCompraCollection = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Proveedor> ProveedorCollection
		{
			get { return entityData.ProveedorCollection; }
			set { entityData.ProveedorCollection = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get { return entityData.AlbaranCompraCollection; }
			set { entityData.AlbaranCompraCollection = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Albaranes> AlbaranesCollection
		{
			get { return entityData.AlbaranesCollection; }
			set { entityData.AlbaranesCollection = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Ofertas> OfertasCollection
		{
			get { return entityData.OfertasCollection; }
			set { entityData.OfertasCollection = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
			get { return entityData.PedidosCompraCollection; }
			set { entityData.PedidosCompraCollection = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Pedidos> PedidosCollection
		{
			get { return entityData.PedidosCollection; }
			set { entityData.PedidosCollection = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Clientes> ClientesCollection
		{
			get { return entityData.ClientesCollection; }
			set { entityData.ClientesCollection = value; }
		}
		/// <summary>
		/// 
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Contratos> ContratosCollection
		{
			get { return entityData.ContratosCollection; }
			set { entityData.ContratosCollection = value; }
		}		
		#endregion
		
		#region Validation
			
		/// <summary>
		/// Adds validation rules for Incoterm object. Instead of modifying this method, you can provide additional validation in <see cref="IncotermEntity"/> class.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The key is required and has at most 3 characters. The name may be null and has at
			// most 150 characters. Subscribers to AfterAddValidationRules can add their own rules
			// after these.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdIncoterm", "Id Incoterm"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdIncoterm", "Id Incoterm", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Incoterm", "Incoterm", 150));
			if(AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Properties and Methods
		/// <summary>
		/// Gets the name of the underlying table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "Incoterm"; }
		}

		/// <summary>
		/// Gets the names of the columns of the underlying table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {"IdIncoterm", "Incoterm", "ModalidadIncoterm", "ConFOB", "ConTransporte", "ConSeguro", "ConFOBCompras", "ConTransporteCompras", "ConSeguroCompras"};
			}
		}

		/// <summary>
		/// Gets an <see cref="IEntityKey"/> interface that is used to uniquely identify a <see cref="Incoterm"></see> object.
		/// </summary>
		[XmlIgnore]
		public virtual IncotermKey EntityId
		{ 
			get
			{		
				if( _entityId == null )
				{	
					 _entityId = new IncotermKey(this);
				}
				return _entityId as IncotermKey;
			}
			set
			{
                // The key is pointed back at this entity, so it reads its values from this entity.
                // Assigning null makes the getter build a new key on the next read.
                if (value != null)
                {
                    value.Entity = this;
                }
                _entityId = value;
			}
		}

		/// <summary>
		/// Gets or sets the current entity state.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState{
			get {
				 return entityData.EntityState; 
			}			
			set
			{
				entityData.EntityState = value;
			}
		}

		/// <summary>
		/// Gets a string that uniquely identifies the type of entity.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey{
			get {					
					// The key is built from IdIncoterm once and then cached, so a later change to
					// IdIncoterm does not update it. With IdIncoterm "EXW" the key is
					// "Incoterm|EXW". A null IdIncoterm adds nothing.
					if (entityTrackingKey == null)
						entityTrackingKey = new StringBuilder("Incoterm").Append("|").Append( this.IdIncoterm).ToString();
					
					return entityTrackingKey; 
			
			}
			set { if (value != null) entityTrackingKey = value; }
		}
		#endregion

		#region Methods	
			
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// <para>
		/// <b>DataRow</b> version of this method calls the BeginEdit() method for the
		/// specified child rows. When you call the <c>CancelChanges()</c>
		/// method any changed records will be reverted to their state when BeginEdit was called. 
		/// If no version information is available, such as when rows have the detached row state, 
		/// the changes are not accepted.
		/// </para>
		/// <para>
		/// The following changes are made to rows in the specified <b>DataRow</b> object:
		/// </para>
		/// <para>
		/// - All rows with RowState equal to Deleted are removed. <br/>
		/// - RowState for all remaining rows is set to Unchanged.
		/// </para>
		/// </remarks>
		/// <seealso cref="IEditableObject"/>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			this._originalData = null;
			// The snapshot is a deep copy that includes the related collections, so later edits to
			// the live entity never change it.
			this._originalData = entityData.Clone() as IncotermEntityData;
		}

		/// <summary>
		/// Cancels the current edit operation.
		/// </summary>
		/// <remarks>
		/// If a <see cref="IEditableObject"></see> object is in edit mode when you call the 
		/// <c>CancelChanges()</c> method, the
		/// <c>CancelChanges()</c> method cancels the edit operation and discards
		/// any changes.
		/// </remarks>
		/// <seealso cref="IEditableObject"></seealso>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();
			
			// The working data is replaced with a clone of the snapshot from the last
			// AcceptChanges, so later edits never touch the snapshot itself. When AcceptChanges
			// has never run there is no snapshot, and every field falls back to its default.
			// IdIncoterm then becomes null and all related collections are dropped.
			this.entityData = null;
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as IncotermEntityData;
			}
			else
			{
				entityData = new IncotermEntityData();
			}
		}
		
		/// <summary>
		/// Checks if the value for a property is changed.
		/// </summary>
		/// <param name="column">The <see cref="IncotermColumn"/> object to check.</param>
		/// <returns>A bool value.</returns>
		public bool IsPropertyChanged(IncotermColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case IncotermColumn.IdIncoterm:
					// _originalData is null until AcceptChanges has run, and until then the
					// entity counts as changed. The same holds for HasDataChanged.
					return this.entityData.IdIncoterm != _originalData.IdIncoterm; 			
				case IncotermColumn.Incoterm:
					return this.entityData.Incoterm != _originalData.Incoterm; 			
				case IncotermColumn.ModalidadIncoterm:
					return this.entityData.ModalidadIncoterm != _originalData.ModalidadIncoterm; 			
				case IncotermColumn.ConFOB:
					return this.entityData.ConFOB != _originalData.ConFOB; 			
				case IncotermColumn.ConTransporte:
					return this.entityData.ConTransporte != _originalData.ConTransporte; 			
				case IncotermColumn.ConSeguro:
					return this.entityData.ConSeguro != _originalData.ConSeguro; 			
				case IncotermColumn.ConFOBCompras:
					return this.entityData.ConFOBCompras != _originalData.ConFOBCompras; 			
				case IncotermColumn.ConTransporteCompras:
					return this.entityData.ConTransporteCompras != _originalData.ConTransporteCompras; 			
				case IncotermColumn.ConSeguroCompras:
					return this.entityData.ConSeguroCompras != _originalData.ConSeguroCompras; 			
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines if this particular object has any changed properties. 
		/// </summary>
		/// <returns>Returns true if the object has changed properties else it returns false.</returns>
		public bool HasDataChanged()
		{
			bool retval = false;
			if (_originalData == null)
				return true;
			
			// Every field is compared with no early exit. The related collections are not
			// compared, so a change only in a collection returns false.
			if (this.entityData.IdIncoterm != _originalData.IdIncoterm) retval = true;
			if (this.entityData.Incoterm != _originalData.Incoterm) retval = true;
			if (this.entityData.ModalidadIncoterm != _originalData.ModalidadIncoterm) retval = true;
			if (this.entityData.ConFOB != _originalData.ConFOB) retval = true;
			if (this.entityData.ConTransporte != _originalData.ConTransporte) retval = true;
			if (this.entityData.ConSeguro != _originalData.ConSeguro) retval = true;
			if (this.entityData.ConFOBCompras != _originalData.ConFOBCompras) retval = true;
			if (this.entityData.ConTransporteCompras != _originalData.ConTransporteCompras) retval = true;
			if (this.entityData.ConSeguroCompras != _originalData.ConSeguroCompras) retval = true;
			
			return retval;
		}
		
		/// <summary>
		/// Gets the original entity. This is useful in situations where you need to get column changes for the entity.
		/// </summary>
		/// <returns>A <see cref="Incoterm"/> object.</returns>
		public Incoterm GetOriginalEntity()
		{
			// Without a snapshot, a copy of the current values is returned, so the result then
			// shows the present state and not the loaded one.
			if(this._originalData != null)
				return CreateIncoterm(this._originalData.IdIncoterm, this._originalData.Incoterm, this._originalData.ModalidadIncoterm, this._originalData.ConFOB, this._originalData.ConTransporte, this._originalData.ConSeguro, this._originalData.ConFOBCompras, this._originalData.ConTransporteCompras, this._originalData.ConSeguroCompras);
            else
                return (Incoterm)this.Clone();
		}
		#endregion

		#region Equals Methods

		/// <summary>
		/// Determines if this instance of Incoterm is equal to the object passed. 
		/// </summary>
		/// <param name="Object1">The IncotermBase object to compare to this instance.</param>
		/// <returns>True if both the object are equal otherwise false.</returns>
		public override bool Equals(object Object1)
		{
			// Any IncotermBase compares by value only. EntityState, the related collections and
			// custom fields do not take part.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is IncotermBase)
				return Obvobex.Altrix.Model.IncotermBase.ValueEquals(this, (IncotermBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Returns a hashcode for this entity. 
		/// </summary>
		/// <returns>A hashcode for this object.</returns>
		public override int GetHashCode()
		{
			// A null IdIncoterm hashes like an empty string, so an entity whose key is not set
			// yet can be hashed. A null Incoterm hashes the same as an empty one.
			// Equal values give the same hash, as ValueEquals requires.
			return
			((IdIncoterm == null) ? string.Empty : IdIncoterm).GetHashCode() ^ 
			(( this.Incoterm == null ) ? String.Empty : this.Incoterm.ToString()).GetHashCode() ^ 
			ModalidadIncoterm.GetHashCode() ^ 
			ConFOB.GetHashCode() ^ 
			ConTransporte.GetHashCode() ^ 
			ConSeguro.GetHashCode() ^ 
			ConFOBCompras.GetHashCode() ^ 
			ConTransporteCompras.GetHashCode() ^ 
			ConSeguroCompras.GetHashCode();
		}

		/// <summary>
		/// Determines if this instance of Incoterm is equal to another instance of Incoterm. 
		/// </summary>
		/// <param name="toObject">The IncotermBase object to compare to this instance.</param>
		/// <returns>True if both the object are equal otherwise false.</returns>
		public virtual bool Equals(IncotermBase toObject)
		{
			if (toObject == null)
				return false;
			return Obvobex.Altrix.Model.IncotermBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines if both the objects are equal. 
		/// </summary>
		/// <param name="Object1">Incoterm as the first object.</param>
		/// <param name="Object2">Incoterm as the second object.</param>
		/// <returns>True if both the object are equal otherwise false.</returns>
		public static bool ValueEquals(IncotermBase Object1, IncotermBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
				
			if((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;
				
			bool Equal = true;

			if (Object1.IdIncoterm != Object2.IdIncoterm)
			 Equal = false;
			// Two null names count as equal, and a null name is never equal to a non-null one.
			if (Object1.Incoterm != null && Object2.Incoterm != null)
			{
				if (Object1.Incoterm != Object2.Incoterm)
					Equal = false;
			}
			else if (Object1.Incoterm == null ^ Object2.Incoterm == null)
			{
				Equal = false;
			}
			if (Object1.ModalidadIncoterm != Object2.ModalidadIncoterm)
			 Equal = false;
			if (Object1.ConFOB != Object2.ConFOB)
			 Equal = false;
			if (Object1.ConTransporte != Object2.ConTransporte)
			 Equal = false;
			if (Object1.ConSeguro != Object2.ConSeguro)
			 Equal = false;
			if (Object1.ConFOBCompras != Object2.ConFOBCompras)
			 Equal = false;
			if (Object1.ConTransporteCompras != Object2.ConTransporteCompras)
			 Equal = false;
			if (Object1.ConSeguroCompras != Object2.ConSeguroCompras)
			 Equal = false;
			
			return Equal;
			}
		
		#endregion Equals Methods

		#region OnColumnChanged Methods

		/// <summary>
		/// Raises the <see cref="ColumnChanging"></see> event before a column is changed.
		/// </summary>
		/// <param name="column">The <see cref="IncotermColumn"></see> object 
		/// for which the event is raised.</param>
		public virtual void OnColumnChanging(IncotermColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"></see> event after a column is changed.
		/// </summary>
		/// <param name="column">The <see cref="IncotermColumn"></see> to raise events for.</param>
		public virtual void OnColumnChanged(IncotermColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"></see> event before a column is changed.
		/// </summary>
		/// <param name="column">The <see cref="IncotermColumn"></see> object 
		/// for which the event is raised.</param>
		/// <param name="value">The column new value.</param>
		public virtual void OnColumnChanging(IncotermColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				IncotermEventHandler handler = this.ColumnChanging;
				if(handler != null)
					handler(this, new IncotermEventArgs(column, value));
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"></see> event after a column is changed.
		/// </summary>
		/// <param name="column">The <see cref="IncotermColumn"></see> to raise events for.</param>
		/// <param name="value">The column new value.</param>
		public virtual void OnColumnChanged(IncotermColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				IncotermEventHandler handler = this.ColumnChanged;
				if (handler != null)
					handler(this, new IncotermEventArgs(column, value));
					
				OnEntityChanged();
			}
		}
		/// <summary>
		/// This property gets the data that is loaded from the underlying database when this 
		/// instance is loaded. You can use this data to check what values have been
		/// modified in an instance before updating it.
		/// </summary>
		[Browsable(false)]
		public IncotermEntityData OriginalData
		{
			get
			{
			return _originalData;	
			}
		}
		#endregion
	
		#region IComponent Members

            /// <summary>
            /// An event that signals that this object has been disposed.
            /// </summary>
            [field: NonSerialized]
            public event EventHandler Disposed;
        
            /// <summary>
            /// Gets or sets the site.
            /// </summary>
            [XmlIgnore, SoapIgnore, Browsable(false)]
            public System.ComponentModel.ISite Site
            {
            get { return _site; }
            set { _site = value; }
            }

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Performs releases of resources and memory and also notifies of disposal.
		/// </summary>
		public virtual void Dispose()
		{
			// The link to the owning list is cut before Disposed is raised. Handlers then never
			// reach the list through this entity.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Performs releases of resources and memory and also notifies of disposal.
		/// </summary>
		/// <param name="disposing">True to dispose resources, false otherwise.</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The event is raised only on an explicit dispose, never from a finalizer.
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region ICloneable Members
			/// <summary>
			/// Returns a deep copy of the entity.
			/// </summary>
			///<returns>A deep copy of the entity.</returns>
			public virtual Incoterm Copy()
			{
				return	(Incoterm)this.Copy(null);
			}

			/// <summary>
			/// Makes a deep copy of the entity.
			/// </summary>
			/// <param name="existingCopies">Collection of existing copies.</param>
			///<returns>A deep copy of the entity.</returns>
			protected virtual Incoterm Copy(IDictionary existingCopies)
			{
				if (existingCopies==null)
				{
					existingCopies=new Hashtable();
				}
				Incoterm copy=new Incoterm();				
				
				// The original is registered before its collections are copied. A child that
				// refers back to this entity then finds the existing copy, and this ends the
				// recursion on cyclic graphs.
				if( !existingCopies.Contains(this) )
					existingCopies.Add(this, copy);
				// Events stay off while the fields are filled, so setting up the copy never raises
				// ColumnChanging or ColumnChanged and never reaches a parent list.
				copy.SuppressEntityEvents = true;
				copy.IdIncoterm = this.IdIncoterm;
				copy.OriginalIdIncoterm = this.OriginalIdIncoterm;
				copy.Incoterm = this.Incoterm;
				copy.ModalidadIncoterm = this.ModalidadIncoterm;
				copy.ConFOB = this.ConFOB;
				copy.ConTransporte = this.ConTransporte;
				copy.ConSeguro = this.ConSeguro;
				copy.ConFOBCompras = this.ConFOBCompras;
				copy.ConTransporteCompras = this.ConTransporteCompras;
				copy.ConSeguroCompras = this.ConSeguroCompras;
				// Custom fields are copied by the values themselves, with no clone of each value.
				foreach(DictionaryEntry item in this.CustomFields)
					copy.SetPropertyValue(item.Key.ToString(), item.Value);

				copy.ContratosCompraCollection = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollection,existingCopies);
				copy.ProveedorCollection = (TList<Proveedor>) MakeCopyOf(this.ProveedorCollection,existingCopies);
				copy.AlbaranCompraCollection = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollection,existingCopies);
				copy.AlbaranesCollection = (TList<Albaranes>) MakeCopyOf(this.AlbaranesCollection,existingCopies);
				copy.OfertasCollection = (TList<Ofertas>) MakeCopyOf(this.OfertasCollection,existingCopies);
				copy.PedidosCompraCollection = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollection,existingCopies);
				copy.PedidosCollection = (TList<Pedidos>) MakeCopyOf(this.PedidosCollection,existingCopies);
				copy.ClientesCollection = (TList<Clientes>) MakeCopyOf(this.ClientesCollection,existingCopies);
				copy.ContratosCollection = (TList<Contratos>) MakeCopyOf(this.ContratosCollection, existingCopies);
				// The state is set last because the setters above would otherwise leave it as they
				// set it. A copy of an Unchanged entity therefore stays Unchanged.
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
				return copy;
			}
			
			/// <summary>
			/// Returns a deep copy of the entity.
			/// </summary>
			/// <returns>A deep copy of the entity.</returns>
			public object Clone()
			{
				return	this.Copy(null);
				
			}
			
			/// <summary>
			/// Makes a deep copy of from the entity.
			/// </summary>
			/// <param name="existingCopies">Collection of existing copies.</param>
			///<returns>A deep copy of the entity.</returns>
			public object Clone(IDictionary existingCopies)
			{
				return Copy(existingCopies);
			}
			
			/// <summary>
			/// Returns a copy of the object if it's not null else null is returned.
			/// </summary>
			/// <param name="x">Object to copy.</param>
			/// <returns>A copy of the object if it's not null else null is returned.</returns>
			public static object MakeCopyOf(object x)
			{
				// A null source gives null. A source that cannot be cloned throws
				// NotSupportedException instead of being shared between copies.
				if (x==null)
					return null;

				if (x is ICloneable)
				{
					return ((ICloneable)x).Clone();
				} 					
					
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
			
			/// <summary>
			/// Returns a copy of the object if it's not null else null is returned.
			/// </summary>
			/// <param name="x">Object to copy.</param>
			/// <param name="existingCopies">Collection of existing copies.</param>
			/// <returns>A copy of the object if it's not null else null is returned.</returns>
			public static object MakeCopyOf(object x, IDictionary existingCopies)
			{
				if (x==null)
					return null;

				// The overload that takes the dictionary is preferred so that shared objects in
				// the graph are copied only once. A plain ICloneable falls back to Clone without
				// the dictionary.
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
			/// Deep copies of the entity. This is an alternate way of calling the method Copy()
			/// </summary>
			/// <returns>A deep copy of the entity.</returns>
			public virtual Incoterm DeepCopy()
			{
				// This copy goes through EntityHelper and not through Copy, so it can differ from
				// Copy in what it includes.
				return EntityHelper.Clone<Incoterm>(this as Incoterm);
			}
		#endregion
	
		#region Misc

		/// <summary>
		/// Provides a string represention of the values in this Incoterm.
		/// </summary>
		///<returns>Returns a string represention of the values in this Incoterm.</returns>
		public override string ToString()
		{
			// The invariant culture keeps the text the same on every machine. The type name comes
			// first and is followed by one line for each field. A null name is shown as empty
			// text.
			return	string.Format(
            System.Globalization.CultureInfo.InvariantCulture, "{10}" +
            "{9}- IdIncoterm: {0}" +
            "{9}- Incoterm: {1}" +
            "{9}- ModalidadIncoterm: {2}" +
            "{9}- ConFOB: {3}" +
            "{9}- ConTransporte: {4}" +
            "{9}- ConSeguro: {5}" +
            "{9}- ConFOBCompras: {6}" +
            "{9}- ConTransporteCompras: {7}" +
            "{9}- ConSeguroCompras: {8}" +
            "{9}",
                IdIncoterm,
( this.Incoterm == null ) ? String.Empty : this.Incoterm.ToString(),
                ModalidadIncoterm,
                ConFOB,
                ConTransporte,
                ConSeguro,
                ConFOBCompras,
                ConTransporteCompras,
                ConSeguroCompras,
				System.Environment.NewLine,
				GetType()
			);
		}
		
		#endregion 

        /// <summary>
        /// This is a cancelable event following the standard .NET conventions.
        /// Subscribers to this event can cancel the adding of a new row on this entity.
        /// </summary>  
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
         
		#region IEditableObject members

		void IEditableObject.BeginEdit() 
		{
			// Nested BeginEdit calls are ignored while an edit is open, so the first backup stays
			// in place. A second call must not overwrite it with data that has already been
			// edited.
			if(!inTxn)
			{
				this.backupData = this.entityData.Clone() as IncotermEntityData;
				this.inTxn = true;
			}
		} 
		
        // Sometimes during insert mode, the user adds a new row and before hitting the 
        // save button, simply cancels the edit by pressing the Escape or similar key. At this time, 
        // we need to remove row from the parent TList if parentCollection != null
		void IEditableObject.CancelEdit() 
		{
			if(this.inTxn)
			{
				// The backup taken in BeginEdit becomes the working data as it stands, without
				// another clone. Edits made since BeginEdit are lost, and so are any related
				// collections that were created or replaced after it.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;	
											
				// A row that data binding added and then cancelled is taken out of its owning
				// list. Without this step an empty Incoterm would stay in the TList and be saved.
				// A row that already existed only has its values restored.
				if(bindingIsNew)
				{
				if (parentCollection != null)
					parentCollection.Remove((Incoterm)this as Incoterm);
				}
			}	
		} 

		void IEditableObject.EndEdit() {
			if(this.inTxn)
			{		
				this.backupData = null;												
				// IsDirty decides the new state: a bound new row becomes Added and an Unchanged
				// row becomes Changed. A row that is already Added, Changed or Deleted keeps its
				// state.
				if (this.IsDirty)
				{									
					if(bindingIsNew)
					{						
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// The new-row flag is cleared even when nothing was edited, so a later CancelEdit
				// never removes this row from its list.
				bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion

		#region Parent/Child Refs
		
		/// <summary>
		/// Gets or sets the parent collection object. The parent collection contains
		/// this object.
		/// </summary>
		/// <value>The parent collection object.</value>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection{
			get {
				return parentCollection;
			}
			set
			{
				// Anything other than a TList<Incoterm> is stored as null, and the entity then has
				// no parent list.
				parentCollection = value as TList<Incoterm>;
			}
		}
		#endregion
				
		private void OnEntityChanged(){
			 // Changes made inside an open edit, or while events are suppressed, are not reported
			 // to the parent list. The list is told only about changes made outside a
			 // BeginEdit/EndEdit pair.
			 if (! SuppressEntityEvents && ! inTxn && this.parentCollection != null)
            {				
                this.parentCollection.EntityChanged(this as Incoterm);
			}
		}

		#region Properties

		/// <summary>
		/// Gets a value indicating whether this instance is internal.
		/// </summary>
		/// <value></value>
		[Browsable(false)]
		public override bool IsInternal{
			get { return false; }
		}	
		#endregion
		
	} // End class Incoterm
} // End namespace
