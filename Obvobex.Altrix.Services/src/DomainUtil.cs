using System;

using Obvobex.Altrix.Services.Utilities;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Applies the exception policy of a layer to an exception caught in it.
	/// </summary>
	public static class DomainUtil
	{
		/// <summary>
		/// Hands <paramref name="ex"/> to the <see cref="ExceptionPolicy"/> named <paramref name="exceptionPolicyName"/>.
		/// </summary>
		/// <returns>True when the caller must rethrow.</returns>
		public static bool HandleException(this Exception ex, string exceptionPolicyName)
		{
			return ExceptionPolicy.HandleException(ex, exceptionPolicyName);
		}
	}
}
