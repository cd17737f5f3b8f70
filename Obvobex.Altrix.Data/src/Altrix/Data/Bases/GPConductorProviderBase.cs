#region Using Directives

using System.Data.SqlClient;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPConductorProviderBase"/> implementation.
	/// It exposes methods to retrieve (<see cref="SelectMethod"/>), add (<see cref="InsertMethod"/>), 
	/// update (<see cref="UpdateMethod"/>), save(<see cref="Save"/>), deep save (<see cref="DeepSave"/>), and delete (<see cref="DeleteMethod"/>) 
	/// <see cref="GPConductor"/> objects.
	/// </summary>
	/// <remarks>
	/// The functionality of this class is exposed via the <see cref="DataRepository"/> class.
	/// </remarks>
	/// <seealso cref="DataAccessObject"/>
	/// <seealso cref="DataRepository"/>
	/// <seealso cref="IGPConductorProvider"/>
	/// <seealso cref="GPConductor"/>
	public class GPConductorProviderBase : GPConductorProviderBaseCore
	{
		/// <summary>
		/// The connection string is passed unchanged to GPConductorProviderBaseCore; this class
		/// adds no members of its own.
		/// </summary>
		public GPConductorProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
}
