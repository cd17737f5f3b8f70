/*
 * Exposes one shared TipoIncidenciaProduccionNodoService through the static Instance property and
 * otherwise adds nothing to the behaviour it inherits from its base service.
 */
#region

using System;

#endregion

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// 	The data service class for TipoIncidenciaProduccionNodo.
    /// </summary>
    [CLSCompliant(true)]
    public class TipoIncidenciaProduccionNodoService : TipoIncidenciaProduccionNodoServiceBase
    {
        #region Constructors

        private static TipoIncidenciaProduccionNodoService instance;

        static TipoIncidenciaProduccionNodoService()
        {
        }

        public TipoIncidenciaProduccionNodoService()
        {
        }

        public static TipoIncidenciaProduccionNodoService Instance
        {
            get
            {
                // The instance is created on first access and reused afterwards, but the public
                // constructor still lets callers create separate instances.
                if (instance == null)
                    instance = new TipoIncidenciaProduccionNodoService();
                return instance;
            }
        }

        #endregion
    }
}
