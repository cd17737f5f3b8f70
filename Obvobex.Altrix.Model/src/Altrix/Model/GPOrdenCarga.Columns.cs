using System;
using System.Data.SqlTypes;
using System.Data;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace Obvobex.Altrix.Model
{
	#region GPOrdenCargaColumn

	/// <summary>
	/// Enumerado que representa los campos de la entidad GPOrdenCarga.
	/// </summary>
	[Serializable]
	public enum GPOrdenCargaColumn
	{
		/// <summary>
		/// Representa el campo IdOrdenCarga de la tabla GPOrdenCarga.
		/// </summary>
		[EnumTextValue("IdOrdenCarga")]
		[ColumnEnum("IdOrdenCarga", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdOrdenCarga = 1,

		/// <summary>
		/// Representa el campo FechaCarga de la tabla GPOrdenCarga.
		/// </summary>
		[EnumTextValue("FechaCarga")]
		[ColumnEnum("FechaCarga", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaCarga,

		/// <summary>
		/// Representa el campo IdTransportista de la tabla GPOrdenCarga.
		/// </summary>
		[EnumTextValue("IdTransportista")]
		[ColumnEnum("IdTransportista", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdTransportista,

		/// <summary>
		/// Representa el campo IdSysConductor de la tabla GPOrdenCarga.
		/// </summary>
		[EnumTextValue("IdSysConductor")]
		[ColumnEnum("IdSysConductor", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysConductor,

		/// <summary>
		/// Representa el campo EstadoOrdenCarga de la tabla GPOrdenCarga.
		/// </summary>
		[EnumTextValue("EstadoOrdenCarga")]
		[ColumnEnum("EstadoOrdenCarga", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EstadoOrdenCarga,

		/// <summary>
		/// Representa el campo FechaOrden de la tabla GPOrdenCarga.
		/// </summary>
		[EnumTextValue("FechaOrden")]
		[ColumnEnum("FechaOrden", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaOrden
	}

	#endregion

	#region GPOrdenCargaEventArgs


	/// <summary>
	/// Delegado para gestionar eventos sobre la entidad.
	/// </summary>
	public delegate void GPOrdenCargaEventHandler(object sender, GPOrdenCargaEventArgs e);

	#endregion
}
