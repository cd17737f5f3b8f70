using System;
using Obvobex.Altrix.Data;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the Service class for the JobTareaMantenimiento table.  
	/// It encapsulates all the logic required to modify the JobTareaMantenimiento object while preserving the integrity of the JobTareaMantenimiento 
	/// object.
	/// </summary>
	///	<remarks>
	///		Auto generated from the JobTareaMantenimientoBase class.
    ///     This class provides the technique for creating derived custom methods and properties.
    /// </remarks>
    [CLSCompliant(true)]	
	public class JobTareaMantenimientoService : JobTareaMantenimientoServiceBase
	{
        /// <summary>
        /// Instance
        /// </summary>
        private static JobTareaMantenimientoService instance = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public JobTareaMantenimientoService()
        {
        }
        
        /// <summary>
        /// Instance
        /// </summary>
        public static JobTareaMantenimientoService Instance {
            // Created on first read and reused afterwards, so every caller of Instance shares one
            // service object.
            get { 
                if(instance == null)
                {
                    // The public constructor stays usable, so code that builds its own instance
                    // gets an object separate from this shared one.
                    instance = new JobTareaMantenimientoService();
                }

                return instance;
            }
        }
	}
}
