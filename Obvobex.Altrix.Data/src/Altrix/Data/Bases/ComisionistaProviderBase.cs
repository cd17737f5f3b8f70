using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class represents the base layer for data methods of the data tier component.
	/// </summary>	
	public class ComisionistaProviderBase : ComisionistaProviderBaseCore
	{
	#region Constructors
		/// <summary>
		/// Creates a new <see cref="ComisionistaProviderBase"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public ComisionistaProviderBase(string connectionString) : base(connectionString)
		{
		}
	#endregion
	} //End of class
} //End of namespace
