namespace Obvobex.Altrix.Services
{
	using System;

	///<summary>
	/// Service Implementation for business logic, transaction, integration code, calculation code,
	/// and any task that spans one or more data repository calls to perform.
	/// </summary>
	/// <remarks>
	/// Service wrapper for data repository calls. Perform duties for domain method, pre/post validation, logging...
	/// </remarks>
	[CLSCompliant(true)]
	public class CampanyaComercialService : CampanyaComercialServiceBase
	{	
		#region Singleton Instance

		/// <summary>
		/// One shared instance for the process; it is created lazily on first use.
		/// </summary>
		private static CampanyaComercialService instance = null;

		
		///<summary>
		/// Returns an instance of the CampanyaComercialService class.
		/// </summary>
		public static CampanyaComercialService Instance
		{
		    get 
		    {
				// The null check and assignment are not locked, so two threads arriving together
				// can each create an instance, and one of them is dropped.
				if (instance == null)
					instance = new CampanyaComercialService();

				return instance; 
		    }
		}
		#endregion Singleton Instance
		
	} // end class
} // end namespace
