using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Define las posibles columnas consultables, persistibles y ordenables
	/// de las instancias de <see cref="ParametroLineaOF"/>.
	/// </summary>
	[Serializable]
	public enum ParametroLineaOFColumn
	{
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdParametroLineaOF")]
		[ColumnEnum("IdParametroLineaOF", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdParametroLineaOF = 1,
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdParametroProduccion")]
		[ColumnEnum("IdParametroProduccion", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		IdParametroProduccion = 2,
		/// <summary>
		/// Contiene el parametro de las formulas automatizadas NombreParametro. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("NombreParametro")]
		[ColumnEnum("NombreParametro", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		NombreParametro = 3,
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdLineaOF")]
		[ColumnEnum("IdLineaOF", typeof(Int64), System.Data.DbType.Int64, false, false, false)]
		IdLineaOF = 4,
		/// <summary>
		/// Contiene el parametro de las formulas automatizadas ValorParametro. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("ValorParametro")]
		[ColumnEnum("ValorParametro", typeof(string), System.Data.DbType.String, false, false, true, 4000)]
		ValorParametro = 5,
		/// <summary>
		/// Contiene la observación parametro de producción. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("ObservacionesProduccion")]
		[ColumnEnum("ObservacionesProduccion", typeof(string), System.Data.DbType.String, false, false, true, 512)]
		ObservacionesProduccion = 6,
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdNode")]
		[ColumnEnum("IdNode", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdNode = 7,
	}

	/// <summary>
	/// Delegado para la gestión del Create, Update, Delete Y Refresh en
	///	el objeto CollectionBase <see cref="ParametroLineaOFCollection"/>.
	/// </summary>
	///	<param name="sender">Quien remite el evento.</param>
	///	<param name="e">Datos de la instancia <see cref="ParametroLineaOFEventArgs"/>.</param>
	public delegate void ParametroLineaOFEventHandler(object sender, ParametroLineaOFEventArgs e);
}
