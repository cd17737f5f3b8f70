using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumerate the GrupoEmpresarial object.
	/// </summary>
	[Serializable]
	public enum GrupoEmpresarialColumn
	{
		/// <summary>
		/// IdGrupoEmpresarial : 
		/// </summary>
		[EnumTextValue("IdGrupoEmpresarial")]
		[ColumnEnum("IdGrupoEmpresarial", typeof(System.String), System.Data.DbType.String, true, false, false, 20)]
		IdGrupoEmpresarial = 1,
		/// <summary>
		/// NombreGrupoEmpresarial : 
		/// </summary>
		[EnumTextValue("NombreGrupoEmpresarial")]
		[ColumnEnum("NombreGrupoEmpresarial", typeof(System.String), System.Data.DbType.String, false, false, false, 150)]
		NombreGrupoEmpresarial = 2,
		/// <summary>
		/// IdRepresentante2 : 
		/// </summary>
		[EnumTextValue("IdRepresentante2")]
		[ColumnEnum("IdRepresentante2", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdRepresentante2 = 3,
	}
	
	#region GrupoEmpresarialEventHandler


	#endregion
}
