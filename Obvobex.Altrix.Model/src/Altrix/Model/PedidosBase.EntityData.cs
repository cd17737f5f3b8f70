/*
 * Holds the column values of one Pedidos row for PedidosBase: the nested PedidosEntityData keeps
 * each column in a public field with a typed default, so a newly constructed instance is already a
 * complete row. A fresh instance starts in the Added state. Beside the column fields it keeps
 * private slots for related entity objects, one per foreign key, all starting null. Each slot is
 * separate from the id column it matches, so within this class setting one does not change the
 * other. Non-nullable columns default to zero, false, DateTime.MinValue, String.Empty or an empty
 * array, and optional ones default to null.
 */
using System;
using System.Data;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model 
{
	#region PedidosBase
	/// <summary>
	/// This is a generated base class which represents a table in the underlying database.
	/// Pedidos object data.  Table: Pedidos.
	/// </summary>
	public abstract partial class PedidosBase : EntityBase, IPedidos
		#region Private members
		, IEntityId<PedidosKey>
		#endregion
	{
		#region Events
		#region CancelAddNew event
		/// <summary>
		/// Represents the Pedidoss Canceled Add New Event Handler
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion // CancelAddNew event
		#endregion // Events
		#region EntityData
		/// <summary>
		/// EntityData is an inner class that holds the actual data for the <see cref="Pedidos"/> type.
		/// </summary>
		public partial class PedidosEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Starts as Added, so an instance from the parameterless constructor counts as a new,
			/// unsaved row until this state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;



			#region -- Class DataMembers
			/// <summary>
			/// Defaults to 0 rather than null, so a new row always has a value here; telling an
			/// unset value from a real one means comparing with 0.
			/// </summary>
			public int EjercicioPedido = 0;
			/// <summary>
			/// Index Field
			/// </summary>
			public string IdPedido = String.Empty;				
			/// <summary>
			/// Index Field
			/// </summary>
			public Nullable<int> EjercicioContrato = null;
			/// <summary>
			/// Index Field
			/// </summary>
			public string IdContrato = null;
			/// <summary>
			/// Index Field
			/// </summary>
			public Nullable<int> EjercicioOferta = null;
			/// <summary>
			/// Index Field
			/// </summary>
			public string IdOferta = null;
			/// <summary>
			/// Index Field
			/// </summary>
			public DateTime FechaPedido = DateTime.MinValue;				
			/// <summary>
			/// Nullable columns such as this stay null until assigned, which keeps "no date"
			/// distinct from the DateTime.MinValue default that FechaPedido uses.
			/// </summary>
			public Nullable<DateTime> FechaCarga = null;
			/// <summary>
			/// Starts as String.Empty rather than null, unlike the optional text columns beside it,
			/// so it can be read without a null check on a new row.
			/// </summary>
			public string IdCliente = String.Empty;				
			public string IdPedidoDelCliente = null;
			public int NumLineas = 0;
			public string ObservacionesPedido = null;
			/// <summary>
			/// Money amounts are decimal, so totals add up in exact base-10 steps: 0.1M + 0.2M is
			/// exactly 0.3M, with no binary rounding.
			/// </summary>
			public decimal BaseImponible = 0M;
			public decimal ImporteTotal = 0M;
			public decimal ImporteIVA = 0M;
			public decimal ImporteDtoProntoPago = 0M;
			public string IdMoneda = String.Empty;				
			public int TratamientoIVA = 0;
			/// <summary>
			/// 0.0M has the same value as 0M, but decimal keeps the scale, so this default prints
			/// as "0.0" while the 0M fields print as "0".
			/// </summary>
			public decimal DtoProntoPago = 0.0M;
			public string IdRepresentante = null;
			public string IdRepresentante2 = null;
			public string Direccion = null;
			public string CodigoPostal = null;
			public string Provincia = null;
			public string Municipio = null;
			public string IdPais = null;
			public string IdFormaPago = null;
			public string FormaPago = null;
			public Nullable<int> NumeroPagos = null;
			public Nullable<int> DiasPrimerPago = null;
			public Nullable<int> DiasSiguientesPagos = null;
			public Nullable<int> DiaPago1 = null;
			public Nullable<int> DiaPago2 = null;
			public Nullable<DateTime> InicioNoPago = null;
			public Nullable<DateTime> FinNoPago = null;
			public string TipoPortes = null;
			public string IdIncoterm = null;
			public string MunicipioIncoterm = null;
			/// <summary>
			/// Non-nullable flags start false; compare ValidarCentroProductivo below, which is
			/// Nullable&lt;bool&gt; and can also be unset.
			/// </summary>
			public bool VencimientoNatural = false;
			public string IdClienteDestino = null;
			public string ObservacionesFactura = null;
			public int EstadoPedido = 0;
			public string IdTransportista = null;
			public Nullable<DateTime> FechaEntrega = null;
			public decimal ImporteTransporte = 0M;
			public string IdCuentaBancaria = null;
			public string IdBanco = null;
			public string IdOficinaBanco = null;
			public string DC = null;
			public string CCC = null;
			public string IBAN = null;
			public string ObservacionesAlbaran = null;
			public Nullable<int> IdDomicilioEnvio = null;
			public string DireccionEnvio = null;
			public string CodigoPostalEnvio = null;
			public string ProvinciaEnvio = null;
			public string MunicipioEnvio = null;
			public string IdPaisEnvio = null;
			public string TipoExpedicion = null;
			public decimal ImporteComision = 0M;
			public decimal FactorComision = 0M;
			public int TipoComision = 0;
			public decimal FactorCambioDivisas = 0.0M;
			public int ContarPago = 0;
			public int AcuerdoEntrega = 0;
			public string ObservacionesExpedicion = null;
			public string AgenteAduana = null;
			public Nullable<DateTime> FechaBillOfLading = null;
			public string BillOfLading = null;
			public string NombreBarco = null;
			public string PrecioTransporte = null;
			public string MatriculaVehiculo = null;
			public bool Bloqueado = false;
			/// <summary>
			/// Starts as an empty array, not null, so reading Length on a new row gives 0 instead
			/// of throwing.
			/// </summary>
			public byte[] IdSysStamp = new byte[0];			
			public string IdProyecto = null;
			public bool SujetoAtradius = false;
			public Nullable<long> IdSysContrato = null;
			public decimal GastosFletes = 0M;
			public decimal GastosSeguros = 0M;
			public decimal GastosTransporte = 0M;
			public decimal PorcentajeGastosSeguros = 0.0M;
			public bool SeguroTransporte = false;
			public string IdContratoDelCliente = null;
			public bool SujetoRPA = false;
			public Nullable<int> IdDomicilioConsignado = null;
			public Nullable<int> IdTipoTratamiento = null;
			public Nullable<long> IdIncidencia = null;
			public int EstadoAutorizacion = 0;
			public string IdResponsableAutorizacion = null;
			public Nullable<DateTime> FechaAutorizacion = null;
			public string IdMonedaComision = null;
			public Nullable<int> IdTipoTransaccion = null;
			public int SujetoRPAExport = 0;
			public Nullable<long> IdRPA = null;
			public Nullable<DateTime> FechaDUA = null;
			public decimal DtoVentas = 0.0M;
			public decimal ImporteDtoVentas = 0M;
			public Nullable<int> IdSysAlmacen = null;
			public Nullable<int> IdSysAlmacenDestino = null;
			public Nullable<long> IdTarifa = null;
			public string IdSeriePedidos = String.Empty;				
			public int EstadoProduccion = 0;
			public Nullable<long> IdSysFacturaOriginal = null;
			public int TipoRectificativa = 0;
			public decimal GastosVarios = 0M;
			/// <summary>
			/// Has three states: null when unset, besides true and false.
			/// </summary>
			public Nullable<bool> ValidarCentroProductivo = null;
			public Nullable<int> IdSysCentroProductivo = null;
			public string IdentificadorConductor = null;
			public string NombreConductor = null;

			// Reference fields
			#region -- References (FK)
			#region -- FK_Pedidos_Almacen
			private Almacen _idSysAlmacenSource = null;
			#endregion
			#region -- FK_Pedidos_Almacen1
			/// <summary>
			/// Holds the related Almacen object for IdSysAlmacenDestino, a second Almacen slot next
			/// to the one for IdSysAlmacen; nothing in this class ties it to that id column.
			/// </summary>
			private Almacen _idSysAlmacenDestinoSource = null;
			#endregion
			#region -- FK_Pedidos_Bancos
			private Bancos _idBancoSource = null;
			#endregion
			#region -- FK_Pedidos_CentrosProductivos
			private CentrosProductivos _idSysCentroProductivoSource = null;
			#endregion
			#region -- FK_Pedidos_Clientes
			private Clientes _idClienteSource = null;
			#endregion
			#region -- FK_Pedidos_Clientes1
			/// <summary>
			/// Second Clientes slot, matching IdClienteDestino rather than IdCliente, so one row
			/// can refer to two different client rows.
			/// </summary>
			private Clientes _idClienteDestinoSource = null;
			#endregion
			#region -- FK_Pedidos_Contratos
			/// <summary>
			/// Matches the long IdSysContrato column, not the EjercicioContrato and IdContrato
			/// pair.
			/// </summary>
			private Contratos _idSysContratoSource = null;
			#endregion
			#region -- FK_Pedidos_CuentasBancarias
			private CuentasBancarias _idCuentaBancariaSource = null;
			#endregion
			#region -- FK_Pedidos_Domicilios
			private Domicilios _idDomicilioEnvioSource = null;
			#endregion
			#region -- FK_Pedidos_Domicilios1
			/// <summary>
			/// Second Domicilios slot, for IdDomicilioConsignado; the one above is for
			/// IdDomicilioEnvio.
			/// </summary>
			private Domicilios _idDomicilioConsignadoSource = null;
			#endregion
			#region -- FK_Pedidos_Empleados
			/// <summary>
			/// Empleados slot for IdResponsableAutorizacion.
			/// </summary>
			private Empleados _idResponsableAutorizacionSource = null;
			#endregion
			#region -- FK_Pedidos_FormaPagos
			private FormaPagos _idFormaPagoSource = null;
			#endregion
			#region -- FK_Pedidos_Incidencia
			private Incidencia _idIncidenciaSource = null;
			#endregion
			#region -- FK_Pedidos_Incoterm
			private Incoterm _idIncotermSource = null;
			#endregion
			#region -- FK_Pedidos_Monedas
			private Monedas _idMonedaSource = null;
			#endregion
			#region -- FK_Pedidos_Monedas1
			/// <summary>
			/// Second Monedas slot, for IdMonedaComision; the one above matches IdMoneda.
			/// </summary>
			private Monedas _idMonedaComisionSource = null;
			#endregion
			#region -- FK_Pedidos_Paises
			private Paises _idPaisSource = null;
			#endregion
			#region -- FK_Pedidos_Paises1
			/// <summary>
			/// Second Paises slot, for IdPaisEnvio alongside IdPais.
			/// </summary>
			private Paises _idPaisEnvioSource = null;
			#endregion
			#region -- FK_Pedidos_Proyecto
			private Proyecto _idProyectoSource = null;
			#endregion
			#region -- FK_Pedidos_Representantes
			private Representantes _idRepresentanteSource = null;
			#endregion
			#region -- FK_Pedidos_Representantes1
			/// <summary>
			/// Second Representantes slot, for IdRepresentante2.
			/// </summary>
			private Representantes _idRepresentante2Source = null;
			#endregion
			#region -- FK_Pedidos_RPA
			private RPA _idRPASource = null;
			#endregion
			#region -- FK_Pedidos_Series
			/// <summary>
			/// Matches IdSeriePedidos, which defaults to String.Empty rather than null.
			/// </summary>
			private Series _idSeriePedidosSource = null;
			#endregion
			#region -- FK_Pedidos_Tarifa
			private Tarifa _idTarifaSource = null;
			#endregion
			#region -- FK_Pedidos_TipoComision
			/// <summary>
			/// Matches the int TipoComision column, whose name has no Id prefix.
			/// </summary>
			private TipoComision _tipoComisionSource = null;
			#endregion
			#region -- FK_Pedidos_TipoTransaccion
			private TipoTransaccion _idTipoTransaccionSource = null;
			#endregion
			#region -- FK_Pedidos_TipoTratamiento
			private TipoTratamiento _idTipoTratamientoSource = null;
			#endregion
			#region -- FK_Pedidos_Transportistas
			private Transportistas _idTransportistaSource = null;
			#endregion
			#endregion
			#endregion // Class DataMembers

			/// <summary>
			/// Initializes a new instance of the <see cref="PedidosEntityData"/> class.
			/// </summary>
			public PedidosEntityData()
			{
			}
		}
		#endregion // PedidosEntityData class
		#region Public Properties
		#endregion // Public Properties
		#region Column Names
		#endregion // Column Names
		#region Public Methods
		#region Validation
		#endregion // Validation
		#endregion // Public Methods

	}
	#endregion

}//End namespace
