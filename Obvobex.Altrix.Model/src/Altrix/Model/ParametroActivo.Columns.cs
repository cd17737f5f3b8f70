using System;
using System.Data;



namespace Obvobex.Altrix.Model
{
	#region ParametroActivoColumn Enum
	
	/// <summary>
	/// Enumerate the ParametroActivo columns.
	/// </summary>
	[Serializable]
	public enum ParametroActivoColumn
	{
		/// <summary>
		/// IdActivo : 
		/// </summary>
		[EnumTextValue("IdActivo")]
		[ColumnEnum("IdActivo", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		IdActivo = 1,
		/// <summary>
		/// IdParametro : 
		/// </summary>
		[EnumTextValue("IdParametro")]
		[ColumnEnum("IdParametro", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		IdParametro = 2
	}//End enum

	#endregion ParametroActivoColumn Enum

	#region ParametroActivo EventHandler

	/// <summary>
	/// Handler for ParametroActivo events.
	/// </summary>
	public delegate void ParametroActivoEventHandler(object sender, ParametroActivoEventArgs e);

	#endregion ParametroActivo EventHandler

} // end namespace
