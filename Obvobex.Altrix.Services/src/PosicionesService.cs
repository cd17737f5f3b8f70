#region Using Directives

using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The singleton service class for the Posiciones domain object.
	/// </summary>
	[CLSCompliant(true)]
	public class PosicionesService : Obvobex.Altrix.Services.PosicionesServiceBase
	{
		/// singleton instance
		private static PosicionesService instance=null;

		/// <summary>
		///	Instantiates Singleton instance of PosicionesService class
		/// </summary>
		public PosicionesService(): base()
		{
		}

		/// <summary>
		///	Singleton Instance of <see cref="PosicionesService"/> class
		/// </summary>
		public static PosicionesService Instance
		{
			// The lazy check is not locked, so two threads arriving at the same time can each
			// create an instance and one of them is replaced.
			get
			{
				if (instance == null)
				{
					instance = new PosicionesService();
				}
				return instance;
			}
		}
	}
}
