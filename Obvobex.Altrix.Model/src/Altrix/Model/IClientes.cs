/*
 * Declares the full contract for a Clientes record: identity and company data, payment and bank
 * terms, credit limits, commission settings, contact data, two address sets, and many settable
 * TList collections of related entities. Its payment and bank members repeat every member of
 * ICondicionesPago with identical names and types, though IClientes does not inherit that
 * interface, so one class can implement both with a single set of properties. Text fields are
 * strings that may be null, while counts, flags and amounts are non-nullable unless marked with a
 * question mark.
 */
using System;
using System.Data.SqlClient;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// ClientesClientes interface.
	/// 
	/// </summary>
	public interface IClientes
	{
    
		#region Interface Properties 

		/// <summary>
		/// String key with a companion OriginalIdCliente of the same type, so an implementation can
		/// hold two key values at once.
		/// </summary>
		System.String IdCliente
		{
		  get;
		  set;
		}
		
		System.String OriginalIdCliente
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Non-nullable long, unlike IContactos.IdSysEmpresa, which is long? and may be absent.
		/// </summary>
		long IdSysEmpresa
		{
		  get;
		  set;
		}
		
		System.String RazonSocial
		{
		  get;
		  set;
		}
		
		System.String CIFDNI
		{
		  get;
		  set;
		}
		
		System.String Empresa
		{
		  get;
		  set;
		}
		
		System.String Actividad
		{
		  get;
		  set;
		}
		
		System.String IdIdioma
		{
		  get;
		  set;
		}
		
		System.String IdSector
		{
		  get;
		  set;
		}
		
		System.String ObservacionesCliente
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Plain int with no enum, so the meaning of each value lies with the code that reads it.
		/// </summary>
		int TratamientoIVA
		{
		  get;
		  set;
		}
		
		bool Bloqueado
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Non-nullable decimal, while DtoVentas further down is decimal? and can be null.
		/// </summary>
		decimal DtoProntoPago
		{
		  get;
		  set;
		}
		
		int CopiasAlbaran
		{
		  get;
		  set;
		}
		
		int CopiasFactura
		{
		  get;
		  set;
		}
		
		System.String PeriodicidadFacturas
		{
		  get;
		  set;
		}
		
		bool AgruparAlbaranes
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// These five payment-schedule values are nullable ints; code reading them must handle null
		/// rather than assume 0.
		/// </summary>
		int? NumeroPagos
		{
		  get;
		  set;
		}
		
		int? DiasPrimerPago
		{
		  get;
		  set;
		}
		
		int? DiasSiguientesPagos
		{
		  get;
		  set;
		}
		
		int? DiaPago1
		{
		  get;
		  set;
		}
		
		int? DiaPago2
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Both ends of this date range are nullable, so either may be missing on its own.
		/// </summary>
		System.DateTime? InicioNoPago
		{
		  get;
		  set;
		}
		
		System.DateTime? FinNoPago
		{
		  get;
		  set;
		}
		
		bool MantenerCambioDivisa
		{
		  get;
		  set;
		}
		
		System.String IdFormaPago
		{
		  get;
		  set;
		}
		
		System.String IdBanco
		{
		  get;
		  set;
		}
		
		System.String IdOficinaBanco
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Bank data is split into IdBanco, IdOficinaBanco, DC and CCC strings, with IBAN held
		/// separately; nothing in the contract ties the parts to the IBAN value.
		/// </summary>
		System.String DC
		{
		  get;
		  set;
		}
		
		System.String CCC
		{
		  get;
		  set;
		}
		
		System.String IdRepresentante
		{
		  get;
		  set;
		}
		
		System.String IdRepresentante2
		{
		  get;
		  set;
		}
		
		System.String IdTransportista
		{
		  get;
		  set;
		}
		
		System.String IBAN
		{
		  get;
		  set;
		}
		
		System.String IdIncoterm
		{
		  get;
		  set;
		}
		
		System.String TipoPortes
		{
		  get;
		  set;
		}
		
		System.String MunicipioIncoterm
		{
		  get;
		  set;
		}
		
		bool VencimientoNatural
		{
		  get;
		  set;
		}
		
		long? CuentaContable
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Requested and granted limits are non-nullable decimals here and again in the VM variants
		/// further down, while LimiteCreditoInterno and its VM variant are decimal?.
		/// </summary>
		decimal LimiteCESCESolicitado
		{
		  get;
		  set;
		}
		
		decimal LimiteCESCEConcedido
		{
		  get;
		  set;
		}
		
		System.String Telefono
		{
		  get;
		  set;
		}
		
		System.String Telefono2
		{
		  get;
		  set;
		}
		
		System.String FAX
		{
		  get;
		  set;
		}
		
		System.String EMail
		{
		  get;
		  set;
		}
		
		System.String Web
		{
		  get;
		  set;
		}
		
		System.String IdRegion
		{
		  get;
		  set;
		}
		
		System.String IdClasificacionCliente
		{
		  get;
		  set;
		}
		
		System.String Direccion
		{
		  get;
		  set;
		}
		
		System.String CodigoPostal
		{
		  get;
		  set;
		}
		
		System.String Municipio
		{
		  get;
		  set;
		}
		
		System.String Provincia
		{
		  get;
		  set;
		}
		
		System.String IdPais
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Second address set, parallel to Direccion through IdPais, with RazonSocialFactura
		/// further down as its counterpart to RazonSocial.
		/// </summary>
		System.String DireccionFactura
		{
		  get;
		  set;
		}
		
		System.String CodigoPostalFactura
		{
		  get;
		  set;
		}
		
		System.String MunicipioFactura
		{
		  get;
		  set;
		}
		
		System.String ProvinciaFactura
		{
		  get;
		  set;
		}
		
		System.String IdPaisFactura
		{
		  get;
		  set;
		}
		
		System.String IdMoneda
		{
		  get;
		  set;
		}
		
		bool AlbaranValorado
		{
		  get;
		  set;
		}
		
		System.String IdCuentaBancaria
		{
		  get;
		  set;
		}
		
		System.String TipoExpedicion
		{
		  get;
		  set;
		}
		
		System.String FormaPago
		{
		  get;
		  set;
		}
		
		System.String IdGrupoEmpresarial
		{
		  get;
		  set;
		}
		
		int ContarPago
		{
		  get;
		  set;
		}
		
		System.String RazonSocialFactura
		{
		  get;
		  set;
		}
		
		System.String ExtensionTelefono
		{
		  get;
		  set;
		}
		
		System.String RefCliente
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// FactorComision is a non-nullable decimal here, whereas IComisionable declares it as
		/// decimal?; TipoComision is int in both.
		/// </summary>
		decimal FactorComision
		{
		  get;
		  set;
		}
		
		int TipoComision
		{
		  get;
		  set;
		}
		
		int? IdContinente
		{
		  get;
		  set;
		}
		
		int? IdDomicilioEnvio
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Byte array rather than a number: compare contents, since two arrays with equal bytes are
		/// still different references.
		/// </summary>
		byte[] IdSysStamp
		{
		  get;
		  set;
		}
		
		System.String IdAtradius
		{
		  get;
		  set;
		}
		
		bool SujetoAtradius
		{
		  get;
		  set;
		}
		
		bool OcultarEnPlanning
		{
		  get;
		  set;
		}
		
		bool DestinatariosEnPlanning
		{
		  get;
		  set;
		}
		
		bool CriticoPago
		{
		  get;
		  set;
		}
		
		System.String ReclamacionPara
		{
		  get;
		  set;
		}
		
		System.String ReclamacionCopia
		{
		  get;
		  set;
		}
		
		bool SujetoRPA
		{
		  get;
		  set;
		}
		
		int? IdDomicilioConsignado
		{
		  get;
		  set;
		}
		
		System.String IdMonedaComision
		{
		  get;
		  set;
		}
		
		int? IdTipoTransaccion
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// SujetoRPAExport is an int even though SujetoRPA above is a bool.
		/// </summary>
		int SujetoRPAExport
		{
		  get;
		  set;
		}
		
		decimal? DtoVentas
		{
		  get;
		  set;
		}
		
		decimal? LimiteCreditoInterno
		{
		  get;
		  set;
		}
		
		long? IdTarifa
		{
		  get;
		  set;
		}
		
		int TipoAgrupacionAlbaran
		{
		  get;
		  set;
		}
		
		bool ValidarTickets
		{
		  get;
		  set;
		}
		
		decimal? LimiteCreditoInternoVM
		{
		  get;
		  set;
		}
		
		decimal LimiteCESCESolicitadoVM
		{
		  get;
		  set;
		}
		
		decimal LimiteCESCEConcedidoVM
		{
		  get;
		  set;
		}
		
		int? IdTipoPlanificacion
		{
		  get;
		  set;
		}
		

		#endregion
		#region Clone Methods

		object Clone();	
		#endregion

		#region Source Foreign Key Property

		TList<Muestra> MuestraCollection
		{
			get;
			set;
		}

		TList<ExclusionesPalet> ExclusionesPaletCollection
		{
			get;
			set;
		}

		TList<Facturas> FacturasCollection
		{
			get;
			set;
		}

		TList<GPGranja> GPGranjaCollection
		{
			get;
			set;
		}

		TList<PotencialClienteFamilia> PotencialClienteFamiliaCollection
		{
			get;
			set;
		}

		TList<GPPesadaSalida> GPPesadaSalidaCollection
		{
			get;
			set;
		}

		/// <summary>
		/// Contratos, Ofertas, Pedidos and Albaranes each appear twice, with GetByIdCliente and
		/// GetByIdClienteDestino suffixes, so one record carries two separate lists of each of
		/// those types.
		/// </summary>
		TList<Contratos> ContratosCollectionGetByIdCliente
		{
			get;
			set;
		}

		/// <summary>
		/// Its name pairs it with FormulaEmpresaCollection further down, which is declared as a
		/// separate settable property.
		/// </summary>
		TList<Formula> IdSysFormulaFormulaCollection_From_FormulaEmpresa
		{
			get;
			set;
		}

		TList<Contratos> ContratosCollectionGetByIdClienteDestino
		{
			get;
			set;
		}

		TList<GrupoComercialCliente> GrupoComercialClienteCollection
		{
			get;
			set;
		}

		TList<Ofertas> OfertasCollectionGetByIdCliente
		{
			get;
			set;
		}

		TList<OF> OFCollection
		{
			get;
			set;
		}

		TList<GPReceta> GPRecetaCollection
		{
			get;
			set;
		}

		TList<Albaranes> AlbaranesCollectionGetByIdClienteDestino
		{
			get;
			set;
		}

		TList<SGAPedidoSalida> SGAPedidoSalidaCollection
		{
			get;
			set;
		}

		TList<Pedidos> PedidosCollectionGetByIdCliente
		{
			get;
			set;
		}

		TList<ParamEspecArticulosClientes> ParamEspecArticulosClientesCollection
		{
			get;
			set;
		}

		TList<Ofertas> OfertasCollectionGetByIdClienteDestino
		{
			get;
			set;
		}

		TList<OTM> OTMCollection
		{
			get;
			set;
		}

		TList<Familias> IdFamiliaFamiliasCollection_From_PotencialClienteFamilia
		{
			get;
			set;
		}

		TList<Pedidos> PedidosCollectionGetByIdClienteDestino
		{
			get;
			set;
		}

		TList<ProcedimientoCliente> ProcedimientoClienteCollection
		{
			get;
			set;
		}

		TList<FormulaEmpresa> FormulaEmpresaCollection
		{
			get;
			set;
		}

		TList<LineaOperacionOF> LineaOperacionOFCollection
		{
			get;
			set;
		}

		TList<GrupoComercial> IdGrupoComercialGrupoComercialCollection_From_GrupoComercialCliente
		{
			get;
			set;
		}

		TList<ParametroProduccionCliente> ParametroProduccionClienteCollection
		{
			get;
			set;
		}

		TList<GPPesadaPublica> GPPesadaPublicaCollection
		{
			get;
			set;
		}

		TList<Proyecto> ProyectoCollection
		{
			get;
			set;
		}

		TList<Albaranes> AlbaranesCollectionGetByIdCliente
		{
			get;
			set;
		}
		#endregion
	}
	
}

#region Data Properties

#endregion Data Properties
