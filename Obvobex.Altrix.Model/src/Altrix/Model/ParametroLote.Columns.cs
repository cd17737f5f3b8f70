using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Define las posibles columnas consultables, persistibles y ordenables
	/// de las instancias de <see cref="ParametroLote"/>.
	/// </summary>
	[Serializable]
	public enum ParametroLoteColumn
	{
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdParametroLote")]
		[ColumnEnum("IdParametroLote", typeof(Int64), System.Data.DbType.Int64, true, true, false)]
		IdParametroLote = 1,
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdPropiedadLote")]
		[ColumnEnum("IdPropiedadLote", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		IdPropiedadLote = 2,
		/// <summary>
		/// Contiene el parametro de los lotes NombrePropiedad. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("NombrePropiedad")]
		[ColumnEnum("NombrePropiedad", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		NombrePropiedad = 3,
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdSysLote")]
		[ColumnEnum("IdSysLote", typeof(Int64), System.Data.DbType.Int64, false, false, false)]
		IdSysLote = 4,
		/// <summary>
		/// Contiene el parametro de los lotes ValorParametro. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("ValorParametro")]
		[ColumnEnum("ValorParametro", typeof(string), System.Data.DbType.String, false, false, true, 4000)]
		ValorParametro = 5,
	}

	/// <summary>
	/// Delegado para la gestión del Create, Update, Delete Y Refresh en
	///	el objeto CollectionBase <see cref="ParametroLoteCollection"/>.
	/// </summary>
	///	<param name="sender">Quien remite el evento.</param>
	///	<param name="e">Datos de la instancia <see cref="ParametroLoteEventArgs"/>.</param>
	public delegate void ParametroLoteEventHandler(object sender, ParametroLoteEventArgs e);
}
