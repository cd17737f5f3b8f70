/*
 * Gives the inherited PropuestaMejora service operations one shared, lazily created instance and
 * adds no behaviour of its own. The constructor stays public, so separate instances can still be
 * made.
 */
#region Namespaces

using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;


#endregion

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class PropuestaMejoraService : PropuestaMejoraServiceBase
    {
        private static PropuestaMejoraService instance;

        public PropuestaMejoraService() { }

        #region Singleton

        /// <summary>
        /// Singleton Instance.
        /// </summary>
        public static PropuestaMejoraService Instance
        {
            get
            {
                // The first access creates the instance, and every later call returns that same
                // object.
                if (instance == null)
                    instance = new PropuestaMejoraService();
                return instance;
            }
        }

        #endregion

    } // End Class
} // End Namespace
