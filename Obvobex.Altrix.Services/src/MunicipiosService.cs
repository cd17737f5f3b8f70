/*
 * Supplies a single shared MunicipiosService, built on first use, whose behavior comes entirely
 * from MunicipiosServiceBase.
 */
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System;

namespace Obvobex.Altrix.Services
{
    [System.CLSCompliant(true)]
    public class MunicipiosService : MunicipiosServiceBase
    {
        /// <summary>
        /// Stays null until Instance is first read; afterwards every read returns this same object.
        /// </summary>
        static MunicipiosService instance;

        public static MunicipiosService Instance
        {
            get
            {
                if(instance == null)
                {
                    instance = new MunicipiosService();
                }
                return instance;
            }
        }

    }
}
