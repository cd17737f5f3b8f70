using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// The Service class for TipoCentroTrabajo.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoCentroTrabajoService : Obvobex.Altrix.Services.TipoCentroTrabajoServiceBase
	{	
	
		/// <summary>
		/// One instance is shared by every caller of Instance.
		/// </summary>
		private static TipoCentroTrabajoService instance;
		/// <summary>
		/// Gets the shared instance of the service.
		/// </summary>
		/// <value></value>
		public static TipoCentroTrabajoService Instance
		{
			get
			{
				// The instance is created on the first read of Instance and reused after that.
				if (instance == null)
				{
					instance = new TipoCentroTrabajoService();
				}
				return instance;
			}
		}    

	}
	
}
