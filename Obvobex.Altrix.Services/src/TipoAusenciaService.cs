/*
 * Hands out one shared TipoAusenciaService, created on first read of Instance. Its other behavior
 * comes from TipoAusenciaServiceBase.
 */
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class TipoAusenciaService : TipoAusenciaServiceBase
    {
        #region Singleton
        static TipoAusenciaService instance;

        static TipoAusenciaService()
        {
        }

        public TipoAusenciaService()
        {
        }

        public static TipoAusenciaService Instance
        {
            get
            {
                // The first read creates the object, and later reads return that same object. The
                // public constructor still allows separate instances.
                if (instance == null)
                {
                    instance = new TipoAusenciaService();
                }
                return instance;
            }
        }
        #endregion
    }
}
