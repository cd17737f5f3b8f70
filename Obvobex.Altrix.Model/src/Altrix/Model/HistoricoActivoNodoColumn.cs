using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumerate the HistoricoActivoNodo object.
	/// </summary>
	[Serializable]
	public enum HistoricoActivoNodoColumn
	{
		/// <summary>
		/// IdHistoricoActivoNodo : 
		/// Member of the PrimaryKey
		/// </summary>
		[EnumTextValue("IdHistoricoActivoNodo")]
		[ColumnEnum("IdHistoricoActivoNodo", typeof(System.Int64), System.Data.DbType.Int64, true, true, false)]
		IdHistoricoActivoNodo = 1,
		/// <summary>
		/// Fecha : 
		/// </summary>
		[EnumTextValue("Fecha")]
		[ColumnEnum("Fecha", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		Fecha = 2,
		/// <summary>
		/// IdActivo : 
		/// </summary>
		[EnumTextValue("IdActivo")]
		[ColumnEnum("IdActivo", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdActivo = 3,
		/// <summary>
		/// Conectado : 
		/// </summary>
		[EnumTextValue("Conectado")]
		[ColumnEnum("Conectado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
		Conectado = 4,
		/// <summary>
		/// IdNode : 
		/// </summary>
		[EnumTextValue("IdNode")]
		[ColumnEnum("IdNode", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdNode = 5,
	}
	
	#region HistoricoActivoNodoEventHandler

	/// <summary>
	/// Represents the method that will handle the <see cref="HistoricoActivoNodo.HistoricoActivoNodoChanged"/> event.
	/// </summary>
	public delegate void HistoricoActivoNodoEventHandler(object sender, HistoricoActivoNodoEventArgs e);

	#endregion
}
