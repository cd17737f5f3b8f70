#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region DocumentoChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum DocumentoChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>Documento</c> as FK <c>Incidencia</c>.
		///</summary>
		[ChildEntityType(typeof(Incidencia))]
		Incidencia,
		
		///<summary>
		/// Collection of <c>Documento</c> as FK <c>Usuarios</c>.
		///</summary>
		[ChildEntityType(typeof(Usuarios))]
		Usuarios,
	
		///<summary>
		/// Collection of <c>Documento</c> as OneToMany for SeguimientoTareaCollection
		///</summary>
		[ChildEntityType(typeof(TList<SeguimientoTarea>))]
		SeguimientoTareaCollection
	}
	
	#endregion DocumentoChildEntityTypes
}
