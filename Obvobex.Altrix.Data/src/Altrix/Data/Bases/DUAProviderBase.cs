using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the Base class for any <see cref="DUAProviderBaseCore"/> implementation
	/// which can override it and make helpful and custom changes.
	/// </summary>
	public class DUAProviderBase : DUAProviderBaseCore
	{	
		#region Constructors

		/// <summary>
		/// 	Create an instance of the <see cref="DUAProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The database active connection string.</param>
		public DUAProviderBase(string connectionString) : base(connectionString) { }

		#endregion
	}
}
