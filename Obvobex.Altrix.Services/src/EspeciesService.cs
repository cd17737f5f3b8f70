namespace Obvobex.Altrix.Services
{
	#region Using Directives
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
	#endregion
	
	
	/// <summary>
	/// This class is 'Service' class for the <see cref="Especies"/> entity. 
	/// This class exposes the BLL that can be used with the business logic layer controllers/found in Obvobex.Altrix.Svc.
	/// </summary>
	[CLSCompliant(true)]
	public class EspeciesService : EspeciesServiceBase
	{
		#region Static factory methods

		
		/// <summary>
		/// Created lazily on the first read of Instance and kept for the life of the process.
		/// </summary>
		private static EspeciesService instance = null;

		/// <summary>
		/// Singleton pattern implementation. Ensures allways the same instance to be used of this service.
		/// </summary>
		public static EspeciesService Instance
		{
			get
			{
				// This check is not locked, so two threads reading Instance at the same time can
				// each build a separate instance.
				if (instance == null)
				{
					instance = new EspeciesService();
				}
				
				return instance;
			}
		}
		#endregion
	}
}
