using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
    /// <summary>
	/// This class is the base class for the Clientes class. The base class implements all
	/// of the properties and methods for the Clientes that do not rely on
	/// external references.  
	/// </summary>

	/// <remarks>
	/// I made this partial if you wish to create
	/// A partial class, in the partial class you are able to over ride
	/// any of the base class as this class in marked as virtual.  
	/// 
	/// If you want to extend the functionality of the Obvobex.Altrix.Model.Clientes 
	/// object:
	/// 
	/// (1) Inherit from ClientesBase: Base (do not modify this class)
	///		public Clientes  : ClientesBase
	///		{
	///		}
	/// 
	///  Or Customize
	/// 
	///		(1)	Create new class inherit from Entity or any other base class.  (ie Person or Company)            
	///		(2)	In your new class, create an instance of Clientes as a member field.
	///		(3) Expose default constructor and static Load method which instantiates itself and calls non-public Load(PrimaryKey id) on the member field Clientes.
	///		(4) Create wrapper properties around the member field with get/set to the corresponding properties of the member field Clientes instance.
	///	</remarks>
    public abstract partial class ClientesBase : EntityBase, IClientes, IEntityId<ClientesKey>
    {

		#region Entity Properties

		#region ContarPago

		/// <summary>
		/// This property gets/sets the value for the ContarPago field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 ContarPago
		{
			get
			{
                return entityData.ContarPago;
			}
			set
			{
				// Assigning the value already held returns here, so it raises no ColumnChanging,
				// ColumnChanged or PropertyChanged event and leaves EntityState as it was. A bound
				// control that writes back an unchanged value therefore does not mark the record
				// as modified.
				if (entityData.ContarPago == value) return;

				// This runs before the assignment, so handlers receive the value that is about to
				// be replaced. Moving it below the next line would hand them the new value twice.
				OnColumnChanging(ClientesColumn.ContarPago, entityData.ContarPago);
				// The new value goes into entityData, the single store behind this property. The
				// getter reads the same field, so it returns the new value from here on, even
				// while the notifications below are still running.
				entityData.ContarPago = value;
				// Only Unchanged moves to Changed. Any other state, such as a record that is newly
				// added or marked for deletion, is left alone, so editing a field never turns that
				// record into a plain update.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				// This runs after the assignment and after the state change, so handlers see both
				// the new value and the record already flagged as Changed.
				OnColumnChanged(ClientesColumn.ContarPago, entityData.ContarPago);
				// PropertyChanged is raised last, once the value and state are final. The string
				// must match the property name exactly, or bound controls will not refresh.
				OnPropertyChanged("ContarPago");
			}
		}
		#endregion
		#region RazonSocialFactura

		/// <summary>
		/// This property gets/sets the value for the RazonSocialFactura field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String RazonSocialFactura
		{
			get
			{
                return entityData.RazonSocialFactura;
			}
			set
			{
				// String == compares characters ordinally and is case-sensitive. "abc" to "ABC"
				// counts as a change. Null to null does not, but null to "" does.
				if (entityData.RazonSocialFactura == value) return;

				OnColumnChanging(ClientesColumn.RazonSocialFactura, entityData.RazonSocialFactura);
				entityData.RazonSocialFactura = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.RazonSocialFactura, entityData.RazonSocialFactura);
				OnPropertyChanged("RazonSocialFactura");
			}
		}
		#endregion
		#region ExtensionTelefono

		/// <summary>
		/// This property gets/sets the value for the ExtensionTelefono field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ExtensionTelefono
		{
			get
			{
                return entityData.ExtensionTelefono;
			}
			set
			{
				// The same string rule applies to the extension. Null and "" are different values,
				// so clearing a field from null to empty marks the record as Changed.
				if (entityData.ExtensionTelefono == value) return;

				OnColumnChanging(ClientesColumn.ExtensionTelefono, entityData.ExtensionTelefono);
				entityData.ExtensionTelefono = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.ExtensionTelefono, entityData.ExtensionTelefono);
				OnPropertyChanged("ExtensionTelefono");
			}
		}
		#endregion
		#region RefCliente

		/// <summary>
		/// This property gets/sets the value for the RefCliente field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String RefCliente
		{
			get
			{
                return entityData.RefCliente;
			}
			set
			{
				if (entityData.RefCliente == value) return;

				OnColumnChanging(ClientesColumn.RefCliente, entityData.RefCliente);
				entityData.RefCliente = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.RefCliente, entityData.RefCliente);
				OnPropertyChanged("RefCliente");
			}
		}
		#endregion
		#region FactorComision

		/// <summary>
		/// This property gets/sets the value for the FactorComision field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal FactorComision
		{
			get
			{
                return entityData.FactorComision;
			}
			set
			{
				// Decimal equality ignores scale, so setting 1.50m when 1.5m is stored returns
				// early. The stored value then keeps its old scale, and no event is raised.
				if (entityData.FactorComision == value) return;

				OnColumnChanging(ClientesColumn.FactorComision, entityData.FactorComision);
				entityData.FactorComision = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.FactorComision, entityData.FactorComision);
				OnPropertyChanged("FactorComision");
			}
		}
		#endregion
		#region TipoComision

		/// <summary>
		/// This property gets/sets the value for the TipoComision field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 TipoComision
		{
			get
			{
                return entityData.TipoComision;
			}
			set
			{
				// This is a plain Int32 comparison; the setter applies no range check to the
				// value.
				if (entityData.TipoComision == value) return;

				OnColumnChanging(ClientesColumn.TipoComision, entityData.TipoComision);
				entityData.TipoComision = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.TipoComision, entityData.TipoComision);
				OnPropertyChanged("TipoComision");
			}
		}
		#endregion
		#region IdContinente

		/// <summary>
		/// This property gets/sets the value for the IdContinente field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdContinente
		{
			get
			{
                return entityData.IdContinente;
			}
			set
			{
				// For Nullable<int>, null == null is true, and null against 0 is false. Moving
				// from no value to 0 therefore counts as a change and raises the events.
				if (entityData.IdContinente == value) return;

				// The old value handed to handlers can be null for this nullable column.
				OnColumnChanging(ClientesColumn.IdContinente, entityData.IdContinente);
				entityData.IdContinente = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.IdContinente, entityData.IdContinente);
				OnPropertyChanged("IdContinente");
			}
		}
		#endregion
		#region IdDomicilioEnvio

		/// <summary>
		/// This property gets/sets the value for the IdDomicilioEnvio field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdDomicilioEnvio
		{
			get
			{
                return entityData.IdDomicilioEnvio;
			}
			set
			{
				if (entityData.IdDomicilioEnvio == value) return;

				OnColumnChanging(ClientesColumn.IdDomicilioEnvio, entityData.IdDomicilioEnvio);
				entityData.IdDomicilioEnvio = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.IdDomicilioEnvio, entityData.IdDomicilioEnvio);
				OnPropertyChanged("IdDomicilioEnvio");
			}
		}
		#endregion

		#region IdSysStamp

		/// <summary>
		/// This property gets/sets the value for the IdSysStamp field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Byte[] IdSysStamp
		{
			get
			{
                return entityData.IdSysStamp;
			}
			set
			{
				// For a byte[], == compares references, not contents. Assigning a different array
				// with the same bytes passes this check and marks the record as Changed. Mutating
				// the stored array in place raises nothing at all.
				if (entityData.IdSysStamp == value) return;

				OnColumnChanging(ClientesColumn.IdSysStamp, entityData.IdSysStamp);
				// The array reference is stored as given. Later writes through the caller's
				// reference show up in IdSysStamp without any event.
				entityData.IdSysStamp = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.IdSysStamp, entityData.IdSysStamp);
				OnPropertyChanged("IdSysStamp");
			}
		}
		#endregion
		#region IdAtradius

		/// <summary>
		/// This property gets/sets the value for the IdAtradius field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdAtradius
		{
			get
			{
                return entityData.IdAtradius;
			}
			set
			{
				if (entityData.IdAtradius == value) return;

				OnColumnChanging(ClientesColumn.IdAtradius, entityData.IdAtradius);
				entityData.IdAtradius = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.IdAtradius, entityData.IdAtradius);
				OnPropertyChanged("IdAtradius");
			}
		}
		#endregion
		#region SujetoAtradius

		/// <summary>
		/// This property gets/sets the value for the SujetoAtradius field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean SujetoAtradius
		{
			get
			{
                return entityData.SujetoAtradius;
			}
			set
			{
				// A Boolean can only flip, so every call that gets past this check changes the
				// state and raises all three notifications.
				if (entityData.SujetoAtradius == value) return;

				OnColumnChanging(ClientesColumn.SujetoAtradius, entityData.SujetoAtradius);
				entityData.SujetoAtradius = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.SujetoAtradius, entityData.SujetoAtradius);
				OnPropertyChanged("SujetoAtradius");
			}
		}
		#endregion
		#region OcultarEnPlanning

		/// <summary>
		/// This property gets/sets the value for the OcultarEnPlanning field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean OcultarEnPlanning
		{
			get
			{
                return entityData.OcultarEnPlanning;
			}
			set
			{
				if (entityData.OcultarEnPlanning == value) return;

				OnColumnChanging(ClientesColumn.OcultarEnPlanning, entityData.OcultarEnPlanning);
				entityData.OcultarEnPlanning = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.OcultarEnPlanning, entityData.OcultarEnPlanning);
				OnPropertyChanged("OcultarEnPlanning");
			}
		}
		#endregion
		#region DestinatariosEnPlanning

		/// <summary>
		/// This property gets/sets the value for the DestinatariosEnPlanning field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean DestinatariosEnPlanning
		{
			get
			{
                return entityData.DestinatariosEnPlanning;
			}
			set
			{
				if (entityData.DestinatariosEnPlanning == value) return;

				OnColumnChanging(ClientesColumn.DestinatariosEnPlanning, entityData.DestinatariosEnPlanning);
				entityData.DestinatariosEnPlanning = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.DestinatariosEnPlanning, entityData.DestinatariosEnPlanning);
				OnPropertyChanged("DestinatariosEnPlanning");
			}
		}
		#endregion
		#region CriticoPago

		/// <summary>
		/// This property gets/sets the value for the CriticoPago field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean CriticoPago
		{
			get
			{
                return entityData.CriticoPago;
			}
			set
			{
				if (entityData.CriticoPago == value) return;

				OnColumnChanging(ClientesColumn.CriticoPago, entityData.CriticoPago);
				entityData.CriticoPago = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.CriticoPago, entityData.CriticoPago);
				OnPropertyChanged("CriticoPago");
			}
		}
		#endregion
		#region ReclamacionPara

		/// <summary>
		/// This property gets/sets the value for the ReclamacionPara field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ReclamacionPara
		{
			get
			{
                return entityData.ReclamacionPara;
			}
			set
			{
				if (entityData.ReclamacionPara == value) return;

				OnColumnChanging(ClientesColumn.ReclamacionPara, entityData.ReclamacionPara);
				entityData.ReclamacionPara = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.ReclamacionPara, entityData.ReclamacionPara);
				OnPropertyChanged("ReclamacionPara");
			}
		}
		#endregion
		#region ReclamacionCopia

		/// <summary>
		/// This property gets/sets the value for the ReclamacionCopia field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ReclamacionCopia
		{
			get
			{
                return entityData.ReclamacionCopia;
			}
			set
			{
				if (entityData.ReclamacionCopia == value) return;

				OnColumnChanging(ClientesColumn.ReclamacionCopia, entityData.ReclamacionCopia);
				entityData.ReclamacionCopia = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.ReclamacionCopia, entityData.ReclamacionCopia);
				OnPropertyChanged("ReclamacionCopia");
			}
		}
		#endregion
		#region SujetoRPA

		/// <summary>
		/// This property gets/sets the value for the SujetoRPA field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean SujetoRPA
		{
			get
			{
                return entityData.SujetoRPA;
			}
			set
			{
				if (entityData.SujetoRPA == value) return;

				OnColumnChanging(ClientesColumn.SujetoRPA, entityData.SujetoRPA);
				entityData.SujetoRPA = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.SujetoRPA, entityData.SujetoRPA);
				OnPropertyChanged("SujetoRPA");
			}
		}
		#endregion
		#region IdDomicilioConsignado

		/// <summary>
		/// This property gets/sets the value for the IdDomicilioConsignado field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdDomicilioConsignado
		{
			get
			{
                return entityData.IdDomicilioConsignado;
			}
			set
			{
				if (entityData.IdDomicilioConsignado == value) return;

				OnColumnChanging(ClientesColumn.IdDomicilioConsignado, entityData.IdDomicilioConsignado);
				entityData.IdDomicilioConsignado = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.IdDomicilioConsignado, entityData.IdDomicilioConsignado);
				OnPropertyChanged("IdDomicilioConsignado");
			}
		}
		#endregion
		#region IdMonedaComision

		/// <summary>
		/// This property gets/sets the value for the IdMonedaComision field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdMonedaComision
		{
			get
			{
                return entityData.IdMonedaComision;
			}
			set
			{
				// This is a string key compared ordinally, so "eur" and "EUR" count as different
				// values.
				if (entityData.IdMonedaComision == value) return;

				OnColumnChanging(ClientesColumn.IdMonedaComision, entityData.IdMonedaComision);
				entityData.IdMonedaComision = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.IdMonedaComision, entityData.IdMonedaComision);
				OnPropertyChanged("IdMonedaComision");
			}
		}
		#endregion
		#region IdTipoTransaccion

		/// <summary>
		/// This property gets/sets the value for the IdTipoTransaccion field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdTipoTransaccion
		{
			get
			{
                return entityData.IdTipoTransaccion;
			}
			set
			{
				if (entityData.IdTipoTransaccion == value) return;

				OnColumnChanging(ClientesColumn.IdTipoTransaccion, entityData.IdTipoTransaccion);
				entityData.IdTipoTransaccion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.IdTipoTransaccion, entityData.IdTipoTransaccion);
				OnPropertyChanged("IdTipoTransaccion");
			}
		}
		#endregion
		#region SujetoRPAExport

		/// <summary>
		/// This property gets/sets the value for the SujetoRPAExport field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 SujetoRPAExport
		{
			get
			{
                return entityData.SujetoRPAExport;
			}
			set
			{
				if (entityData.SujetoRPAExport == value) return;

				OnColumnChanging(ClientesColumn.SujetoRPAExport, entityData.SujetoRPAExport);
				entityData.SujetoRPAExport = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.SujetoRPAExport, entityData.SujetoRPAExport);
				OnPropertyChanged("SujetoRPAExport");
			}
		}
		#endregion
		#region DtoVentas

		/// <summary>
		/// This property gets/sets the value for the DtoVentas field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> DtoVentas
		{
			get
			{
                return entityData.DtoVentas;
			}
			set
			{
				// This is nullable decimal. Null against 0m is a change, while 0m against 0.00m is
				// not, because scale is ignored.
				if (entityData.DtoVentas == value) return;

				OnColumnChanging(ClientesColumn.DtoVentas, entityData.DtoVentas);
				entityData.DtoVentas = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.DtoVentas, entityData.DtoVentas);
				OnPropertyChanged("DtoVentas");
			}
		}
		#endregion
		#region LimiteCreditoInterno

		/// <summary>
		/// This property gets/sets the value for the LimiteCreditoInterno field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> LimiteCreditoInterno
		{
			get
			{
                return entityData.LimiteCreditoInterno;
			}
			set
			{
				// This follows the same nullable-decimal rule as DtoVentas. Clearing the limit to
				// null from any amount counts as a change.
				if (entityData.LimiteCreditoInterno == value) return;

				OnColumnChanging(ClientesColumn.LimiteCreditoInterno, entityData.LimiteCreditoInterno);
				entityData.LimiteCreditoInterno = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.LimiteCreditoInterno, entityData.LimiteCreditoInterno);
				OnPropertyChanged("LimiteCreditoInterno");
			}
		}
		#endregion
		#region IdTarifa

		/// <summary>
		/// This property gets/sets the value for the IdTarifa field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int64> IdTarifa
		{
			get
			{
                return entityData.IdTarifa;
			}
			set
			{
				// For Nullable<long>, null and 0 are distinct values, so setting 0 on an empty
				// field raises the events.
				if (entityData.IdTarifa == value) return;

				OnColumnChanging(ClientesColumn.IdTarifa, entityData.IdTarifa);
				entityData.IdTarifa = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}
		#endregion
		#region TipoAgrupacionAlbaran

		/// <summary>
		/// This property gets/sets the value for the TipoAgrupacionAlbaran field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 TipoAgrupacionAlbaran
		{
			get
			{
                return entityData.TipoAgrupacionAlbaran;
			}
			set
			{
				if (entityData.TipoAgrupacionAlbaran == value) return;

				OnColumnChanging(ClientesColumn.TipoAgrupacionAlbaran, entityData.TipoAgrupacionAlbaran);
				entityData.TipoAgrupacionAlbaran = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.TipoAgrupacionAlbaran, entityData.TipoAgrupacionAlbaran);
				OnPropertyChanged("TipoAgrupacionAlbaran");
			}
		}
		#endregion
		#region ValidarTickets

		/// <summary>
		/// This property gets/sets the value for the ValidarTickets field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean ValidarTickets
		{
			get
			{
                return entityData.ValidarTickets;
			}
			set
			{
				if (entityData.ValidarTickets == value) return;

				OnColumnChanging(ClientesColumn.ValidarTickets, entityData.ValidarTickets);
				entityData.ValidarTickets = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.ValidarTickets, entityData.ValidarTickets);
				OnPropertyChanged("ValidarTickets");
			}
		}
		#endregion
		#region LimiteCreditoInternoVM

		/// <summary>
		/// This property gets/sets the value for the LimiteCreditoInternoVM field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Decimal> LimiteCreditoInternoVM
		{
			get
			{
                return entityData.LimiteCreditoInternoVM;
			}
			set
			{
				if (entityData.LimiteCreditoInternoVM == value) return;

				OnColumnChanging(ClientesColumn.LimiteCreditoInternoVM, entityData.LimiteCreditoInternoVM);
				entityData.LimiteCreditoInternoVM = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.LimiteCreditoInternoVM, entityData.LimiteCreditoInternoVM);
				OnPropertyChanged("LimiteCreditoInternoVM");
			}
		}
		#endregion
		#region LimiteCESCESolicitadoVM

		/// <summary>
		/// This property gets/sets the value for the LimiteCESCESolicitadoVM field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal LimiteCESCESolicitadoVM
		{
			get
			{
                return entityData.LimiteCESCESolicitadoVM;
			}
			set
			{
				// This property is a non-nullable decimal and cannot hold "no value". A value of
				// 0m is stored as-is, and scale-only differences return early here.
				if (entityData.LimiteCESCESolicitadoVM == value) return;

				OnColumnChanging(ClientesColumn.LimiteCESCESolicitadoVM, entityData.LimiteCESCESolicitadoVM);
				entityData.LimiteCESCESolicitadoVM = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.LimiteCESCESolicitadoVM, entityData.LimiteCESCESolicitadoVM);
				OnPropertyChanged("LimiteCESCESolicitadoVM");
			}
		}
		#endregion
		#region LimiteCESCEConcedidoVM

		/// <summary>
		/// This property gets/sets the value for the LimiteCESCEConcedidoVM field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal LimiteCESCEConcedidoVM
		{
			get
			{
                return entityData.LimiteCESCEConcedidoVM;
			}
			set
			{
				if (entityData.LimiteCESCEConcedidoVM == value) return;

				OnColumnChanging(ClientesColumn.LimiteCESCEConcedidoVM, entityData.LimiteCESCEConcedidoVM);
				entityData.LimiteCESCEConcedidoVM = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.LimiteCESCEConcedidoVM, entityData.LimiteCESCEConcedidoVM);
				OnPropertyChanged("LimiteCESCEConcedidoVM");
			}
		}
		#endregion
		#region IdTipoPlanificacion

		/// <summary>
		/// This property gets/sets the value for the IdTipoPlanificacion field.
		/// </summary>
		/// 
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<System.Int32> IdTipoPlanificacion
		{
			get
			{
                return entityData.IdTipoPlanificacion;
			}
			set
			{
				if (entityData.IdTipoPlanificacion == value) return;

				OnColumnChanging(ClientesColumn.IdTipoPlanificacion, entityData.IdTipoPlanificacion);
				entityData.IdTipoPlanificacion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ClientesColumn.IdTipoPlanificacion, entityData.IdTipoPlanificacion);
				OnPropertyChanged("IdTipoPlanificacion");
			}
		}
		#endregion
		#region Parent Properties

		#region IdBancoSource

		/// <summary>
		/// This property gets/sets the Bancos for the IdBanco field.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Bancos IdBancoSource
		{
			// The Source properties only pass through to entityData. Nothing on this side caches
			// the related object or loads it on demand.
			get
			{
                return entityData.IdBancoSource;
			}
			set
			{
				// Unlike the column setters, this one does no equality check, does not touch
				// EntityState and raises no events. Assigning a related object here neither marks
				// the record as modified nor notifies bound controls. The object is also not
				// synchronised with any Id column by the code in this class.
				entityData.IdBancoSource = value;
			}
		}
		#endregion

		#region IdClasificacionClienteSource

		/// <summary>
		/// This property gets/sets the ClasificacionCliente for the IdClasificacionCliente field.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual ClasificacionCliente IdClasificacionClienteSource
		{
			get
			{
                return entityData.IdClasificacionClienteSource;
			}
			set
			{
				// This is a plain pass-through like IdBancoSource. It raises no change events and
				// leaves the state untouched.
				entityData.IdClasificacionClienteSource = value;
			}
		}
		#endregion

		#region IdContinenteSource

		/// <summary>
		/// This property gets/sets the Continente for the IdContinente field.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Continente IdContinenteSource
		{
			get
			{
                return entityData.IdContinenteSource;
			}
			set
			{
				// Setting this does not update IdContinente, and setting IdContinente does not
				// update this, within this class. Keeping the two consistent is up to the caller.
				entityData.IdContinenteSource = value;
			}
		}
		#endregion

		#region IdCuentaBancariaSource

		/// <summary>
		/// This property gets/sets the CuentasBancarias for the IdCuentaBancaria field.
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
		/// This property gets/sets the Domicilios for the IdDomicilioEnvio field.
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
				// This has the same relationship to IdDomicilioEnvio as IdContinenteSource has to
				// IdContinente: the object and the Id column are stored separately here.
				entityData.IdDomicilioEnvioSource = value;
			}
		}
		#endregion

		#region IdDomicilioConsignadoSource

		/// <summary>
		/// This property gets/sets the Domicilios for the IdDomicilioConsignado field.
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
				// Envio and Consignado are both Domicilios but are held in separate fields, so
				// assigning one never affects the other.
				entityData.IdDomicilioConsignadoSource = value;
			}
		}
		#endregion

		#region IdFormaPagoSource

		/// <summary>
		/// This property gets/sets the FormaPagos for the IdFormaPago field.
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

		#region IdGrupoEmpresarialSource

		/// <summary>
		/// This property gets/sets the GrupoEmpresarial for the IdGrupoEmpresarial field.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual GrupoEmpresarial IdGrupoEmpresarialSource
		{
			get
			{
                return entityData.IdGrupoEmpresarialSource;
			}
			set
			{
				entityData.IdGrupoEmpresarialSource = value;
			}
		}
		#endregion

		#region IdIdiomaSource

		/// <summary>
		/// This property gets/sets the Idiomas for the IdIdioma field.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Idiomas IdIdiomaSource
		{
			get
			{
                return entityData.IdIdiomaSource;
			}
			set
			{
				entityData.IdIdiomaSource = value;
			}
		}
		#endregion

		#region IdIncotermSource

		/// <summary>
		/// This property gets/sets the Incoterm for the IdIncoterm field.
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
		/// This property gets/sets the Monedas for the IdMoneda field.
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
				// IdMonedaSource and IdMonedaComisionSource are separate slots of the same type.
				// Changing one leaves the other and IdMonedaComision as they were.
				entityData.IdMonedaSource = value;
			}
		}
		#endregion

		#region IdMonedaComisionSource

		/// <summary>
		/// This property gets/sets the Monedas for the IdMonedaComision field.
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
				// Assigning this does not change IdMonedaComision and raises no PropertyChanged
				// for it.
				entityData.IdMonedaComisionSource = value;
			}
		}
		#endregion

		#region IdPaisSource

		/// <summary>
		/// This property gets/sets the Paises for the IdPais field.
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
				// IdPaisSource and IdPaisFacturaSource are independent fields even though both
				// hold Paises.
				entityData.IdPaisSource = value;
			}
		}
		#endregion

		#region IdPaisFacturaSource

		/// <summary>
		/// This property gets/sets the Paises for the IdPaisFactura field.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Paises IdPaisFacturaSource
		{
			get
			{
                return entityData.IdPaisFacturaSource;
			}
			set
			{
				entityData.IdPaisFacturaSource = value;
			}
		}
		#endregion

		#region IdRegionSource

		/// <summary>
		/// This property gets/sets the Regiones for the IdRegion field.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Regiones IdRegionSource
		{
			get
			{
                return entityData.IdRegionSource;
			}
			set
			{
				entityData.IdRegionSource = value;
			}
		}
		#endregion

		#region IdRepresentanteSource

		/// <summary>
		/// This property gets/sets the Representantes for the IdRepresentante field.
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
				// IdRepresentanteSource and IdRepresentante2Source are stored separately, so
				// setting one to the same object as the other is allowed here and shares the
				// reference.
				entityData.IdRepresentanteSource = value;
			}
		}
		#endregion

		#region IdRepresentante2Source

		/// <summary>
		/// This property gets/sets the Representantes for the IdRepresentante2 field.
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
				// This is a pass-through with no notification, like the other Source setters.
				entityData.IdRepresentante2Source = value;
			}
		}
		#endregion

		#region IdSectorSource

		/// <summary>
		/// This property gets/sets the Sectores for the IdSector field.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Sectores IdSectorSource
		{
			get
			{
                return entityData.IdSectorSource;
			}
			set
			{
				entityData.IdSectorSource = value;
			}
		}
		#endregion

		#endregion

		#endregion
    }
}
