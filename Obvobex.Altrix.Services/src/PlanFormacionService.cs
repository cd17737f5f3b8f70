#region Usings

using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Data.SqlClient;

#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// The service class for the <see cref="PlanFormacion"/> domain.
	///</summary>
	[CLSCompliant(true)]
	public partial class PlanFormacionService : PlanFormacionServiceBase
	{
		#region Constructors
		
		///<summary>
		/// This is a singleton class, and the instance can be access from the Instance static property.
		///</summary>
		public PlanFormacionService() : base()
		{
		}

        #endregion Constructors

        #region Singleton implementation

        /// <summary>
		/// The singleton implementation, do not modify it.
		/// </summary>
		public static PlanFormacionService Instance
        {
            get 
            {
                // The instance is created on first read. The check and the assignment are not
                // locked, so two threads reading it at the same moment can each build their own
                // service before one of them is kept.
                if (instance==null)
                    instance = new PlanFormacionService();
                return instance; 
            }
        }
		
        /// <summary>
        ///  Variable declaration. It MUST NOT BE MODIFIED
        /// </summary>
        private static PlanFormacionService instance = null;
		
		#endregion Singleton implementation
	} // End class.
	
} // End namespace
