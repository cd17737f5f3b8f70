#region Using Directives
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	///This class is the Data Access Logic Component for the Log business entity.
	///</summary>
	public class LogProviderBase : LogProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LogProviderBase"/> class.
		/// </summary>
		public LogProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion Constructors
	}
	

} // end namespace
