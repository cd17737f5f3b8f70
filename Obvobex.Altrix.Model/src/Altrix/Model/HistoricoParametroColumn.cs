using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumerate the HistoricoParametro object.
	/// </summary>
	[Serializable]
	public enum HistoricoParametroColumn
	{
		/// <summary>
		/// IdParametroMantenimiento : 
		/// Member of the PrimaryKey
		/// </summary>
		[EnumTextValue("IdParametroMantenimiento")]
		[ColumnEnum("IdParametroMantenimiento", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		IdParametroMantenimiento = 1,
		/// <summary>
		/// Fecha : 
		/// Member of the PrimaryKey
		/// </summary>
		[EnumTextValue("Fecha")]
		[ColumnEnum("Fecha", typeof(System.DateTime), System.Data.DbType.DateTime, true, false, false)]
		Fecha = 2,
		/// <summary>
		/// Lectura : 
		/// </summary>
		[EnumTextValue("Lectura")]
		[ColumnEnum("Lectura", typeof(System.String), System.Data.DbType.String, false, false, false, 4000)]
		Lectura = 3,
		/// <summary>
		/// IdUsuarioLectura : 
		/// </summary>
		[EnumTextValue("IdUsuarioLectura")]
		[ColumnEnum("IdUsuarioLectura", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
		IdUsuarioLectura = 4,
		/// <summary>
		/// Observaciones : 
		/// </summary>
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(System.String), System.Data.DbType.String, false, false, true, 2048)]
		Observaciones = 5,
	}
	
	#region HistoricoParametroEventHandler

	/// <summary>
	/// Represents the method that will handle the <see cref="HistoricoParametro.HistoricoParametroChanged"/> event.
	/// </summary>
	public delegate void HistoricoParametroEventHandler(object sender, HistoricoParametroEventArgs e);

	#endregion
}
