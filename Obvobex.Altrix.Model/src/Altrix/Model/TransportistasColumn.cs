/*
 * Lists the twenty columns of the Transportistas table as members 1 to 20. Each ColumnEnum
 * attribute gives the column name, CLR type, DbType and three flags, plus a length for String
 * columns. Only IdTransportista sets the first flag. Besides it, only IdSysObject and Bloqueado
 * leave the third flag cleared.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Security;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TransportistasColumn</c> enumeration.
///</summary>
[Serializable]
public enum TransportistasColumn
{
	/// <summary>
	/// A String identifier of up to 20 characters, matching the IdTransportista column of
	/// TransporteColumn in name, type and length.
	/// </summary>
	[EnumTextValue("IdTransportista")]
	[ColumnEnum("IdTransportista", typeof(String), DbType.String, true, false, false, 20)]
	IdTransportista = 1,

	[EnumTextValue("Transportista")]
	[ColumnEnum("Transportista", typeof(String), DbType.String, false, false, true, 255)]
	Transportista = 2,

	/// <summary>
	/// IdSysObject is an Int64 with all flags cleared.
	/// </summary>
	[EnumTextValue("IdSysObject")]
	[ColumnEnum("IdSysObject", typeof(Int64), DbType.Int64, false, false, false)]
	IdSysObject = 3,

	/// <summary>
	/// MedioTransporte is a single character, like TipoExpedicion in TransporteColumn.
	/// </summary>
	[EnumTextValue("MedioTransporte")]
	[ColumnEnum("MedioTransporte", typeof(String), DbType.String, false, false, true, 1)]
	MedioTransporte = 4,

	[EnumTextValue("Contactos")]
	[ColumnEnum("Contactos", typeof(String), DbType.String, false, false, true, 255)]
	Contactos = 5,

	/// <summary>
	/// Telefono, Telefono2 and FAX share a length of 15, the same as CIFDNI.
	/// </summary>
	[EnumTextValue("Telefono")]
	[ColumnEnum("Telefono", typeof(String), DbType.String, false, false, true, 15)]
	Telefono = 6,

	[EnumTextValue("Telefono2")]
	[ColumnEnum("Telefono2", typeof(String), DbType.String, false, false, true, 15)]
	Telefono2 = 7,

	[EnumTextValue("FAX")]
	[ColumnEnum("FAX", typeof(String), DbType.String, false, false, true, 15)]
	FAX = 8,

	[EnumTextValue("EMail")]
	[ColumnEnum("EMail", typeof(String), DbType.String, false, false, true, 100)]
	EMail = 9,

	/// <summary>
	/// The address columns Direccion to IdPais use the lengths 200, 10, 75, 75 and 3, the same as
	/// the matching columns of TransporteColumn.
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

	/// <summary>
	/// Observaciones allows 512 characters here.
	/// </summary>
	[EnumTextValue("Observaciones")]
	[ColumnEnum("Observaciones", typeof(String), DbType.String, false, false, true, 512)]
	Observaciones = 15,

	[EnumTextValue("IdProveedor")]
	[ColumnEnum("IdProveedor", typeof(String), DbType.String, false, false, true, 20)]
	IdProveedor = 16,

	[EnumTextValue("MatriculaVehiculo")]
	[ColumnEnum("MatriculaVehiculo", typeof(String), DbType.String, false, false, true, 25)]
	MatriculaVehiculo = 17,

	[EnumTextValue("CIFDNI")]
	[ColumnEnum("CIFDNI", typeof(String), DbType.String, false, false, true, 15)]
	CIFDNI = 18,

	[EnumTextValue("Web")]
	[ColumnEnum("Web", typeof(String), DbType.String, false, false, true, 100)]
	Web = 19,

	/// <summary>
	/// Bloqueado, member 20, is the only Boolean column.
	/// </summary>
	[EnumTextValue("Bloqueado")]
	[ColumnEnum("Bloqueado", typeof(Boolean), DbType.Boolean, false, false, false)]
	Bloqueado = 20,
}
}
