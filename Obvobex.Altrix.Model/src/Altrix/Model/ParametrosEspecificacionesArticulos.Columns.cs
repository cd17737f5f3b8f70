using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Define las posibles columnas consultables, persistibles y ordenables
	/// de las instancias de <see cref="ParametrosEspecificacionesArticulos"/>.
	/// </summary>
	[Serializable]
	public enum ParametrosEspecificacionesArticulosColumn
	{
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdArticuloParametroEspecificacion")]
		[ColumnEnum("IdArticuloParametroEspecificacion", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdArticuloParametroEspecificacion = 1,
		/// <summary>
		/// Contiene el identificador del artículo. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdArticulo = 2,
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdParametroEspecificacion")]
		[ColumnEnum("IdParametroEspecificacion", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		IdParametroEspecificacion = 3,
		/// <summary>
		/// Contiene el parametro de las recetas ValorMaximo. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("ValorMaximo")]
		[ColumnEnum("ValorMaximo", typeof(string), System.Data.DbType.String, false, false, true, 4000)]
		ValorMaximo = 4,
		/// <summary>
		/// Contiene el parametro de los lotes ValorMinimo. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("ValorMinimo")]
		[ColumnEnum("ValorMinimo", typeof(string), System.Data.DbType.String, false, false, true, 4000)]
		ValorMinimo = 5,
		/// <summary>
		/// Contiene el parametro de la interfaz Observaciones. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
		Observaciones = 6,
	}

	/// <summary>
	/// Delegado para la gestión del Create, Update, Delete Y Refresh en
	///	el objeto CollectionBase <see cref="ParametrosEspecificacionesArticulosCollection"/>.
	/// </summary>
	///	<param name="sender">Quien remite el evento.</param>
	///	<param name="e">Datos de la instancia <see cref="ParametrosEspecificacionesArticulosEventArgs"/>.</param>
	public delegate void ParametrosEspecificacionesArticulosEventHandler(object sender, ParametrosEspecificacionesArticulosEventArgs e);
}
