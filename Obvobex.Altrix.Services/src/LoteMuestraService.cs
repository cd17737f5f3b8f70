#region Using Directives

using System;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An object representation of the 'LoteMuestra' table. [No description found.]
	///</summary>
	[System.CLSCompliant(true)]
	public class LoteMuestraService : LoteMuestraServiceBase
	{
        #region Static

        /// <summary>
        /// Current Instance of the Service.
        /// </summary>
        /// <value>The instance.</value>
        public static LoteMuestraService Instance
        {
            get
            {
                // The instance is created on the first read of Instance, and every later read
                // returns that same object.
                if (instance == null)
                    instance =  new LoteMuestraService();
                return instance;
            }
        }
        /// <summary>
        /// The static constructor is empty, but declaring it keeps static field setup from running
        /// before the type is first used.
        /// </summary>
        static LoteMuestraService()
        {
        }

        private static LoteMuestraService instance;
        #endregion
	}
}
