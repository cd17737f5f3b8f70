#region Using directives

using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="ImportacionProvider"/> implementation.
	/// It exposes common functionality for all providers in one location.
	/// </summary>
	public class ImportacionProviderBase : ImportacionProviderBaseCore
	{
		/// <summary>
		/// c-or
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public ImportacionProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // End of Provider
	
} // End of namespace
