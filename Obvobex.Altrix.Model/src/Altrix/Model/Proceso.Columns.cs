using System;
using System.Data;



namespace Obvobex.Altrix.Model
{
	#region ProcesoColumn Enum
	
	/// <summary>
	/// Enumerate the Proceso columns.
	/// </summary>
	[Serializable]
	public enum ProcesoColumn
	{
		/// <summary>
		/// IdProceso : 
		/// </summary>
		[EnumTextValue("IdProceso")]
		[ColumnEnum("IdProceso", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdProceso = 1,
		/// <summary>
		/// Proceso : 
		/// </summary>
		[EnumTextValue("Proceso")]
		[ColumnEnum("Proceso", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
		Proceso = 2,
		/// <summary>
		/// IdTipoProceso : 
		/// </summary>
		[EnumTextValue("IdTipoProceso")]
		[ColumnEnum("IdTipoProceso", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		IdTipoProceso = 3
	}//End enum

	#endregion ProcesoColumn Enum

	#region Proceso EventHandler

	/// <summary>
	/// Handler for Proceso events.
	/// </summary>
	public delegate void ProcesoEventHandler(object sender, ProcesoEventArgs e);

	#endregion Proceso EventHandler

} // end namespace
