using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="AppEmpresaProviderBase"/> implementation.
	/// It exposes methods to manage (add,update,delete,find) <see cref="AppEmpresaProviderBase"/>'s.
	/// </summary>
	public class AppEmpresaProviderBase : AppEmpresaProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// All data operations come from the core base class; this type only passes the connection
		/// string through.
		/// </summary>
		public AppEmpresaProviderBase(string connectionString) : base(connectionString) { }
		#endregion
	}
} // End Bases Namespace
