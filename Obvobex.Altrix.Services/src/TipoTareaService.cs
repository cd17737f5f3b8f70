using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// This class is the 'service' class for 'TipoTarea'. 
    /// This class is used to process business logic for the TipoTarea entity.
    /// The developer can modify this class and customize it as required.
    /// </summary>
    [CLSCompliant(true)]
    public class TipoTareaService : TipoTareaServiceBase
    {
        /// <summary>
        /// A single shared instance is kept for the whole process.
        /// </summary>
        static TipoTareaService instance;
        public TipoTareaService()
        {
        }
        public static TipoTareaService Instance
        {
            get
            {
                // The instance is created on first access to Instance, and later reads return that
                // same object.
                if (instance == null)
                    instance = new TipoTareaService();
                return instance;
            }
        }
        static TipoTareaService()
        {
        }
    }
}
