#region Using Directives

using System.Data;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
#region TablaProviderBase
	/// <summary>
	/// This class represent the base class with some extra methods to get in strongly typed 
	/// format the value that exists in the <see cref="IDataReader"/>  when a 
	/// call to <see cref="TablaProviderBaseCore.GetReader"/> is made.
	/// </summary>	
	public class TablaProviderBase : TablaProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Create a new instance of the TablaProviderBase class.
		/// </summary>
		public TablaProviderBase(string connectionString):base(connectionString){}
		#endregion
	}	
#endregion
	
} // end namespace
