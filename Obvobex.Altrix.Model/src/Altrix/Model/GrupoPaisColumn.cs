using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumerate the GrupoPais object.
	/// </summary>
	[Serializable]
	public enum GrupoPaisColumn
	{
		/// <summary>
		/// IdGrupoPais : 
		/// </summary>
		[EnumTextValue("IdGrupoPais")]
		[ColumnEnum("IdGrupoPais", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		IdGrupoPais = 1,
		/// <summary>
		/// NombreGrupoPais : 
		/// </summary>
		[EnumTextValue("NombreGrupoPais")]
		[ColumnEnum("NombreGrupoPais", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
		NombreGrupoPais = 2,
	}
	
	#region GrupoPaisEventHandler


	#endregion
}
