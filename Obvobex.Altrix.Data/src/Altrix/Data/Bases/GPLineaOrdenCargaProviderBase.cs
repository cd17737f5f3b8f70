/*
 * Makes the provider a concrete class whose only constructor passes its connection string straight
 * to the core base class.
 */
namespace Obvobex.Altrix.Data.Bases 
{
	using System.Data.Sql;
	using System.Data.SqlClient;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	
	public class GPLineaOrdenCargaProviderBase : GPLineaOrdenCargaProviderBaseCore
	{
        public GPLineaOrdenCargaProviderBase(string connectionString) 
            	: base(connectionString)
		{
		}
	}
} // end namespace
