#region Using Directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class for Obvobex.Altrix.Data.SqlProviders.TarifaArticuloProviderCore which is intended to be overridden.
	///</summary>
	public class TarifaArticuloProviderBase : TarifaArticuloProviderBaseCore
	{
		#region Construction
		
		///<summary>
		/// Constructs a new instance of the <see cref="TarifaArticuloProviderBase"/> class.
		///</summary>
		public TarifaArticuloProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion
	} // end class
} // end namespace
