using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the Data Repository class that provides high-level access to the datasource.
	///</summary>
	public class GrupoPaisProviderBase : GrupoPaisProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoPaisProviderBase"/> class.
		/// </summary>
		public GrupoPaisProviderBase(string connectionString) : base(connectionString) {}

		#endregion
	} // end class
} // end namespace
