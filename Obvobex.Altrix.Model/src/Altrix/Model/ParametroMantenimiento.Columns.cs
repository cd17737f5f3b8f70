using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Define las posibles columnas consultables, persistibles y ordenables
	/// de las instancias de <see cref="ParametroMantenimiento"/>.
	/// </summary>
	[Serializable]
	public enum ParametroMantenimientoColumn
	{
		/// <summary>
		/// Contiene el identificador único del objeto. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdParametroMantenimiento")]
		[ColumnEnum("IdParametroMantenimiento", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdParametroMantenimiento = 1,
		/// <summary>
		/// Contiene el parametro de mantenimiento IdParametroCC. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdParametroCC")]
		[ColumnEnum("IdParametroCC", typeof(string), System.Data.DbType.String, false, false, false, 5)]
		IdParametroCC = 2,
		/// <summary>
		/// Contiene el parametro de mantenimiento IdNode. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdNode")]
		[ColumnEnum("IdNode", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdNode = 3,
		/// <summary>
		/// Contiene el parametro de mantenimiento Automatico. Es persistente y no puede estar en blanco.
		/// </summary>
		[EnumTextValue("Automatico")]
		[ColumnEnum("Automatico", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		Automatico = 4,
		/// <summary>
		/// Contiene el parametro de mantenimiento PLC. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("PLC")]
		[ColumnEnum("PLC", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		PLC = 5,
		/// <summary>
		/// Contiene el parametro de mantenimiento Lectura. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("Lectura")]
		[ColumnEnum("Lectura", typeof(string), System.Data.DbType.String, false, false, true, 4000)]
		Lectura = 6,
		/// <summary>
		/// Contiene el parametro de mantenimiento Observaciones. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
		Observaciones = 7,
		/// <summary>
		/// Contiene el parametro de mantenimiento IdActivo. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("IdActivo")]
		[ColumnEnum("IdActivo", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdActivo = 8,
		/// <summary>
		/// Contiene el parametro de mantenimiento Parametro. Es persistente y puede estar en blanco.
		/// </summary>
		[EnumTextValue("Parametro")]
		[ColumnEnum("Parametro", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		Parametro = 9,
	}

	/// <summary>
	/// Delegado para la gestión del Create, Update, Delete Y Refresh en
	///	el objeto CollectionBase <see cref="ParametroMantenimientoCollection"/>.
	/// </summary>
	///	<param name="sender">Quien remite el evento.</param>
	///	<param name="e">Datos de la instancia <see cref="ParametroMantenimientoEventArgs"/>.</param>
	public delegate void ParametroMantenimientoEventHandler(object sender, ParametroMantenimientoEventArgs e);
}
