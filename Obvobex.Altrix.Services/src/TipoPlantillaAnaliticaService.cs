/*
 * Exposes one shared instance of the service, created on first use; all data operations come from
 * the base class it extends.
 */
using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// 	The custom data service class for Obvobex.Altrix.Model.TipoPlantillaAnalitica.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoPlantillaAnaliticaService : TipoPlantillaAnaliticaServiceBase
	{	
        private static TipoPlantillaAnaliticaService instance;
        public static TipoPlantillaAnaliticaService Instance
        {
            get
            {
                // The instance is built on the first read of Instance, and every later read
                // returns that same object.
                if (instance == null)
                {
                    instance = new TipoPlantillaAnaliticaService();
                }
                return instance;
            }
        }
        public TipoPlantillaAnaliticaService()
			: base()
		{
		}
	}
}
