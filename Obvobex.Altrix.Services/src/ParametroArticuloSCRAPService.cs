namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Concrete service layer class for the ParametroArticuloSCRAP domain model.
	/// </summary>
	[System.CLSCompliant(true)]
	public class ParametroArticuloSCRAPService : ParametroArticuloSCRAPServiceBase
	{
		/// <summary>
		/// One shared instance for the process, created on first use of Instance and kept until the
		/// process ends.
		/// </summary>
		private static ParametroArticuloSCRAPService instance = null;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroArticuloSCRAPService"/> class.
		/// </summary>
		public ParametroArticuloSCRAPService()
		{
		}
		
		/// <summary> 
		/// Return a singleton instance of this service. This allows the service to potentially
		/// leverage any state data if needed.
		/// </summary>
		public static new ParametroArticuloSCRAPService Instance
		{
			get 
			{
				// The null check and assignment are not locked, so two threads reading Instance at
				// the same moment can each build an instance, and only the last assignment is
				// kept; the constructor holds no state, so the extra instance is only a wasted
				// object.
				if (instance == null)
					instance = new ParametroArticuloSCRAPService();
				
				return instance; 
			}
		}
	}
}
