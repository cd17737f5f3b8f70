#region Using Directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="EspeciesProviderBase"/> implementation.
	/// It exposes methods for all standard operations; like CRUD, Deep loading.
	/// Advanced users can inherit from this base class and override methods as needed/desired.
	///</summary>	
	public class EspeciesProviderBase : EspeciesProviderBaseCore
	{
		/// <summary>
		/// The connection string is passed unchanged to the core class, which performs all data
		/// operations.
		/// </summary>
		public EspeciesProviderBase(string connectionString) : base(connectionString) { }
	} // end class
} // end namespace
