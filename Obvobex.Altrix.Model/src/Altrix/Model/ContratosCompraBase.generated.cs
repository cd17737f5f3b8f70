/*
 * Holds the field values of a purchase contract entity in a nested data class, inside an abstract
 * base that the ContratosCompra entity derives from. Each column is a public field with a starting
 * default: non-nullable ones start at zero, false, DateTime.MinValue or an empty string, and
 * nullable ones start at null. A second group of private fields holds the related entities (banks,
 * currencies, countries, suppliers and others), and each starts as null. The base also declares a
 * cancel-add-new event delegate.
 */
using System;
using System.Data;
using Microsoft.Win32;
using System.Security;
using System.Security.Principal;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model {
	/// <summary> 
	/// The base class for <see cref="ContratosCompra"/> that 
	/// carries information about what has changed since the entity was loaded.
	/// </summary>
    public abstract partial class ContratosCompraBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IContratosCompra
    {
    	#region Serializable Value Holder object		

        public partial class ContratosCompraEntityData : ICloneable,ICloneableEx {		
    		#region "Values and original Values"
			/// <summary>
			/// A newly constructed data holder counts as an Added record until its state is changed
			/// elsewhere.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public int EjercicioContrato = 0;
			public string IdContrato = string.Empty;
			/// <summary>
			/// FechaContrato is not nullable, so an unset contract date reads as DateTime.MinValue
			/// rather than null.
			/// </summary>
			public System.DateTime FechaContrato = System.DateTime.MinValue;
			public string IdProveedor = string.Empty;
			/// <summary>
			/// IdContratoDelProveedor starts as null while IdProveedor starts as an empty string,
			/// so checks for "no value" differ between these fields.
			/// </summary>
			public string IdContratoDelProveedor = null;
			public bool Bloqueado = false;
			public System.DateTime? FechaInicioContrato = null;
			public System.DateTime? FechaFinContrato = null;
			public int? AcuerdoEntrega = null;
			public int? NumLineas = null;
			public string TextoIntroductorioContrato = null;
			public string TextoCierreContrato = null;
			public string ObservacionesContrato = null;
			public string IdMoneda = string.Empty;
			public int EstadoContrato = 0;
			/// <summary>
			/// Amounts start at 0m. Some decimal fields below start at 0.0m instead: the two
			/// compare equal, but 0.0m keeps one decimal place, so ToString gives "0.0" where 0m
			/// gives "0".
			/// </summary>
			public decimal BaseImponible = 0m;
			public decimal ImporteIVA = 0m;
			public decimal ImporteTotal = 0m;
			public decimal ImporteDtoProntoPago = 0m;
			public decimal DtoProntoPago = 0.0m;
			public int TratamientoIVA = 0;
			public string TipoPortes = null;
			public string IdIncoterm = null;
			public string MunicipioIncoterm = null;
			public string Direccion = null;
			public string CodigoPostal = null;
			public string Municipio = null;
			public string Provincia = null;
			public string IdPais = null;
			public string IdFormaPago = null;
			public string FormaPago = null;
			public int? NumeroPagos = null;
			public int? DiasPrimerPago = null;
			public int? DiasSiguientesPagos = null;
			public int? DiaPago1 = null;
			public int? DiaPago2 = null;
			public System.DateTime? InicioNoPago = null;
			public System.DateTime? FinNoPago = null;
			public bool VencimientoNatural = false;
			public string IdBanco = null;
			public string IdOficinaBanco = null;
			public string DC = null;
			public string CCC = null;
			public string IBAN = null;
			public string IdTransportista = null;
			/// <summary>
			/// IdContacto is a nullable long, unlike the int or string ids around it;
			/// _idContactoSource below holds the matching Contactos entity.
			/// </summary>
			public long? IdContacto = null;
			public bool? EntregaUnica = null;
			public decimal FactorCambioDivisas = 0.0m;
			public bool MantenerCambioDivisa = false;
			public int ContarPago = 0;
			public int NumPedidos = 0;
			public int NumAlbaranes = 0;
			public int OrigenContrato = 0;
			public string DireccionEnvio = null;
			public string CodigoPostalEnvio = null;
			public string ProvinciaEnvio = null;
			public string MunicipioEnvio = null;
			public string IdPaisEnvio = null;
			public string TipoExpedicion = null;
			public int? IdDomicilioEnvio = null;
			public decimal DtoCompras = 0.0m;
			public decimal ImporteDtoComprasLinea = 0m;
			public decimal ImporteDtoCompras = 0m;
			public string IdDepartamento = null;
			public string IdUsuarioSolicita = null;
			public string IdProyecto = null;
			public string IdRepresentante = null;
			
			/// <summary>
			/// TipoComisión posibles:
			///(0)	Ninguna se paga.
			///(1)	Base imponible.
			///(2)	Base imponible sin gastos.
			///(3)	Importe mínimo para forzar comisión.
			/// </summary>
			public int TipoComision = 0;
			/// <summary>
			/// ImporteComision and FactorComision both start at zero, matching TipoComision's
			/// default of 0.
			/// </summary>
			public decimal ImporteComision = 0m;
			public decimal FactorComision = 0m;
			public decimal GastosTransporte = 0m;
			public decimal GastosFletes = 0m;
			public decimal GastosSeguros = 0m;
			public decimal PorcentajeGastosSeguros = 0.0m;
			public decimal GastosAranceles = 0m;

			/// <summary>
			/// Porcentaje de arancel a pagar. Expresado en %.
			/// </summary>
			public decimal PorcentajeGastosAranceles = 0.0m;

			public bool SujetoAranceles = false;
			public string IdPaisProcedencia = null;
			public int EstadoEstimacion = 0;
			public string IdOfertaDelProveedor = null;
			/// <summary>
			/// IdSysStamp starts as an empty array rather than null, so reading its Length is safe
			/// before any value is loaded.
			/// </summary>
			public byte[] IdSysStamp = new byte[0];
			public string IdMonedaComision = null;
			public int? IdTipoTransaccion = null;
			public int SujetoRPAImport = 0;
			public string Nombre = null;
			public string AtencionDe = null;
			public string ConCopia = null;
			public int DocumentoPara = 0;
			public bool SeguroTransporte = false;
			public int? IdPlan = null;
			public long? IdTarifa = null;
			public int? IdDomicilioProcedencia = null;
			public string DireccionProcedencia = null;
			public string CodigoPostalProcedencia = null;
			public string ProvinciaProcedencia = null;
			public string MunicipioProcedencia = null;
			/// <summary>
			/// IdPaisProcedencia2 is a separate field from IdPaisProcedencia, and each has its own
			/// Paises source field.
			/// </summary>
			public string IdPaisProcedencia2 = null;
			public decimal GastosVarios = 0m;
			public bool EsRatio = false;
			public int? TipoFijacion = null;
			public int? Mercado = null;
			public bool? ValidarCentroProductivo = null;
			public int? IdSysCentroProductivo = null;
			public bool ConformeEUDR = false;
			public int IdTipoPrecio = 0;
			#endregion
			#region "Source entities variables"
			/// <summary>
			/// Each source field pairs with the id field of the same name, for example
			/// _idBancoSource with IdBanco. Paises has four such fields, and Domicilios and Monedas
			/// two each, one for every id that points at that type.
			/// </summary>
			Bancos _idBancoSource = null; 
			CentrosProductivos _idSysCentroProductivoSource = null; 
			Contactos _idContactoSource = null; 
			Departamentos _idDepartamentoSource = null; 
			Domicilios _idDomicilioEnvioSource = null; 
			Domicilios _idDomicilioProcedenciaSource = null; 
			FormaPagos _idFormaPagoSource = null; 
			Incoterm _idIncotermSource = null; 
			Monedas _idMonedaSource = null; 
			Monedas _idMonedaComisionSource = null; 
			Paises _idPaisSource = null; 
			Paises _idPaisProcedenciaSource = null; 
			Paises _idPaisEnvioSource = null; 
			Paises _idPaisProcedencia2Source = null; 
			Plan _idPlanSource = null; 
			Proveedor _idProveedorSource = null; 
			Proyecto _idProyectoSource = null; 
			Representantes _idRepresentanteSource = null; 
			Tarifa _idTarifaSource = null; 
			/// <summary>
			/// Unlike the others, this source pairs with TipoComision, the int field whose listed
			/// values are 0 to 3.
			/// </summary>
			TipoComision _tipoComisionSource = null; 
			TipoTransaccion _idTipoTransaccionSource = null; 
			Transportistas _idTransportistaSource = null; 
			Usuarios _idUsuarioSolicitaSource = null; 
			#endregion
			}
		#endregion
		
	    
	    /// <summary>
	    /// The delegate is nested in the base class, so outside code names it as
	    /// ContratosCompraBase.CancelAddNewEventHandler.
	    /// </summary>
	    public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
    }
}
