#region usings

using System.Data.SqlClient;


using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="CobroProviderBase"/> implementation.
	/// However if the database provider supports Stored Procedures, it is usually better to use the 
	/// <see cref="CobroProvider"/> since it will have 
	/// better performances and will also be able to track changes. 
	/// </summary>
	///	<remarks>
	///		Take a look to the NetTiersProvider object if you need a easy way to switch
	///		to an another database structure (Security, Db, ObjectBuilder, etc).
	/// </remarks>
	public class CobroProviderBase : CobroProviderBaseCore
	{
		/// <summary>
		/// 	Creates a new <see cref="CobroProviderBase"/> instance.
		/// </summary>
		public CobroProviderBase(string connectionString) : base(connectionString)
		{
		}
		
	}
} // End Namespace
