using System;


namespace Obvobex.Altrix.Services
{		
	/// <summary>
	///		Provides Service methods to work with <see cref="AccionFormativa"/>
	/// </summary>
	[CLSCompliant(true)]
	public class AccionFormativaService : AccionFormativaServiceBase
	{
		#region Service accessor
		/// <summary>
		/// Created on first read of Instance; the null check and assignment are not synchronised,
		/// so concurrent first reads can each construct their own service object.
		/// </summary>
		private static AccionFormativaService instance = null;

		/// <summary>
		///		Constructor		
		/// </summary>
		public AccionFormativaService()
		{
		}

		/// <summary>
		///		Service singleton
		/// </summary>
		public static AccionFormativaService Instance
		{
			get
			{
				// After the first successful assignment every later read returns that same object.
				if (AccionFormativaService.instance == null)
				{
					AccionFormativaService.instance = new AccionFormativaService();  
				}
				return AccionFormativaService.instance;
			}
		}
		#endregion
	}
}
