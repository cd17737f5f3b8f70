using System.ComponentModel;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the Data Access Logic Component base class for working with CosteProyecto entities
	/// </summary>	
	public class CosteProyectoProviderBase : CosteProyectoProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CosteProyectoProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public CosteProyectoProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
}
