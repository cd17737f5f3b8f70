/*
 * Adds only a lazily created shared instance, reached through the static Instance property, to the
 * base service class.
 */
#region Usings 
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System;
using System.Data.Common;


#endregion
namespace Obvobex.Altrix.Services
{
    /// <summary>
    ///		Summary description for LineaPlantillaAnaliticaService.
    /// </summary>
    [CLSCompliant(true)]
    public class LineaPlantillaAnaliticaService : LineaPlantillaAnaliticaServiceBase
    {
        /// <summary>
        /// Stays null until Instance is first read.
        /// </summary>
        private static LineaPlantillaAnaliticaService instance = null;
        /// <summary>
        /// Being public, this still lets callers create separate instances apart from the shared
        /// one.
        /// </summary>
        public LineaPlantillaAnaliticaService()
		{
        }
        public static LineaPlantillaAnaliticaService Instance
        { 
            get
			{
                // The first read creates the instance; later reads return that same object.
                if (instance == null)
                {
                    instance = new LineaPlantillaAnaliticaService();
                }
                return instance;
            }
        }
	}
}
