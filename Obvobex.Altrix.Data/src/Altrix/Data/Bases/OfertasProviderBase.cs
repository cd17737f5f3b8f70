using System;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="OfertasProviderBase"/> implementation.
	/// It exposes properties and methods (standard CRUD operations) that can be used
	/// to access the database.
	/// </summary>
	public class OfertasProviderBase : OfertasProviderBaseCore
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="OfertasProviderBase"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
		public OfertasProviderBase (String connectionString) : base (connectionString)
		{}

	} // end class
} // end namespace
