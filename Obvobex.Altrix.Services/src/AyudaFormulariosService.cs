namespace Obvobex.Altrix.Services
{
	using Obvobex.Altrix.Data.Bases;
	using Obvobex.Altrix.Model;
	
	[System.CLSCompliant(true)]
	public class AyudaFormulariosService : AyudaFormulariosServiceBase
	{	
		#region Singleton

		/// <summary>
		/// The instance is built on first access to Instance and reused afterwards.
		/// </summary>
		private static AyudaFormulariosService instance;

		/// <summary>
		/// Initializes a new instance of the AyudaFormulariosService class.
		/// </summary>
		public AyudaFormulariosService()
		{
		}

		static AyudaFormulariosService()
		{
		}

		/// <summary>
		/// AyudaFormulariosService instance accessor.
		/// </summary>
		public static AyudaFormulariosService Instance
		{
			get 
			{ 
			    // Creation is lazy; the constructor is public, so other instances can still be
			    // made outside this accessor.
			    if (instance == null)
			    {
			        instance = new AyudaFormulariosService();
			    }
	            return instance;
			}
		}
		#endregion
	} // end class
} // end namespace
