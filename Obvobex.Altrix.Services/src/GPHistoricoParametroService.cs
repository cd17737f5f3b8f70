using System;
using System.Data.SqlClient;
using System.Security.Permissions;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
	///<summary>
	///	The concrete service implementation of the <see cref="IGPHistoricoParametroService"/> interface.
	///</summary>
	[CLSCompliant(true)]
	public class GPHistoricoParametroService : GPHistoricoParametroServiceBase
	{
		// Singleton instance
		private static GPHistoricoParametroService instance;
	
		/// <summary>
		/// 	Exposes the singleton instance of the <see cref="GPHistoricoParametroService"/> class
		/// 	to clients that require access to properties specific to the default concrete implementation.
		/// </summary>
		/// <value>The singleton instance.</value>
		public static GPHistoricoParametroService Instance
		{
			get
			{
				// The instance is created lazily on first access. No lock guards this check.
				if (instance == null)
				{
					instance = new GPHistoricoParametroService();
				}
				// Later calls return the same cached instance.
				return instance;
			}
		}
		
		/// <summary>
		/// 	Explicit static constructor to tell C# compiler 
		/// 	not to mark type as beforefieldinit.
		/// </summary>
		static GPHistoricoParametroService()
		{
		}
	}
}
