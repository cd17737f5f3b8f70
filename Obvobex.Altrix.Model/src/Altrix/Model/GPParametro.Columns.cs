using System;
using System.Data.SqlTypes;
using System.Data;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace Obvobex.Altrix.Model
{
	#region GPParametroColumn

	/// <summary>
	/// Enumerado que representa los campos de la entidad GPParametro.
	/// </summary>
	[Serializable]
	public enum GPParametroColumn
	{
		/// <summary>
		/// Representa el campo IdParametroGP de la tabla GPParametro.
		/// </summary>
		[EnumTextValue("IdParametroGP")]
		[ColumnEnum("IdParametroGP", typeof(int), System.Data.DbType.Int32, true, false, false)]
		IdParametroGP = 1,

		/// <summary>
		/// Representa el campo Parametro de la tabla GPParametro.
		/// </summary>
		[EnumTextValue("Parametro")]
		[ColumnEnum("Parametro", typeof(string), System.Data.DbType.String, false, false, false, 150)]
		Parametro,

		/// <summary>
		/// Representa el campo IdNode de la tabla GPParametro.
		/// </summary>
		[EnumTextValue("IdNode")]
		[ColumnEnum("IdNode", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdNode,

		/// <summary>
		/// Representa el campo Unidades de la tabla GPParametro.
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades,

		/// <summary>
		/// Representa el campo DescripcionParametro de la tabla GPParametro.
		/// </summary>
		[EnumTextValue("DescripcionParametro")]
		[ColumnEnum("DescripcionParametro", typeof(string), System.Data.DbType.String, false, false, false, 255)]
		DescripcionParametro,

		/// <summary>
		/// Representa el campo PLC de la tabla GPParametro.
		/// </summary>
		[EnumTextValue("PLC")]
		[ColumnEnum("PLC", typeof(int), System.Data.DbType.Int32, false, false, false)]
		PLC,

		/// <summary>
		/// Representa el campo IdUnidadBase de la tabla GPParametro.
		/// </summary>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(string), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadBase,

		/// <summary>
		/// Representa el campo Registrar de la tabla GPParametro.
		/// </summary>
		[EnumTextValue("Registrar")]
		[ColumnEnum("Registrar", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		Registrar,

		/// <summary>
		/// Representa el campo Intervalo de la tabla GPParametro.
		/// </summary>
		[EnumTextValue("Intervalo")]
		[ColumnEnum("Intervalo", typeof(int), System.Data.DbType.Int32, false, false, true)]
		Intervalo,

		/// <summary>
		/// Representa el campo FechaLectura de la tabla GPParametro.
		/// </summary>
		[EnumTextValue("FechaLectura")]
		[ColumnEnum("FechaLectura", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaLectura,

		/// <summary>
		/// Representa el campo IdTipoParametroGP de la tabla GPParametro.
		/// </summary>
		[EnumTextValue("IdTipoParametroGP")]
		[ColumnEnum("IdTipoParametroGP", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdTipoParametroGP
	}

	#endregion

	#region GPParametroEventArgs


	/// <summary>
	/// Delegado para gestionar eventos sobre la entidad.
	/// </summary>
	public delegate void GPParametroEventHandler(object sender, GPParametroEventArgs e);

	#endregion
}
