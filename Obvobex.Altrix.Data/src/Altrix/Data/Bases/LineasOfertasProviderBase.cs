/*
 * LineasOfertasProviderBase adds no behaviour of its own and only passes its connection string to
 * LineasOfertasProviderBaseCore.
 */
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	public class LineasOfertasProviderBase : LineasOfertasProviderBaseCore
	{
        public LineasOfertasProviderBase(string connectionString) : base(connectionString) { }
	}
	
}// end namespace
