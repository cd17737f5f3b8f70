/*
 * Supplies one shared, lazily created instance of a service whose lookups, saves, deletes and deep
 * loads all come unchanged from ParamEspecArticulosClientesServiceBase.
 */
#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// ParamEspecArticulosClientesService
	/// </summary>
	[CLSCompliant(true)]
	public class ParamEspecArticulosClientesService : ParamEspecArticulosClientesServiceBase
	{
		#region private members...

		/// <summary>
		/// Holds the object that Instance hands out; it stays null until the first read.
		/// </summary>
		private static ParamEspecArticulosClientesService instance = null;

		#endregion

		#region Constructor...

		/// <summary>
		/// Initializes a new instance of the ParamEspecArticulosClientesService class.
		/// </summary>
		public ParamEspecArticulosClientesService()
		{
		}

		#endregion
		
		#region Static Instance
				
		/// <summary>
		/// Gets the ParamEspecArticulosClientesService.Instance.
		/// </summary>
		public static ParamEspecArticulosClientesService Instance
		{
			get
			{
				// Only the first read constructs a service, and later reads reuse it.
				if (instance == null)
				{
					instance = new ParamEspecArticulosClientesService();
				}
				
				return instance;
			}
		}
		
		#endregion
    }
}
