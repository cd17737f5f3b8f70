#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region DelegacionesChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum DelegacionesChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>Delegaciones</c> as OneToMany for CuentasContablesGenericasCollection
		///</summary>
		[ChildEntityType(typeof(TList<CuentasContablesGenericas>))]
		CuentasContablesGenericasCollection,
	
		///<summary>
		/// Collection of <c>Delegaciones</c> as OneToMany for CentrosProductivosDelegacionCollection
		///</summary>
		[ChildEntityType(typeof(TList<CentrosProductivosDelegacion>))]
		CentrosProductivosDelegacionCollection,
	
		///<summary>
		/// Collection of <c>Delegaciones</c> as OneToMany for CuentasContablesArticulosCollection
		///</summary>
		[ChildEntityType(typeof(TList<CuentasContablesArticulos>))]
		CuentasContablesArticulosCollection
	}
	
	#endregion DelegacionesChildEntityTypes
}
