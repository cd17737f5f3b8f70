using System;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Service class for SeguimientoTarea.
	/// </summary>
	[CLSCompliant(true)]
	public class SeguimientoTareaService : SeguimientoTareaServiceBase
	{
		/// <summary>
		/// Private instance of the service.
		/// </summary>
		static SeguimientoTareaService instance;
		
		/// <summary>
		/// Returns the singleton instance of the service class.
		/// </summary>
		public static SeguimientoTareaService Instance
		{
			// The instance is created on the first read of this property, and every later read
			// returns that same object.
			get
			{
				// Until the first access there is no instance, so construction cost is only paid
				// if the service is used.
				if ( instance == null )
					instance = new SeguimientoTareaService();
				return instance;
			}
		}
		
	} // end class
} // end namespace
