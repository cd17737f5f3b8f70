using System;
using System.Data;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This is stored as an integer in the OfertaPara column. The values 0 and 1 must stay fixed
	/// once they have been persisted.
	/// </summary>
	public enum OfertaPara {
		Cliente = 0,
		RepresentantedeZona = 1
	}
	
	/// <summary>
	/// Sales offer columns. IdSysOferta is the only member with the first flag set, while
	/// EjercicioOferta and IdOferta are required but not marked as keys.
	/// </summary>
	[Serializable()]
	public enum OfertasColumn {
		[EnumTextValue("EjercicioOferta")][ColumnEnum("EjercicioOferta", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]EjercicioOferta = 1,
		/// <summary>
		/// The offer number is limited to 15 characters and cannot be null.
		/// </summary>
		[EnumTextValue("IdOferta")][ColumnEnum("IdOferta", typeof(System.String), System.Data.DbType.String, false, false,  false, 15)]IdOferta = 2,
		[EnumTextValue("IdSysOferta")][ColumnEnum("IdSysOferta", typeof(System.Int64), System.Data.DbType.Int64, true, false,  false)]IdSysOferta = 3,
		[EnumTextValue("FechaOferta")][ColumnEnum("FechaOferta", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  false)]FechaOferta = 4,
		[EnumTextValue("IdCliente")][ColumnEnum("IdCliente", typeof(System.String), System.Data.DbType.String, false, false,  false, 20)]IdCliente = 5,
		[EnumTextValue("FechaInicioContrato")][ColumnEnum("FechaInicioContrato", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  true)]FechaInicioContrato = 6,
		[EnumTextValue("FechaFinContrato")][ColumnEnum("FechaFinContrato", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  true)]FechaFinContrato = 7,
		[EnumTextValue("NumLineas")][ColumnEnum("NumLineas", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]NumLineas = 8,
		[EnumTextValue("TextoIntroductorioOferta")][ColumnEnum("TextoIntroductorioOferta", typeof(System.String), System.Data.DbType.String, false, false,  true, 255)]TextoIntroductorioOferta = 9,
		[EnumTextValue("TextoCierreOfertas")][ColumnEnum("TextoCierreOfertas", typeof(System.String), System.Data.DbType.String, false, false,  true, 255)]TextoCierreOfertas = 10,
		[EnumTextValue("ObservacionesOferta")][ColumnEnum("ObservacionesOferta", typeof(System.String), System.Data.DbType.String, false, false,  true, 255)]ObservacionesOferta = 11,
		[EnumTextValue("PeriodoValidezOferta")][ColumnEnum("PeriodoValidezOferta", typeof(System.String), System.Data.DbType.String, false, false,  true, 100)]PeriodoValidezOferta = 12,
		[EnumTextValue("EstadoOferta")][ColumnEnum("EstadoOferta", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]EstadoOferta = 13,
		/// <summary>
		/// The amount columns use Currency, which has four fixed decimal places, while
		/// DtoProntoPago and the percentage columns use Decimal and keep the column's own scale.
		/// </summary>
		[EnumTextValue("BaseImponible")][ColumnEnum("BaseImponible", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]BaseImponible = 14,
		[EnumTextValue("ImporteTotal")][ColumnEnum("ImporteTotal", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]ImporteTotal = 15,
		[EnumTextValue("ImporteIVA")][ColumnEnum("ImporteIVA", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]ImporteIVA = 16,
		[EnumTextValue("ImporteDtoProntoPago")][ColumnEnum("ImporteDtoProntoPago", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]ImporteDtoProntoPago = 17,
		[EnumTextValue("TratamientoIVA")][ColumnEnum("TratamientoIVA", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]TratamientoIVA = 18,
		[EnumTextValue("DtoProntoPago")][ColumnEnum("DtoProntoPago", typeof(System.Decimal), System.Data.DbType.Decimal, false, false,  false)]DtoProntoPago = 19,
		[EnumTextValue("IdRepresentante")][ColumnEnum("IdRepresentante", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdRepresentante = 20,
		[EnumTextValue("IdRepresentante2")][ColumnEnum("IdRepresentante2", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdRepresentante2 = 21,
		/// <summary>
		/// The currency code allows 3 characters and is required on every offer.
		/// </summary>
		[EnumTextValue("IdMoneda")][ColumnEnum("IdMoneda", typeof(System.String), System.Data.DbType.String, false, false,  false, 3)]IdMoneda = 22,
		[EnumTextValue("IdDomicilioOferta")][ColumnEnum("IdDomicilioOferta", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdDomicilioOferta = 23,
		[EnumTextValue("Direccion")][ColumnEnum("Direccion", typeof(System.String), System.Data.DbType.String, false, false,  true, 200)]Direccion = 24,
		[EnumTextValue("CodigoPostal")][ColumnEnum("CodigoPostal", typeof(System.String), System.Data.DbType.String, false, false,  true, 10)]CodigoPostal = 25,
		[EnumTextValue("Municipio")][ColumnEnum("Municipio", typeof(System.String), System.Data.DbType.String, false, false,  true, 75)]Municipio = 26,
		[EnumTextValue("Provincia")][ColumnEnum("Provincia", typeof(System.String), System.Data.DbType.String, false, false,  true, 75)]Provincia = 27,
		[EnumTextValue("IdPais")][ColumnEnum("IdPais", typeof(System.String), System.Data.DbType.String, false, false,  true, 3)]IdPais = 28,
		[EnumTextValue("IdFormaPago")][ColumnEnum("IdFormaPago", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdFormaPago = 29,
		[EnumTextValue("FormaPago")][ColumnEnum("FormaPago", typeof(System.String), System.Data.DbType.String, false, false,  true, 150)]FormaPago = 30,
		/// <summary>
		/// The payment-term fields, from NumeroPagos through FinNoPago, are all nullable, so an
		/// offer can exist without any payment schedule.
		/// </summary>
		[EnumTextValue("NumeroPagos")][ColumnEnum("NumeroPagos", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]NumeroPagos = 31,
		[EnumTextValue("DiasPrimerPago")][ColumnEnum("DiasPrimerPago", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]DiasPrimerPago = 32,
		[EnumTextValue("DiasSiguientesPagos")][ColumnEnum("DiasSiguientesPagos", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]DiasSiguientesPagos = 33,
		[EnumTextValue("DiaPago1")][ColumnEnum("DiaPago1", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]DiaPago1 = 34,
		[EnumTextValue("DiaPago2")][ColumnEnum("DiaPago2", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]DiaPago2 = 35,
		[EnumTextValue("InicioNoPago")][ColumnEnum("InicioNoPago", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  true)]InicioNoPago = 36,
		[EnumTextValue("FinNoPago")][ColumnEnum("FinNoPago", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  true)]FinNoPago = 37,
		/// <summary>
		/// TipoPortes and TipoExpedicion each hold a single-character code.
		/// </summary>
		[EnumTextValue("TipoPortes")][ColumnEnum("TipoPortes", typeof(System.String), System.Data.DbType.String, false, false,  true, 1)]TipoPortes = 38,
		[EnumTextValue("IdIncoterm")][ColumnEnum("IdIncoterm", typeof(System.String), System.Data.DbType.String, false, false,  true, 3)]IdIncoterm = 39,
		[EnumTextValue("MunicipioIncoterm")][ColumnEnum("MunicipioIncoterm", typeof(System.String), System.Data.DbType.String, false, false,  true, 75)]MunicipioIncoterm = 40,
		[EnumTextValue("VencimientoNatural")][ColumnEnum("VencimientoNatural", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]VencimientoNatural = 41,
		[EnumTextValue("AtencionDe")][ColumnEnum("AtencionDe", typeof(System.String), System.Data.DbType.String, false, false,  true, 100)]AtencionDe = 42,
		[EnumTextValue("ConCopia")][ColumnEnum("ConCopia", typeof(System.String), System.Data.DbType.String, false, false,  true, 100)]ConCopia = 43,
		[EnumTextValue("TipoComision")][ColumnEnum("TipoComision", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]TipoComision = 44,
		/// <summary>
		/// The first commission is required, while the second set (TipoComision2 through
		/// IdMonedaComision2) is entirely nullable. Code should treat a missing second commission
		/// as absent, not as zero.
		/// </summary>
		[EnumTextValue("FactorComision")][ColumnEnum("FactorComision", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]FactorComision = 45,
		[EnumTextValue("ImporteComision")][ColumnEnum("ImporteComision", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]ImporteComision = 46,
		/// <summary>
		/// This holds the integer value of the OfertaPara enum declared above, with 0 meaning
		/// Cliente and 1 meaning RepresentantedeZona.
		/// </summary>
		[EnumTextValue("OfertaPara")][ColumnEnum("OfertaPara", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]OfertaPara = 47,
		/// <summary>
		/// This is stored as Decimal and required. No default is applied here, so callers must
		/// supply the factor even for offers in the base currency.
		/// </summary>
		[EnumTextValue("FactorCambioDivisas")][ColumnEnum("FactorCambioDivisas", typeof(System.Decimal), System.Data.DbType.Decimal, false, false,  false)]FactorCambioDivisas = 48,
		[EnumTextValue("IdContacto")][ColumnEnum("IdContacto", typeof(System.Int64), System.Data.DbType.Int64, false, false,  true)]IdContacto = 49,
		[EnumTextValue("ContarPago")][ColumnEnum("ContarPago", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]ContarPago = 50,
		[EnumTextValue("EntregaUnica")][ColumnEnum("EntregaUnica", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]EntregaUnica = 51,
		[EnumTextValue("IdClienteDestino")][ColumnEnum("IdClienteDestino", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdClienteDestino = 52,
		[EnumTextValue("GastosTransporte")][ColumnEnum("GastosTransporte", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]GastosTransporte = 53,
		[EnumTextValue("GastosFletes")][ColumnEnum("GastosFletes", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]GastosFletes = 54,
		[EnumTextValue("GastosSeguros")][ColumnEnum("GastosSeguros", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]GastosSeguros = 55,
		[EnumTextValue("PorcentajeGastosSeguros")][ColumnEnum("PorcentajeGastosSeguros", typeof(System.Decimal), System.Data.DbType.Decimal, false, false,  false)]PorcentajeGastosSeguros = 56,
		[EnumTextValue("TipoExpedicion")][ColumnEnum("TipoExpedicion", typeof(System.String), System.Data.DbType.String, false, false,  true, 1)]TipoExpedicion = 57,
		[EnumTextValue("IdMonedaComision")][ColumnEnum("IdMonedaComision", typeof(System.String), System.Data.DbType.String, false, false,  true, 3)]IdMonedaComision = 58,
		[EnumTextValue("Nombre")][ColumnEnum("Nombre", typeof(System.String), System.Data.DbType.String, false, false,  true, 75)]Nombre = 59,
		[EnumTextValue("FechaConfirmacionContrato")][ColumnEnum("FechaConfirmacionContrato", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  true)]FechaConfirmacionContrato = 60,
		/// <summary>
		/// This is an integer percentage and nullable. Fractional values cannot be stored.
		/// </summary>
		[EnumTextValue("PorcentajeEsperanza")][ColumnEnum("PorcentajeEsperanza", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]PorcentajeEsperanza = 61,
		[EnumTextValue("TipoComision2")][ColumnEnum("TipoComision2", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]TipoComision2 = 62,
		[EnumTextValue("FactorComision2")][ColumnEnum("FactorComision2", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  true)]FactorComision2 = 63,
		[EnumTextValue("ImporteComision2")][ColumnEnum("ImporteComision2", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  true)]ImporteComision2 = 64,
		[EnumTextValue("IdMonedaComision2")][ColumnEnum("IdMonedaComision2", typeof(System.String), System.Data.DbType.String, false, false,  true, 3)]IdMonedaComision2 = 65,
		[EnumTextValue("PorcentajePropiedad")][ColumnEnum("PorcentajePropiedad", typeof(System.Decimal), System.Data.DbType.Decimal, false, false,  true)]PorcentajePropiedad = 66,
		[EnumTextValue("PorcentajePropiedad2")][ColumnEnum("PorcentajePropiedad2", typeof(System.Decimal), System.Data.DbType.Decimal, false, false,  true)]PorcentajePropiedad2 = 67,
		[EnumTextValue("IdProyecto")][ColumnEnum("IdProyecto", typeof(System.String), System.Data.DbType.String, false, false,  true, 15)]IdProyecto = 68,
		[EnumTextValue("IdTarifa")][ColumnEnum("IdTarifa", typeof(System.Int64), System.Data.DbType.Int64, false, false,  true)]IdTarifa = 69,
		[EnumTextValue("GastosVarios")][ColumnEnum("GastosVarios", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]GastosVarios = 70,
		/// <summary>
		/// This is a nullable boolean, so it has three states. Null is distinct from false.
		/// </summary>
		[EnumTextValue("ValidarCentroProductivo")][ColumnEnum("ValidarCentroProductivo", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  true)]ValidarCentroProductivo = 71,
		[EnumTextValue("IdSysCentroProductivo")][ColumnEnum("IdSysCentroProductivo", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdSysCentroProductivo = 72
	}
	
	
	[Serializable()]
	public class OfertasEventArgs : EventArgs {
		private int _ejercicioOferta;
		private string _idOferta;
		private long _idSysOferta;
		private DateTime _fechaOferta;
		private string _idCliente;
		private DateTime? _fechaInicioContrato;
		private DateTime? _fechaFinContrato;
		private int _numLineas;
		private string _textoIntroductorioOferta;
		private string _textoCierreOfertas;
		private string _observacionesOferta;
		private string _periodoValidezOferta;
		private int _estadoOferta;
		private decimal _baseImponible;
		private decimal _importeTotal;
		private decimal _importeIVA;
		private decimal _importeDtoProntoPago;
		private int _tratamientoIVA;
		private decimal _dtoProntoPago;
		private string _idRepresentante;
		private string _idRepresentante2;
		private string _idMoneda;
		private int? _idDomicilioOferta;
		private string _direccion;
		private string _codigoPostal;
		private string _municipio;
		private string _provincia;
		private string _idPais;
		private string _idFormaPago;
		private string _formaPago;
		private int? _numeroPagos;
		private int? _diasPrimerPago;
		private int? _diasSiguientesPagos;
		private int? _diaPago1;
		private int? _diaPago2;
		private DateTime? _inicioNoPago;
		private DateTime? _finNoPago;
		private string _tipoPortes;
		private string _idIncoterm;
		private string _municipioIncoterm;
		private bool _vencimientoNatural;
		private string _atencionDe;
		private string _conCopia;
		private int _tipoComision;
		private decimal _factorComision;
		private decimal _importeComision;
		/// <summary>
		/// This is an int, not the OfertaPara enum. Callers need to cast, and values outside the
		/// enum are not rejected.
		/// </summary>
		private int _ofertaPara;
		private decimal _factorCambioDivisas;
		private long? _idContacto;
		private int _contarPago;
		private bool _entregaUnica;
		private string _idClienteDestino;
		private decimal _gastosTransporte;
		private decimal _gastosFletes;
		private decimal _gastosSeguros;
		private decimal _porcentajeGastosSeguros;
		private string _tipoExpedicion;
		private string _idMonedaComision;
		private string _nombre;
		private DateTime? _fechaConfirmacionContrato;
		private int? _porcentajeEsperanza;
		private int? _tipoComision2;
		private decimal? _factorComision2;
		private decimal? _importeComision2;
		private string _idMonedaComision2;
		private decimal? _porcentajePropiedad;
		private decimal? _porcentajePropiedad2;
		private string _idProyecto;
		private long? _idTarifa;
		private decimal _gastosVarios;
		private bool? _validarCentroProductivo;
		private int? _idSysCentroProductivo;
		
		/// <summary>
		/// The constructor stores its arguments as given. Because many neighbouring parameters
		/// share a type, for example the run of decimal amounts, a swapped argument still compiles.
		/// </summary>
		public OfertasEventArgs(
			int ejercicioOferta,
			string idOferta,
			long idSysOferta,
			DateTime fechaOferta,
			string idCliente,
			DateTime? fechaInicioContrato,
			DateTime? fechaFinContrato,
			int numLineas,
			string textoIntroductorioOferta,
			string textoCierreOfertas,
			string observacionesOferta,
			string periodoValidezOferta,
			int estadoOferta,
			decimal baseImponible,
			decimal importeTotal,
			decimal importeIVA,
			decimal importeDtoProntoPago,
			int tratamientoIVA,
			decimal dtoProntoPago,
			string idRepresentante,
			string idRepresentante2,
			string idMoneda,
			int? idDomicilioOferta,
			string direccion,
			string codigoPostal,
			string municipio,
			string provincia,
			string idPais,
			string idFormaPago,
			string formaPago,
			int? numeroPagos,
			int? diasPrimerPago,
			int? diasSiguientesPagos,
			int? diaPago1,
			int? diaPago2,
			DateTime? inicioNoPago,
			DateTime? finNoPago,
			string tipoPortes,
			string idIncoterm,
			string municipioIncoterm,
			bool vencimientoNatural,
			string atencionDe,
			string conCopia,
			int tipoComision,
			decimal factorComision,
			decimal importeComision,
			int ofertaPara,
			decimal factorCambioDivisas,
			long? idContacto,
			int contarPago,
			bool entregaUnica,
			string idClienteDestino,
			decimal gastosTransporte,
			decimal gastosFletes,
			decimal gastosSeguros,
			decimal porcentajeGastosSeguros,
			string tipoExpedicion,
			string idMonedaComision,
			string nombre,
			DateTime? fechaConfirmacionContrato,
			int? porcentajeEsperanza,
			int? tipoComision2,
			decimal? factorComision2,
			decimal? importeComision2,
			string idMonedaComision2,
			decimal? porcentajePropiedad,
			decimal? porcentajePropiedad2,
			string idProyecto,
			long? idTarifa,
			decimal gastosVarios,
			bool? validarCentroProductivo,
			int? idSysCentroProductivo
		) {
			_ejercicioOferta = ejercicioOferta;
			_idOferta = idOferta;
			_idSysOferta = idSysOferta;
			_fechaOferta = fechaOferta;
			_idCliente = idCliente;
			_fechaInicioContrato = fechaInicioContrato;
			_fechaFinContrato = fechaFinContrato;
			_numLineas = numLineas;
			_textoIntroductorioOferta = textoIntroductorioOferta;
			_textoCierreOfertas = textoCierreOfertas;
			_observacionesOferta = observacionesOferta;
			_periodoValidezOferta = periodoValidezOferta;
			_estadoOferta = estadoOferta;
			_baseImponible = baseImponible;
			_importeTotal = importeTotal;
			_importeIVA = importeIVA;
			_importeDtoProntoPago = importeDtoProntoPago;
			_tratamientoIVA = tratamientoIVA;
			_dtoProntoPago = dtoProntoPago;
			_idRepresentante = idRepresentante;
			_idRepresentante2 = idRepresentante2;
			_idMoneda = idMoneda;
			_idDomicilioOferta = idDomicilioOferta;
			_direccion = direccion;
			_codigoPostal = codigoPostal;
			_municipio = municipio;
			_provincia = provincia;
			_idPais = idPais;
			_idFormaPago = idFormaPago;
			_formaPago = formaPago;
			_numeroPagos = numeroPagos;
			_diasPrimerPago = diasPrimerPago;
			_diasSiguientesPagos = diasSiguientesPagos;
			_diaPago1 = diaPago1;
			_diaPago2 = diaPago2;
			_inicioNoPago = inicioNoPago;
			_finNoPago = finNoPago;
			_tipoPortes = tipoPortes;
			_idIncoterm = idIncoterm;
			_municipioIncoterm = municipioIncoterm;
			_vencimientoNatural = vencimientoNatural;
			_atencionDe = atencionDe;
			_conCopia = conCopia;
			_tipoComision = tipoComision;
			_factorComision = factorComision;
			_importeComision = importeComision;
			_ofertaPara = ofertaPara;
			_factorCambioDivisas = factorCambioDivisas;
			_idContacto = idContacto;
			_contarPago = contarPago;
			_entregaUnica = entregaUnica;
			_idClienteDestino = idClienteDestino;
			_gastosTransporte = gastosTransporte;
			_gastosFletes = gastosFletes;
			_gastosSeguros = gastosSeguros;
			_porcentajeGastosSeguros = porcentajeGastosSeguros;
			_tipoExpedicion = tipoExpedicion;
			_idMonedaComision = idMonedaComision;
			_nombre = nombre;
			_fechaConfirmacionContrato = fechaConfirmacionContrato;
			_porcentajeEsperanza = porcentajeEsperanza;
			_tipoComision2 = tipoComision2;
			_factorComision2 = factorComision2;
			_importeComision2 = importeComision2;
			_idMonedaComision2 = idMonedaComision2;
			_porcentajePropiedad = porcentajePropiedad;
			_porcentajePropiedad2 = porcentajePropiedad2;
			_idProyecto = idProyecto;
			_idTarifa = idTarifa;
			_gastosVarios = gastosVarios;
			_validarCentroProductivo = validarCentroProductivo;
			_idSysCentroProductivo = idSysCentroProductivo;
		}
		
		public int EjercicioOferta {
			get {
				return _ejercicioOferta;
			}
			set {
				_ejercicioOferta = value;
			}
		}

		public string IdOferta {
			get {
				return _idOferta;
			}
			set {
				_idOferta = value;
			}
		}

		public long IdSysOferta {
			get {
				return _idSysOferta;
			}
			set {
				_idSysOferta = value;
			}
		}

		public DateTime FechaOferta {
			get {
				return _fechaOferta;
			}
			set {
				_fechaOferta = value;
			}
		}

		public string IdCliente {
			get {
				return _idCliente;
			}
			set {
				_idCliente = value;
			}
		}

		public DateTime? FechaInicioContrato {
			get {
				return _fechaInicioContrato;
			}
			set {
				_fechaInicioContrato = value;
			}
		}

		public DateTime? FechaFinContrato {
			get {
				return _fechaFinContrato;
			}
			set {
				_fechaFinContrato = value;
			}
		}

		public int NumLineas {
			get {
				return _numLineas;
			}
			set {
				_numLineas = value;
			}
		}

		public string TextoIntroductorioOferta {
			get {
				return _textoIntroductorioOferta;
			}
			set {
				_textoIntroductorioOferta = value;
			}
		}

		public string TextoCierreOfertas {
			get {
				return _textoCierreOfertas;
			}
			set {
				_textoCierreOfertas = value;
			}
		}

		public string ObservacionesOferta {
			get {
				return _observacionesOferta;
			}
			set {
				_observacionesOferta = value;
			}
		}

		public string PeriodoValidezOferta {
			get {
				return _periodoValidezOferta;
			}
			set {
				_periodoValidezOferta = value;
			}
		}

		public int EstadoOferta {
			get {
				return _estadoOferta;
			}
			set {
				_estadoOferta = value;
			}
		}

		public decimal BaseImponible {
			get {
				return _baseImponible;
			}
			set {
				_baseImponible = value;
			}
		}

		public decimal ImporteTotal {
			get {
				return _importeTotal;
			}
			set {
				_importeTotal = value;
			}
		}

		public decimal ImporteIVA {
			get {
				return _importeIVA;
			}
			set {
				_importeIVA = value;
			}
		}

		public decimal ImporteDtoProntoPago {
			get {
				return _importeDtoProntoPago;
			}
			set {
				_importeDtoProntoPago = value;
			}
		}

		public int TratamientoIVA {
			get {
				return _tratamientoIVA;
			}
			set {
				_tratamientoIVA = value;
			}
		}

		public decimal DtoProntoPago {
			get {
				return _dtoProntoPago;
			}
			set {
				_dtoProntoPago = value;
			}
		}

		public string IdRepresentante {
			get {
				return _idRepresentante;
			}
			set {
				_idRepresentante = value;
			}
		}

		public string IdRepresentante2 {
			get {
				return _idRepresentante2;
			}
			set {
				_idRepresentante2 = value;
			}
		}

		public string IdMoneda {
			get {
				return _idMoneda;
			}
			set {
				_idMoneda = value;
			}
		}

		public int? IdDomicilioOferta {
			get {
				return _idDomicilioOferta;
			}
			set {
				_idDomicilioOferta = value;
			}
		}

		public string Direccion {
			get {
				return _direccion;
			}
			set {
				_direccion = value;
			}
		}

		public string CodigoPostal {
			get {
				return _codigoPostal;
			}
			set {
				_codigoPostal = value;
			}
		}

		public string Municipio {
			get {
				return _municipio;
			}
			set {
				_municipio = value;
			}
		}

		public string Provincia {
			get {
				return _provincia;
			}
			set {
				_provincia = value;
			}
		}

		public string IdPais {
			get {
				return _idPais;
			}
			set {
				_idPais = value;
			}
		}

		public string IdFormaPago {
			get {
				return _idFormaPago;
			}
			set {
				_idFormaPago = value;
			}
		}

		public string FormaPago {
			get {
				return _formaPago;
			}
			set {
				_formaPago = value;
			}
		}

		public int? NumeroPagos {
			get {
				return _numeroPagos;
			}
			set {
				_numeroPagos = value;
			}
		}

		public int? DiasPrimerPago {
			get {
				return _diasPrimerPago;
			}
			set {
				_diasPrimerPago = value;
			}
		}

		public int? DiasSiguientesPagos {
			get {
				return _diasSiguientesPagos;
			}
			set {
				_diasSiguientesPagos = value;
			}
		}

		public int? DiaPago1 {
			get {
				return _diaPago1;
			}
			set {
				_diaPago1 = value;
			}
		}

		public int? DiaPago2 {
			get {
				return _diaPago2;
			}
			set {
				_diaPago2 = value;
			}
		}

		public DateTime? InicioNoPago {
			get {
				return _inicioNoPago;
			}
			set {
				_inicioNoPago = value;
			}
		}

		public DateTime? FinNoPago {
			get {
				return _finNoPago;
			}
			set {
				_finNoPago = value;
			}
		}

		public string TipoPortes {
			get {
				return _tipoPortes;
			}
			set {
				_tipoPortes = value;
			}
		}

		public string IdIncoterm {
			get {
				return _idIncoterm;
			}
			set {
				_idIncoterm = value;
			}
		}

		public string MunicipioIncoterm {
			get {
				return _municipioIncoterm;
			}
			set {
				_municipioIncoterm = value;
			}
		}

		public bool VencimientoNatural {
			get {
				return _vencimientoNatural;
			}
			set {
				_vencimientoNatural = value;
			}
		}

		public string AtencionDe {
			get {
				return _atencionDe;
			}
			set {
				_atencionDe = value;
			}
		}

		public string ConCopia {
			get {
				return _conCopia;
			}
			set {
				_conCopia = value;
			}
		}

		public int TipoComision {
			get {
				return _tipoComision;
			}
			set {
				_tipoComision = value;
			}
		}

		public decimal FactorComision {
			get {
				return _factorComision;
			}
			set {
				_factorComision = value;
			}
		}

		public decimal ImporteComision {
			get {
				return _importeComision;
			}
			set {
				_importeComision = value;
			}
		}

		public int OfertaPara {
			get {
				return _ofertaPara;
			}
			set {
				_ofertaPara = value;
			}
		}

		public decimal FactorCambioDivisas {
			get {
				return _factorCambioDivisas;
			}
			set {
				_factorCambioDivisas = value;
			}
		}

		public long? IdContacto {
			get {
				return _idContacto;
			}
			set {
				_idContacto = value;
			}
		}

		public int ContarPago {
			get {
				return _contarPago;
			}
			set {
				_contarPago = value;
			}
		}

		public bool EntregaUnica {
			get {
				return _entregaUnica;
			}
			set {
				_entregaUnica = value;
			}
		}

		public string IdClienteDestino {
			get {
				return _idClienteDestino;
			}
			set {
				_idClienteDestino = value;
			}
		}

		public decimal GastosTransporte {
			get {
				return _gastosTransporte;
			}
			set {
				_gastosTransporte = value;
			}
		}

		public decimal GastosFletes {
			get {
				return _gastosFletes;
			}
			set {
				_gastosFletes = value;
			}
		}

		public decimal GastosSeguros {
			get {
				return _gastosSeguros;
			}
			set {
				_gastosSeguros = value;
			}
		}

		public decimal PorcentajeGastosSeguros {
			get {
				return _porcentajeGastosSeguros;
			}
			set {
				_porcentajeGastosSeguros = value;
			}
		}

		public string TipoExpedicion {
			get {
				return _tipoExpedicion;
			}
			set {
				_tipoExpedicion = value;
			}
		}

		public string IdMonedaComision {
			get {
				return _idMonedaComision;
			}
			set {
				_idMonedaComision = value;
			}
		}

		public string Nombre {
			get {
				return _nombre;
			}
			set {
				_nombre = value;
			}
		}

		public DateTime? FechaConfirmacionContrato {
			get {
				return _fechaConfirmacionContrato;
			}
			set {
				_fechaConfirmacionContrato = value;
			}
		}

		public int? PorcentajeEsperanza {
			get {
				return _porcentajeEsperanza;
			}
			set {
				_porcentajeEsperanza = value;
			}
		}

		public int? TipoComision2 {
			get {
				return _tipoComision2;
			}
			set {
				_tipoComision2 = value;
			}
		}

		public decimal? FactorComision2 {
			get {
				return _factorComision2;
			}
			set {
				_factorComision2 = value;
			}
		}

		public decimal? ImporteComision2 {
			get {
				return _importeComision2;
			}
			set {
				_importeComision2 = value;
			}
		}

		public string IdMonedaComision2 {
			get {
				return _idMonedaComision2;
			}
			set {
				_idMonedaComision2 = value;
			}
		}

		public decimal? PorcentajePropiedad {
			get {
				return _porcentajePropiedad;
			}
			set {
				_porcentajePropiedad = value;
			}
		}

		public decimal? PorcentajePropiedad2 {
			get {
				return _porcentajePropiedad2;
			}
			set {
				_porcentajePropiedad2 = value;
			}
		}

		public string IdProyecto {
			get {
				return _idProyecto;
			}
			set {
				_idProyecto = value;
			}
		}

		public long? IdTarifa {
			get {
				return _idTarifa;
			}
			set {
				_idTarifa = value;
			}
		}

		public decimal GastosVarios {
			get {
				return _gastosVarios;
			}
			set {
				_gastosVarios = value;
			}
		}

		public bool? ValidarCentroProductivo {
			get {
				return _validarCentroProductivo;
			}
			set {
				_validarCentroProductivo = value;
			}
		}

		public int? IdSysCentroProductivo {
			get {
				return _idSysCentroProductivo;
			}
			set {
				_idSysCentroProductivo = value;
			}
		}
	}

	/// <summary>
	/// Handlers receive a mutable copy of the offer values.
	/// </summary>
	public delegate void OfertasEventHandler(object sender, OfertasEventArgs e);
	

} // End of namespace Obvobex.Altrix.Model
