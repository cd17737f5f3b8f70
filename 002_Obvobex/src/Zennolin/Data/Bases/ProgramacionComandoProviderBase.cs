using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using System.Security.Principal;
using System.Security.Cryptography;

using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Data.Bases;
using Obvobex.Zennolin.Model;
#region ProgramacionComandoProviderBase
namespace Obvobex.Zennolin.Data.Bases
{	
	///<summary>
	/// Provider base for ProgramacionComando entities.
	///</summary>
	public class ProgramacionComandoProviderBase : Obvobex.Zennolin.Data.Bases.ProgramacionComandoProviderBaseCore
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
