using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Define las posibles columnas consultables, persistibles y ordenables
	/// de las instancias de <see cref="ParametroTabla"/>.
	/// </summary>
	[Serializable]
	public enum ParametroTablaColumn
	{
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdParametroTabla")]
		[ColumnEnum("IdParametroTabla", typeof(Int64), System.Data.DbType.Int64, true, true, false)]
		IdParametroTabla = 1,
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdPropiedadTabla")]
		[ColumnEnum("IdPropiedadTabla", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		IdPropiedadTabla = 2,
		/// <summary>
		/// Contiene el parametro de la tabla NombrePropiedad. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("NombrePropiedad")]
		[ColumnEnum("NombrePropiedad", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		NombrePropiedad = 3,
		/// <summary>
		/// Contiene el parametro de la tabla IdIdentificadorTabla. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdIdentificadorTabla")]
		[ColumnEnum("IdIdentificadorTabla", typeof(string), System.Data.DbType.String, false, false, false, 150)]
		IdIdentificadorTabla = 4,
		/// <summary>
		/// Contiene el parametro de los lotes ValorParametro. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("ValorParametro")]
		[ColumnEnum("ValorParametro", typeof(string), System.Data.DbType.String, false, false, true, 4000)]
		ValorParametro = 5,
	}

}
