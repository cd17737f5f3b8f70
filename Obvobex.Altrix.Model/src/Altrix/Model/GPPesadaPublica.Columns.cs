using System;
using System.Data.SqlTypes;
using System.Data;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace Obvobex.Altrix.Model
{
	#region GPPesadaPublicaColumn

	/// <summary>
	/// Enumerado que representa los campos de la entidad GPPesadaPublica.
	/// </summary>
	[Serializable]
	public enum GPPesadaPublicaColumn
	{
		/// <summary>
		/// Representa el campo IdSysPesada de la tabla GPPesadaPublica.
		/// </summary>
		[EnumTextValue("IdSysPesada")]
		[ColumnEnum("IdSysPesada", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdSysPesada = 1,

		/// <summary>
		/// Representa el campo MatriculaVehiculo de la tabla GPPesadaPublica.
		/// </summary>
		[EnumTextValue("MatriculaVehiculo")]
		[ColumnEnum("MatriculaVehiculo", typeof(string), System.Data.DbType.String, false, false, false, 25)]
		MatriculaVehiculo,

		/// <summary>
		/// Representa el campo PrimeraPesada de la tabla GPPesadaPublica.
		/// </summary>
		[EnumTextValue("PrimeraPesada")]
		[ColumnEnum("PrimeraPesada", typeof(long), System.Data.DbType.Int64, false, false, true)]
		PrimeraPesada,

		/// <summary>
		/// Representa el campo SegundaPesada de la tabla GPPesadaPublica.
		/// </summary>
		[EnumTextValue("SegundaPesada")]
		[ColumnEnum("SegundaPesada", typeof(long), System.Data.DbType.Int64, false, false, true)]
		SegundaPesada,

		/// <summary>
		/// Representa el campo PesoNeto de la tabla GPPesadaPublica.
		/// </summary>
		[EnumTextValue("PesoNeto")]
		[ColumnEnum("PesoNeto", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		PesoNeto,

		/// <summary>
		/// Representa el campo PesadaCompleta de la tabla GPPesadaPublica.
		/// </summary>
		[EnumTextValue("PesadaCompleta")]
		[ColumnEnum("PesadaCompleta", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		PesadaCompleta,

		/// <summary>
		/// Representa el campo FechaHoraEntrada de la tabla GPPesadaPublica.
		/// </summary>
		[EnumTextValue("FechaHoraEntrada")]
		[ColumnEnum("FechaHoraEntrada", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaHoraEntrada,

		/// <summary>
		/// Representa el campo FechaHoraSalida de la tabla GPPesadaPublica.
		/// </summary>
		[EnumTextValue("FechaHoraSalida")]
		[ColumnEnum("FechaHoraSalida", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaHoraSalida,

		/// <summary>
		/// Representa el campo IdSysCliente de la tabla GPPesadaPublica.
		/// </summary>
		[EnumTextValue("IdSysCliente")]
		[ColumnEnum("IdSysCliente", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysCliente,

		/// <summary>
		/// Representa el campo IdSysConductor de la tabla GPPesadaPublica.
		/// </summary>
		[EnumTextValue("IdSysConductor")]
		[ColumnEnum("IdSysConductor", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdSysConductor,

		/// <summary>
		/// Representa el campo MatriculaRemolque de la tabla GPPesadaPublica.
		/// </summary>
		[EnumTextValue("MatriculaRemolque")]
		[ColumnEnum("MatriculaRemolque", typeof(string), System.Data.DbType.String, false, false, true, 25)]
		MatriculaRemolque
	}

	#endregion

	#region GPPesadaPublicaEventArgs


	/// <summary>
	/// Delegado para gestionar eventos sobre la entidad.
	/// </summary>
	public delegate void GPPesadaPublicaEventHandler(object sender, GPPesadaPublicaEventArgs e);

	#endregion
}
