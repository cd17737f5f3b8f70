using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Define las posibles columnas consultables, persistibles y ordenables
	/// de las instancias de <see cref="ParametroSCRAP"/>.
	/// </summary>
	[Serializable]
	public enum ParametroSCRAPColumn
	{
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdParametroSCRAP")]
		[ColumnEnum("IdParametroSCRAP", typeof(Int64), System.Data.DbType.Int64, true, false, false)]
		IdParametroSCRAP = 1,
		/// <summary>
		/// Contiene el Parametro de SCRAP Parametro. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("Parametro")]
		[ColumnEnum("Parametro", typeof(string), System.Data.DbType.String, false, false, false, 150)]
		Parametro = 2,
		/// <summary>
		/// Contiene el Parametro de SCRAP DescripcionParametro. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("DescripcionParametro")]
		[ColumnEnum("DescripcionParametro", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		DescripcionParametro = 3,
		/// <summary>
		/// Contiene el parametro de SCRAP IdSysAxType. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdSysAxType")]
		[ColumnEnum("IdSysAxType", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		IdSysAxType = 4,
		/// <summary>
		/// Contiene el parametro de SCRAP Orden. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("Orden")]
		[ColumnEnum("Orden", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		Orden = 5,
		/// <summary>
		/// Contiene el parametro de SCRAP EsParametroMPSCRAP. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("EsParametroMPSCRAP")]
		[ColumnEnum("EsParametroMPSCRAP", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		EsParametroMPSCRAP = 6,
	}

	/// <summary>
	/// Delegado para la gestión del Create, Update, Delete Y Refresh en
	///	el objeto CollectionBase <see cref="ParametroSCRAPCollection"/>.
	/// </summary>
	///	<param name="sender">Quien remite el evento.</param>
	///	<param name="e">Datos de la instancia <see cref="ParametroSCRAPEventArgs"/>.</param>
	public delegate void ParametroSCRAPEventHandler(object sender, ParametroSCRAPEventArgs e);
}
