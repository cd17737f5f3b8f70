/*
 * Provides one shared FormatoTextoService through Instance, with all service behaviour inherited
 * from FormatoTextoServiceBase.
 */
using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class FormatoTextoService : FormatoTextoServiceBase
	{
        private static FormatoTextoService instance;

        public static FormatoTextoService Instance
        {
            get
            {
                // The object is created on the first read and kept in the static field for later
                // reads.
                if(instance == null)
                {
                    instance = new FormatoTextoService();
                }

                return instance;
            }
        }
	}
}
