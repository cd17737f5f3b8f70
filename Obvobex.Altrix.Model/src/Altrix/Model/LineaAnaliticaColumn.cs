using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumeración que describe las columnas de la tabla 
	/// </summary>
	[Serializable()]
	public enum LineaAnaliticaColumn
	{
		/// <summary>
		/// IdLineaAnalitica
		/// </summary>
		[EnumTextValue("IdLineaAnalitica"),
		ColumnEnum("IdLineaAnalitica", typeof(long), DbType.Int64, true, false, false)]
		IdLineaAnalitica = 1,
		/// <summary>
		/// IdAnalitica
		/// </summary>
		[EnumTextValue("IdAnalitica"),
		ColumnEnum("IdAnalitica", typeof(long), DbType.Int64, false, false, false)]
		IdAnalitica = 2,
		/// <summary>
		/// FechaMedicion
		/// </summary>
		[EnumTextValue("FechaMedicion"),
		ColumnEnum("FechaMedicion", typeof(DateTime), DbType.DateTime, false, false, false)]
		FechaMedicion = 3,
		/// <summary>
		/// IdUsuario
		/// </summary>
		[EnumTextValue("IdUsuario"),
		ColumnEnum("IdUsuario", typeof(string), DbType.String, false, false, true, 50)]
		IdUsuario = 4,
		/// <summary>
		/// Observaciones
		/// </summary>
		[EnumTextValue("Observaciones"),
		ColumnEnum("Observaciones", typeof(string), DbType.String, false, false, true, 1500)]
		Observaciones = 5,
		/// <summary>
		/// IdUnidadBase
		/// </summary>
		[EnumTextValue("IdUnidadBase"),
		ColumnEnum("IdUnidadBase", typeof(string), DbType.String, false, false, true, 10)]
		IdUnidadBase = 6,
		/// <summary>
		/// IdParametroCC
		/// </summary>
		[EnumTextValue("IdParametroCC"),
		ColumnEnum("IdParametroCC", typeof(string), DbType.String, false, false, false, 5)]
		IdParametroCC = 7,
		/// <summary>
		/// ValorPropiedad
		/// </summary>
		[EnumTextValue("ValorPropiedad"),
		ColumnEnum("ValorPropiedad", typeof(string), DbType.String, false, false, true, 4000)]
		ValorPropiedad = 8,
		/// <summary>
		/// Bloqueado
		/// </summary>
		[EnumTextValue("Bloqueado"),
		ColumnEnum("Bloqueado", typeof(bool), DbType.Boolean, false, false, false)]
		Bloqueado = 9,
	}
	/// <summary>
	/// Delegado para los eventos de linea de analitica
	/// </summary>
	public delegate void LineaAnaliticaEventHandler(object sender, LineaAnaliticaEventArgs e);
}
