using System;
using System.Data;



namespace Obvobex.Altrix.Model
{
	#region LineaGrupoPropiedadColumn Enum
	
	/// <summary>
	/// Enumerate the LineaGrupoPropiedad columns.
	/// </summary>
	[Serializable]
	public enum LineaGrupoPropiedadColumn
	{
		/// <summary>
		/// IdGrupoPropiedades : 
		/// </summary>
		[EnumTextValue("IdGrupoPropiedades")]
		[ColumnEnum("IdGrupoPropiedades", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		IdGrupoPropiedades = 1,
		/// <summary>
		/// IdPropiedad : 
		/// </summary>
		[EnumTextValue("IdPropiedad")]
		[ColumnEnum("IdPropiedad", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdPropiedad = 2
	}//End enum

	#endregion LineaGrupoPropiedadColumn Enum

	#region LineaGrupoPropiedad EventHandler

	/// <summary>
	/// Handler for LineaGrupoPropiedad events.
	/// </summary>
	public delegate void LineaGrupoPropiedadEventHandler(object sender, LineaGrupoPropiedadEventArgs e);

	#endregion LineaGrupoPropiedad EventHandler

} // end namespace
