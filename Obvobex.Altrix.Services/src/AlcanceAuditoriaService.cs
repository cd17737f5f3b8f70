using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Provides the service for the AlcanceAuditoria entities.
    /// </summary>
    [CLSCompliant(true)]
	public class AlcanceAuditoriaService: 
		AlcanceAuditoriaServiceBase        
    {
		#region Singleton Pattern Implementation
		/// <summary>
		/// The instance is created lazily, at the first read of Instance.
		/// </summary>
		static AlcanceAuditoriaService instance = null;

		/// <summary>
		/// Creates an instance for the service object.
		/// </summary>
		public static AlcanceAuditoriaService Instance
		{
			get 
			{ 
				// This check has no lock, so two threads that read Instance at the same time can
				// each create an instance; only the last one assigned is kept.
				if (instance == null) instance = new AlcanceAuditoriaService();
				return instance; 
			}
		}
		#endregion
    }
}
