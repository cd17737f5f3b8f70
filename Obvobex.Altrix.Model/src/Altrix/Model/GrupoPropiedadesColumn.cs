using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumerate the GrupoPropiedades object.
	/// </summary>
	[Serializable]
	public enum GrupoPropiedadesColumn
	{
		/// <summary>
		/// IdGrupoPropiedades : 
		/// </summary>
		[EnumTextValue("IdGrupoPropiedades")]
		[ColumnEnum("IdGrupoPropiedades", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		IdGrupoPropiedades = 1,
		/// <summary>
		/// Nombre : 
		/// </summary>
		[EnumTextValue("Nombre")]
		[ColumnEnum("Nombre", typeof(System.String), System.Data.DbType.String, false, false, false, 75)]
		Nombre = 2,
		/// <summary>
		/// Descripcion : 
		/// </summary>
		[EnumTextValue("Descripcion")]
		[ColumnEnum("Descripcion", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
		Descripcion = 3,
	}
	
	#region GrupoPropiedadesEventHandler

	/// <summary>
	/// Represents the method that will handle the <see cref="GrupoPropiedades.GrupoPropiedadesChanged"/> event.
	/// </summary>
	public delegate void GrupoPropiedadesEventHandler(object sender, GrupoPropiedadesEventArgs e);

	#endregion
}
