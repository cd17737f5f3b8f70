using System;

using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Data.Bases;

namespace Obvobex.Zennolin.Services
{
	/// <summary>
	/// The Service class for TipoCentroTrabajo.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoCentroTrabajoService : Obvobex.Zennolin.Services.TipoCentroTrabajoServiceBase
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
