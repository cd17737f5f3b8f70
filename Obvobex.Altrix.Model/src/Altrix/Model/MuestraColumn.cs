/*
 * Enumerates twenty-nine columns numbered 1 to 29, each tagged with an EnumTextValue string and a
 * ColumnEnum descriptor carrying the same string, CLR type, DbType, three flags and, for String
 * columns, a trailing integer. IdMuestra alone sets the first flag, and only IdMuestra,
 * FechaSolicitud and Unidades leave the third flag false.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	public enum MuestraColumn
	{
		/// <summary>
		/// IdMuestra is Int32, matching the IdMuestra column declared last in MuestraCalidadColumn.
		/// </summary>
		[EnumTextValue("IdMuestra")]
		[ColumnEnum("IdMuestra", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdMuestra = 1,
		[EnumTextValue("FechaSolicitud")]
		[ColumnEnum("FechaSolicitud", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaSolicitud = 2,
		/// <summary>
		/// IdCliente, IdRepresentante2 and IdResponsableSeguimiento are all String with trailing
		/// integer 20.
		/// </summary>
		[EnumTextValue("IdCliente")]
		[ColumnEnum("IdCliente", typeof(String), System.Data.DbType.String, false, false, true, 20)]
		IdCliente = 3,
		[EnumTextValue("IdContacto")]
		[ColumnEnum("IdContacto", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
		IdContacto = 4,
		/// <summary>
		/// Unidades is the only Decimal column here mapped to DbType.Decimal; CosteEnvio, also
		/// Decimal, is mapped to DbType.Currency.
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(Decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades = 5,
		[EnumTextValue("FechaEnvio")]
		[ColumnEnum("FechaEnvio", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaEnvio = 6,
		[EnumTextValue("FechaRecepcion")]
		[ColumnEnum("FechaRecepcion", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaRecepcion = 7,
		/// <summary>
		/// Observaciones and ObservacionesFeedBack share the largest trailing integer here, 2048.
		/// </summary>
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(String), System.Data.DbType.String, false, false, true, 2048)]
		Observaciones = 8,
		[EnumTextValue("IdRepresentante2")]
		[ColumnEnum("IdRepresentante2", typeof(String), System.Data.DbType.String, false, false, true, 20)]
		IdRepresentante2 = 9,
		[EnumTextValue("IdProyecto")]
		[ColumnEnum("IdProyecto", typeof(String), System.Data.DbType.String, false, false, true, 15)]
		IdProyecto = 10,
		/// <summary>
		/// EstadoMuestra is Int32 with the third flag set, unlike the Int32 EstadoMailing column in
		/// MailingColumn, which has it false.
		/// </summary>
		[EnumTextValue("EstadoMuestra")]
		[ColumnEnum("EstadoMuestra", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		EstadoMuestra = 11,
		[EnumTextValue("IdClasificacionCliente")]
		[ColumnEnum("IdClasificacionCliente", typeof(String), System.Data.DbType.String, false, false, true, 15)]
		IdClasificacionCliente = 12,
		[EnumTextValue("IdDomicilioEnvio")]
		[ColumnEnum("IdDomicilioEnvio", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdDomicilioEnvio = 13,
		/// <summary>
		/// DireccionEnvio through IdPaisEnvio form a block of String columns with trailing integers
		/// 200, 75, 10, 75 and 3; IdDomicilioEnvio just above is Int32.
		/// </summary>
		[EnumTextValue("DireccionEnvio")]
		[ColumnEnum("DireccionEnvio", typeof(String), System.Data.DbType.String, false, false, true, 200)]
		DireccionEnvio = 14,
		[EnumTextValue("MunicipioEnvio")]
		[ColumnEnum("MunicipioEnvio", typeof(String), System.Data.DbType.String, false, false, true, 75)]
		MunicipioEnvio = 15,
		[EnumTextValue("CodigoPostalEnvio")]
		[ColumnEnum("CodigoPostalEnvio", typeof(String), System.Data.DbType.String, false, false, true, 10)]
		CodigoPostalEnvio = 16,
		[EnumTextValue("ProvinciaEnvio")]
		[ColumnEnum("ProvinciaEnvio", typeof(String), System.Data.DbType.String, false, false, true, 75)]
		ProvinciaEnvio = 17,
		/// <summary>
		/// IdPaisEnvio uses trailing integer 3, the same as IdPais in MunicipiosColumn and IdMoneda
		/// in MonedasColumn.
		/// </summary>
		[EnumTextValue("IdPaisEnvio")]
		[ColumnEnum("IdPaisEnvio", typeof(String), System.Data.DbType.String, false, false, true, 3)]
		IdPaisEnvio = 18,
		[EnumTextValue("IdResponsableSeguimiento")]
		[ColumnEnum("IdResponsableSeguimiento", typeof(String), System.Data.DbType.String, false, false, true, 20)]
		IdResponsableSeguimiento = 19,
		[EnumTextValue("Nombre")]
		[ColumnEnum("Nombre", typeof(String), System.Data.DbType.String, false, false, true, 75)]
		Nombre = 20,
		[EnumTextValue("IdTipoMuestraCC")]
		[ColumnEnum("IdTipoMuestraCC", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdTipoMuestraCC = 21,
		/// <summary>
		/// Telefono is String with trailing integer 15, as are IdProyecto and
		/// IdClasificacionCliente.
		/// </summary>
		[EnumTextValue("Telefono")]
		[ColumnEnum("Telefono", typeof(String), System.Data.DbType.String, false, false, true, 15)]
		Telefono = 22,
		[EnumTextValue("CosteEnvio")]
		[ColumnEnum("CosteEnvio", typeof(Decimal), System.Data.DbType.Currency, false, false, true)]
		CosteEnvio = 23,
		[EnumTextValue("IdSysEmpresa")]
		[ColumnEnum("IdSysEmpresa", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysEmpresa = 24,
		[EnumTextValue("RazonSocial")]
		[ColumnEnum("RazonSocial", typeof(String), System.Data.DbType.String, false, false, true, 100)]
		RazonSocial = 25,
		[EnumTextValue("ObservacionesFeedBack")]
		[ColumnEnum("ObservacionesFeedBack", typeof(String), System.Data.DbType.String, false, false, true, 2048)]
		ObservacionesFeedBack = 26,
		/// <summary>
		/// CourierEnvio, TrackingNrEnvio and EmailEnvio close the enum as String columns with
		/// trailing integer 100, the same as RazonSocial.
		/// </summary>
		[EnumTextValue("CourierEnvio")]
		[ColumnEnum("CourierEnvio", typeof(String), System.Data.DbType.String, false, false, true, 100)]
		CourierEnvio = 27,
		[EnumTextValue("TrackingNrEnvio")]
		[ColumnEnum("TrackingNrEnvio", typeof(String), System.Data.DbType.String, false, false, true, 100)]
		TrackingNrEnvio = 28,
		[EnumTextValue("EmailEnvio")]
		[ColumnEnum("EmailEnvio", typeof(String), System.Data.DbType.String, false, false, true, 100)]
		EmailEnvio = 29
	}
}
