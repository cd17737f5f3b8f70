using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ConfiguracionProviderBase"/> implementation. It exposes predefined CRUD methods (Create,Read,Update,Delete). 
	///</summary>
	public class ConfiguracionProviderBase : Obvobex.Altrix.Data.Bases.ConfiguracionProviderBaseCore
	{			
		///<summary>
		/// Constructor
		///</summary>		
		public ConfiguracionProviderBase (string connectionString) : base(connectionString)
		{ }
	} // end class
} // end namespace
