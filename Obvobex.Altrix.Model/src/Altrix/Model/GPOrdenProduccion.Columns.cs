using System;
using System.Data.SqlTypes;
using System.Data;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace Obvobex.Altrix.Model
{
	#region GPOrdenProduccionColumn

	/// <summary>
	/// Enumerado que representa los campos de la entidad GPOrdenProduccion.
	/// </summary>
	[Serializable]
	public enum GPOrdenProduccionColumn
	{
		/// <summary>
		/// Representa el campo IdOP de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("IdOP")]
		[ColumnEnum("IdOP", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdOP = 1,

		/// <summary>
		/// Representa el campo IdSysArticulo de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("IdSysArticulo")]
		[ColumnEnum("IdSysArticulo", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysArticulo,

		/// <summary>
		/// Representa el campo Lotes de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("Lotes")]
		[ColumnEnum("Lotes", typeof(int), System.Data.DbType.Int32, false, false, false)]
		Lotes,

		/// <summary>
		/// Representa el campo Porcentaje de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("Porcentaje")]
		[ColumnEnum("Porcentaje", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Porcentaje,

		/// <summary>
		/// Representa el campo IdSysSiloDestino de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("IdSysSiloDestino")]
		[ColumnEnum("IdSysSiloDestino", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdSysSiloDestino,

		/// <summary>
		/// Representa el campo Porcentajes de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("Porcentajes")]
		[ColumnEnum("Porcentajes", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		Porcentajes,

		/// <summary>
		/// Representa el campo PesoLote de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("PesoLote")]
		[ColumnEnum("PesoLote", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		PesoLote,

		/// <summary>
		/// Representa el campo Ordenar de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("Ordenar")]
		[ColumnEnum("Ordenar", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		Ordenar,

		/// <summary>
		/// Representa el campo TiempoMelaza de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("TiempoMelaza")]
		[ColumnEnum("TiempoMelaza", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		TiempoMelaza,

		/// <summary>
		/// Representa el campo EnCurso de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("EnCurso")]
		[ColumnEnum("EnCurso", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		EnCurso,

		/// <summary>
		/// Representa el campo IdOF de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("IdOF")]
		[ColumnEnum("IdOF", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdOF,

		/// <summary>
		/// Representa el campo IdGPArticulo de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("IdGPArticulo")]
		[ColumnEnum("IdGPArticulo", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdGPArticulo,

		/// <summary>
		/// Representa el campo IdSysFormula de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("IdSysFormula")]
		[ColumnEnum("IdSysFormula", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysFormula,

		/// <summary>
		/// Representa el campo IdNode de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("IdNode")]
		[ColumnEnum("IdNode", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdNode,

		/// <summary>
		/// Representa el campo IdLineaPedido de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("IdLineaPedido")]
		[ColumnEnum("IdLineaPedido", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdLineaPedido,

		/// <summary>
		/// Representa el campo IdSysPedido de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("IdSysPedido")]
		[ColumnEnum("IdSysPedido", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysPedido,

		/// <summary>
		/// Representa el campo IdSysSiloOrigen de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("IdSysSiloOrigen")]
		[ColumnEnum("IdSysSiloOrigen", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysSiloOrigen,

		/// <summary>
		/// Representa el campo OrdenacionManual de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("OrdenacionManual")]
		[ColumnEnum("OrdenacionManual", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		OrdenacionManual,

		/// <summary>
		/// Representa el campo PackMedicado de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("PackMedicado")]
		[ColumnEnum("PackMedicado", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		PackMedicado,

		/// <summary>
		/// Representa el campo UnidadesProg de la tabla GPOrdenProduccion.
		/// </summary>
		[EnumTextValue("UnidadesProg")]
		[ColumnEnum("UnidadesProg", typeof(long), System.Data.DbType.Int64, false, false, true)]
		UnidadesProg
	}

	#endregion

	#region GPOrdenProduccionEventArgs


	/// <summary>
	/// Delegado para gestionar eventos sobre la entidad.
	/// </summary>
	public delegate void GPOrdenProduccionEventHandler(object sender, GPOrdenProduccionEventArgs e);

	#endregion
}
