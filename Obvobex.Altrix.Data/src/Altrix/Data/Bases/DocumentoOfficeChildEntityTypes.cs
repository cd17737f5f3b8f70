#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region DocumentoOfficeChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum DocumentoOfficeChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>DocumentoOffice</c> as FK <c>Consulta</c>.
		///</summary>
		[ChildEntityType(typeof(Consulta))]
		Consulta,
		
		///<summary>
		/// Collection of <c>DocumentoOffice</c> as FK <c>TipoOfficeDoc</c>.
		///</summary>
		[ChildEntityType(typeof(TipoOfficeDoc))]
		TipoOfficeDoc,
		
		///<summary>
		/// Collection of <c>DocumentoOffice</c> as FK <c>Usuarios</c>.
		///</summary>
		[ChildEntityType(typeof(Usuarios))]
		Usuarios,
	
		///<summary>
		/// Collection of <c>DocumentoOffice</c> as OneToMany for DocumentoOfficeEmpresaCollection
		///</summary>
		[ChildEntityType(typeof(TList<DocumentoOfficeEmpresa>))]
		DocumentoOfficeEmpresaCollection,
	
		///<summary>
		/// Collection of <c>DocumentoOffice</c> as OneToMany for LoteLineaAlbaranCollection
		///</summary>
		[ChildEntityType(typeof(TList<LoteLineaAlbaran>))]
		LoteLineaAlbaranCollection,
	
		///<summary>
		/// Collection of <c>DocumentoOffice</c> as OneToMany for LoteLineaPedidoCollection
		///</summary>
		[ChildEntityType(typeof(TList<LoteLineaPedido>))]
		LoteLineaPedidoCollection
	}
	
	#endregion DocumentoOfficeChildEntityTypes
}
