/*
 * Supplies one shared, lazily created instance of a service that adds no members to its base
 * class, so all its behavior comes from PaletLoteLineaPedidoServiceBase.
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
	/// PaletLoteLineaPedidoService
	/// </summary>
	[CLSCompliant(true)]
	public class PaletLoteLineaPedidoService : PaletLoteLineaPedidoServiceBase
	{
		#region private members...

		/// <summary>
		/// Holds the shared instance returned by Instance; it stays null until Instance is first
		/// read.
		/// </summary>
		private static PaletLoteLineaPedidoService instance = null;

		#endregion

		#region Constructor...

		/// <summary>
		/// Initializes a new instance of the PaletLoteLineaPedidoService class.
		/// </summary>
		public PaletLoteLineaPedidoService()
		{
		}

		#endregion
		
		#region Static Instance
				
		/// <summary>
		/// Gets the PaletLoteLineaPedidoService.Instance.
		/// </summary>
		public static PaletLoteLineaPedidoService Instance
		{
			get
			{
				// The first read creates the instance, and every later read returns that same
				// object.
				if (instance == null)
				{
					instance = new PaletLoteLineaPedidoService();
				}
				
				return instance;
			}
		}
		
		#endregion
	}
}
