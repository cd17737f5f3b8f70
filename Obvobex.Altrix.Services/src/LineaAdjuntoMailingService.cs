using System;
using Obvobex.Altrix.Data;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the Service class for the LineaAdjuntoMailing table.  
	/// It encapsulates all the logic required to modify the LineaAdjuntoMailing object while preserving the integrity of the LineaAdjuntoMailing 
	/// object.
	/// </summary>
	///	<remarks>
	///		Auto generated from the LineaAdjuntoMailingBase class.
    ///     This class provides the technique for creating derived custom methods and properties.
    /// </remarks>
    [CLSCompliant(true)]	
	public class LineaAdjuntoMailingService : LineaAdjuntoMailingServiceBase
	{
        /// <summary>
        /// Instance
        /// </summary>
        private static LineaAdjuntoMailingService instance = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public LineaAdjuntoMailingService()
        {
        }
        
        /// <summary>
        /// Instance
        /// </summary>
        public static LineaAdjuntoMailingService Instance {
            // Created on first read and reused for every later read of Instance, so all callers
            // share one service object with its own state.
            get { 
                if(instance == null)
                {
                    // The public constructor stays available, so other code can still build
                    // separate instances besides this shared one.
                    instance = new LineaAdjuntoMailingService();
                }

                return instance;
            }
        }
	}
}
