using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///		Extended service layer implementation for the <see cref="TarifaArticuloService"/>  entity.
	///		<para>Defined singleton instance <see cref="Instance"/>.</para>
	/// </summary>
	/// <remarks>
	///		You can extend the service layer by adding your custom methods to this class. 
	/// </remarks>
	[CLSCompliant(true)]
	public class TarifaArticuloService : TarifaArticuloServiceBase
	{
		private static TarifaArticuloService instance;
		/// <summary>
		/// 	Singleton Instance.
		/// </summary>
		public static TarifaArticuloService Instance 
		{ 
			get 
			{
				// The instance is created lazily on first access, and that same instance is then
				// returned to every caller.
				if (instance == null) instance = new TarifaArticuloService();
				return instance;
			}
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="TarifaArticuloService"/> class. 		
        /// </summary>
        public TarifaArticuloService() {}

        /// <summary>
        /// The empty static constructor keeps static field initialization from running before the
        /// type's first use.
        /// </summary>
        static TarifaArticuloService() {}
	} // End Class
} // End Namespace
