using System;


namespace Obvobex.Altrix.Services
{		
	/// <summary>
	///		Provides Service methods to work with <see cref="ActivoNodo"/>
	/// </summary>
	[CLSCompliant(true)]
	public class ActivoNodoService : ActivoNodoServiceBase
	{
		#region Service accessor
		/// <summary>
		/// Created on first read of Instance; the check and assignment have no lock, so two threads
		/// reading Instance at once can each build a separate service.
		/// </summary>
		private static ActivoNodoService instance = null;

		/// <summary>
		///		Constructor		
		/// </summary>
		public ActivoNodoService()
		{
		}

		/// <summary>
		///		Service singleton
		/// </summary>
		public static ActivoNodoService Instance
		{
			get
			{
				// Checks for null only once; any number of calls after the first return the same
				// instance.
				if (ActivoNodoService.instance == null)
				{
					ActivoNodoService.instance = new ActivoNodoService();  
				}
				return ActivoNodoService.instance;
			}
		}
		#endregion
	}
}
