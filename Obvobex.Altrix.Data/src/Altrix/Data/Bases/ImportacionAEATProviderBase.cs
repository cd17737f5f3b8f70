using System.Data.SqlClient;
using System.Xml.XPath;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System.Data.Common;
using Obvobex.Altrix.Data.Bases;


namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///	This class is the base class for any <see cref="ImportacionAEATProviderBase"/> implementation.
	/// </summary>
	public class ImportacionAEATProviderBase : ImportacionAEATProviderBaseCore
	{		
		/// <summary>
		/// Initializes a new instance of the <see cref="ImportacionAEATProviderBase"/> class.
		/// </summary>
		public ImportacionAEATProviderBase(string connectionString) : base (connectionString)
		{
		}
 	}
}
