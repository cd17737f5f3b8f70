using System;

namespace Obvobex.Altrix.Services
{
    /// <summary>
	/// The <see cref="SGALineaOrdenReetiquetado"/> class is a specialized service implementation.
	/// Single instance of the generic offset <see cref="SGALineaOrdenReetiquetado"/> service implementation.
	/// </summary>
	[CLSCompliant(true)]
    public class SGALineaOrdenReetiquetadoService : SGALineaOrdenReetiquetadoServiceBase
    {
		/// <summary>
		/// The instance is created on first access to Instance and then reused for the lifetime of
		/// the process.
		/// </summary>
		private static SGALineaOrdenReetiquetadoService _instance = null;
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SGALineaOrdenReetiquetadoService"/> class.
		/// </summary>
		public SGALineaOrdenReetiquetadoService() : base()
		{
		}
		
		/// <summary> 
        /// Gets an instance of the <see cref="SGALineaOrdenReetiquetadoService"/> class.
        /// </summary>
		public static SGALineaOrdenReetiquetadoService Instance
		{
			// Later calls return the same object, so any state it holds is shared by every caller.
			get	
			{
				// The null check and the assignment are not synchronized.
				if (_instance == null)
					_instance = new SGALineaOrdenReetiquetadoService();

				return _instance;
			}
		}
	}
} // end namespace
