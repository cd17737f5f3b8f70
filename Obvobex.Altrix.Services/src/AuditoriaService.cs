using System;
using System.Security.Permissions;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using System.Data.Common;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The entity service for the Auditoria entity
	/// </summary>
	[System.CLSCompliant(true)]
	public class AuditoriaService : AuditoriaServiceBase
	{
		/// <summary>
		/// Singleton instance of AuditoriaService
		/// </summary>
		private static AuditoriaService instance;

		/// <summary>
		/// Retrieves a singleton instance of AuditoriaService
		/// </summary>
		public static AuditoriaService Instance
		{
			get
			{
				// The lazy check is unsynchronised, so concurrent first calls can each create an
				// instance; the last one assigned wins.
				if (instance == null)
				{
					instance = new AuditoriaService();
				}

				return instance;
			}
		}

		/// <summary>
		/// Creates a new AuditoriaService.
		/// </summary>
		public AuditoriaService()
		{
		}
	}
}
