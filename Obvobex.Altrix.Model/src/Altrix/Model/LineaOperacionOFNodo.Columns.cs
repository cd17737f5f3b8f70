using System;
using System.Data;



namespace Obvobex.Altrix.Model
{
	#region LineaOperacionOFNodoColumn Enum
	
	/// <summary>
	/// Enumerate the LineaOperacionOFNodo columns.
	/// </summary>
	[Serializable]
	public enum LineaOperacionOFNodoColumn
	{
		/// <summary>
		/// IdLineaOperacionOF : 
		/// </summary>
		[EnumTextValue("IdLineaOperacionOF")]
		[ColumnEnum("IdLineaOperacionOF", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdLineaOperacionOF = 1,
		/// <summary>
		/// IdNode : 
		/// </summary>
		[EnumTextValue("IdNode")]
		[ColumnEnum("IdNode", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		IdNode = 2
	}//End enum

	#endregion LineaOperacionOFNodoColumn Enum

	#region LineaOperacionOFNodo EventHandler

	/// <summary>
	/// Handler for LineaOperacionOFNodo events.
	/// </summary>
	public delegate void LineaOperacionOFNodoEventHandler(object sender, LineaOperacionOFNodoEventArgs e);

	#endregion LineaOperacionOFNodo EventHandler

} // end namespace
