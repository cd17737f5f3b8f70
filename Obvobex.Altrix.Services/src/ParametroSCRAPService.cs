using System;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Provides business logic for the <see cref="Obvobex.Altrix.Model.ParametroSCRAP"/> domain model object.
	/// </summary>
	[CLSCompliant(true)]
	public class ParametroSCRAPService : ParametroSCRAPServiceBase
	{
		/// <summary>
		/// This is created on first access to Instance and then shared by every caller.
		/// </summary>
		private static ParametroSCRAPService instance;

		/// <summary>
		/// Singleton instance of the service
		/// </summary>
		public static ParametroSCRAPService Instance => instance ?? (instance = new ParametroSCRAPService());
	}
}
