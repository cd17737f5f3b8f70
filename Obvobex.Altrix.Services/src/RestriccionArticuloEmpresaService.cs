#region Using Directives

using System;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Provides business service methods for the RestriccionArticuloEmpresa entity.
	/// </summary>
	
	[System.CLSCompliant(true)]
	public class RestriccionArticuloEmpresaService : RestriccionArticuloEmpresaServiceBase
	{
		
		/// <summary>
		/// Holds the one shared instance that Instance hands out; it is created on first read and
		/// kept for the life of the process.
		/// </summary>
		private static RestriccionArticuloEmpresaService instance;
		
		/// <summary>
		/// Initializes a new instance of the RestriccionArticuloEmpresaService class.
		/// </summary>
		public RestriccionArticuloEmpresaService()
		{
		}
		
		/// <summary>
		/// Gets the static singleton instance for the RestriccionArticuloEmpresaService.
		/// </summary>
		public static RestriccionArticuloEmpresaService Instance
		{
			get
			{
				// The instance is created on first access rather than at type load.
				if (instance == null)
				{
					instance = new RestriccionArticuloEmpresaService();
				}
				return instance;
			}
		}
		
	}
	
} // end namespace
