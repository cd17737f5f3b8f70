using System;
using System.Data.SqlTypes;
using System.Data;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace Obvobex.Altrix.Model
{
	#region GPMedicadoColumn

	/// <summary>
	/// Enumerado que representa los campos de la entidad GPMedicado.
	/// </summary>
	[Serializable]
	public enum GPMedicadoColumn
	{
		/// <summary>
		/// Representa el campo IdSysArticulo de la tabla GPMedicado.
		/// </summary>
		[EnumTextValue("IdSysArticulo")]
		[ColumnEnum("IdSysArticulo", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdSysArticulo = 1,

		/// <summary>
		/// Representa el campo NumRegistro de la tabla GPMedicado.
		/// </summary>
		[EnumTextValue("NumRegistro")]
		[ColumnEnum("NumRegistro", typeof(string), System.Data.DbType.String, false, false, false, 25)]
		NumRegistro,

		/// <summary>
		/// Representa el campo Laboratorio de la tabla GPMedicado.
		/// </summary>
		[EnumTextValue("Laboratorio")]
		[ColumnEnum("Laboratorio", typeof(string), System.Data.DbType.String, false, false, true, 75)]
		Laboratorio,

		/// <summary>
		/// Representa el campo Indicaciones de la tabla GPMedicado.
		/// </summary>
		[EnumTextValue("Indicaciones")]
		[ColumnEnum("Indicaciones", typeof(string), System.Data.DbType.String, false, false, true, 500)]
		Indicaciones,

		/// <summary>
		/// Representa el campo Contraindicaciones de la tabla GPMedicado.
		/// </summary>
		[EnumTextValue("Contraindicaciones")]
		[ColumnEnum("Contraindicaciones", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		Contraindicaciones,

		/// <summary>
		/// Representa el campo Retirada de la tabla GPMedicado.
		/// </summary>
		[EnumTextValue("Retirada")]
		[ColumnEnum("Retirada", typeof(int), System.Data.DbType.Int32, false, false, false)]
		Retirada,

		/// <summary>
		/// Representa el campo Presentacion de la tabla GPMedicado.
		/// </summary>
		[EnumTextValue("Presentacion")]
		[ColumnEnum("Presentacion", typeof(string), System.Data.DbType.String, false, false, true, 25)]
		Presentacion,

		/// <summary>
		/// Representa el campo IdGPArticulo de la tabla GPMedicado.
		/// </summary>
		[EnumTextValue("IdGPArticulo")]
		[ColumnEnum("IdGPArticulo", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdGPArticulo
	}

	#endregion

	#region GPMedicadoEventArgs


	/// <summary>
	/// Delegado para gestionar eventos sobre la entidad.
	/// </summary>
	public delegate void GPMedicadoEventHandler(object sender, GPMedicadoEventArgs e);

	#endregion
}
