/*
 * Service for production parameters that adds a shared instance and a lookup of a parameter's type
 * id. The lookup is handed to the cached query in PProcessParameterService.
 */
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Services;


namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// ParametroProduccion Service.
	/// </summary>
	[CLSCompliant(true)]
	public class ParametroProduccionService : ParametroProduccionServiceBase
	{

        private static ParametroProduccionService instance;

	    public ParametroProduccionService()
        {
        }

	    public int? GetIdSysAxType(int idParametro)
        {
	        return PProcessParameterService.GetIdSysAxType(idParametro);
	    }

        /// <summary>
        /// Get Singleton
        /// </summary>
        public static ParametroProduccionService Instance
        {
            get
            {
                // The instance is created on the first read and reused after that. The public
                // constructor still allows other instances to be made.
                if (instance == null) instance = new ParametroProduccionService();
                return instance;
            }
        }
    }
}
