using System;
using System.Data;



namespace Obvobex.Altrix.Model
{
	#region PaletsColumn Enum
	
	/// <summary>
	/// Enumerate the Palets columns.
	/// </summary>
	[Serializable]
	public enum PaletsColumn
	{
		/// <summary>
		/// IdPalet : 
		/// </summary>
		[EnumTextValue("IdPalet")]
		[ColumnEnum("IdPalet", typeof(System.String), System.Data.DbType.String, true, false, false, 15)]
		IdPalet = 1,
		/// <summary>
		/// Palet : 
		/// </summary>
		[EnumTextValue("Palet")]
		[ColumnEnum("Palet", typeof(System.String), System.Data.DbType.String, false, false, true, 1073741823)]
		Palet = 2
	}//End enum

	#endregion PaletsColumn Enum

	#region Palets EventHandler

	/// <summary>
	/// Handler for Palets events.
	/// </summary>
	public delegate void PaletsEventHandler(object sender, PaletsEventArgs e);

	#endregion Palets EventHandler

} // end namespace
