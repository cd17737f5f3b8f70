#region using directives

using System.Data.SqlClient;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases; 

#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	/// <summary>
	/// This class is the  base class for any <see cref="TipoProcedimientoProviderBase"/> implementation.
	/// </summary>
	public class TipoProcedimientoProviderBase : TipoProcedimientoProviderBaseCore
	{	
		#region Constructors
		
		public TipoProcedimientoProviderBase(string connectionString):base (connectionString)
		{
		}
		
		#endregion
		
		#region Some Major Scenario Queries

		#region Personalization GetAll Override Methods

		#endregion

		#endregion // Some Major Scenario Queries
	} // end class
	
} // end namespace
