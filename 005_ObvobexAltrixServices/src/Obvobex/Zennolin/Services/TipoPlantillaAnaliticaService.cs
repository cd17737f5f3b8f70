using System;
using Obvobex.Zennolin.Core;
using Obvobex.Zennolin.Core.Services;
using Obvobex.Zennolin.Core.Sync;
using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Model;


namespace Obvobex.Zennolin.Services
{	
	/// <summary>
	/// 	The custom data service class for Obvobex.Zennolin.Model.TipoPlantillaAnalitica.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoPlantillaAnaliticaService : TipoPlantillaAnaliticaServiceBase
	{	
        private static TipoPlantillaAnaliticaService instance;
        public static TipoPlantillaAnaliticaService Instance
        {
            get
            {
                // The instance is created on first access and then reused for every later call to
                // Instance.
                if (instance == null)
                {
                    instance = new TipoPlantillaAnaliticaService();
                }
                return instance;
            }
        }
        /// <summary>
        /// The constructor is public, so callers can create separate instances alongside the shared
        /// Instance.
        /// </summary>
        public TipoPlantillaAnaliticaService()
			: base()
		{
		}
	}
}
