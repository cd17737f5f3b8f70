using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is used to when working with the TipoTratamiento type.
	///</summary>
	[System.CLSCompliant(true)]
	public class TipoTratamientoService : TipoTratamientoServiceBase
	{

		#region Static Instance
		
		/// <summary>
		/// Created lazily on first access to Instance and shared after that.
		/// </summary>
		private static TipoTratamientoService instance;
		
		public TipoTratamientoService() : base() { }
		
		/// <summary>
		/// The empty static constructor keeps the type from being marked beforefieldinit.
		/// </summary>
		static TipoTratamientoService() { }
		
		/// <summary>
		/// The null check and assignment are not locked, so two threads at once may each build an
		/// instance and one is dropped.
		/// </summary>
		public static TipoTratamientoService Instance => instance ?? (instance = new TipoTratamientoService());

		#endregion
	}
}
