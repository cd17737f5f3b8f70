/*
 * Provides one shared TipoCalidadService that is created lazily: the first read of Instance builds
 * it, and later reads return that same object.
 */
using System;
using System.Xml.Serialization; 
using System.Security;
using Obvobex.Altrix.Core; 
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// The service class for the 'TipoCalidad' entity.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TipoCalidadService : TipoCalidadServiceBase
	{
        /// <summary>
        /// Stays null until Instance is first read.
        /// </summary>
        private static TipoCalidadService instance = null;

        /// <summary>
        /// Public, so callers can still create separate instances besides the one Instance holds.
        /// </summary>
        public TipoCalidadService() : base()
        {
        }
        
        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static TipoCalidadService Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new TipoCalidadService();
                }
                return instance;
            }
        }
	}
}
