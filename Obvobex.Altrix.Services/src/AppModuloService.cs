#region Using Directives

using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// The default implementation of the <see cref="AppModuloService"/> class.
	/// </summary>
	[CLSCompliant(true)]
	public class AppModuloService : Obvobex.Altrix.Services.AppModuloServiceBase
	{
		/// <summary>
		/// Holds the single shared instance, created the first time Instance is read.
		/// </summary>
		private static AppModuloService instance = null;
		
		// Singleton for stateless Service
		/// <summary>
		/// Gets the current instance.
		/// </summary>
		/// <value>The instance.</value>
		public static AppModuloService Instance
		{
			get
			{ 
				// The instance is created lazily without a lock, so concurrent first reads may
				// each build an instance.
				if (instance == null)
					instance = new AppModuloService();
				return instance; 
			}
		}
	}
}
