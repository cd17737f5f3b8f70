using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumerate the GrupoComercialCliente object.
	/// </summary>
	[Serializable]
	public enum GrupoComercialClienteColumn
	{
		/// <summary>
		/// IdGrupoComercial : 
		/// Member of the PrimaryKey
		/// </summary>
		[EnumTextValue("IdGrupoComercial")]
		[ColumnEnum("IdGrupoComercial", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
		IdGrupoComercial = 1,
		/// <summary>
		/// IdCliente : 
		/// Member of the PrimaryKey
		/// </summary>
		[EnumTextValue("IdCliente")]
		[ColumnEnum("IdCliente", typeof(System.String), System.Data.DbType.String, true, false, false, 20)]
		IdCliente = 2,
	}
	
	#region GrupoComercialClienteEventHandler


	#endregion
}
