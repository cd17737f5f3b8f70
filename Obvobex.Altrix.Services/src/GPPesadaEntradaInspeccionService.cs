using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// Service for GPPesadaEntradaInspeccion
	/// </summary>
	[System.CLSCompliant(true)]
	public class GPPesadaEntradaInspeccionService : GPPesadaEntradaInspeccionServiceBase
	{
		/// <summary>
		/// Singleton instance
		/// </summary>
		static GPPesadaEntradaInspeccionService _instance = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaEntradaInspeccionService"/> class.
		/// </summary>
		public GPPesadaEntradaInspeccionService()
		{
		}

		/// <summary>
		/// Gets a singleton instance of the GPPesadaEntradaInspeccionService class.
		/// </summary>
		/// <value>The instance.</value>
        public static GPPesadaEntradaInspeccionService Instance
		{
			get
			{
                // The instance is created lazily on first access, with no locking. Two threads
                // reading this property at the same moment may each construct an instance, and the
                // last one assigned is kept.
                if (_instance == null)
				    _instance = new GPPesadaEntradaInspeccionService();
		
				return _instance;
			}
		}
	}
}
