using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// Represents the ComentarioDiscusionService class that provides
	/// data manipulation methods for ComentarioDiscusion.
	///
	/// This class provides the Service class which is inherited by the ServiceBase class that contains the CRUD methods like Save() Delete() etc.
	/// The inherited methods can be overridden in the ComentarioDiscusionService class if the overriden method name is declared as new using the new keyword.
	/// All non-CRUD methods are implemented here.
	/// </summary>
	[CLSCompliant(true)]	
	public class ComentarioDiscusionService : ComentarioDiscusionServiceBase
	{		
        /// <summary>
        /// There is one shared instance per process, created on first access to Instance.
        /// </summary>
        static ComentarioDiscusionService instance = null;
		/// <summary>
		/// Initializes a new instance of the ComentarioDiscusionService class.
		/// </summary>
		public ComentarioDiscusionService()
		{
		
		}
		

        public static ComentarioDiscusionService Instance
        {
            get
            {
                // This is unsynchronised lazy creation, so parallel first calls may each construct
                // their own service and the last one assigned is kept.
                if (instance == null)
                {
                    instance = new ComentarioDiscusionService();
                }
                return instance;
            }
        }
	} // end class
} // end namespace
