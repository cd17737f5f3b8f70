using System;
using System.Data.SqlTypes;
using System.Data;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace Obvobex.Altrix.Model
{
	#region GPOperacionGranulacionColumn

	/// <summary>
	/// Enumerado que representa los campos de la entidad GPOperacionGranulacion.
	/// </summary>
	[Serializable]
	public enum GPOperacionGranulacionColumn
	{
		/// <summary>
		/// Representa el campo IdGranulacion de la tabla GPOperacionGranulacion.
		/// </summary>
		[EnumTextValue("IdGranulacion")]
		[ColumnEnum("IdGranulacion", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdGranulacion = 1,

		/// <summary>
		/// Representa el campo IdSysArticulo de la tabla GPOperacionGranulacion.
		/// </summary>
		[EnumTextValue("IdSysArticulo")]
		[ColumnEnum("IdSysArticulo", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdSysArticulo,

		/// <summary>
		/// Representa el campo Unidades de la tabla GPOperacionGranulacion.
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades,

		/// <summary>
		/// Representa el campo IdSysSiloOrigen de la tabla GPOperacionGranulacion.
		/// </summary>
		[EnumTextValue("IdSysSiloOrigen")]
		[ColumnEnum("IdSysSiloOrigen", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdSysSiloOrigen,

		/// <summary>
		/// Representa el campo IdSysSiloDestino de la tabla GPOperacionGranulacion.
		/// </summary>
		[EnumTextValue("IdSysSiloDestino")]
		[ColumnEnum("IdSysSiloDestino", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdSysSiloDestino,

		/// <summary>
		/// Representa el campo FechaInicio de la tabla GPOperacionGranulacion.
		/// </summary>
		[EnumTextValue("FechaInicio")]
		[ColumnEnum("FechaInicio", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaInicio,

		/// <summary>
		/// Representa el campo FechaFin de la tabla GPOperacionGranulacion.
		/// </summary>
		[EnumTextValue("FechaFin")]
		[ColumnEnum("FechaFin", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaFin,

		/// <summary>
		/// Representa el campo GranulacionCompleta de la tabla GPOperacionGranulacion.
		/// </summary>
		[EnumTextValue("GranulacionCompleta")]
		[ColumnEnum("GranulacionCompleta", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		GranulacionCompleta,

		/// <summary>
		/// Representa el campo IdOF de la tabla GPOperacionGranulacion.
		/// </summary>
		[EnumTextValue("IdOF")]
		[ColumnEnum("IdOF", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdOF,

		/// <summary>
		/// Representa el campo IdGPArticulo de la tabla GPOperacionGranulacion.
		/// </summary>
		[EnumTextValue("IdGPArticulo")]
		[ColumnEnum("IdGPArticulo", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdGPArticulo,

		/// <summary>
		/// Representa el campo IdSysFormula de la tabla GPOperacionGranulacion.
		/// </summary>
		[EnumTextValue("IdSysFormula")]
		[ColumnEnum("IdSysFormula", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysFormula,

		/// <summary>
		/// Representa el campo IdNode de la tabla GPOperacionGranulacion.
		/// </summary>
		[EnumTextValue("IdNode")]
		[ColumnEnum("IdNode", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdNode,

		/// <summary>
		/// Representa el campo PackMedicado de la tabla GPOperacionGranulacion.
		/// </summary>
		[EnumTextValue("PackMedicado")]
		[ColumnEnum("PackMedicado", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		PackMedicado,

		/// <summary>
		/// Representa el campo IdSysSiloDestinoAlternativo de la tabla GPOperacionGranulacion.
		/// </summary>
		[EnumTextValue("IdSysSiloDestinoAlternativo")]
		[ColumnEnum("IdSysSiloDestinoAlternativo", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdSysSiloDestinoAlternativo,

		/// <summary>
		/// Representa el campo Porcentaje de la tabla GPOperacionGranulacion.
		/// </summary>
		[EnumTextValue("Porcentaje")]
		[ColumnEnum("Porcentaje", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Porcentaje,

		/// <summary>
		/// Representa el campo Lotes de la tabla GPOperacionGranulacion.
		/// </summary>
		[EnumTextValue("Lotes")]
		[ColumnEnum("Lotes", typeof(int), System.Data.DbType.Int32, false, false, false)]
		Lotes
	}

	#endregion

	#region GPOperacionGranulacionEventArgs


	/// <summary>
	/// Delegado para gestionar eventos sobre la entidad.
	/// </summary>
	public delegate void GPOperacionGranulacionEventHandler(object sender, GPOperacionGranulacionEventArgs e);

	#endregion
}
