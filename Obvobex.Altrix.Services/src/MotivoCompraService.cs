/*
 * Holds one shared MotivoCompraService in a static field, created on first read of Instance; the
 * public constructor still lets callers make separate instances.
 */
using System;

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class MotivoCompraService : MotivoCompraServiceBase
    {
        private static MotivoCompraService instance;

        public MotivoCompraService()
        {
        }

        static MotivoCompraService()
        {
        }

        public static MotivoCompraService Instance
        {
            get
            {
                // The first read creates the object, and later reads return that same stored
                // instance.
                if (instance == null)
                {
                    instance = new MotivoCompraService();
                }

                return instance;
            }
        }
    }
}
