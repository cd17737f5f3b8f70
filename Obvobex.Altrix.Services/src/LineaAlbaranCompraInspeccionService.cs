/*
 * Provides a shared service object, built on first use, whose inherited lookup passes a lot id and
 * paging and ordering arguments to the data access layer.
 */
using System;

using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	public class LineaAlbaranCompraInspeccionService : LineaAlbaranCompraInspeccionServiceBase
	{
		/// <summary>
		/// Stays null until Instance is first read, then holds the returned object.
		/// </summary>
		private static LineaAlbaranCompraInspeccionService instance;

		public LineaAlbaranCompraInspeccionService()
		{
		}
		
		public static LineaAlbaranCompraInspeccionService Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new LineaAlbaranCompraInspeccionService();
					
				}
				return instance;
			}
		}

		static LineaAlbaranCompraInspeccionService()
		{
		}
	}
}
