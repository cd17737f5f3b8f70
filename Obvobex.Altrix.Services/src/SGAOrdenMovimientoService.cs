/*
 * Gives callers one shared, lazily created instance of a service built on
 * SGAOrdenMovimientoServiceBase, while the public constructor still allows separate instances.
 */
using System;

namespace Obvobex.Altrix.Services
{
    #region SGAOrdenMovimientoService Class
	/// <summary>
	/// Service class for SGAOrdenMovimiento
	/// </summary>
    [CLSCompliant(true)]
    public class SGAOrdenMovimientoService : SGAOrdenMovimientoServiceBase
    {
        /// <summary>
        /// Holds the shared instance; stays null until Instance is first read.
        /// </summary>
        private static SGAOrdenMovimientoService instance;

        /// <summary>
        /// Empty constructor
        /// </summary>
        public SGAOrdenMovimientoService()
        {
        }

        static SGAOrdenMovimientoService()
        {
        }

        /// <summary>
        /// Singleton pattern
        /// </summary>
        public static SGAOrdenMovimientoService Instance
        {
            get
            {
                if (instance == null)
                {
                    // Created only on the first read, so later reads reuse this same object.
                    instance = new SGAOrdenMovimientoService();
                }
                return instance;
            }
        }
    }
    #endregion
}
