using System.Data.SqlClient;
using System.Data.Common;
using System.Transactions;

using DR=Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// A base Data Source class providing access to a strongly typed collection 
	/// of <see cref="Obvobex.Altrix.Model.Familias"/> objects.
	///</summary> 
	public class FamiliasProviderBase : FamiliasProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FamiliasProviderBase"/> class.
        /// </summary>
		/// <param name="connectionString">The connection string.</param>
        public FamiliasProviderBase(string connectionString) : base(connectionString) {}

		#endregion
	} // End Provider Base Class
	

	
} // End Namespace
