using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Security;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core.Services;


namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component type implementation of the 'EPICargo' service object.
	///</summary>
	[CLSCompliant(true)]
	public class EPICargoService : EPICargoServiceBase
	{
        #region Singleton Pattern Implementation

        /// <summary>
        /// Created on first access to Instance and then reused.
        /// </summary>
        private static EPICargoService instance;
        public EPICargoService()
		{
		}

        /// <summary>
        /// An empty static constructor keeps the class from being marked beforefieldinit, so static
        /// initialization happens on first use of the type.
        /// </summary>
        static EPICargoService()
        {
        }

        /// <summary>
        /// Static instance to provide access to the DataRepository EPICargoService singleton instance.
        /// </summary>
        public static EPICargoService Instance
        {
            get
            {
                // The instance is created the first time the getter runs. Later reads return that
                // same object.
                if (instance == null)
                {
                    instance = new EPICargoService();
                }
                return instance;
            }
        }


		#endregion Singleton Pattern Implementation
	}
}
