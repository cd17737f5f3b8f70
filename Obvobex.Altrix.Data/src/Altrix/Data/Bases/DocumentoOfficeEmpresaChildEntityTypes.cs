#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region DocumentoOfficeEmpresaChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum DocumentoOfficeEmpresaChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>DocumentoOfficeEmpresa</c> as FK <c>Articulos</c>.
		///</summary>
		[ChildEntityType(typeof(Articulos))]
		Articulos,
		
		///<summary>
		/// Collection of <c>DocumentoOfficeEmpresa</c> as FK <c>DocumentoOffice</c>.
		///</summary>
		[ChildEntityType(typeof(DocumentoOffice))]
		DocumentoOffice,
		
		///<summary>
		/// Collection of <c>DocumentoOfficeEmpresa</c> as FK <c>Empresas</c>.
		///</summary>
		[ChildEntityType(typeof(Empresas))]
		Empresas,
		
		///<summary>
		/// Collection of <c>DocumentoOfficeEmpresa</c> as FK <c>Familias</c>.
		///</summary>
		[ChildEntityType(typeof(Familias))]
		Familias
	}
	
	#endregion DocumentoOfficeEmpresaChildEntityTypes
}
