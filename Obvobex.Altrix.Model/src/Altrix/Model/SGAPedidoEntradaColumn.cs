/*
 * Describes the 20 columns of SGAPedidoEntrada as enum members numbered 1 to 20. Each carries
 * EnumTextValue and a ColumnEnum giving the name, CLR type, matching DbType, three flags and, for
 * strings, a length. Only four members pass false as the third flag: IdPedidoEntrada,
 * FechaEntrada, IdDepartamento and EstadoPedidoEntrada. Every other column passes true.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	#region SGAPedidoEntradaEnumeraciones
	[Serializable]
	public enum SGAPedidoEntradaColumn
	{
		/// <summary>
		/// This is the only member with the first ColumnEnum flag set to true. It shares its name
		/// and Int64 type with member 2 of SGALineaPedidoEntradaColumn.
		/// </summary>
		[EnumTextValue("IdPedidoEntrada")]
		[ColumnEnum("IdPedidoEntrada", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdPedidoEntrada = 1,
		[EnumTextValue("IdDocumento")]
		[ColumnEnum("IdDocumento", typeof(string), System.Data.DbType.String, false, false, true, 30)]
		IdDocumento = 2,
		/// <summary>
		/// At length 2 this is the shortest string column in the enum. The others run from 20 up to
		/// 500 for ObservacionesDescarga.
		/// </summary>
		[EnumTextValue("TipoDocumento")]
		[ColumnEnum("TipoDocumento", typeof(string), System.Data.DbType.String, false, false, true, 2)]
		TipoDocumento = 3,
		[EnumTextValue("IdProveedor")]
		[ColumnEnum("IdProveedor", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdProveedor = 4,
		[EnumTextValue("RazonSocial")]
		[ColumnEnum("RazonSocial", typeof(string), System.Data.DbType.String, false, false, true, 100)]
		RazonSocial = 5,
		[EnumTextValue("IdPedidoDelProveedor")]
		[ColumnEnum("IdPedidoDelProveedor", typeof(string), System.Data.DbType.String, false, false, true, 50)]
		IdPedidoDelProveedor = 6,
		[EnumTextValue("IdTransportista")]
		[ColumnEnum("IdTransportista", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdTransportista = 7,
		[EnumTextValue("MatriculaVehiculo")]
		[ColumnEnum("MatriculaVehiculo", typeof(string), System.Data.DbType.String, false, false, true, 25)]
		MatriculaVehiculo = 8,
		/// <summary>
		/// This is the only DateTime column here, and its third flag is false.
		/// </summary>
		[EnumTextValue("FechaEntrada")]
		[ColumnEnum("FechaEntrada", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaEntrada = 9,
		[EnumTextValue("IdDepartamento")]
		[ColumnEnum("IdDepartamento", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdDepartamento = 10,
		[EnumTextValue("IdSysContenedor")]
		[ColumnEnum("IdSysContenedor", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysContenedor = 11,
		[EnumTextValue("CodigoContainer")]
		[ColumnEnum("CodigoContainer", typeof(string), System.Data.DbType.String, false, false, true, 25)]
		CodigoContainer = 12,
		[EnumTextValue("CodigoPrecintoContainer")]
		[ColumnEnum("CodigoPrecintoContainer", typeof(string), System.Data.DbType.String, false, false, true, 25)]
		CodigoPrecintoContainer = 13,
		[EnumTextValue("MuelleCarga")]
		[ColumnEnum("MuelleCarga", typeof(string), System.Data.DbType.String, false, false, true, 100)]
		MuelleCarga = 14,
		[EnumTextValue("ObservacionesPedido")]
		[ColumnEnum("ObservacionesPedido", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		ObservacionesPedido = 15,
		/// <summary>
		/// The state is an int with the third flag false, like the other Estado columns in these
		/// enums.
		/// </summary>
		[EnumTextValue("EstadoPedidoEntrada")]
		[ColumnEnum("EstadoPedidoEntrada", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EstadoPedidoEntrada = 16,
		[EnumTextValue("IdSysAlmacen")]
		[ColumnEnum("IdSysAlmacen", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacen = 17,
		[EnumTextValue("ObservacionesDescarga")]
		[ColumnEnum("ObservacionesDescarga", typeof(string), System.Data.DbType.String, false, false, true, 500)]
		ObservacionesDescarga = 18,
		/// <summary>
		/// The dock appears twice: MuelleCarga as a string of length 100 and IdSysMuelleDescarga as
		/// an int. The two are separate columns with separate numbers.
		/// </summary>
		[EnumTextValue("IdSysMuelleDescarga")]
		[ColumnEnum("IdSysMuelleDescarga", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysMuelleDescarga = 19,
		[EnumTextValue("IdSysAlmacenMuestreo")]
		[ColumnEnum("IdSysAlmacenMuestreo", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacenMuestreo = 20,
	}
	#endregion
}
