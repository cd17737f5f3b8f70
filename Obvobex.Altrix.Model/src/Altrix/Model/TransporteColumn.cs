/*
 * Describes the forty columns of the Transporte table as members 1 to 40. Each ColumnEnum
 * attribute gives the column name, CLR type, DbType and three positional flags, plus a maximum
 * length for String columns, and the EnumTextValue text repeats the member name. Only IdTransporte
 * sets the first flag. Most other columns set the third flag; the exceptions are FechaOrden,
 * TipoExpedicion and the two Estibadores columns.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TransporteColumn</c> enumeration.
///</summary>
[Serializable]
public enum TransporteColumn
{
	/// <summary>
	/// The identifier is a String of up to 20 characters rather than an integer.
	/// </summary>
	[EnumTextValue("IdTransporte")]
	[ColumnEnum("IdTransporte", typeof(String), DbType.String, true, false, false, 20)]
	IdTransporte = 1,

	/// <summary>
	/// FechaOrden is the only DateTime column with the third flag cleared. The four load and unload
	/// time columns and HoraLlegadaVehiculo all set it.
	/// </summary>
	[EnumTextValue("FechaOrden")]
	[ColumnEnum("FechaOrden", typeof(DateTime), DbType.DateTime, false, false, false)]
	FechaOrden = 2,

	/// <summary>
	/// This column has the same name, type and length as the identifier column of
	/// TransportistasColumn.
	/// </summary>
	[EnumTextValue("IdTransportista")]
	[ColumnEnum("IdTransportista", typeof(String), DbType.String, false, false, true, 20)]
	IdTransportista = 3,

	[EnumTextValue("FechaHoraCarga")]
	[ColumnEnum("FechaHoraCarga", typeof(DateTime), DbType.DateTime, false, false, true)]
	FechaHoraCarga = 4,

	/// <summary>
	/// The estimated times are separate DateTime columns beside the actual ones. They are numbered
	/// 5 and 7, each following its counterpart at 4 and 6.
	/// </summary>
	[EnumTextValue("FechaHoraCargaEstimada")]
	[ColumnEnum("FechaHoraCargaEstimada", typeof(DateTime), DbType.DateTime, false, false, true)]
	FechaHoraCargaEstimada = 5,

	[EnumTextValue("FechaHoraDescarga")]
	[ColumnEnum("FechaHoraDescarga", typeof(DateTime), DbType.DateTime, false, false, true)]
	FechaHoraDescarga = 6,

	[EnumTextValue("FechaHoraDescargaEstimada")]
	[ColumnEnum("FechaHoraDescargaEstimada", typeof(DateTime), DbType.DateTime, false, false, true)]
	FechaHoraDescargaEstimada = 7,

	[EnumTextValue("IdAlbaran")]
	[ColumnEnum("IdAlbaran", typeof(String), DbType.String, false, false, true, 15)]
	IdAlbaran = 8,

	[EnumTextValue("MatriculaVehiculo")]
	[ColumnEnum("MatriculaVehiculo", typeof(String), DbType.String, false, false, true, 25)]
	MatriculaVehiculo = 9,

	/// <summary>
	/// The address group Direccion to IdPais, members 10 to 14, is repeated as DireccionEnvio to
	/// IdPaisEnvio, members 15 to 19. Both groups use the same lengths: 200, 10, 75, 75 and 3.
	/// </summary>
	[EnumTextValue("Direccion")]
	[ColumnEnum("Direccion", typeof(String), DbType.String, false, false, true, 200)]
	Direccion = 10,

	[EnumTextValue("CodigoPostal")]
	[ColumnEnum("CodigoPostal", typeof(String), DbType.String, false, false, true, 10)]
	CodigoPostal = 11,

	[EnumTextValue("Municipio")]
	[ColumnEnum("Municipio", typeof(String), DbType.String, false, false, true, 75)]
	Municipio = 12,

	[EnumTextValue("Provincia")]
	[ColumnEnum("Provincia", typeof(String), DbType.String, false, false, true, 75)]
	Provincia = 13,

	[EnumTextValue("IdPais")]
	[ColumnEnum("IdPais", typeof(String), DbType.String, false, false, true, 3)]
	IdPais = 14,

	[EnumTextValue("DireccionEnvio")]
	[ColumnEnum("DireccionEnvio", typeof(String), DbType.String, false, false, true, 200)]
	DireccionEnvio = 15,

	[EnumTextValue("CodigoPostalEnvio")]
	[ColumnEnum("CodigoPostalEnvio", typeof(String), DbType.String, false, false, true, 10)]
	CodigoPostalEnvio = 16,

	[EnumTextValue("MunicipioEnvio")]
	[ColumnEnum("MunicipioEnvio", typeof(String), DbType.String, false, false, true, 75)]
	MunicipioEnvio = 17,

	[EnumTextValue("ProvinciaEnvio")]
	[ColumnEnum("ProvinciaEnvio", typeof(String), DbType.String, false, false, true, 75)]
	ProvinciaEnvio = 18,

	[EnumTextValue("IdPaisEnvio")]
	[ColumnEnum("IdPaisEnvio", typeof(String), DbType.String, false, false, true, 3)]
	IdPaisEnvio = 19,

	/// <summary>
	/// EstadoTransporte is an Int32 rather than a String, and it sets the third flag.
	/// </summary>
	[EnumTextValue("EstadoTransporte")]
	[ColumnEnum("EstadoTransporte", typeof(Int32), DbType.Int32, false, false, true)]
	EstadoTransporte = 20,

	[EnumTextValue("ObservacionesExpedicion")]
	[ColumnEnum("ObservacionesExpedicion", typeof(String), DbType.String, false, false, true, 255)]
	ObservacionesExpedicion = 21,

	/// <summary>
	/// The two Estibadores counts are Int32 columns with all flags cleared.
	/// </summary>
	[EnumTextValue("EstibadoresOrigen")]
	[ColumnEnum("EstibadoresOrigen", typeof(Int32), DbType.Int32, false, false, false)]
	EstibadoresOrigen = 22,

	[EnumTextValue("EstibadoresDestino")]
	[ColumnEnum("EstibadoresDestino", typeof(Int32), DbType.Int32, false, false, false)]
	EstibadoresDestino = 23,

	[EnumTextValue("IdResponsableCarga")]
	[ColumnEnum("IdResponsableCarga", typeof(String), DbType.String, false, false, true, 20)]
	IdResponsableCarga = 24,

	[EnumTextValue("IdResponsableDescarga")]
	[ColumnEnum("IdResponsableDescarga", typeof(String), DbType.String, false, false, true, 20)]
	IdResponsableDescarga = 25,

	/// <summary>
	/// The IdDomicilio references are Int32. The IdSysDUA, IdSysContenedor and IdSysImportacion
	/// references are Int64.
	/// </summary>
	[EnumTextValue("IdDomicilioOrigen")]
	[ColumnEnum("IdDomicilioOrigen", typeof(Int32), DbType.Int32, false, false, true)]
	IdDomicilioOrigen = 26,

	[EnumTextValue("IdDomicilioDestino")]
	[ColumnEnum("IdDomicilioDestino", typeof(Int32), DbType.Int32, false, false, true)]
	IdDomicilioDestino = 27,

	[EnumTextValue("IdSysDUA")]
	[ColumnEnum("IdSysDUA", typeof(Int64), DbType.Int64, false, false, true)]
	IdSysDUA = 28,

	[EnumTextValue("IdSysContenedor")]
	[ColumnEnum("IdSysContenedor", typeof(Int64), DbType.Int64, false, false, true)]
	IdSysContenedor = 29,

	/// <summary>
	/// TipoExpedicion holds a single character. Apart from IdTransporte, it is the only String
	/// column here with the third flag cleared.
	/// </summary>
	[EnumTextValue("TipoExpedicion")]
	[ColumnEnum("TipoExpedicion", typeof(String), DbType.String, false, false, false, 1)]
	TipoExpedicion = 30,

	/// <summary>
	/// ObservacionesCarga and ObservacionesDescarga allow 500 characters each, against 255 for
	/// ObservacionesExpedicion.
	/// </summary>
	[EnumTextValue("ObservacionesCarga")]
	[ColumnEnum("ObservacionesCarga", typeof(String), DbType.String, false, false, true, 500)]
	ObservacionesCarga = 31,

	[EnumTextValue("ObservacionesDescarga")]
	[ColumnEnum("ObservacionesDescarga", typeof(String), DbType.String, false, false, true, 500)]
	ObservacionesDescarga = 32,

	[EnumTextValue("MuelleCarga")]
	[ColumnEnum("MuelleCarga", typeof(String), DbType.String, false, false, true, 100)]
	MuelleCarga = 33,

	[EnumTextValue("MuelleDescarga")]
	[ColumnEnum("MuelleDescarga", typeof(String), DbType.String, false, false, true, 100)]
	MuelleDescarga = 34,

	[EnumTextValue("IdSysImportacion")]
	[ColumnEnum("IdSysImportacion", typeof(Int64), DbType.Int64, false, false, true)]
	IdSysImportacion = 35,

	[EnumTextValue("HoraLlegadaVehiculo")]
	[ColumnEnum("HoraLlegadaVehiculo", typeof(DateTime), DbType.DateTime, false, false, true)]
	HoraLlegadaVehiculo = 36,

	[EnumTextValue("IdUsuarioSolicita")]
	[ColumnEnum("IdUsuarioSolicita", typeof(String), DbType.String, false, false, true, 50)]
	IdUsuarioSolicita = 37,

	/// <summary>
	/// IdSysAlmacen and IdSysAlmacenDestino are Int32 columns and both set the third flag.
	/// </summary>
	[EnumTextValue("IdSysAlmacen")]
	[ColumnEnum("IdSysAlmacen", typeof(Int32), DbType.Int32, false, false, true)]
	IdSysAlmacen = 38,

	[EnumTextValue("IdSysAlmacenDestino")]
	[ColumnEnum("IdSysAlmacenDestino", typeof(Int32), DbType.Int32, false, false, true)]
	IdSysAlmacenDestino = 39,

	/// <summary>
	/// Conductor is the last member, number 40. A new column would take the next number so that
	/// existing values keep their meaning.
	/// </summary>
	[EnumTextValue("Conductor")]
	[ColumnEnum("Conductor", typeof(String), DbType.String, false, false, true, 255)]
	Conductor = 40,
}
}
