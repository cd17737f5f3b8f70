/*
 * Gives callers one shared EstadoAnaliticaService through Instance, built on first use.
 */
using System;

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class EstadoAnaliticaService : EstadoAnaliticaServiceBase
    {
        private static EstadoAnaliticaService instance;

        public static EstadoAnaliticaService Instance
        {
            get
            {
                // A null field means Instance has not been read yet; every later read returns the
                // stored object.
                if (instance == null)
                {
                    instance = new EstadoAnaliticaService();
                }

                return instance;
            }
        }
    }
}
