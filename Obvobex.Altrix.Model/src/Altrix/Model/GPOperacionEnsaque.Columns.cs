using System;
using System.Data.SqlTypes;
using System.Data;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace Obvobex.Altrix.Model
{
	#region GPOperacionEnsaqueColumn

	/// <summary>
	/// Enumerado que representa los campos de la entidad GPOperacionEnsaque.
	/// </summary>
	[Serializable]
	public enum GPOperacionEnsaqueColumn
	{
		/// <summary>
		/// Representa el campo IdEnsaque de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("IdEnsaque")]
		[ColumnEnum("IdEnsaque", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdEnsaque = 1,

		/// <summary>
		/// Representa el campo IdSysArticulo de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("IdSysArticulo")]
		[ColumnEnum("IdSysArticulo", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdSysArticulo,

		/// <summary>
		/// Representa el campo Unidades de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades,

		/// <summary>
		/// Representa el campo NumEtiquetas de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("NumEtiquetas")]
		[ColumnEnum("NumEtiquetas", typeof(int), System.Data.DbType.Int32, false, false, false)]
		NumEtiquetas,

		/// <summary>
		/// Representa el campo IdSysSiloOrigen de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("IdSysSiloOrigen")]
		[ColumnEnum("IdSysSiloOrigen", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdSysSiloOrigen,

		/// <summary>
		/// Representa el campo FechaInicio de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("FechaInicio")]
		[ColumnEnum("FechaInicio", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaInicio,

		/// <summary>
		/// Representa el campo FechaFin de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("FechaFin")]
		[ColumnEnum("FechaFin", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaFin,

		/// <summary>
		/// Representa el campo EnsaqueCompleto de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("EnsaqueCompleto")]
		[ColumnEnum("EnsaqueCompleto", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		EnsaqueCompleto,

		/// <summary>
		/// Representa el campo Caducidad de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("Caducidad")]
		[ColumnEnum("Caducidad", typeof(int), System.Data.DbType.Int32, false, false, false)]
		Caducidad,

		/// <summary>
		/// Representa el campo IdUnidadCaducidad de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("IdUnidadCaducidad")]
		[ColumnEnum("IdUnidadCaducidad", typeof(string), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadCaducidad,

		/// <summary>
		/// Representa el campo Retirada de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("Retirada")]
		[ColumnEnum("Retirada", typeof(int), System.Data.DbType.Int32, false, false, false)]
		Retirada,

		/// <summary>
		/// Representa el campo PesoSaco de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("PesoSaco")]
		[ColumnEnum("PesoSaco", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		PesoSaco,

		/// <summary>
		/// Representa el campo IdSysArticuloAEnsacar de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("IdSysArticuloAEnsacar")]
		[ColumnEnum("IdSysArticuloAEnsacar", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysArticuloAEnsacar,

		/// <summary>
		/// Representa el campo IdOF de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("IdOF")]
		[ColumnEnum("IdOF", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdOF,

		/// <summary>
		/// Representa el campo IdGPArticulo de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("IdGPArticulo")]
		[ColumnEnum("IdGPArticulo", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdGPArticulo,

		/// <summary>
		/// Representa el campo IdGPArticuloAEnsacar de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("IdGPArticuloAEnsacar")]
		[ColumnEnum("IdGPArticuloAEnsacar", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdGPArticuloAEnsacar,

		/// <summary>
		/// Representa el campo IdSysSiloDestino de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("IdSysSiloDestino")]
		[ColumnEnum("IdSysSiloDestino", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdSysSiloDestino,

		/// <summary>
		/// Representa el campo IdSysFormula de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("IdSysFormula")]
		[ColumnEnum("IdSysFormula", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdSysFormula,

		/// <summary>
		/// Representa el campo IdSysFormulaAEnsacar de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("IdSysFormulaAEnsacar")]
		[ColumnEnum("IdSysFormulaAEnsacar", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysFormulaAEnsacar,

		/// <summary>
		/// Representa el campo IdNode de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("IdNode")]
		[ColumnEnum("IdNode", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdNode,

		/// <summary>
		/// Representa el campo PackMedicado de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("PackMedicado")]
		[ColumnEnum("PackMedicado", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		PackMedicado,

		/// <summary>
		/// Representa el campo IdSysArticuloSacos de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("IdSysArticuloSacos")]
		[ColumnEnum("IdSysArticuloSacos", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysArticuloSacos,

		/// <summary>
		/// Representa el campo IdSysPedido de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("IdSysPedido")]
		[ColumnEnum("IdSysPedido", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysPedido,

		/// <summary>
		/// Representa el campo IdLineaPedido de la tabla GPOperacionEnsaque.
		/// </summary>
		[EnumTextValue("IdLineaPedido")]
		[ColumnEnum("IdLineaPedido", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdLineaPedido
	}

	#endregion

	#region GPOperacionEnsaqueEventArgs


	/// <summary>
	/// Delegado para gestionar eventos sobre la entidad.
	/// </summary>
	public delegate void GPOperacionEnsaqueEventHandler(object sender, GPOperacionEnsaqueEventArgs e);

	#endregion
}
