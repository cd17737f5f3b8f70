using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Define las posibles columnas consultables, persistibles y ordenables
	/// de las instancias de <see cref="ParametroCC"/>.
	/// </summary>
	[Serializable]
	public enum ParametroCCColumn
	{
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdParametroCC")]
		[ColumnEnum("IdParametroCC", typeof(string), System.Data.DbType.String, true, false, false, 5)]
		IdParametroCC = 1,
		/// <summary>
		/// Contiene el parametro de centros de coste Parametro. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("Parametro")]
		[ColumnEnum("Parametro", typeof(string), System.Data.DbType.String, false, false, false, 150)]
		Parametro = 2,
		/// <summary>
		/// Contiene el parametro de centros de coste DescripcionParametro. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("DescripcionParametro")]
		[ColumnEnum("DescripcionParametro", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		DescripcionParametro = 3,
		/// <summary>
		/// Contiene el parametro de centros de coste IdSysAxType. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdSysAxType")]
		[ColumnEnum("IdSysAxType", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdSysAxType = 4,
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdTipoParametro")]
		[ColumnEnum("IdTipoParametro", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdTipoParametro = 5,
		/// <summary>
		/// Contiene el parametro de centros de coste FormatoTextoMedia. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("FormatoTextoMedia")]
		[ColumnEnum("FormatoTextoMedia", typeof(string), System.Data.DbType.String, false, false, true, 100)]
		FormatoTextoMedia = 6,
		/// <summary>
		/// Contiene el parametro de centros de coste AdmiteMedias. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("AdmiteMedias")]
		[ColumnEnum("AdmiteMedias", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		AdmiteMedias = 7,
		/// <summary>
		/// Contiene el parametro de centros de coste ParametroWord. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("ParametroWord")]
		[ColumnEnum("ParametroWord", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		ParametroWord = 8,
		/// <summary>
		/// Contiene el parametro de centros de coste Orden. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("Orden")]
		[ColumnEnum("Orden", typeof(int), System.Data.DbType.Int32, false, false, true)]
		Orden = 9,
	}

	/// <summary>
	/// Delegado para la gestión del Create, Update, Delete Y Refresh en
	///	el objeto CollectionBase <see cref="ParametroCCCollection"/>.
	/// </summary>
	///	<param name="sender">Quien remite el evento.</param>
	///	<param name="e">Datos de la instancia <see cref="ParametroCCEventArgs"/>.</param>
	public delegate void ParametroCCEventHandler(object sender, ParametroCCEventArgs e);
}
