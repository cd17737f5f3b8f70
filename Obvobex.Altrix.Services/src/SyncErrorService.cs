using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// This class provides all of the Business Logic (BLL) for entity: SyncError.
	/// </summary>
	[System.CLSCompliant(true)]
	public class SyncErrorService : SyncErrorServiceBase
	{		
		/// <summary>
		/// Single shared instance created on first use.
		/// </summary>
		private static SyncErrorService instance;

		/// <summary>
		/// Obtiene la instancia única del servicio.
		/// </summary>
		public static SyncErrorService Instance
		{
			get
			{
				// Lazy creation without a lock; simultaneous first calls can each create one, and
				// the last one assigned wins.
				if (instance == null)
					instance = new SyncErrorService();
				return instance;
			}
		}
	}
} // end namespace
