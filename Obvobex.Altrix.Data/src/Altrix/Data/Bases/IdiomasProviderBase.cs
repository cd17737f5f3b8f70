using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	///	The DataAccessLayer BaseClass object for IdiomasProvider
	/// </summary>
	public class IdiomasProviderBase : IdiomasProviderBaseCore
	{	
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="IdiomasProviderBase"/> class.
        /// </summary>
		/// <param name="connectionString">Connection String</param>
		public IdiomasProviderBase(string connectionString) : base(connectionString) { }
		#endregion Constructors
	}//End Class
} // end namespace
