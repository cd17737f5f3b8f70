using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The Business Logic Layer class for the 'TipoIncidenciaProduccion' table.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoIncidenciaProduccionService : TipoIncidenciaProduccionServiceBase
	{
        /// <summary>
        /// Represents the single instance of the <see cref="TipoIncidenciaProduccionService"/> class.
        /// </summary>
	    private static TipoIncidenciaProduccionService instance;

        /// <summary>
        /// Gets the single instance of the <see cref="TipoIncidenciaProduccionService"/> class.
        /// </summary>
        public static TipoIncidenciaProduccionService Instance => instance ?? (instance = new TipoIncidenciaProduccionService());
    }
}
