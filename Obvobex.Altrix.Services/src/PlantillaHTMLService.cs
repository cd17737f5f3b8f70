using Obvobex.Altrix.Services;
using System;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// PlantillaHTMLService, a class manage core service level .
    /// Inherit from PlantillaHTMLServiceBase
    /// </summary>
    [CLSCompliant(true)]
    public class PlantillaHTMLService : PlantillaHTMLServiceBase
    {
        #region Singleton

        public PlantillaHTMLService()
        {
        }

        static PlantillaHTMLService()
        {
        }

        /// <summary>
        /// Holds the single shared instance and is created on first use. The check in Instance is
        /// not locked, so two threads reading it at the same time may each build an instance.
        /// </summary>
        private static PlantillaHTMLService instance;

        #region Descripción del método: Instance
        /// <summary>
        /// Metodo que permite usar el patron de diseño Singleton para aplicarlo a esta clase
        /// Singleton Design Pattern
        /// </summary>
        /// <returns>Singleton instance</returns>
        public static PlantillaHTMLService Instance
        {
            get
            {
                // No other instance of this class already exists
                if (PlantillaHTMLService.instance == null)
                {
                    // The public constructor still allows other instances besides this shared one.
                    PlantillaHTMLService.instance = new PlantillaHTMLService();
                }
                // return the current instance
                return PlantillaHTMLService.instance;
            }

        }

        #endregion

        #endregion

    } // end class
} // end namespace
