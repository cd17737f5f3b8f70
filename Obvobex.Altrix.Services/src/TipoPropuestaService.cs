/*
 * Hands out one shared TipoPropuestaService through a static Instance property that is built on
 * first use and hides the base class's Instance, while all service behaviour comes from
 * TipoPropuestaServiceBase.
 */
using System;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using DA=Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// Component base class that implements the service interface for <see cref="TipoPropuesta"/>.
	///</summary>
	[System.CLSCompliant(true)] 
	public class TipoPropuestaService : Obvobex.Altrix.Services.TipoPropuestaServiceBase
    {
        /// <summary>
        /// Backs Instance and stays null until Instance is first read.
        /// </summary>
        static TipoPropuestaService instance = null;

        public TipoPropuestaService() : base() { }

        public static new TipoPropuestaService Instance
        {
            get
            {
                // The service is built on the first read, and every later read returns that same
                // object.
                if (instance == null) instance = new TipoPropuestaService();
                return instance;
            }
        }


    }

} // End Namespace
