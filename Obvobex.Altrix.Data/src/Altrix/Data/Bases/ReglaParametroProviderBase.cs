using System.Xml.Serialization;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class implements the base custom provider. It inherits from <see cref="ReglaParametroProviderBaseCore"/>.
	/// </summary>
	public class ReglaParametroProviderBase : ReglaParametroProviderBaseCore
	{
        /// <param name="connectionString"></param>
        public ReglaParametroProviderBase(string connectionString) : base(connectionString)
        {

        }
	}
}
