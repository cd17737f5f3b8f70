using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Define las posibles columnas consultables, persistibles y ordenables
	/// de las instancias de <see cref="ParametroParteOF"/>.
	/// </summary>
	[Serializable]
	public enum ParametroParteOFColumn
	{
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdParametroParteOF")]
		[ColumnEnum("IdParametroParteOF", typeof(Int32), System.Data.DbType.Int32, true, true, false)]
		IdParametroParteOF = 1,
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
		/// Contiene el parametro de las formulas automatizadas ValorParametro. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("ValorParametro")]
		[ColumnEnum("ValorParametro", typeof(string), System.Data.DbType.String, false, false, true, 4000)]
		ValorParametro = 4,
		/// <summary>
		/// Contiene la observación parametro de producción. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("ObservacionesProduccion")]
		[ColumnEnum("ObservacionesProduccion", typeof(string), System.Data.DbType.String, false, false, true, 512)]
		ObservacionesProduccion = 5,
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdNode")]
		[ColumnEnum("IdNode", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdNode = 6,
		/// <summary>
		/// Contiene el identificador único de la OF. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdParteOF")]
		[ColumnEnum("IdParteOF", typeof(Int64), System.Data.DbType.Int64, false, false, false)]
		IdParteOF = 7,
		/// <summary>
		/// Contiene el parametro del parte de la OF FechaHora. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("FechaHora")]
		[ColumnEnum("FechaHora", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaHora = 8,
	}

	/// <summary>
	/// Delegado para la gestión del Create, Update, Delete Y Refresh en
	///	el objeto CollectionBase <see cref="ParametroParteOFCollection"/>.
	/// </summary>
	///	<param name="sender">Quien remite el evento.</param>
	///	<param name="e">Datos de la instancia <see cref="ParametroParteOFEventArgs"/>.</param>
	public delegate void ParametroParteOFEventHandler(object sender, ParametroParteOFEventArgs e);
}
