/*
 * Gives access to the service for TipoMovimientoStock entities through a shared instance that is
 * created only when first requested; every other behaviour comes from the base class.
 */
#region Using Directives

using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The entity service type for TipoMovimientoStock objects.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoMovimientoStockService : Obvobex.Altrix.Services.TipoMovimientoStockServiceBase
	{
		private static TipoMovimientoStockService instance = null;

		/// <summary>
		/// The constructor is public, so callers can still create their own instances besides the
		/// shared one.
		/// </summary>
		public TipoMovimientoStockService()
		{
		}
		public static TipoMovimientoStockService Instance
		{
			get
			{
				// The first read creates the instance, and later reads return that same object.
				if (TipoMovimientoStockService.instance == null) TipoMovimientoStockService.instance = new TipoMovimientoStockService();
				return TipoMovimientoStockService.instance;
			}
		}
	}
}
