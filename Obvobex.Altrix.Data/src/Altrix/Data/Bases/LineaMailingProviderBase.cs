#region Using Directives
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="LineaMailingProviderBase"/> implementation.
	/// It exposes predefined Get, Find, Save, and Delete strong-typed methods for the DataStore
	/// fields and custom defined Stored Procedures for the <c>ARTABLELINEAMAILING</c> table.
	/// All other functionality is inherited from the <see cref="EntityProviderBase{T,K}"/> class.
	///</summary>
	public class LineaMailingProviderBase : LineaMailingProviderBaseCore
	{		
        /// <summary>
        /// The connection string is handed to the base class, which uses it for all data access;
        /// this class adds nothing of its own.
        /// </summary>
        public LineaMailingProviderBase(string connectionString)
        : base(connectionString)
		{
			
		}
	} // end class
} // end namespace
