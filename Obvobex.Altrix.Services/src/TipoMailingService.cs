namespace Obvobex.Altrix.Services
{
	#region using directives

	using System;

	#endregion

	/// <summary>
	///		Service class for the TipoMailingService service. 
	/// </summary>
	[CLSCompliant(true)]
	public class TipoMailingService : TipoMailingServiceBase 
	{
		/// <summary>
		/// The instance is created lazily on the first read and the same one is reused afterwards.
		/// Because TipoMailingService also has a public constructor, other instances can still
		/// exist.
		/// </summary>
		public static TipoMailingService Instance
		{
			get
			{
				if (TipoMailingService.instance == null)
					TipoMailingService.instance = new TipoMailingService();

				return TipoMailingService.instance;
			}
		}
		#region Constructors
        static TipoMailingService() { }
		private static TipoMailingService instance;

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoMailingService"/> class.
		/// </summary>
		public TipoMailingService() : base()
		{			
		}
		#endregion Constructors		
	} // End Class
} // End Namespace
