using System;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component of type <see cref="TipoTarifaService"/> that 
	/// provides additional methods or override the default behavior of <see cref="TipoTarifaServiceBase"/>.
	///</summary>
	[CLSCompliant(true)]
	public class TipoTarifaService : Obvobex.Altrix.Services.TipoTarifaServiceBase
	{
		/// <summary>
		/// Holds the one shared instance; it stays null until Instance is first read.
		/// </summary>
		private static TipoTarifaService instance = null;

		///<summary>
		/// Creates a new <see cref="TipoTarifaService"/> instance.
		///</summary>
		public TipoTarifaService() { }

		/// <summary>
		/// A single instance of <see cref="TipoTarifaService"/>. 
		/// Because this object is static a single instance of the object is
		/// created for the whole project.
		/// </summary>
		public static TipoTarifaService Instance {
			// The instance is created on the first read and reused by every later call.
			get {
				if ( instance == null ) {
					// The public constructor remains, so instances other than this shared one can
					// still be created.
					instance = new TipoTarifaService();
				}
				return instance;
			}
		}
	}
}
