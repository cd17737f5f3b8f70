/*
 * Hands out one shared service object, created on the first read of Instance and returned again on
 * every later read.
 */
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;


namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	public class ClasificacionProveedorService : ClasificacionProveedorServiceBase
	{
		private static  ClasificacionProveedorService instance;

		/// <summary>
		/// Stays public, so callers can still create separate instances apart from the shared one.
		/// </summary>
		public ClasificacionProveedorService() { }

		public static ClasificacionProveedorService Instance
		{
			get
			{
				if (instance == null) { instance = new ClasificacionProveedorService(); }
				return instance;
			}
		}
	}
}
