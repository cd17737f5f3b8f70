using System;
using System.Data;



namespace Obvobex.Altrix.Model
{
	#region PropiedadListaValorColumn Enum
	
	/// <summary>
	/// Enumerate the PropiedadListaValor columns.
	/// </summary>
	[Serializable]
	public enum PropiedadListaValorColumn
	{
		/// <summary>
		/// IdPropiedad : 
		/// </summary>
		[EnumTextValue("IdPropiedad")]
		[ColumnEnum("IdPropiedad", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdPropiedad = 1,
		/// <summary>
		/// IdValorCampo : 
		/// </summary>
		[EnumTextValue("IdValorCampo")]
		[ColumnEnum("IdValorCampo", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		IdValorCampo = 2
	}//End enum

	#endregion PropiedadListaValorColumn Enum

	#region PropiedadListaValor EventHandler

	/// <summary>
	/// Handler for PropiedadListaValor events.
	/// </summary>
	public delegate void PropiedadListaValorEventHandler(object sender, PropiedadListaValorEventArgs e);

	#endregion PropiedadListaValor EventHandler

} // end namespace
