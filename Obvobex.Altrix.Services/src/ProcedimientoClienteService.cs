/*
 * Adds one lazily created shared instance to what ProcedimientoClienteServiceBase provides,
 * reached through the static Instance property.
 */
using System;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Implements ProcedimientoClienteService
	/// </summary>
	[CLSCompliant(true)]
	public class ProcedimientoClienteService : ProcedimientoClienteServiceBase
	{
		#region Instance
		
		/// <summary>
		/// Stays null until Instance is first read.
		/// </summary>
		private static ProcedimientoClienteService instance;

		/// <summary>
		/// The unique instance of the service
		/// </summary>
		public static ProcedimientoClienteService Instance
		{
			get
			{
				// The first read creates the service, and every later read returns that same
				// object.
				if (instance == null)
				{
					instance = new ProcedimientoClienteService ();
				}
				return instance;
			}
		}
		
		#endregion
	}
}
