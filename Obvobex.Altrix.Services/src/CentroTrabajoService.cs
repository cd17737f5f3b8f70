using System;

using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;


namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Repository implementation for the <see cref="CentroTrabajo"/> class.
	/// </summary>
	[CLSCompliant(true)]
	public class CentroTrabajoService : CentroTrabajoServiceBase
	{
		// Singleton Implementation
		private static CentroTrabajoService instance;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CentroTrabajoService"/> class.
		/// </summary>
		public CentroTrabajoService()
		{
		}


		/// <summary>
		/// Gets a singleton instance of the CentroTrabajoService class.
		/// </summary>
		public static CentroTrabajoService Instance
		{
			get 
			{
				// The instance is created on first access and then reused for every later read of
				// Instance.
				if (instance == null)
				{
					instance = new CentroTrabajoService();
				}

				// Every caller shares this one instance and any state it holds.
				return instance;
			}
		}
	}
}
