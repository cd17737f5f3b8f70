#region Using Directives
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///	This class is the base class for any <see cref="EmpresasProviderBase"/> implementation.
	///	It provides access to a strong typed collection of <see cref="Empresas"/> objects.
	/// </summary>
	public class EmpresasProviderBase : EmpresasProviderBaseCore
	{
		#region Constructors

		/// <summary>
		///	Initializes a new instance of the <see cref="EmpresasProviderBase"/> class.
		/// </summary>
		public EmpresasProviderBase(string connectionString) : base(connectionString)
		{
		}
		#endregion Constructors

	}
}
