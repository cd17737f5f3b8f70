#region Using Directives
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Stored procedure based data access for <see cref="Obvobex.Altrix.Model.TipoGravedad"/> entities.
	///</summary>
	public class TipoGravedadProviderBase : TipoGravedadProviderBaseCore
	{
		/// <summary>
		///	Initializes a new instance of the <c>TipoGravedadProviderBase</c> class.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public TipoGravedadProviderBase(string connectionString) : base(connectionString) { }
	} // end class
} // end namespace
