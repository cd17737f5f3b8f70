/*
 * Passes a connection string to its core base class and adds no members of its own.
 */
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	public class TipoParametroAplicacionProviderBase : TipoParametroAplicacionProviderBaseCore
	{
		public TipoParametroAplicacionProviderBase(string connectionString) : base(connectionString) {}
	}
}
