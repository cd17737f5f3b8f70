#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Resources;
using System.Security;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

#endregion Using Directives

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///	This is an abstract Entity Base class.
	///	Base class for <see cref="Contratos"/>.
	///	Is mapped to the 'Contratos' table.
	/// </summary>
	public abstract partial class ContratosBase : EntityBase, IContratos
	{
        #region AlbaranesCollection		
		
		/// <summary>
		/// Holds a collection of <see cref="Albaranes"/> objects
		/// which are related to this object through the relation FK_Albaranes_Contratos
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Albaranes> AlbaranesCollection
		{
			get 
			{
				// Returns the collection held in entityData as is.
				return entityData.AlbaranesCollection;
			} 
			
			set
			{
                // The collection setter swaps the reference directly: no equality check, no change
                // notifications and no EntityState update, so replacing a related collection does
                // not mark the contract as Changed.
                entityData.AlbaranesCollection = value;
			}
		}
		#endregion
		
		#region FacturacionContratoCollection		
		
		/// <summary>
		/// Holds a collection of <see cref="FacturacionContrato"/> objects
		/// which are related to this object through the relation FK_FacturacionContrato_Contratos
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<FacturacionContrato> FacturacionContratoCollection
		{
			get 
			{
				// Returns the collection held in entityData as is.
				return entityData.FacturacionContratoCollection;
			} 
			
			set
			{
                // Replaced without notifications or a state change, as with the other related
                // collections.
                entityData.FacturacionContratoCollection = value;
			}
		}
		#endregion
		
		#region PedidosCollection		
		
		/// <summary>
		/// Holds a collection of <see cref="Pedidos"/> objects
		/// which are related to this object through the relation FK_Pedidos_Contratos
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Pedidos> PedidosCollection
		{
			get 
			{
				// Returns the collection held in entityData as is.
				return entityData.PedidosCollection;
			} 
			
			set
			{
                // Replaced without notifications or a state change, as with the other related
                // collections.
                entityData.PedidosCollection = value;
			}
		}
		#endregion
		
		#region LineasContratosCollection		
		
		/// <summary>
		/// Holds a collection of <see cref="LineasContratos"/> objects
		/// which are related to this object through the relation FK_LineasContratos_Contratos
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineasContratos> LineasContratosCollection
		{
			get 
			{
				// Returns the collection held in entityData as is.
				return entityData.LineasContratosCollection;
			} 
			
			set
			{
                // Replaced without notifications or a state change, as with the other related
                // collections.
                entityData.LineasContratosCollection = value;
			}
		}
		#endregion
		#region PorcentajePropiedad		
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<decimal> PorcentajePropiedad
		{
			get
			{
				return entityData.PorcentajePropiedad;
			}
			
			// Every scalar setter below follows the same order: return early on an equal value,
			// raise changing with the old value, write, mark Changed, then raise changed and
			// property-changed.
			set
			{
				// Nullable<decimal>.Equals treats two nulls as equal and null as different from 0,
				// so clearing a value that was 0 still counts as a change and raises the events
				// below.
				if (Nullable<decimal>.Equals(entityData.PorcentajePropiedad, value))
					return;
				
				// The changing notification is raised before the store is written, so it carries
				// the old value; reordering these two lines would hand listeners the new value
				// twice.
				this.OnColumnChanging(ContratosColumn.PorcentajePropiedad, entityData.PorcentajePropiedad);
                entityData.PorcentajePropiedad = value;
				// Only an Unchanged entity moves to Changed; any other state is left as it is, so
				// a new unsaved entity keeps its state after edits.
				if ( this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				// The changed notification is raised after the write and the state update, so
				// listeners see the new value and the updated EntityState.
				this.OnColumnChanged(ContratosColumn.PorcentajePropiedad, entityData.PorcentajePropiedad);
				// The property name string must match the property exactly, or bound controls
				// listening for it will not refresh.
				this.OnPropertyChanged("PorcentajePropiedad");
			}
		}
		#endregion
		
		#region PorcentajePropiedad2		
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<decimal> PorcentajePropiedad2
		{
			get
			{
				return entityData.PorcentajePropiedad2;
			}
			
			set
			{
				// Assigning the same value, null included, returns here, so no events fire and the
				// state is not touched.
				if (Nullable<decimal>.Equals(entityData.PorcentajePropiedad2, value))
					return;
				
				this.OnColumnChanging(ContratosColumn.PorcentajePropiedad2, entityData.PorcentajePropiedad2);
                entityData.PorcentajePropiedad2 = value;
				if ( this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(ContratosColumn.PorcentajePropiedad2, entityData.PorcentajePropiedad2);
				this.OnPropertyChanged("PorcentajePropiedad2");
			}
		}
		#endregion
		
		#region DtoVentas		
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal DtoVentas
		{
			get
			{
				return entityData.DtoVentas;
			}
			
			set
			{
				// Decimal equality ignores scale, so assigning 5.0 where 5.00 is held counts as
				// equal and returns without storing the new scale.
				if (entityData.DtoVentas == value)
					return;
				
				this.OnColumnChanging(ContratosColumn.DtoVentas, entityData.DtoVentas);
                entityData.DtoVentas = value;
				if ( this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(ContratosColumn.DtoVentas, entityData.DtoVentas);
				this.OnPropertyChanged("DtoVentas");
			}
		}
		#endregion
		
		#region ImporteDtoVentas		
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteDtoVentas
		{
			get
			{
				return entityData.ImporteDtoVentas;
			}
			
			set
			{
				// Plain decimal comparison; this column cannot hold null, unlike the nullable
				// percentage columns above.
				if (entityData.ImporteDtoVentas == value)
					return;
				
				this.OnColumnChanging(ContratosColumn.ImporteDtoVentas, entityData.ImporteDtoVentas);
                entityData.ImporteDtoVentas = value;
				if ( this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(ContratosColumn.ImporteDtoVentas, entityData.ImporteDtoVentas);
				this.OnPropertyChanged("ImporteDtoVentas");
			}
		}
		#endregion
		
		#region IdSysAlmacen		
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdSysAlmacen
		{
			get
			{
				return entityData.IdSysAlmacen;
			}
			
			set
			{
				// Assigning the same warehouse id, or null over null, is a no-op with no
				// notifications.
				if (Nullable<int>.Equals(entityData.IdSysAlmacen, value))
					return;
				
				this.OnColumnChanging(ContratosColumn.IdSysAlmacen, entityData.IdSysAlmacen);
                // Only the id is written; IdSysAlmacenSource is a separate member and is not
                // updated here.
                entityData.IdSysAlmacen = value;
				if ( this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(ContratosColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				this.OnPropertyChanged("IdSysAlmacen");
			}
		}
		#endregion
		
		#region IdSysAlmacenDestino		
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdSysAlmacenDestino
		{
			get
			{
				return entityData.IdSysAlmacenDestino;
			}
			
			set
			{
				if (Nullable<int>.Equals(entityData.IdSysAlmacenDestino, value))
					return;
				
				this.OnColumnChanging(ContratosColumn.IdSysAlmacenDestino, entityData.IdSysAlmacenDestino);
                // Only the id is written; IdSysAlmacenDestinoSource is not updated here.
                entityData.IdSysAlmacenDestino = value;
				if ( this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(ContratosColumn.IdSysAlmacenDestino, entityData.IdSysAlmacenDestino);
				this.OnPropertyChanged("IdSysAlmacenDestino");
			}
		}
		#endregion
		
		#region IdTarifa		
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdTarifa
		{
			get
			{
				return entityData.IdTarifa;
			}
			
			set
			{
				// Nullable<long> comparison, so null and 0 are different ids and switching between
				// them raises the change events.
				if (Nullable<long>.Equals(entityData.IdTarifa, value))
					return;
				
				this.OnColumnChanging(ContratosColumn.IdTarifa, entityData.IdTarifa);
                // Only the id is written; IdTarifaSource is not updated here.
                entityData.IdTarifa = value;
				if ( this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(ContratosColumn.IdTarifa, entityData.IdTarifa);
				this.OnPropertyChanged("IdTarifa");
			}
		}
		#endregion
		
		#region PorcentajeGastosFinanciacion		
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<decimal> PorcentajeGastosFinanciacion
		{
			get
			{
				return entityData.PorcentajeGastosFinanciacion;
			}
			
			set
			{
				if (Nullable<decimal>.Equals(entityData.PorcentajeGastosFinanciacion, value))
					return;
				
				this.OnColumnChanging(ContratosColumn.PorcentajeGastosFinanciacion, entityData.PorcentajeGastosFinanciacion);
                entityData.PorcentajeGastosFinanciacion = value;
				if ( this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(ContratosColumn.PorcentajeGastosFinanciacion, entityData.PorcentajeGastosFinanciacion);
				this.OnPropertyChanged("PorcentajeGastosFinanciacion");
			}
		}
		#endregion
		
		#region GastosFinanciacion		
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal GastosFinanciacion
		{
			get
			{
				return entityData.GastosFinanciacion;
			}
			
			set
			{
				if (entityData.GastosFinanciacion == value)
					return;
				
				this.OnColumnChanging(ContratosColumn.GastosFinanciacion, entityData.GastosFinanciacion);
                entityData.GastosFinanciacion = value;
				if ( this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(ContratosColumn.GastosFinanciacion, entityData.GastosFinanciacion);
				this.OnPropertyChanged("GastosFinanciacion");
			}
		}
		#endregion
		
		#region GastosVarios		
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal GastosVarios
		{
			get
			{
				return entityData.GastosVarios;
			}
			
			set
			{
				if (entityData.GastosVarios == value)
					return;
				
				this.OnColumnChanging(ContratosColumn.GastosVarios, entityData.GastosVarios);
                entityData.GastosVarios = value;
				if ( this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(ContratosColumn.GastosVarios, entityData.GastosVarios);
				this.OnPropertyChanged("GastosVarios");
			}
		}
		#endregion
		
		#region EsRatio		
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool EsRatio
		{
			get
			{
				return entityData.EsRatio;
			}
			
			set
			{
				// A bool setter fires only on a real flip, so setting the current value again
				// raises nothing.
				if (entityData.EsRatio == value)
					return;
				
				this.OnColumnChanging(ContratosColumn.EsRatio, entityData.EsRatio);
                entityData.EsRatio = value;
				if ( this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(ContratosColumn.EsRatio, entityData.EsRatio);
				this.OnPropertyChanged("EsRatio");
			}
		}
		#endregion
		
		#region TipoFijacion		
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> TipoFijacion
		{
			get
			{
				return entityData.TipoFijacion;
			}
			
			set
			{
				if (Nullable<int>.Equals(entityData.TipoFijacion, value))
					return;
				
				this.OnColumnChanging(ContratosColumn.TipoFijacion, entityData.TipoFijacion);
                entityData.TipoFijacion = value;
				if ( this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(ContratosColumn.TipoFijacion, entityData.TipoFijacion);
				this.OnPropertyChanged("TipoFijacion");
			}
		}
		#endregion
		
		#region Mercado		
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> Mercado
		{
			get
			{
				return entityData.Mercado;
			}
			
			set
			{
				if (Nullable<int>.Equals(entityData.Mercado, value))
					return;
				
				this.OnColumnChanging(ContratosColumn.Mercado, entityData.Mercado);
                entityData.Mercado = value;
				if ( this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(ContratosColumn.Mercado, entityData.Mercado);
				this.OnPropertyChanged("Mercado");
			}
		}
		#endregion
		
		#region ValidarCentroProductivo		
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<bool> ValidarCentroProductivo
		{
			get
			{
				return entityData.ValidarCentroProductivo;
			}
			
			set
			{
				// Three-state value: null, true and false are all distinct, and moving between any
				// two of them counts as a change.
				if (Nullable<bool>.Equals(entityData.ValidarCentroProductivo, value))
					return;
				
				this.OnColumnChanging(ContratosColumn.ValidarCentroProductivo, entityData.ValidarCentroProductivo);
                entityData.ValidarCentroProductivo = value;
				if ( this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(ContratosColumn.ValidarCentroProductivo, entityData.ValidarCentroProductivo);
				this.OnPropertyChanged("ValidarCentroProductivo");
			}
		}
		#endregion
		
		#region IdSysCentroProductivo		
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdSysCentroProductivo
		{
			get
			{
				return entityData.IdSysCentroProductivo;
			}
			
			set
			{
				if (Nullable<int>.Equals(entityData.IdSysCentroProductivo, value))
					return;
				
				this.OnColumnChanging(ContratosColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
                // Only the id is written; IdSysCentroProductivoSource is not updated here.
                entityData.IdSysCentroProductivo = value;
				if ( this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(ContratosColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				this.OnPropertyChanged("IdSysCentroProductivo");
			}
		}
		#endregion
		
		#region CantidadMinimaPedido		
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<decimal> CantidadMinimaPedido
		{
			get
			{
				return entityData.CantidadMinimaPedido;
			}
			
			set
			{
				// Null and 0 are distinct here, so clearing a minimum of 0 is recorded as a
				// change.
				if (Nullable<decimal>.Equals(entityData.CantidadMinimaPedido, value))
					return;
				
				this.OnColumnChanging(ContratosColumn.CantidadMinimaPedido, entityData.CantidadMinimaPedido);
                entityData.CantidadMinimaPedido = value;
				if ( this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(ContratosColumn.CantidadMinimaPedido, entityData.CantidadMinimaPedido);
				this.OnPropertyChanged("CantidadMinimaPedido");
			}
		}
		#endregion
		
		#region IdTipoPrecio		
		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdTipoPrecio
		{
			get
			{
				return entityData.IdTipoPrecio;
			}
			
			set
			{
				// Non-nullable id, so it always holds a value; 0 is a normal value for this
				// equality check.
				if (entityData.IdTipoPrecio == value)
					return;
				
				this.OnColumnChanging(ContratosColumn.IdTipoPrecio, entityData.IdTipoPrecio);
                entityData.IdTipoPrecio = value;
				if ( this.EntityState == EntityState.Unchanged)
				{
					this.EntityState = EntityState.Changed;
				}
				
				this.OnColumnChanged(ContratosColumn.IdTipoPrecio, entityData.IdTipoPrecio);
				this.OnPropertyChanged("IdTipoPrecio");
			}
		}
        #endregion
        #region IdSysAlmacenSource	
			
		/// <summary>
		/// This class is a reference to <c>Almacen</c>
		/// which is found by looking up Almacen.IdSysAlmacen.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Almacen IdSysAlmacenSource
		{
			get
			{
				// Returns whatever object was last assigned; it is not looked up from IdSysAlmacen
				// here.
				return entityData.IdSysAlmacenSource;
			}
			
			set 
			{
                // Setting the referenced object neither writes IdSysAlmacen nor raises events, so
                // the id and the object can disagree until one is brought in line with the other.
                entityData.IdSysAlmacenSource = value;
			}
		}
			
		#endregion
				
		#region IdSysAlmacenDestinoSource	
			
		/// <summary>
		/// This class is a reference to <c>Almacen</c>
		/// which is found by looking up Almacen.IdSysAlmacen.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Almacen IdSysAlmacenDestinoSource
		{
			get
			{
				return entityData.IdSysAlmacenDestinoSource;
			}
			
			set 
			{
                // Does not write IdSysAlmacenDestino and raises no events.
                entityData.IdSysAlmacenDestinoSource = value;
			}
		}
			
		#endregion
				
		#region IdBancoSource	
			
		/// <summary>
		/// This class is a reference to <c>Bancos</c>
		/// which is found by looking up Bancos.IdBanco.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Bancos IdBancoSource
		{
			get
			{
				return entityData.IdBancoSource;
			}
			
			set 
			{
                // Reference members such as this one are XmlIgnore, so they are left out of XML
                // serialization and only the ids in the scalar columns are written.
                entityData.IdBancoSource = value;
			}
		}
			
		#endregion
				
		#region IdSysCentroProductivoSource	
			
		/// <summary>
		/// This class is a reference to <c>CentrosProductivos</c>
		/// which is found by looking up CentrosProductivos.IdSysCentro.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual CentrosProductivos IdSysCentroProductivoSource
		{
			get
			{
				return entityData.IdSysCentroProductivoSource;
			}
			
			set 
			{
                // Does not write IdSysCentroProductivo and raises no events.
                entityData.IdSysCentroProductivoSource = value;
			}
		}
			
		#endregion
				
		#region IdClienteSource	
			
		/// <summary>
		/// This class is a reference to <c>Clientes</c>
		/// which is found by looking up Clientes.IdCliente.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Clientes IdClienteSource
		{
			get
			{
				return entityData.IdClienteSource;
			}
			
			set 
			{
                // Does not change EntityState, so assigning a customer object alone does not mark
                // the contract as Changed.
                entityData.IdClienteSource = value;
			}
		}
			
		#endregion
				
		#region IdClienteDestinoSource	
			
		/// <summary>
		/// This class is a reference to <c>Clientes</c>
		/// which is found by looking up Clientes.IdCliente.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Clientes IdClienteDestinoSource
		{
			get
			{
				return entityData.IdClienteDestinoSource;
			}
			
			set 
			{
                entityData.IdClienteDestinoSource = value;
			}
		}
			
		#endregion
				
		#region IdContactoSource	
			
		/// <summary>
		/// This class is a reference to <c>Contactos</c>
		/// which is found by looking up Contactos.IdContacto.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Contactos IdContactoSource
		{
			get
			{
				return entityData.IdContactoSource;
			}
			
			set 
			{
                entityData.IdContactoSource = value;
			}
		}
			
		#endregion
				
		#region IdCuentaBancariaSource	
			
		/// <summary>
		/// This class is a reference to <c>CuentasBancarias</c>
		/// which is found by looking up CuentasBancarias.IdCuentaBancaria.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual CuentasBancarias IdCuentaBancariaSource
		{
			get
			{
				return entityData.IdCuentaBancariaSource;
			}
			
			set 
			{
                entityData.IdCuentaBancariaSource = value;
			}
		}
			
		#endregion
				
		#region IdDomicilioEnvioSource	
			
		/// <summary>
		/// This class is a reference to <c>Domicilios</c>
		/// which is found by looking up Domicilios.IdDomicilio.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Domicilios IdDomicilioEnvioSource
		{
			get
			{
				return entityData.IdDomicilioEnvioSource;
			}
			
			set 
			{
                entityData.IdDomicilioEnvioSource = value;
			}
		}
			
		#endregion
				
		#region IdDomicilioConsignadoSource	
			
		/// <summary>
		/// This class is a reference to <c>Domicilios</c>
		/// which is found by looking up Domicilios.IdDomicilio.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Domicilios IdDomicilioConsignadoSource
		{
			get
			{
				return entityData.IdDomicilioConsignadoSource;
			}
			
			set 
			{
                entityData.IdDomicilioConsignadoSource = value;
			}
		}
			
		#endregion
				
		#region IdFormaPagoSource	
			
		/// <summary>
		/// This class is a reference to <c>FormaPagos</c>
		/// which is found by looking up FormaPagos.IdFormaPago.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual FormaPagos IdFormaPagoSource
		{
			get
			{
				return entityData.IdFormaPagoSource;
			}
			
			set 
			{
                entityData.IdFormaPagoSource = value;
			}
		}
			
		#endregion
				
		#region IdIncotermSource	
			
		/// <summary>
		/// This class is a reference to <c>Incoterm</c>
		/// which is found by looking up Incoterm.IdIncoterm.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Incoterm IdIncotermSource
		{
			get
			{
				return entityData.IdIncotermSource;
			}
			
			set 
			{
                entityData.IdIncotermSource = value;
			}
		}
			
		#endregion
				
		#region IdMonedaSource	
			
		/// <summary>
		/// This class is a reference to <c>Monedas</c>
		/// which is found by looking up Monedas.IdMoneda.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Monedas IdMonedaSource
		{
			get
			{
				return entityData.IdMonedaSource;
			}
			
			set 
			{
                entityData.IdMonedaSource = value;
			}
		}
			
		#endregion
				
		#region IdMonedaComisionSource	
			
		/// <summary>
		/// This class is a reference to <c>Monedas</c>
		/// which is found by looking up Monedas.IdMoneda.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Monedas IdMonedaComisionSource
		{
			get
			{
				return entityData.IdMonedaComisionSource;
			}
			
			set 
			{
                entityData.IdMonedaComisionSource = value;
			}
		}
			
		#endregion
				
		#region IdMonedaComision2Source	
			
		/// <summary>
		/// This class is a reference to <c>Monedas</c>
		/// which is found by looking up Monedas.IdMoneda.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Monedas IdMonedaComision2Source
		{
			get
			{
				return entityData.IdMonedaComision2Source;
			}
			
			set 
			{
                entityData.IdMonedaComision2Source = value;
			}
		}
			
		#endregion
				
		#region IdSysOfertaSource	
			
		/// <summary>
		/// This class is a reference to <c>Ofertas</c>
		/// which is found by looking up Ofertas.IdSysOferta.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Ofertas IdSysOfertaSource
		{
			get
			{
				return entityData.IdSysOfertaSource;
			}
			
			set 
			{
                entityData.IdSysOfertaSource = value;
			}
		}
			
		#endregion
				
		#region IdPaisSource	
			
		/// <summary>
		/// This class is a reference to <c>Paises</c>
		/// which is found by looking up Paises.IdPais.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Paises IdPaisSource
		{
			get
			{
				return entityData.IdPaisSource;
			}
			
			set 
			{
                entityData.IdPaisSource = value;
			}
		}
			
		#endregion
				
		#region IdPaisEnvioSource	
			
		/// <summary>
		/// This class is a reference to <c>Paises</c>
		/// which is found by looking up Paises.IdPais.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Paises IdPaisEnvioSource
		{
			get
			{
				return entityData.IdPaisEnvioSource;
			}
			
			set 
			{
                entityData.IdPaisEnvioSource = value;
			}
		}
			
		#endregion
				
		#region IdProyectoSource	
			
		/// <summary>
		/// This class is a reference to <c>Proyecto</c>
		/// which is found by looking up Proyecto.IdSysProyecto.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Proyecto IdProyectoSource
		{
			get
			{
				return entityData.IdProyectoSource;
			}
			
			set 
			{
                entityData.IdProyectoSource = value;
			}
		}
			
		#endregion
				
		#region IdRepresentanteSource	
			
		/// <summary>
		/// This class is a reference to <c>Representantes</c>
		/// which is found by looking up Representantes.IdRepresentante.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Representantes IdRepresentanteSource
		{
			get
			{
				return entityData.IdRepresentanteSource;
			}
			
			set 
			{
                entityData.IdRepresentanteSource = value;
			}
		}
			
		#endregion
				
		#region IdRepresentante2Source	
			
		/// <summary>
		/// This class is a reference to <c>Representantes</c>
		/// which is found by looking up Representantes.IdRepresentante.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Representantes IdRepresentante2Source
		{
			get
			{
				return entityData.IdRepresentante2Source;
			}
			
			set 
			{
                entityData.IdRepresentante2Source = value;
			}
		}
			
		#endregion
				
		#region IdSysSeguroDivisaSource	
			
		/// <summary>
		/// This class is a reference to <c>SeguroDivisa</c>
		/// which is found by looking up SeguroDivisa.IdSysSeguroDivisa.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual SeguroDivisa IdSysSeguroDivisaSource
		{
			get
			{
				return entityData.IdSysSeguroDivisaSource;
			}
			
			set 
			{
                entityData.IdSysSeguroDivisaSource = value;
			}
		}
			
		#endregion
				
		#region IdTarifaSource	
			
		/// <summary>
		/// This class is a reference to <c>Tarifa</c>
		/// which is found by looking up Tarifa.IdSysTarifa.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Tarifa IdTarifaSource
		{
			get
			{
				return entityData.IdTarifaSource;
			}
			
			set 
			{
                // Does not write IdTarifa and raises no events.
                entityData.IdTarifaSource = value;
			}
		}
			
		#endregion
				
		#region TipoComisionSource	
			
		/// <summary>
		/// This class is a reference to <c>TipoComision</c>
		/// which is found by looking up TipoComision.IdTipoComision.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual TipoComision TipoComisionSource
		{
			get
			{
				return entityData.TipoComisionSource;
			}
			
			set 
			{
                entityData.TipoComisionSource = value;
			}
		}
			
		#endregion
				
		#region TipoComision2Source	
			
		/// <summary>
		/// This class is a reference to <c>TipoComision</c>
		/// which is found by looking up TipoComision.IdTipoComision.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual TipoComision TipoComision2Source
		{
			get
			{
				return entityData.TipoComision2Source;
			}
			
			set 
			{
                entityData.TipoComision2Source = value;
			}
		}
			
		#endregion
				
		#region IdTipoTransaccionSource	
			
		/// <summary>
		/// This class is a reference to <c>TipoTransaccion</c>
		/// which is found by looking up TipoTransaccion.IdTipoTransaccion.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual TipoTransaccion IdTipoTransaccionSource
		{
			get
			{
				return entityData.IdTipoTransaccionSource;
			}
			
			set 
			{
                entityData.IdTipoTransaccionSource = value;
			}
		}
			
		#endregion
				
		#region IdTransportistaSource	
			
		/// <summary>
		/// This class is a reference to <c>Transportistas</c>
		/// which is found by looking up Transportistas.IdTransportista.
		/// </summary>
		[XmlIgnore]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Transportistas IdTransportistaSource
		{
			get
			{
				return entityData.IdTransportistaSource;
			}
			
			set 
			{
                entityData.IdTransportistaSource = value;
			}
		}
			#endregion
	}//End of class

} // end namespace
