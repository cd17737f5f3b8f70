using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumerate the GrupoComercial object.
	/// </summary>
	[Serializable]
	public enum GrupoComercialColumn
	{
		/// <summary>
		/// IdGrupoComercial : 
		/// </summary>
		[EnumTextValue("IdGrupoComercial")]
		[ColumnEnum("IdGrupoComercial", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		IdGrupoComercial = 1,
		/// <summary>
		/// GrupoComercial : 
		/// </summary>
		[EnumTextValue("GrupoComercial")]
		[ColumnEnum("GrupoComercial", typeof(System.String), System.Data.DbType.String, false, false, false, 150)]
		GrupoComercial = 2,
		/// <summary>
		/// IdRepresentante2 : 
		/// </summary>
		[EnumTextValue("IdRepresentante2")]
		[ColumnEnum("IdRepresentante2", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdRepresentante2 = 3,
	}
	
	#region GrupoComercialEventHandler

	/// <summary>
	/// Represents the method that will handle the <see cref="GrupoComercial.GrupoComercialChanged"/> event.
	/// </summary>
	public delegate void GrupoComercialEventHandler(object sender, GrupoComercialEventArgs e);

	#endregion
}
