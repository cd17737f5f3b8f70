using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Define las posibles columnas consultables, persistibles y ordenables
	/// de las instancias de <see cref="ParametrosEspecificaciones"/>.
	/// </summary>
	[Serializable]
	public enum ParametrosEspecificacionesColumn
	{
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdParametroEspecificacion")]
		[ColumnEnum("IdParametroEspecificacion", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdParametroEspecificacion = 1,
		/// <summary>
		/// Contiene el parametro de las formulas automatizadas ParametroEspecificacion. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("ParametroEspecificacion")]
		[ColumnEnum("ParametroEspecificacion", typeof(string), System.Data.DbType.String, false, false, false, 255)]
		ParametroEspecificacion = 2,
		/// <summary>
		/// Contiene el parametro de las formulas automatizadas ParametroEspecificacionEspanol. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("ParametroEspecificacionEspanol")]
		[ColumnEnum("ParametroEspecificacionEspanol", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		ParametroEspecificacionEspanol = 3,
		/// <summary>
		/// Contiene el parametro de las formulas automatizadas ParametroEspecificacionIngles. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("ParametroEspecificacionIngles")]
		[ColumnEnum("ParametroEspecificacionIngles", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		ParametroEspecificacionIngles = 4,
		/// <summary>
		/// Contiene el parametro de las formulas automatizadas ParametroEspecificacionFrances. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("ParametroEspecificacionFrances")]
		[ColumnEnum("ParametroEspecificacionFrances", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		ParametroEspecificacionFrances = 5,
		/// <summary>
		/// Contiene el parametro de centros de coste IdParametroCC. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdParametroCC")]
		[ColumnEnum("IdParametroCC", typeof(string), System.Data.DbType.String, false, false, true, 5)]
		IdParametroCC = 6,
		/// <summary>
		/// Contiene el parametro de centros de coste Orden. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("Orden")]
		[ColumnEnum("Orden", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		Orden = 7,
		/// <summary>
		/// Contiene el parametro de las formulas automatizadas IdCategoriaParametroEspecificacion. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdCategoriaParametroEspecificacion")]
		[ColumnEnum("IdCategoriaParametroEspecificacion", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdCategoriaParametroEspecificacion = 8,
	}

	/// <summary>
	/// Delegado para la gestión del Create, Update, Delete Y Refresh en
	///	el objeto CollectionBase <see cref="ParametrosEspecificacionesCollection"/>.
	/// </summary>
	///	<param name="sender">Quien remite el evento.</param>
	///	<param name="e">Datos de la instancia <see cref="ParametrosEspecificacionesEventArgs"/>.</param>
	public delegate void ParametrosEspecificacionesEventHandler(object sender, ParametrosEspecificacionesEventArgs e);
}
