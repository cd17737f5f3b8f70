/*
 * Gives callers one shared LineaJornadaService, created on the first read of Instance and reused
 * afterwards, carrying the methods inherited from LineaJornadaServiceBase.
 */
using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class wraps the underlying LineaJornadaProvider singleton.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaJornadaService : LineaJornadaServiceBase
	{
		private static LineaJornadaService instance;
		
		/// <summary>
		/// Public, so callers may still build separate instances beside the shared one.
		/// </summary>
		public LineaJornadaService()
		{
		}
		
		public static LineaJornadaService Instance
		{
			get
			{
				if ( instance == null )
				{
					instance = new LineaJornadaService();
				}
				
				return instance;
			}
		}
	}
}
