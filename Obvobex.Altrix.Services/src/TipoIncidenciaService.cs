using System;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// 	The data service class for the <see cref="Obvobex.Altrix.Model.TipoIncidencia"/> type.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoIncidenciaService : TipoIncidenciaServiceBase
	{
		#region Singleton
		
		/// <summary>
		/// Created on first use of Instance, and the same instance is reused for every call after
		/// that.
		/// </summary>
		private static TipoIncidenciaService instance = null;

		public static TipoIncidenciaService Instance
		{
			get
			{
				// The check and the assignment are separate steps, with no lock.
				if (instance == null) instance = new TipoIncidenciaService();
				return instance;
			}
		}
		
		#endregion
	}
} // end namespace
