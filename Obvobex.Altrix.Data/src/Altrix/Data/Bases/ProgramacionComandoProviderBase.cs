using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using System.Security.Principal;
using System.Security.Cryptography;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#region ProgramacionComandoProviderBase
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Provider base for ProgramacionComando entities.
	///</summary>
	public class ProgramacionComandoProviderBase : Obvobex.Altrix.Data.Bases.ProgramacionComandoProviderBaseCore
	{
		#region Constructors
	
		///<summary>
		/// Initializes a new instance of the <see cref="ProgramacionComandoProviderBase"/> class.
		///</summary>
		public ProgramacionComandoProviderBase(string connectionString) : base (connectionString)
		{
		}
		
		#endregion Constructors
	} // end class
} // end namespace
#endregion
