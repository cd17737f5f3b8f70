namespace Obvobex.Altrix.Services
{
	using System;

	/// <summary>
	/// The service object for the <see cref="Obvobex.Altrix.Model.TipoActivo"/>.
	/// </summary>	
	[CLSCompliant(true)]
	public class TipoActivoService : TipoActivoServiceBase
	{
		/// <summary>
		/// Lazily created shared instance. The public constructor still lets callers make separate
		/// instances.
		/// </summary>
		private static TipoActivoService instance = null;

		/// <summary>
		/// Constructor.
		/// </summary>
		public TipoActivoService()
		{
		}


		/// <summary>
		/// Gets the shared instance of the service.
		/// </summary>
		public static TipoActivoService Instance
		{
			get
            {
                // The check and the assignment are not locked, so two threads arriving at once can
                // each create an instance, and the last assignment wins.
                if (instance == null)
                {
                    instance = new TipoActivoService();
                }
                return instance;
			}
		}
	}
}
