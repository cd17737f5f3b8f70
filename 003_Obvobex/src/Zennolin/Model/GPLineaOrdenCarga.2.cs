using System;
using System.Data.SqlTypes;
using System.Data;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace Obvobex.Altrix.Model
{
	#region GPLineaOrdenCargaColumn

	/// <summary>
	/// Enumerado que representa los campos de la entidad GPLineaOrdenCarga.
	/// </summary>
	[Serializable]
	public enum GPLineaOrdenCargaColumn
	{
		/// <summary>
		/// Representa el campo IdGPLineaOrdenCarga de la tabla GPLineaOrdenCarga.
		/// </summary>
		[EnumTextValue("IdGPLineaOrdenCarga")]
		[ColumnEnum("IdGPLineaOrdenCarga", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdGPLineaOrdenCarga = 1,

		/// <summary>
		/// Representa el campo IdPedidoVenta de la tabla GPLineaOrdenCarga.
		/// </summary>
		[EnumTextValue("IdPedidoVenta")]
		[ColumnEnum("IdPedidoVenta", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdPedidoVenta,

		/// <summary>
		/// Representa el campo IdLineaPedidoVenta de la tabla GPLineaOrdenCarga.
		/// </summary>
		[EnumTextValue("IdLineaPedidoVenta")]
		[ColumnEnum("IdLineaPedidoVenta", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdLineaPedidoVenta,

		/// <summary>
		/// Representa el campo Unidades de la tabla GPLineaOrdenCarga.
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades,

		/// <summary>
		/// Representa el campo IdArticulo de la tabla GPLineaOrdenCarga.
		/// </summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(string), System.Data.DbType.String, false, false, false, 18)]
		IdArticulo
	}

	#endregion

	#region GPLineaOrdenCargaEventArgs

	/// <summary>
	/// Representa los argumentos del evento para <see cref="GPLineaOrdenCarga"/>.
	/// </summary>
	public class GPLineaOrdenCargaEventArgs : OrmBaseEventArgs<GPLineaOrdenCarga>
	{
		/// <summary>
		/// Constructor de la clase.
		/// </summary>
		public GPLineaOrdenCargaEventArgs(GPLineaOrdenCarga entity) : base(entity) {}
	}

	/// <summary>
	/// Delegado para gestionar eventos sobre la entidad.
	/// </summary>
	public delegate void GPLineaOrdenCargaEventHandler(object sender, GPLineaOrdenCargaEventArgs e);

	#endregion
}
