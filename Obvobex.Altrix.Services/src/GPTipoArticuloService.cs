namespace Obvobex.Altrix.Services
{
	///<summary>
	///	An instance of this class provides services for 'GPTipoArticulo'.
	///</summary>
	[System.CLSCompliant(true)]
	public class GPTipoArticuloService : GPTipoArticuloServiceBase
	{
		/// <summary>
		/// Created lazily on first access and shared by every caller afterwards.
		/// </summary>
		static GPTipoArticuloService instance;
			
		public GPTipoArticuloService()
			: base()
		{

		}
		
		///<summary>
		///	Singleton instance of the GPTipoArticuloService.
		///</summary>
		public static GPTipoArticuloService Instance
		{
			get
			{
				// This check has no lock, so two threads that start together may each build an
				// instance; all later calls get the stored one.
				if (GPTipoArticuloService.instance == null)
					GPTipoArticuloService.instance = new GPTipoArticuloService();

				return GPTipoArticuloService.instance;
			}
		}
	} // end class
} // end namespace
