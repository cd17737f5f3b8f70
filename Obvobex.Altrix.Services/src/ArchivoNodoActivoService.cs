/*
 * Gives one shared ArchivoNodoActivoService, adding only a lazily created singleton accessor to
 * what the base class provides.
 */
using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// This class provides a High Level abstraction for manipulating the Vw_ArchivoNodoActivo entity.
	/// </summary>
	[CLSCompliant( true )]
	public class ArchivoNodoActivoService : ArchivoNodoActivoServiceBase
	{	
		private static ArchivoNodoActivoService instance = null;

		/// <summary>
		/// 	The Singleton Instance of this <see cref="ArchivoNodoActivoService"/>. 
		/// </summary>
		public static ArchivoNodoActivoService Instance 
		{
			get 
			{ 
				// The first access creates the instance; later accesses return the one stored in
				// the static field.
				if (instance == null) 
					instance = new ArchivoNodoActivoService();

				return instance; 
			}
		}
	} // end class
} // end namespace
