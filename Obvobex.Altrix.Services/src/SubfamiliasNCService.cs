/*
 * Provides one shared SubfamiliasNCService, built on first request through Instance and reused
 * after that; all service behavior comes from SubfamiliasNCServiceBase.
 */
namespace Obvobex.Altrix.Services
{
	#region directives
	
	using System;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	
	
	
	
	#endregion

	/// <summary>
	/// Implements services for the <see cref="Obvobex.Altrix.Model.SubfamiliasNC"/> domain model entity.
	/// </summary>
	[CLSCompliant(true)]	
	public class SubfamiliasNCService : Obvobex.Altrix.Services.SubfamiliasNCServiceBase
    {
        /// <summary>
        /// Holds the shared instance; stays null until Instance is first read.
        /// </summary>
        private static SubfamiliasNCService instance = null;

		    public SubfamiliasNCService()
		    {
		    }
            
            /// <summary>
            /// Singleton instance of SubfamiliasNCService
            /// </summary>
            public static SubfamiliasNCService Instance
            {
                get
                {
                    // The first read creates the instance; later reads return that same object.
                    if(instance == null)
                    {
                        instance = new SubfamiliasNCService();
                    }
                    
                    return instance;
                }
            }
    } // End class
} // end namespace
