/*
 * Describes the 21 columns of SGAPedidoSalida as enum members numbered 1 to 21, each tagged with
 * EnumTextValue and a ColumnEnum giving name, CLR type, matching DbType, three flags and, on
 * strings, a length. Its layout follows SGAPedidoEntradaColumn, with client columns in place of
 * supplier ones and extra columns that shift the later numbers.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	#region SGAPedidoSalidaEnumeraciones
	[Serializable]
	public enum SGAPedidoSalidaColumn
	{
		/// <summary>
		/// Only this member sets the first ColumnEnum flag to true.
		/// </summary>
		[EnumTextValue("IdPedidoSalida")]
		[ColumnEnum("IdPedidoSalida", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdPedidoSalida = 1,
		[EnumTextValue("IdDocumento")]
		[ColumnEnum("IdDocumento", typeof(string), System.Data.DbType.String, false, false, true, 30)]
		IdDocumento = 2,
		[EnumTextValue("TipoDocumento")]
		[ColumnEnum("TipoDocumento", typeof(string), System.Data.DbType.String, false, false, true, 2)]
		TipoDocumento = 3,
		[EnumTextValue("IdCliente")]
		[ColumnEnum("IdCliente", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdCliente = 4,
		[EnumTextValue("RazonSocial")]
		[ColumnEnum("RazonSocial", typeof(string), System.Data.DbType.String, false, false, true, 100)]
		RazonSocial = 5,
		[EnumTextValue("IdPedidoDelCliente")]
		[ColumnEnum("IdPedidoDelCliente", typeof(string), System.Data.DbType.String, false, false, true, 50)]
		IdPedidoDelCliente = 6,
		[EnumTextValue("IdTransportista")]
		[ColumnEnum("IdTransportista", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdTransportista = 7,
		[EnumTextValue("MatriculaVehiculo")]
		[ColumnEnum("MatriculaVehiculo", typeof(string), System.Data.DbType.String, false, false, true, 25)]
		MatriculaVehiculo = 8,
		/// <summary>
		/// This inserted column makes every later member one higher than in SGAPedidoEntradaColumn.
		/// For example, IdDepartamento is 10 there and 11 here.
		/// </summary>
		[EnumTextValue("IdSysAlmacenTransito")]
		[ColumnEnum("IdSysAlmacenTransito", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacenTransito = 9,
		/// <summary>
		/// FechaSalida, IdDepartamento and the two Estado columns are, with the Id, the only
		/// members whose third flag is false.
		/// </summary>
		[EnumTextValue("FechaSalida")]
		[ColumnEnum("FechaSalida", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaSalida = 10,
		[EnumTextValue("IdDepartamento")]
		[ColumnEnum("IdDepartamento", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdDepartamento = 11,
		[EnumTextValue("IdSysContenedor")]
		[ColumnEnum("IdSysContenedor", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysContenedor = 12,
		[EnumTextValue("CodigoContainer")]
		[ColumnEnum("CodigoContainer", typeof(string), System.Data.DbType.String, false, false, true, 25)]
		CodigoContainer = 13,
		[EnumTextValue("CodigoPrecintoContainer")]
		[ColumnEnum("CodigoPrecintoContainer", typeof(string), System.Data.DbType.String, false, false, true, 25)]
		CodigoPrecintoContainer = 14,
		/// <summary>
		/// Both dock names here are strings of length 100, as MuelleCarga is in
		/// SGAPedidoEntradaColumn.
		/// </summary>
		[EnumTextValue("MuelleDescarga")]
		[ColumnEnum("MuelleDescarga", typeof(string), System.Data.DbType.String, false, false, true, 100)]
		MuelleDescarga = 15,
		[EnumTextValue("MuelleCargaDestino")]
		[ColumnEnum("MuelleCargaDestino", typeof(string), System.Data.DbType.String, false, false, true, 100)]
		MuelleCargaDestino = 16,
		[EnumTextValue("ObservacionesPedido")]
		[ColumnEnum("ObservacionesPedido", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		ObservacionesPedido = 17,
		[EnumTextValue("EstadoPedidoSalida")]
		[ColumnEnum("EstadoPedidoSalida", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EstadoPedidoSalida = 18,
		[EnumTextValue("IdSysAlmacen")]
		[ColumnEnum("IdSysAlmacen", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacen = 19,
		/// <summary>
		/// Has no counterpart in SGAPedidoEntradaColumn. It is an int whose third flag is false.
		/// </summary>
		[EnumTextValue("EstadoSincronizacion")]
		[ColumnEnum("EstadoSincronizacion", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EstadoSincronizacion = 20,
		[EnumTextValue("IdSysAlmacenDestino")]
		[ColumnEnum("IdSysAlmacenDestino", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacenDestino = 21,
	}
	#endregion
}
