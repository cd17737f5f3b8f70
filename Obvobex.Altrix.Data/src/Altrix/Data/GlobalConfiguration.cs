using System;

namespace Obvobex.Altrix.Data
{
	/// <summary>
	/// Settings that the providers read while deep loading.
	/// </summary>
	public static class GlobalConfiguration
	{
		/// <summary>
		/// When true, a child collection already loaded is not loaded again and a shallow deep load
		/// still fills missing collections.
		/// </summary>
		public static bool DeepLoadSkipIfAlreadyLoaded = false;
	}
}
