// ReSharper disable WrongIndentSize
using System;
using System.Data;
using System.Xml.Serialization;
#region Using directives



#endregion

namespace Obvobex.Altrix.Model
{
/// <summary>
/// Declares a handler signature for events that pass a sender and an AlbaranCompraEventArgs,
/// together with the AlbaranCompraColumn enum, which lists the columns of the AlbaranCompra dataset
/// as members numbered without gaps from 1 to 124. Each member carries two attributes: an
/// EnumTextValue equal to its own name, and a ColumnEnum giving the column name, CLR type, DbType
/// and three flags. String columns also give a maximum length, for example 15 for IdAlbaran. The
/// first flag is true only on IdSysAlbaran. Decimal columns map to either DbType.Currency or
/// DbType.Decimal. IdSysStamp is the one byte-array column, mapped to DbType.Binary.
/// </summary>
public delegate void AlbaranCompraEventHandler(object sender, AlbaranCompraEventArgs e);
	
	/// <summary>
	/// Enumerates the set of columns in the AlbaranCompra dataset.
	/// </summary>
	[Serializable]
	public enum AlbaranCompraColumn
	{
		/// <summary>
		/// EjercicioAlbaran
		///	</summary>
		[EnumTextValue("EjercicioAlbaran")]
		[ColumnEnum("EjercicioAlbaran", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		EjercicioAlbaran = 1,
		/// <summary>
		/// IdAlbaran
		///	</summary>
		[EnumTextValue("IdAlbaran")]
		[ColumnEnum("IdAlbaran", typeof(System.String), System.Data.DbType.String, false, false, false, 15)]
		IdAlbaran = 2,
		/// <summary>
		/// IdSysAlbaran
		///	</summary>
		[EnumTextValue("IdSysAlbaran")]
		[ColumnEnum("IdSysAlbaran", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdSysAlbaran = 3,
		/// <summary>
		/// EjercicioContrato
		///	</summary>
		[EnumTextValue("EjercicioContrato")]
		[ColumnEnum("EjercicioContrato", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		EjercicioContrato = 4,
		/// <summary>
		/// IdContrato
		///	</summary>
		[EnumTextValue("IdContrato")]
		[ColumnEnum("IdContrato", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		IdContrato = 5,
		/// <summary>
		/// EjercicioPedido
		///	</summary>
		[EnumTextValue("EjercicioPedido")]
		[ColumnEnum("EjercicioPedido", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		EjercicioPedido = 6,
		/// <summary>
		/// IdPedido
		///	</summary>
		[EnumTextValue("IdPedido")]
		[ColumnEnum("IdPedido", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		IdPedido = 7,
		/// <summary>
		/// EjercicioFactura
		///	</summary>
		[EnumTextValue("EjercicioFactura")]
		[ColumnEnum("EjercicioFactura", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		EjercicioFactura = 8,
		/// <summary>
		/// IdFactura
		///	</summary>
		[EnumTextValue("IdFactura")]
		[ColumnEnum("IdFactura", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		IdFactura = 9,
		/// <summary>
		/// FechaAlbaran
		///	</summary>
		[EnumTextValue("FechaAlbaran")]
		[ColumnEnum("FechaAlbaran", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaAlbaran = 10,
		/// <summary>
		/// EstadoAlbaranCompra
		///	</summary>
		[EnumTextValue("EstadoAlbaranCompra")]
		[ColumnEnum("EstadoAlbaranCompra", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		EstadoAlbaranCompra = 11,
		/// <summary>
		/// IdProveedor
		///	</summary>
		[EnumTextValue("IdProveedor")]
		[ColumnEnum("IdProveedor", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
		IdProveedor = 12,
		/// <summary>
		/// IdAlbaranDelProveedor
		///	</summary>
		[EnumTextValue("IdAlbaranDelProveedor")]
		[ColumnEnum("IdAlbaranDelProveedor", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		IdAlbaranDelProveedor = 13,
		/// <summary>
		/// NumLineas
		///	</summary>
		[EnumTextValue("NumLineas")]
		[ColumnEnum("NumLineas", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		NumLineas = 14,
		/// <summary>
		/// ObservacionesAlbaran
		///	</summary>
		[EnumTextValue("ObservacionesAlbaran")]
		[ColumnEnum("ObservacionesAlbaran", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		ObservacionesAlbaran = 15,
		/// <summary>
		/// BaseImponible
		///	</summary>
		[EnumTextValue("BaseImponible")]
		[ColumnEnum("BaseImponible", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		BaseImponible = 16,
		/// <summary>
		/// ImporteTotal
		///	</summary>
		[EnumTextValue("ImporteTotal")]
		[ColumnEnum("ImporteTotal", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteTotal = 17,
		/// <summary>
		/// ImporteIVA
		///	</summary>
		[EnumTextValue("ImporteIVA")]
		[ColumnEnum("ImporteIVA", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteIVA = 18,
		/// <summary>
		/// ImporteDtoProntoPago
		///	</summary>
		[EnumTextValue("ImporteDtoProntoPago")]
		[ColumnEnum("ImporteDtoProntoPago", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteDtoProntoPago = 19,
		/// <summary>
		/// IdMoneda
		///	</summary>
		[EnumTextValue("IdMoneda")]
		[ColumnEnum("IdMoneda", typeof(System.String), System.Data.DbType.String, false, false, false, 3)]
		IdMoneda = 20,
		/// <summary>
		/// TratamientoIVA
		///	</summary>
		[EnumTextValue("TratamientoIVA")]
		[ColumnEnum("TratamientoIVA", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		TratamientoIVA = 21,
		/// <summary>
		/// DtoProntoPago
		///	</summary>
		[EnumTextValue("DtoProntoPago")]
		[ColumnEnum("DtoProntoPago", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		DtoProntoPago = 22,
		/// <summary>
		/// Direccion
		///	</summary>
		[EnumTextValue("Direccion")]
		[ColumnEnum("Direccion", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		Direccion = 23,
		/// <summary>
		/// CodigoPostal
		///	</summary>
		[EnumTextValue("CodigoPostal")]
		[ColumnEnum("CodigoPostal", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		CodigoPostal = 24,
		/// <summary>
		/// Provincia
		///	</summary>
		[EnumTextValue("Provincia")]
		[ColumnEnum("Provincia", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
		Provincia = 25,
		/// <summary>
		/// Municipio
		///	</summary>
		[EnumTextValue("Municipio")]
		[ColumnEnum("Municipio", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
		Municipio = 26,
		/// <summary>
		/// IdPais
		///	</summary>
		[EnumTextValue("IdPais")]
		[ColumnEnum("IdPais", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdPais = 27,
		/// <summary>
		/// IdFormaPago
		///	</summary>
		[EnumTextValue("IdFormaPago")]
		[ColumnEnum("IdFormaPago", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdFormaPago = 28,
		/// <summary>
		/// FormaPago
		///	</summary>
		[EnumTextValue("FormaPago")]
		[ColumnEnum("FormaPago", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
		FormaPago = 29,
		/// <summary>
		/// NumeroPagos
		///	</summary>
		[EnumTextValue("NumeroPagos")]
		[ColumnEnum("NumeroPagos", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		NumeroPagos = 30,
		/// <summary>
		/// DiasPrimerPago
		///	</summary>
		[EnumTextValue("DiasPrimerPago")]
		[ColumnEnum("DiasPrimerPago", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		DiasPrimerPago = 31,
		/// <summary>
		/// DiasSiguientesPagos
		///	</summary>
		[EnumTextValue("DiasSiguientesPagos")]
		[ColumnEnum("DiasSiguientesPagos", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		DiasSiguientesPagos = 32,
		/// <summary>
		/// DiaPago1
		///	</summary>
		[EnumTextValue("DiaPago1")]
		[ColumnEnum("DiaPago1", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		DiaPago1 = 33,
		/// <summary>
		/// DiaPago2
		///	</summary>
		[EnumTextValue("DiaPago2")]
		[ColumnEnum("DiaPago2", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		DiaPago2 = 34,
		/// <summary>
		/// InicioNoPago
		///	</summary>
		[EnumTextValue("InicioNoPago")]
		[ColumnEnum("InicioNoPago", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		InicioNoPago = 35,
		/// <summary>
		/// FinNoPago
		///	</summary>
		[EnumTextValue("FinNoPago")]
		[ColumnEnum("FinNoPago", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		FinNoPago = 36,
		/// <summary>
		/// TipoPortes
		///	</summary>
		[EnumTextValue("TipoPortes")]
		[ColumnEnum("TipoPortes", typeof(System.String), System.Data.DbType.String, false, false, true, 1)]
		TipoPortes = 37,
		/// <summary>
		/// IdIncoterm
		///	</summary>
		[EnumTextValue("IdIncoterm")]
		[ColumnEnum("IdIncoterm", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdIncoterm = 38,
		/// <summary>
		/// MunicipioIncoterm
		///	</summary>
		[EnumTextValue("MunicipioIncoterm")]
		[ColumnEnum("MunicipioIncoterm", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
		MunicipioIncoterm = 39,
		/// <summary>
		/// VencimientoNatural
		///	</summary>
		[EnumTextValue("VencimientoNatural")]
		[ColumnEnum("VencimientoNatural", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		VencimientoNatural = 40,
		/// <summary>
		/// ObservacionesFactura
		///	</summary>
		[EnumTextValue("ObservacionesFactura")]
		[ColumnEnum("ObservacionesFactura", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		ObservacionesFactura = 41,
		/// <summary>
		/// IdTransportista
		///	</summary>
		[EnumTextValue("IdTransportista")]
		[ColumnEnum("IdTransportista", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdTransportista = 42,
		/// <summary>
		/// ImporteTransporte
		///	</summary>
		[EnumTextValue("ImporteTransporte")]
		[ColumnEnum("ImporteTransporte", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteTransporte = 43,
		/// <summary>
		/// IdBanco
		///	</summary>
		[EnumTextValue("IdBanco")]
		[ColumnEnum("IdBanco", typeof(System.String), System.Data.DbType.String, false, false, true, 4)]
		IdBanco = 44,
		/// <summary>
		/// IdOficinaBanco
		///	</summary>
		[EnumTextValue("IdOficinaBanco")]
		[ColumnEnum("IdOficinaBanco", typeof(System.String), System.Data.DbType.String, false, false, true, 4)]
		IdOficinaBanco = 45,
		/// <summary>
		/// DC
		///	</summary>
		[EnumTextValue("DC")]
		[ColumnEnum("DC", typeof(System.String), System.Data.DbType.String, false, false, true, 2)]
		DC = 46,
		/// <summary>
		/// CCC
		///	</summary>
		[EnumTextValue("CCC")]
		[ColumnEnum("CCC", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		CCC = 47,
		/// <summary>
		/// IBAN
		///	</summary>
		[EnumTextValue("IBAN")]
		[ColumnEnum("IBAN", typeof(System.String), System.Data.DbType.String, false, false, true, 25)]
		IBAN = 48,
		/// <summary>
		/// TipoExpedicion
		///	</summary>
		[EnumTextValue("TipoExpedicion")]
		[ColumnEnum("TipoExpedicion", typeof(System.String), System.Data.DbType.String, false, false, true, 1)]
		TipoExpedicion = 49,
		/// <summary>
		/// FechaHoraDescarga
		///	</summary>
		[EnumTextValue("FechaHoraDescarga")]
		[ColumnEnum("FechaHoraDescarga", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaHoraDescarga = 50,
		/// <summary>
		/// ObservacionesExpedicion
		///	</summary>
		[EnumTextValue("ObservacionesExpedicion")]
		[ColumnEnum("ObservacionesExpedicion", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		ObservacionesExpedicion = 51,
		/// <summary>
		/// MatriculaVehiculo
		///	</summary>
		[EnumTextValue("MatriculaVehiculo")]
		[ColumnEnum("MatriculaVehiculo", typeof(System.String), System.Data.DbType.String, false, false, true, 25)]
		MatriculaVehiculo = 52,
		/// <summary>
		/// HoraLlegadaVehiculo
		///	</summary>
		[EnumTextValue("HoraLlegadaVehiculo")]
		[ColumnEnum("HoraLlegadaVehiculo", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		HoraLlegadaVehiculo = 53,
		/// <summary>
		/// HoraSalidaVehiculo
		///	</summary>
		[EnumTextValue("HoraSalidaVehiculo")]
		[ColumnEnum("HoraSalidaVehiculo", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
		HoraSalidaVehiculo = 54,
		/// <summary>
		/// FactorCambioDivisas
		///	</summary>
		[EnumTextValue("FactorCambioDivisas")]
		[ColumnEnum("FactorCambioDivisas", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		FactorCambioDivisas = 55,
		/// <summary>
		/// MantenerCambioDivisa
		///	</summary>
		[EnumTextValue("MantenerCambioDivisa")]
		[ColumnEnum("MantenerCambioDivisa", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		MantenerCambioDivisa = 56,
		/// <summary>
		/// DireccionEnvio
		///	</summary>
		[EnumTextValue("DireccionEnvio")]
		[ColumnEnum("DireccionEnvio", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		DireccionEnvio = 57,
		/// <summary>
		/// CodigoPostalEnvio
		///	</summary>
		[EnumTextValue("CodigoPostalEnvio")]
		[ColumnEnum("CodigoPostalEnvio", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		CodigoPostalEnvio = 58,
		/// <summary>
		/// ProvinciaEnvio
		///	</summary>
		[EnumTextValue("ProvinciaEnvio")]
		[ColumnEnum("ProvinciaEnvio", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
		ProvinciaEnvio = 59,
		/// <summary>
		/// MunicipioEnvio
		///	</summary>
		[EnumTextValue("MunicipioEnvio")]
		[ColumnEnum("MunicipioEnvio", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
		MunicipioEnvio = 60,
		/// <summary>
		/// IdPaisEnvio
		///	</summary>
		[EnumTextValue("IdPaisEnvio")]
		[ColumnEnum("IdPaisEnvio", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdPaisEnvio = 61,
		/// <summary>
		/// IdCheckList
		///	</summary>
		[EnumTextValue("IdCheckList")]
		[ColumnEnum("IdCheckList", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdCheckList = 62,
		/// <summary>
		/// IdDomicilioEnvio
		///	</summary>
		[EnumTextValue("IdDomicilioEnvio")]
		[ColumnEnum("IdDomicilioEnvio", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdDomicilioEnvio = 63,
		/// <summary>
		/// IdResponsableDescarga
		///	</summary>
		[EnumTextValue("IdResponsableDescarga")]
		[ColumnEnum("IdResponsableDescarga", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdResponsableDescarga = 64,
		/// <summary>
		/// DtoCompras
		///	</summary>
		[EnumTextValue("DtoCompras")]
		[ColumnEnum("DtoCompras", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		DtoCompras = 65,
		/// <summary>
		/// ImporteDtoComprasLinea
		///	</summary>
		[EnumTextValue("ImporteDtoComprasLinea")]
		[ColumnEnum("ImporteDtoComprasLinea", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteDtoComprasLinea = 66,
		/// <summary>
		/// ImporteDtoCompras
		///	</summary>
		[EnumTextValue("ImporteDtoCompras")]
		[ColumnEnum("ImporteDtoCompras", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteDtoCompras = 67,
		/// <summary>
		/// IdDepartamento
		///	</summary>
		[EnumTextValue("IdDepartamento")]
		[ColumnEnum("IdDepartamento", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdDepartamento = 68,
		/// <summary>
		/// IdUsuarioSolicita
		///	</summary>
		[EnumTextValue("IdUsuarioSolicita")]
		[ColumnEnum("IdUsuarioSolicita", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		IdUsuarioSolicita = 69,
		/// <summary>
		/// IdProyecto
		///	</summary>
		[EnumTextValue("IdProyecto")]
		[ColumnEnum("IdProyecto", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		IdProyecto = 70,
		/// <summary>
		/// Bloqueado
		///	</summary>
		[EnumTextValue("Bloqueado")]
		[ColumnEnum("Bloqueado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		Bloqueado = 71,
		/// <summary>
		/// IdSysContrato
		///	</summary>
		[EnumTextValue("IdSysContrato")]
		[ColumnEnum("IdSysContrato", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysContrato = 72,
		/// <summary>
		/// IdSysPedido
		///	</summary>
		[EnumTextValue("IdSysPedido")]
		[ColumnEnum("IdSysPedido", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysPedido = 73,
		/// <summary>
		/// IdSysFactura
		///	</summary>
		[EnumTextValue("IdSysFactura")]
		[ColumnEnum("IdSysFactura", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysFactura = 74,
		/// <summary>
		/// IdRepresentante
		///	</summary>
		[EnumTextValue("IdRepresentante")]
		[ColumnEnum("IdRepresentante", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdRepresentante = 75,
		/// <summary>
		/// TipoComision
		///	</summary>
		[EnumTextValue("TipoComision")]
		[ColumnEnum("TipoComision", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		TipoComision = 76,
		/// <summary>
		/// ImporteComision
		///	</summary>
		[EnumTextValue("ImporteComision")]
		[ColumnEnum("ImporteComision", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteComision = 77,
		/// <summary>
		/// FactorComision
		///	</summary>
		[EnumTextValue("FactorComision")]
		[ColumnEnum("FactorComision", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		FactorComision = 78,
		/// <summary>
		/// IdSysImportacion
		///	</summary>
		[EnumTextValue("IdSysImportacion")]
		[ColumnEnum("IdSysImportacion", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysImportacion = 79,
		/// <summary>
		/// IdIncidencia
		///	</summary>
		[EnumTextValue("IdIncidencia")]
		[ColumnEnum("IdIncidencia", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdIncidencia = 80,
		/// <summary>
		/// BaseImponibleEuro
		///	</summary>
		[EnumTextValue("BaseImponibleEuro")]
		[ColumnEnum("BaseImponibleEuro", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		BaseImponibleEuro = 81,
		/// <summary>
		/// ImporteTotalEuro
		///	</summary>
		[EnumTextValue("ImporteTotalEuro")]
		[ColumnEnum("ImporteTotalEuro", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteTotalEuro = 82,
		/// <summary>
		/// ImporteIVAEuro
		///	</summary>
		[EnumTextValue("ImporteIVAEuro")]
		[ColumnEnum("ImporteIVAEuro", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteIVAEuro = 83,
		/// <summary>
		/// MuelleDescarga
		///	</summary>
		[EnumTextValue("MuelleDescarga")]
		[ColumnEnum("MuelleDescarga", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
		MuelleDescarga = 84,
		/// <summary>
		/// GastosTransporte
		///	</summary>
		[EnumTextValue("GastosTransporte")]
		[ColumnEnum("GastosTransporte", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		GastosTransporte = 85,
		/// <summary>
		/// GastosSeguros
		///	</summary>
		[EnumTextValue("GastosSeguros")]
		[ColumnEnum("GastosSeguros", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		GastosSeguros = 86,
		/// <summary>
		/// GastosFletes
		///	</summary>
		[EnumTextValue("GastosFletes")]
		[ColumnEnum("GastosFletes", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		GastosFletes = 87,
		/// <summary>
		/// PorcentajeGastosSeguros
		///	</summary>
		[EnumTextValue("PorcentajeGastosSeguros")]
		[ColumnEnum("PorcentajeGastosSeguros", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		PorcentajeGastosSeguros = 88,
		/// <summary>
		/// GastosAranceles
		///	</summary>
		[EnumTextValue("GastosAranceles")]
		[ColumnEnum("GastosAranceles", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		GastosAranceles = 89,
		/// <summary>
		/// PorcentajeGastosAranceles
		///	</summary>
		[EnumTextValue("PorcentajeGastosAranceles")]
		[ColumnEnum("PorcentajeGastosAranceles", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
		PorcentajeGastosAranceles = 90,
		/// <summary>
		/// SujetoAranceles
		///	</summary>
		[EnumTextValue("SujetoAranceles")]
		[ColumnEnum("SujetoAranceles", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		SujetoAranceles = 91,
		/// <summary>
		/// IdPaisProcedencia
		///	</summary>
		[EnumTextValue("IdPaisProcedencia")]
		[ColumnEnum("IdPaisProcedencia", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdPaisProcedencia = 92,
		/// <summary>
		/// IdTipoTratamiento
		///	</summary>
		[EnumTextValue("IdTipoTratamiento")]
		[ColumnEnum("IdTipoTratamiento", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdTipoTratamiento = 93,
		/// <summary>
		/// IdMonedaComision
		///	</summary>
		[EnumTextValue("IdMonedaComision")]
		[ColumnEnum("IdMonedaComision", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdMonedaComision = 94,
		/// <summary>
		/// IdTipoTransaccion
		///	</summary>
		[EnumTextValue("IdTipoTransaccion")]
		[ColumnEnum("IdTipoTransaccion", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdTipoTransaccion = 95,
		/// <summary>
		/// SujetoRPAImport
		///	</summary>
		[EnumTextValue("SujetoRPAImport")]
		[ColumnEnum("SujetoRPAImport", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		SujetoRPAImport = 96,
		/// <summary>
		/// SeguroTransporte
		///	</summary>
		[EnumTextValue("SeguroTransporte")]
		[ColumnEnum("SeguroTransporte", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		SeguroTransporte = 97,
		/// <summary>
		/// IdSysAlbaranTransporte
		///	</summary>
		[EnumTextValue("IdSysAlbaranTransporte")]
		[ColumnEnum("IdSysAlbaranTransporte", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysAlbaranTransporte = 98,
		/// <summary>
		/// IdPlan
		///	</summary>
		[EnumTextValue("IdPlan")]
		[ColumnEnum("IdPlan", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdPlan = 99,
		/// <summary>
		/// IdTarifa
		///	</summary>
		[EnumTextValue("IdTarifa")]
		[ColumnEnum("IdTarifa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdTarifa = 100,
		/// <summary>
		/// BaseRetencion
		///	</summary>
		[EnumTextValue("BaseRetencion")]
		[ColumnEnum("BaseRetencion", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		BaseRetencion = 101,
		/// <summary>
		/// BaseRetencionEuro
		///	</summary>
		[EnumTextValue("BaseRetencionEuro")]
		[ColumnEnum("BaseRetencionEuro", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		BaseRetencionEuro = 102,
		/// <summary>
		/// IdSerieAlbaranCompra
		///	</summary>
		[EnumTextValue("IdSerieAlbaranCompra")]
		[ColumnEnum("IdSerieAlbaranCompra", typeof(System.String), System.Data.DbType.String, false, false, false, 25)]
		IdSerieAlbaranCompra = 103,
		/// <summary>
		/// IdSysStamp
		///	</summary>
		[EnumTextValue("IdSysStamp")]
		[ColumnEnum("IdSysStamp", typeof(System.Byte[]), System.Data.DbType.Binary, false, false, false)]
		IdSysStamp = 104,
		/// <summary>
		/// Conductor
		///	</summary>
		[EnumTextValue("Conductor")]
		[ColumnEnum("Conductor", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		Conductor = 105,
		/// <summary>
		/// IdSysFacturaOriginal
		///	</summary>
		[EnumTextValue("IdSysFacturaOriginal")]
		[ColumnEnum("IdSysFacturaOriginal", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysFacturaOriginal = 106,
		/// <summary>
		/// TipoRectificativa
		///	</summary>
		[EnumTextValue("TipoRectificativa")]
		[ColumnEnum("TipoRectificativa", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		TipoRectificativa = 107,
		/// <summary>
		/// IdDomicilioProcedencia
		///	</summary>
		[EnumTextValue("IdDomicilioProcedencia")]
		[ColumnEnum("IdDomicilioProcedencia", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdDomicilioProcedencia = 108,
		/// <summary>
		/// DireccionProcedencia
		///	</summary>
		[EnumTextValue("DireccionProcedencia")]
		[ColumnEnum("DireccionProcedencia", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
		DireccionProcedencia = 109,
		/// <summary>
		/// CodigoPostalProcedencia
		///	</summary>
		[EnumTextValue("CodigoPostalProcedencia")]
		[ColumnEnum("CodigoPostalProcedencia", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
		CodigoPostalProcedencia = 110,
		/// <summary>
		/// ProvinciaProcedencia
		///	</summary>
		[EnumTextValue("ProvinciaProcedencia")]
		[ColumnEnum("ProvinciaProcedencia", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
		ProvinciaProcedencia = 111,
		/// <summary>
		/// MunicipioProcedencia
		///	</summary>
		[EnumTextValue("MunicipioProcedencia")]
		[ColumnEnum("MunicipioProcedencia", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
		MunicipioProcedencia = 112,
		/// <summary>
		/// IdPaisProcedencia2
		///	</summary>
		[EnumTextValue("IdPaisProcedencia2")]
		[ColumnEnum("IdPaisProcedencia2", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdPaisProcedencia2 = 113,
		/// <summary>
		/// GastosVarios
		///	</summary>
		[EnumTextValue("GastosVarios")]
		[ColumnEnum("GastosVarios", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		GastosVarios = 114,
		/// <summary>
		/// CodigoPrecintoContainer
		///	</summary>
		[EnumTextValue("CodigoPrecintoContainer")]
		[ColumnEnum("CodigoPrecintoContainer", typeof(System.String), System.Data.DbType.String, false, false, true, 25)]
		CodigoPrecintoContainer = 115,
		/// <summary>
		/// Procedencia
		///	</summary>
		[EnumTextValue("Procedencia")]
		[ColumnEnum("Procedencia", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		Procedencia = 116,
		/// <summary>
		/// IdSysConductor
		///	</summary>
		[EnumTextValue("IdSysConductor")]
		[ColumnEnum("IdSysConductor", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysConductor = 117,
		/// <summary>
		/// MatriculaRemolque
		///	</summary>
		[EnumTextValue("MatriculaRemolque")]
		[ColumnEnum("MatriculaRemolque", typeof(System.String), System.Data.DbType.String, false, false, true, 25)]
		MatriculaRemolque = 118,
		/// <summary>
		/// CIFDNI
		///	</summary>
		[EnumTextValue("CIFDNI")]
		[ColumnEnum("CIFDNI", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		CIFDNI = 119,
		/// <summary>
		/// Transportista
		///	</summary>
		[EnumTextValue("Transportista")]
		[ColumnEnum("Transportista", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		Transportista = 120,
		/// <summary>
		/// ValidarCentroProductivo
		///	</summary>
		[EnumTextValue("ValidarCentroProductivo")]
		[ColumnEnum("ValidarCentroProductivo", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
		ValidarCentroProductivo = 121,
		/// <summary>
		/// ImporteRetencion
		///	</summary>
		[EnumTextValue("ImporteRetencion")]
		[ColumnEnum("ImporteRetencion", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		ImporteRetencion = 122,
		/// <summary>
		/// ImporteRetencionEuro
		///	</summary>
		[EnumTextValue("ImporteRetencionEuro")]
		[ColumnEnum("ImporteRetencionEuro", typeof(System.Decimal), System.Data.DbType.Currency, false, false, true)]
		ImporteRetencionEuro = 123,
		/// <summary>
		/// IdSysCentroProductivo
		///	</summary>
		[EnumTextValue("IdSysCentroProductivo")]
		[ColumnEnum("IdSysCentroProductivo", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdSysCentroProductivo = 124,
	}
}
