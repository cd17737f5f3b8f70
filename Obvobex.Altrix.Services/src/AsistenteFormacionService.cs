/*
 * Holds one shared AsistenteFormacionService that is created the first time Instance is read and
 * reused afterwards. The class adds no operations beyond its base class.
 */
using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	#region AsistenteFormacionService

	/// <summary>
	/// Represents the AsistenteFormacion service class.
	/// </summary>
	[CLSCompliant(true)]
	public class AsistenteFormacionService : AsistenteFormacionServiceBase
	{
        /// <summary>
        /// Stays null until Instance is first read, then holds the shared object.
        /// </summary>
        private static AsistenteFormacionService instance = null;

        #region Constructors
        public AsistenteFormacionService() : base()
        {
        }
        #endregion
        #region Singleton Instance
        public static AsistenteFormacionService Instance
        {
            get
            {
                // Only the first read creates the object, and later reads return that same
                // instance.
                if (instance == null)
                {
                    instance = new AsistenteFormacionService();
                }
                return instance;
            }
        }
        #endregion
    }//end class AsistenteFormacionService
	#endregion AsistenteFormacionService
}//end namespace Obvobex.Altrix.Services
