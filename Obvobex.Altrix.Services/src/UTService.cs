/*
 * Gives callers one shared UTService, created the first time Instance is read; all service
 * behavior comes from UTServiceBase.
 */
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class UTService : UTServiceBase
    {
        #region Singleton

        /// <summary>
        /// Stays null until Instance is first read, then holds the object every later read returns.
        /// </summary>
        private static UTService instance;

        public static UTService Instance
        {
            get
            {
                if (instance == null)
                    instance = new UTService();
                return instance;
            }
        }

        #endregion

    }

}
