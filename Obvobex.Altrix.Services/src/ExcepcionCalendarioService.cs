/*
 * Exposes one shared calendar-exception service object, created on first request and then reused.
 */
using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class ExcepcionCalendarioService : ExcepcionCalendarioServiceBase
    {
        private static ExcepcionCalendarioService instance = null;

        public ExcepcionCalendarioService()
        {
        }
        /// <summary>
        /// Hides the inherited Instance member, so access through this type returns this subclass.
        /// </summary>
        public static new ExcepcionCalendarioService Instance
        {
            get
            {
                // A reset static field leads to a fresh instance on the next call.
                if (instance == null)
                    instance = new ExcepcionCalendarioService();

                return instance;
            }
        }
    }
}
