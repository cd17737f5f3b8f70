#region Using Directives

using System;
using System.Xml.Serialization;
using System.Data;


#endregion

namespace Obvobex.Altrix.Model
{
	#region ContratosCompraColumn enum

	/// <summary>Enumera las distintas columnas de la tabla ContratosCompra.</summary>
	/// <remarks>
	/// Use esta enumeración con los métodos Get[Tipo]Value y Set[Tipo]Value
	/// de la clase genérica BusinessObject que heredan todas las entidades y
	/// las clases de tipo BusinessBag.
	/// </remarks>
	[Serializable]
	public enum ContratosCompraColumn
	{
		/// <summary>Representa la columna EjercicioContrato de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("EjercicioContrato")]
		[ColumnEnum("EjercicioContrato", typeof(Int32), DbType.Int32, false, false, false)]
		EjercicioContrato = 1,
		/// <summary>Representa la columna IdContrato de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(15), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdContrato")]
		[ColumnEnum("IdContrato", typeof(String), DbType.String, false, false, false, 15)]
		IdContrato = 2,
		/// <summary>Representa la columna IdSysContrato de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int64, utilizado en las entidades como Int64, y en los dataset como Int64. Es una columna AutoIncremental.</remarks>
		[EnumTextValue("IdSysContrato")]
		[ColumnEnum("IdSysContrato", typeof(Int64), DbType.Int64, true, false, false)]
		IdSysContrato = 3,
		/// <summary>Representa la columna FechaContrato de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos DateTime, utilizado en las entidades como DateTime, y en los dataset como DateTime.</remarks>
		[EnumTextValue("FechaContrato")]
		[ColumnEnum("FechaContrato", typeof(DateTime), DbType.DateTime, false, false, false)]
		FechaContrato = 4,
		/// <summary>Representa la columna IdProveedor de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(20), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdProveedor")]
		[ColumnEnum("IdProveedor", typeof(String), DbType.String, false, false, false, 20)]
		IdProveedor = 5,
		/// <summary>Representa la columna IdContratoDelProveedor de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(50), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdContratoDelProveedor")]
		[ColumnEnum("IdContratoDelProveedor", typeof(String), DbType.String, false, false, true, 50)]
		IdContratoDelProveedor = 6,
		/// <summary>Representa la columna Bloqueado de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Boolean, utilizado en las entidades como Boolean, y en los dataset como Boolean.</remarks>
		[EnumTextValue("Bloqueado")]
		[ColumnEnum("Bloqueado", typeof(Boolean), DbType.Boolean, false, false, false)]
		Bloqueado = 7,
		/// <summary>Representa la columna FechaInicioContrato de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos DateTime, utilizado en las entidades como DateTime, y en los dataset como DateTime.</remarks>
		[EnumTextValue("FechaInicioContrato")]
		[ColumnEnum("FechaInicioContrato", typeof(DateTime), DbType.DateTime, false, false, true)]
		FechaInicioContrato = 8,
		/// <summary>Representa la columna FechaFinContrato de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos DateTime, utilizado en las entidades como DateTime, y en los dataset como DateTime.</remarks>
		[EnumTextValue("FechaFinContrato")]
		[ColumnEnum("FechaFinContrato", typeof(DateTime), DbType.DateTime, false, false, true)]
		FechaFinContrato = 9,
		/// <summary>Representa la columna AcuerdoEntrega de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("AcuerdoEntrega")]
		[ColumnEnum("AcuerdoEntrega", typeof(Int32), DbType.Int32, false, false, true)]
		AcuerdoEntrega = 10,
		/// <summary>Representa la columna NumLineas de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("NumLineas")]
		[ColumnEnum("NumLineas", typeof(Int32), DbType.Int32, false, false, true)]
		NumLineas = 11,
		/// <summary>Representa la columna TextoIntroductorioContrato de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(255), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("TextoIntroductorioContrato")]
		[ColumnEnum("TextoIntroductorioContrato", typeof(String), DbType.String, false, false, true, 255)]
		TextoIntroductorioContrato = 12,
		/// <summary>Representa la columna TextoCierreContrato de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(255), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("TextoCierreContrato")]
		[ColumnEnum("TextoCierreContrato", typeof(String), DbType.String, false, false, true, 255)]
		TextoCierreContrato = 13,
		/// <summary>Representa la columna ObservacionesContrato de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(255), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("ObservacionesContrato")]
		[ColumnEnum("ObservacionesContrato", typeof(String), DbType.String, false, false, true, 255)]
		ObservacionesContrato = 14,
		/// <summary>Representa la columna IdMoneda de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(3), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdMoneda")]
		[ColumnEnum("IdMoneda", typeof(String), DbType.String, false, false, false, 3)]
		IdMoneda = 15,
		/// <summary>Representa la columna EstadoContrato de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("EstadoContrato")]
		[ColumnEnum("EstadoContrato", typeof(Int32), DbType.Int32, false, false, false)]
		EstadoContrato = 16,
		/// <summary>Representa la columna BaseImponible de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Currency, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("BaseImponible")]
		[ColumnEnum("BaseImponible", typeof(Decimal), DbType.Currency, false, false, false)]
		BaseImponible = 17,
		/// <summary>Representa la columna ImporteIVA de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Currency, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("ImporteIVA")]
		[ColumnEnum("ImporteIVA", typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteIVA = 18,
		/// <summary>Representa la columna ImporteTotal de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Currency, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("ImporteTotal")]
		[ColumnEnum("ImporteTotal", typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteTotal = 19,
		/// <summary>Representa la columna ImporteDtoProntoPago de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Currency, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("ImporteDtoProntoPago")]
		[ColumnEnum("ImporteDtoProntoPago", typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteDtoProntoPago = 20,
		/// <summary>Representa la columna DtoProntoPago de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Decimal, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("DtoProntoPago")]
		[ColumnEnum("DtoProntoPago", typeof(Decimal), DbType.Decimal, false, false, false)]
		DtoProntoPago = 21,
		/// <summary>Representa la columna TratamientoIVA de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("TratamientoIVA")]
		[ColumnEnum("TratamientoIVA", typeof(Int32), DbType.Int32, false, false, false)]
		TratamientoIVA = 22,
		/// <summary>Representa la columna TipoPortes de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(1), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("TipoPortes")]
		[ColumnEnum("TipoPortes", typeof(String), DbType.String, false, false, true, 1)]
		TipoPortes = 23,
		/// <summary>Representa la columna IdIncoterm de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(3), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdIncoterm")]
		[ColumnEnum("IdIncoterm", typeof(String), DbType.String, false, false, true, 3)]
		IdIncoterm = 24,
		/// <summary>Representa la columna MunicipioIncoterm de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(75), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("MunicipioIncoterm")]
		[ColumnEnum("MunicipioIncoterm", typeof(String), DbType.String, false, false, true, 75)]
		MunicipioIncoterm = 25,
		/// <summary>Representa la columna Direccion de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(200), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("Direccion")]
		[ColumnEnum("Direccion", typeof(String), DbType.String, false, false, true, 200)]
		Direccion = 26,
		/// <summary>Representa la columna CodigoPostal de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(10), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("CodigoPostal")]
		[ColumnEnum("CodigoPostal", typeof(String), DbType.String, false, false, true, 10)]
		CodigoPostal = 27,
		/// <summary>Representa la columna Municipio de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(75), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("Municipio")]
		[ColumnEnum("Municipio", typeof(String), DbType.String, false, false, true, 75)]
		Municipio = 28,
		/// <summary>Representa la columna Provincia de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(75), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("Provincia")]
		[ColumnEnum("Provincia", typeof(String), DbType.String, false, false, true, 75)]
		Provincia = 29,
		/// <summary>Representa la columna IdPais de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(3), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdPais")]
		[ColumnEnum("IdPais", typeof(String), DbType.String, false, false, true, 3)]
		IdPais = 30,
		/// <summary>Representa la columna IdFormaPago de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(20), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdFormaPago")]
		[ColumnEnum("IdFormaPago", typeof(String), DbType.String, false, false, true, 20)]
		IdFormaPago = 31,
		/// <summary>Representa la columna FormaPago de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(150), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("FormaPago")]
		[ColumnEnum("FormaPago", typeof(String), DbType.String, false, false, true, 150)]
		FormaPago = 32,
		/// <summary>Representa la columna NumeroPagos de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("NumeroPagos")]
		[ColumnEnum("NumeroPagos", typeof(Int32), DbType.Int32, false, false, true)]
		NumeroPagos = 33,
		/// <summary>Representa la columna DiasPrimerPago de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("DiasPrimerPago")]
		[ColumnEnum("DiasPrimerPago", typeof(Int32), DbType.Int32, false, false, true)]
		DiasPrimerPago = 34,
		/// <summary>Representa la columna DiasSiguientesPagos de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("DiasSiguientesPagos")]
		[ColumnEnum("DiasSiguientesPagos", typeof(Int32), DbType.Int32, false, false, true)]
		DiasSiguientesPagos = 35,
		/// <summary>Representa la columna DiaPago1 de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("DiaPago1")]
		[ColumnEnum("DiaPago1", typeof(Int32), DbType.Int32, false, false, true)]
		DiaPago1 = 36,
		/// <summary>Representa la columna DiaPago2 de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("DiaPago2")]
		[ColumnEnum("DiaPago2", typeof(Int32), DbType.Int32, false, false, true)]
		DiaPago2 = 37,
		/// <summary>Representa la columna InicioNoPago de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos DateTime, utilizado en las entidades como DateTime, y en los dataset como DateTime.</remarks>
		[EnumTextValue("InicioNoPago")]
		[ColumnEnum("InicioNoPago", typeof(DateTime), DbType.DateTime, false, false, true)]
		InicioNoPago = 38,
		/// <summary>Representa la columna FinNoPago de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos DateTime, utilizado en las entidades como DateTime, y en los dataset como DateTime.</remarks>
		[EnumTextValue("FinNoPago")]
		[ColumnEnum("FinNoPago", typeof(DateTime), DbType.DateTime, false, false, true)]
		FinNoPago = 39,
		/// <summary>Representa la columna VencimientoNatural de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Boolean, utilizado en las entidades como Boolean, y en los dataset como Boolean.</remarks>
		[EnumTextValue("VencimientoNatural")]
		[ColumnEnum("VencimientoNatural", typeof(Boolean), DbType.Boolean, false, false, false)]
		VencimientoNatural = 40,
		/// <summary>Representa la columna IdBanco de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(4), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdBanco")]
		[ColumnEnum("IdBanco", typeof(String), DbType.String, false, false, true, 4)]
		IdBanco = 41,
		/// <summary>Representa la columna IdOficinaBanco de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(4), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdOficinaBanco")]
		[ColumnEnum("IdOficinaBanco", typeof(String), DbType.String, false, false, true, 4)]
		IdOficinaBanco = 42,
		/// <summary>Representa la columna DC de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(2), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("DC")]
		[ColumnEnum("DC", typeof(String), DbType.String, false, false, true, 2)]
		DC = 43,
		/// <summary>Representa la columna CCC de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(10), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("CCC")]
		[ColumnEnum("CCC", typeof(String), DbType.String, false, false, true, 10)]
		CCC = 44,
		/// <summary>Representa la columna IBAN de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(25), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IBAN")]
		[ColumnEnum("IBAN", typeof(String), DbType.String, false, false, true, 25)]
		IBAN = 45,
		/// <summary>Representa la columna IdTransportista de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(20), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdTransportista")]
		[ColumnEnum("IdTransportista", typeof(String), DbType.String, false, false, true, 20)]
		IdTransportista = 46,
		/// <summary>Representa la columna IdContacto de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int64, utilizado en las entidades como Int64, y en los dataset como Int64.</remarks>
		[EnumTextValue("IdContacto")]
		[ColumnEnum("IdContacto", typeof(Int64), DbType.Int64, false, false, true)]
		IdContacto = 47,
		/// <summary>Representa la columna EntregaUnica de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Boolean, utilizado en las entidades como Boolean, y en los dataset como Boolean.</remarks>
		[EnumTextValue("EntregaUnica")]
		[ColumnEnum("EntregaUnica", typeof(Boolean), DbType.Boolean, false, false, true)]
		EntregaUnica = 48,
		/// <summary>Representa la columna FactorCambioDivisas de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Decimal, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("FactorCambioDivisas")]
		[ColumnEnum("FactorCambioDivisas", typeof(Decimal), DbType.Decimal, false, false, false)]
		FactorCambioDivisas = 49,
		/// <summary>Representa la columna MantenerCambioDivisa de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Boolean, utilizado en las entidades como Boolean, y en los dataset como Boolean.</remarks>
		[EnumTextValue("MantenerCambioDivisa")]
		[ColumnEnum("MantenerCambioDivisa", typeof(Boolean), DbType.Boolean, false, false, false)]
		MantenerCambioDivisa = 50,
		/// <summary>Representa la columna ContarPago de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("ContarPago")]
		[ColumnEnum("ContarPago", typeof(Int32), DbType.Int32, false, false, false)]
		ContarPago = 51,
		/// <summary>Representa la columna NumPedidos de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("NumPedidos")]
		[ColumnEnum("NumPedidos", typeof(Int32), DbType.Int32, false, false, false)]
		NumPedidos = 52,
		/// <summary>Representa la columna NumAlbaranes de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("NumAlbaranes")]
		[ColumnEnum("NumAlbaranes", typeof(Int32), DbType.Int32, false, false, false)]
		NumAlbaranes = 53,
		/// <summary>Representa la columna OrigenContrato de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("OrigenContrato")]
		[ColumnEnum("OrigenContrato", typeof(Int32), DbType.Int32, false, false, false)]
		OrigenContrato = 54,
		/// <summary>Representa la columna DireccionEnvio de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(200), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("DireccionEnvio")]
		[ColumnEnum("DireccionEnvio", typeof(String), DbType.String, false, false, true, 200)]
		DireccionEnvio = 55,
		/// <summary>Representa la columna CodigoPostalEnvio de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(10), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("CodigoPostalEnvio")]
		[ColumnEnum("CodigoPostalEnvio", typeof(String), DbType.String, false, false, true, 10)]
		CodigoPostalEnvio = 56,
		/// <summary>Representa la columna ProvinciaEnvio de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(75), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("ProvinciaEnvio")]
		[ColumnEnum("ProvinciaEnvio", typeof(String), DbType.String, false, false, true, 75)]
		ProvinciaEnvio = 57,
		/// <summary>Representa la columna MunicipioEnvio de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(75), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("MunicipioEnvio")]
		[ColumnEnum("MunicipioEnvio", typeof(String), DbType.String, false, false, true, 75)]
		MunicipioEnvio = 58,
		/// <summary>Representa la columna IdPaisEnvio de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(3), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdPaisEnvio")]
		[ColumnEnum("IdPaisEnvio", typeof(String), DbType.String, false, false, true, 3)]
		IdPaisEnvio = 59,
		/// <summary>Representa la columna TipoExpedicion de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(1), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("TipoExpedicion")]
		[ColumnEnum("TipoExpedicion", typeof(String), DbType.String, false, false, true, 1)]
		TipoExpedicion = 60,
		/// <summary>Representa la columna IdDomicilioEnvio de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("IdDomicilioEnvio")]
		[ColumnEnum("IdDomicilioEnvio", typeof(Int32), DbType.Int32, false, false, true)]
		IdDomicilioEnvio = 61,
		/// <summary>Representa la columna DtoCompras de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Decimal, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("DtoCompras")]
		[ColumnEnum("DtoCompras", typeof(Decimal), DbType.Decimal, false, false, false)]
		DtoCompras = 62,
		/// <summary>Representa la columna ImporteDtoComprasLinea de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Currency, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("ImporteDtoComprasLinea")]
		[ColumnEnum("ImporteDtoComprasLinea", typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteDtoComprasLinea = 63,
		/// <summary>Representa la columna ImporteDtoCompras de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Currency, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("ImporteDtoCompras")]
		[ColumnEnum("ImporteDtoCompras", typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteDtoCompras = 64,
		/// <summary>Representa la columna IdDepartamento de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(20), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdDepartamento")]
		[ColumnEnum("IdDepartamento", typeof(String), DbType.String, false, false, true, 20)]
		IdDepartamento = 65,
		/// <summary>Representa la columna IdUsuarioSolicita de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(50), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdUsuarioSolicita")]
		[ColumnEnum("IdUsuarioSolicita", typeof(String), DbType.String, false, false, true, 50)]
		IdUsuarioSolicita = 66,
		/// <summary>Representa la columna IdProyecto de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(15), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdProyecto")]
		[ColumnEnum("IdProyecto", typeof(String), DbType.String, false, false, true, 15)]
		IdProyecto = 67,
		/// <summary>Representa la columna IdRepresentante de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(20), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdRepresentante")]
		[ColumnEnum("IdRepresentante", typeof(String), DbType.String, false, false, true, 20)]
		IdRepresentante = 68,
		/// <summary>Representa la columna TipoComision de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("TipoComision")]
		[ColumnEnum("TipoComision", typeof(Int32), DbType.Int32, false, false, false)]
		TipoComision = 69,
		/// <summary>Representa la columna ImporteComision de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Currency, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("ImporteComision")]
		[ColumnEnum("ImporteComision", typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteComision = 70,
		/// <summary>Representa la columna FactorComision de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Currency, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("FactorComision")]
		[ColumnEnum("FactorComision", typeof(Decimal), DbType.Currency, false, false, false)]
		FactorComision = 71,
		/// <summary>Representa la columna GastosTransporte de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Currency, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("GastosTransporte")]
		[ColumnEnum("GastosTransporte", typeof(Decimal), DbType.Currency, false, false, false)]
		GastosTransporte = 72,
		/// <summary>Representa la columna GastosFletes de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Currency, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("GastosFletes")]
		[ColumnEnum("GastosFletes", typeof(Decimal), DbType.Currency, false, false, false)]
		GastosFletes = 73,
		/// <summary>Representa la columna GastosSeguros de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Currency, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("GastosSeguros")]
		[ColumnEnum("GastosSeguros", typeof(Decimal), DbType.Currency, false, false, false)]
		GastosSeguros = 74,
		/// <summary>Representa la columna PorcentajeGastosSeguros de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Decimal, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("PorcentajeGastosSeguros")]
		[ColumnEnum("PorcentajeGastosSeguros", typeof(Decimal), DbType.Decimal, false, false, false)]
		PorcentajeGastosSeguros = 75,
		/// <summary>Representa la columna GastosAranceles de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Currency, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("GastosAranceles")]
		[ColumnEnum("GastosAranceles", typeof(Decimal), DbType.Currency, false, false, false)]
		GastosAranceles = 76,
		/// <summary>Representa la columna PorcentajeGastosAranceles de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Decimal, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("PorcentajeGastosAranceles")]
		[ColumnEnum("PorcentajeGastosAranceles", typeof(Decimal), DbType.Decimal, false, false, false)]
		PorcentajeGastosAranceles = 77,
		/// <summary>Representa la columna SujetoAranceles de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Boolean, utilizado en las entidades como Boolean, y en los dataset como Boolean.</remarks>
		[EnumTextValue("SujetoAranceles")]
		[ColumnEnum("SujetoAranceles", typeof(Boolean), DbType.Boolean, false, false, false)]
		SujetoAranceles = 78,
		/// <summary>Representa la columna IdPaisProcedencia de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(3), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdPaisProcedencia")]
		[ColumnEnum("IdPaisProcedencia", typeof(String), DbType.String, false, false, true, 3)]
		IdPaisProcedencia = 79,
		/// <summary>Representa la columna EstadoEstimacion de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("EstadoEstimacion")]
		[ColumnEnum("EstadoEstimacion", typeof(Int32), DbType.Int32, false, false, false)]
		EstadoEstimacion = 80,
		/// <summary>Representa la columna IdOfertaDelProveedor de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(50), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdOfertaDelProveedor")]
		[ColumnEnum("IdOfertaDelProveedor", typeof(String), DbType.String, false, false, true, 50)]
		IdOfertaDelProveedor = 81,
		/// <summary>Representa la columna IdSysStamp de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Binary, utilizado en las entidades como Byte[], y en los dataset como Byte[].</remarks>
		[EnumTextValue("IdSysStamp")]
		[ColumnEnum("IdSysStamp", typeof(Byte[]), DbType.Binary, false, false, false)]
		IdSysStamp = 82,
		/// <summary>Representa la columna IdMonedaComision de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(3), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdMonedaComision")]
		[ColumnEnum("IdMonedaComision", typeof(String), DbType.String, false, false, true, 3)]
		IdMonedaComision = 83,
		/// <summary>Representa la columna IdTipoTransaccion de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("IdTipoTransaccion")]
		[ColumnEnum("IdTipoTransaccion", typeof(Int32), DbType.Int32, false, false, true)]
		IdTipoTransaccion = 84,
		/// <summary>Representa la columna SujetoRPAImport de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("SujetoRPAImport")]
		[ColumnEnum("SujetoRPAImport", typeof(Int32), DbType.Int32, false, false, false)]
		SujetoRPAImport = 85,
		/// <summary>Representa la columna Nombre de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(75), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("Nombre")]
		[ColumnEnum("Nombre", typeof(String), DbType.String, false, false, true, 75)]
		Nombre = 86,
		/// <summary>Representa la columna AtencionDe de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(100), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("AtencionDe")]
		[ColumnEnum("AtencionDe", typeof(String), DbType.String, false, false, true, 100)]
		AtencionDe = 87,
		/// <summary>Representa la columna ConCopia de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(100), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("ConCopia")]
		[ColumnEnum("ConCopia", typeof(String), DbType.String, false, false, true, 100)]
		ConCopia = 88,
		/// <summary>Representa la columna DocumentoPara de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("DocumentoPara")]
		[ColumnEnum("DocumentoPara", typeof(Int32), DbType.Int32, false, false, false)]
		DocumentoPara = 89,
		/// <summary>Representa la columna SeguroTransporte de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Boolean, utilizado en las entidades como Boolean, y en los dataset como Boolean.</remarks>
		[EnumTextValue("SeguroTransporte")]
		[ColumnEnum("SeguroTransporte", typeof(Boolean), DbType.Boolean, false, false, false)]
		SeguroTransporte = 90,
		/// <summary>Representa la columna IdPlan de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("IdPlan")]
		[ColumnEnum("IdPlan", typeof(Int32), DbType.Int32, false, false, true)]
		IdPlan = 91,
		/// <summary>Representa la columna IdTarifa de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int64, utilizado en las entidades como Int64, y en los dataset como Int64.</remarks>
		[EnumTextValue("IdTarifa")]
		[ColumnEnum("IdTarifa", typeof(Int64), DbType.Int64, false, false, true)]
		IdTarifa = 92,
		/// <summary>Representa la columna IdDomicilioProcedencia de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("IdDomicilioProcedencia")]
		[ColumnEnum("IdDomicilioProcedencia", typeof(Int32), DbType.Int32, false, false, true)]
		IdDomicilioProcedencia = 93,
		/// <summary>Representa la columna DireccionProcedencia de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(200), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("DireccionProcedencia")]
		[ColumnEnum("DireccionProcedencia", typeof(String), DbType.String, false, false, true, 200)]
		DireccionProcedencia = 94,
		/// <summary>Representa la columna CodigoPostalProcedencia de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(10), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("CodigoPostalProcedencia")]
		[ColumnEnum("CodigoPostalProcedencia", typeof(String), DbType.String, false, false, true, 10)]
		CodigoPostalProcedencia = 95,
		/// <summary>Representa la columna ProvinciaProcedencia de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(75), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("ProvinciaProcedencia")]
		[ColumnEnum("ProvinciaProcedencia", typeof(String), DbType.String, false, false, true, 75)]
		ProvinciaProcedencia = 96,
		/// <summary>Representa la columna MunicipioProcedencia de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(75), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("MunicipioProcedencia")]
		[ColumnEnum("MunicipioProcedencia", typeof(String), DbType.String, false, false, true, 75)]
		MunicipioProcedencia = 97,
		/// <summary>Representa la columna IdPaisProcedencia2 de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos String(3), utilizado en las entidades como String, y en los dataset como String.</remarks>
		[EnumTextValue("IdPaisProcedencia2")]
		[ColumnEnum("IdPaisProcedencia2", typeof(String), DbType.String, false, false, true, 3)]
		IdPaisProcedencia2 = 98,
		/// <summary>Representa la columna GastosVarios de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Currency, utilizado en las entidades como Decimal, y en los dataset como Decimal.</remarks>
		[EnumTextValue("GastosVarios")]
		[ColumnEnum("GastosVarios", typeof(Decimal), DbType.Currency, false, false, false)]
		GastosVarios = 99,
		/// <summary>Representa la columna EsRatio de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Boolean, utilizado en las entidades como Boolean, y en los dataset como Boolean.</remarks>
		[EnumTextValue("EsRatio")]
		[ColumnEnum("EsRatio", typeof(Boolean), DbType.Boolean, false, false, false)]
		EsRatio = 100,
		/// <summary>Representa la columna TipoFijacion de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("TipoFijacion")]
		[ColumnEnum("TipoFijacion", typeof(Int32), DbType.Int32, false, false, true)]
		TipoFijacion = 101,
		/// <summary>Representa la columna Mercado de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("Mercado")]
		[ColumnEnum("Mercado", typeof(Int32), DbType.Int32, false, false, true)]
		Mercado = 102,
		/// <summary>Representa la columna ValidarCentroProductivo de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Boolean, utilizado en las entidades como Boolean, y en los dataset como Boolean.</remarks>
		[EnumTextValue("ValidarCentroProductivo")]
		[ColumnEnum("ValidarCentroProductivo", typeof(Boolean), DbType.Boolean, false, false, true)]
		ValidarCentroProductivo = 103,
		/// <summary>Representa la columna IdSysCentroProductivo de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("IdSysCentroProductivo")]
		[ColumnEnum("IdSysCentroProductivo", typeof(Int32), DbType.Int32, false, false, true)]
		IdSysCentroProductivo = 104,
		/// <summary>Representa la columna ConformeEUDR de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Boolean, utilizado en las entidades como Boolean, y en los dataset como Boolean.</remarks>
		[EnumTextValue("ConformeEUDR")]
		[ColumnEnum("ConformeEUDR", typeof(Boolean), DbType.Boolean, false, false, false)]
		ConformeEUDR = 105,
		/// <summary>Representa la columna IdTipoPrecio de la tabla ContratosCompra.</summary>
		/// <remarks>Tipo de datos en base de datos Int32, utilizado en las entidades como Int32, y en los dataset como Int32.</remarks>
		[EnumTextValue("IdTipoPrecio")]
		[ColumnEnum("IdTipoPrecio", typeof(Int32), DbType.Int32, false, false, false)]
		IdTipoPrecio = 106,
	}
	#endregion

	#region ContratosCompraEventHandler delegate

	/// <summary>Representa el método que controlará los eventos de la entidad.</summary>
	public delegate void ContratosCompraEventHandler(object sender, ContratosCompraEventArgs e);

	#endregion
}
