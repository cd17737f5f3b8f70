using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Define las posibles columnas consultables, persistibles y ordenables
	/// de las instancias de <see cref="ParametroProduccion"/>.
	/// </summary>
	[Serializable]
	public enum ParametroProduccionColumn
	{
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdParametroProduccion")]
		[ColumnEnum("IdParametroProduccion", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdParametroProduccion = 1,
		/// <summary>
		/// Contiene el Parametro de las formulas automatizadas Parametro. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("Parametro")]
		[ColumnEnum("Parametro", typeof(string), System.Data.DbType.String, false, false, false, 150)]
		Parametro = 2,
		/// <summary>
		/// Contiene el Parametro de las formulas automatizadas DescripcionParametro. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("DescripcionParametro")]
		[ColumnEnum("DescripcionParametro", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		DescripcionParametro = 3,
		/// <summary>
		/// Contiene el parametro de las formulas automatizadas IdSysAxType. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdSysAxType")]
		[ColumnEnum("IdSysAxType", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		IdSysAxType = 4,
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdTipoParametro")]
		[ColumnEnum("IdTipoParametro", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdTipoParametro = 5,
		/// <summary>
		/// Contiene el parametro de su sistema interno IdSysInternal. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdSysInternal")]
		[ColumnEnum("IdSysInternal", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		IdSysInternal = 6,
		/// <summary>
		/// Contiene el parametro de las formulas automatizadas ValorMaximo. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("ValorMaximo")]
		[ColumnEnum("ValorMaximo", typeof(string), System.Data.DbType.String, false, false, true, 4000)]
		ValorMaximo = 7,
		/// <summary>
		/// Contiene el parametro de las formulas automatizadas ValorMinimo. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("ValorMinimo")]
		[ColumnEnum("ValorMinimo", typeof(string), System.Data.DbType.String, false, false, true, 4000)]
		ValorMinimo = 8,
	}

	/// <summary>
	/// Delegado para la gestión del Create, Update, Delete Y Refresh en
	///	el objeto CollectionBase <see cref="ParametroProduccionCollection"/>.
	/// </summary>
	///	<param name="sender">Quien remite el evento.</param>
	///	<param name="e">Datos de la instancia <see cref="ParametroProduccionEventArgs"/>.</param>
	public delegate void ParametroProduccionEventHandler(object sender, ParametroProduccionEventArgs e);
}
