using System;
using System.Data.SqlTypes;
using System.Data;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace Obvobex.Altrix.Model
{
	#region GPPesadaEntradaColumn

	/// <summary>
	/// Enumerado que representa los campos de la entidad GPPesadaEntrada.
	/// </summary>
	[Serializable]
	public enum GPPesadaEntradaColumn
	{
		/// <summary>
		/// Representa el campo IdSysPesada de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("IdSysPesada")]
		[ColumnEnum("IdSysPesada", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdSysPesada = 1,

		/// <summary>
		/// Representa el campo MatriculaVehiculo de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("MatriculaVehiculo")]
		[ColumnEnum("MatriculaVehiculo", typeof(string), System.Data.DbType.String, false, false, false, 25)]
		MatriculaVehiculo,

		/// <summary>
		/// Representa el campo IdSysProveedor de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("IdSysProveedor")]
		[ColumnEnum("IdSysProveedor", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdSysProveedor,

		/// <summary>
		/// Representa el campo IdSysArticulo de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("IdSysArticulo")]
		[ColumnEnum("IdSysArticulo", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdSysArticulo,

		/// <summary>
		/// Representa el campo IdLote de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("IdLote")]
		[ColumnEnum("IdLote", typeof(string), System.Data.DbType.String, false, false, false, 30)]
		IdLote,

		/// <summary>
		/// Representa el campo PesoBruto de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("PesoBruto")]
		[ColumnEnum("PesoBruto", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		PesoBruto,

		/// <summary>
		/// Representa el campo PesoNeto de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("PesoNeto")]
		[ColumnEnum("PesoNeto", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		PesoNeto,

		/// <summary>
		/// Representa el campo Tara de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("Tara")]
		[ColumnEnum("Tara", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		Tara,

		/// <summary>
		/// Representa el campo IdSysSiloDestino de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("IdSysSiloDestino")]
		[ColumnEnum("IdSysSiloDestino", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdSysSiloDestino,

		/// <summary>
		/// Representa el campo IdTarjeta de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("IdTarjeta")]
		[ColumnEnum("IdTarjeta", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdTarjeta,

		/// <summary>
		/// Representa el campo PesadaCompleta de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("PesadaCompleta")]
		[ColumnEnum("PesadaCompleta", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		PesadaCompleta,

		/// <summary>
		/// Representa el campo FechaHoraEntrada de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("FechaHoraEntrada")]
		[ColumnEnum("FechaHoraEntrada", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaHoraEntrada,

		/// <summary>
		/// Representa el campo FechaHoraSalida de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("FechaHoraSalida")]
		[ColumnEnum("FechaHoraSalida", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaHoraSalida,

		/// <summary>
		/// Representa el campo RutaActivadaTarjeta de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("RutaActivadaTarjeta")]
		[ColumnEnum("RutaActivadaTarjeta", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		RutaActivadaTarjeta,

		/// <summary>
		/// Representa el campo IdSysContrato de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("IdSysContrato")]
		[ColumnEnum("IdSysContrato", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysContrato,

		/// <summary>
		/// Representa el campo IdTransportista de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("IdTransportista")]
		[ColumnEnum("IdTransportista", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdTransportista,

		/// <summary>
		/// Representa el campo IdSysConductor de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("IdSysConductor")]
		[ColumnEnum("IdSysConductor", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysConductor,

		/// <summary>
		/// Representa el campo IdAlbaranDelProveedor de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("IdAlbaranDelProveedor")]
		[ColumnEnum("IdAlbaranDelProveedor", typeof(string), System.Data.DbType.String, false, false, true, 50)]
		IdAlbaranDelProveedor,

		/// <summary>
		/// Representa el campo Procedencia de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("Procedencia")]
		[ColumnEnum("Procedencia", typeof(string), System.Data.DbType.String, false, false, true, 50)]
		Procedencia,

		/// <summary>
		/// Representa el campo PesoOrigen de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("PesoOrigen")]
		[ColumnEnum("PesoOrigen", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		PesoOrigen,

		/// <summary>
		/// Representa el campo IdSysAlbaranCompra de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("IdSysAlbaranCompra")]
		[ColumnEnum("IdSysAlbaranCompra", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysAlbaranCompra,

		/// <summary>
		/// Representa el campo IdLineaContrato de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("IdLineaContrato")]
		[ColumnEnum("IdLineaContrato", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdLineaContrato,

		/// <summary>
		/// Representa el campo IdLineaAlbaran de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("IdLineaAlbaran")]
		[ColumnEnum("IdLineaAlbaran", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdLineaAlbaran,

		/// <summary>
		/// Representa el campo IdGPArticulo de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("IdGPArticulo")]
		[ColumnEnum("IdGPArticulo", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdGPArticulo,

		/// <summary>
		/// Representa el campo MatriculaRemolque de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("MatriculaRemolque")]
		[ColumnEnum("MatriculaRemolque", typeof(string), System.Data.DbType.String, false, false, true, 25)]
		MatriculaRemolque,

		/// <summary>
		/// Representa el campo IdSysFormulaArticulo de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("IdSysFormulaArticulo")]
		[ColumnEnum("IdSysFormulaArticulo", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysFormulaArticulo,

		/// <summary>
		/// Representa el campo Observaciones de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(string), System.Data.DbType.String, false, false, true)]
		Observaciones,

		/// <summary>
		/// Representa el campo IdSysPedido de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("IdSysPedido")]
		[ColumnEnum("IdSysPedido", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysPedido,

		/// <summary>
		/// Representa el campo IdLineaPedido de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("IdLineaPedido")]
		[ColumnEnum("IdLineaPedido", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdLineaPedido,

		/// <summary>
		/// Representa el campo Rechazado de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("Rechazado")]
		[ColumnEnum("Rechazado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		Rechazado,

		/// <summary>
		/// Representa el campo Conductor de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("Conductor")]
		[ColumnEnum("Conductor", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		Conductor,

		/// <summary>
		/// Representa el campo CIFDNI de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("CIFDNI")]
		[ColumnEnum("CIFDNI", typeof(string), System.Data.DbType.String, false, false, true, 15)]
		CIFDNI,

		/// <summary>
		/// Representa el campo Transportista de la tabla GPPesadaEntrada.
		/// </summary>
		[EnumTextValue("Transportista")]
		[ColumnEnum("Transportista", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		Transportista
	}

	#endregion

	#region GPPesadaEntradaEventArgs


	/// <summary>
	/// Delegado para gestionar eventos sobre la entidad.
	/// </summary>
	public delegate void GPPesadaEntradaEventHandler(object sender, GPPesadaEntradaEventArgs e);

	#endregion
}
