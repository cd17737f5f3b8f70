using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the 'Service' class for the GrupoCampo object. It's used as a mechanism to manage the insert, 
	/// update, delete and load operations on the 'NetTiersProvider' component level.
	/// Inherits from GrupoCampoServiceBase which provides methods to manage transactions and navigation
	/// (deep/shallow save, deep/shallow load, child relations) through GrupoCampo's relations to other GrupoCampo objects.
	/// Custom Business methods only should be added to this class.
	/// </summary>
	[CLSCompliant(true)]
	public class GrupoCampoService : GrupoCampoServiceBase
	{
		
		#region Constructors
        /// <summary>
        /// Holds the shared instance after the first access to Instance.
        /// </summary>
        static private GrupoCampoService instance;
		public GrupoCampoService() : base()
		{
		}
		#endregion Constructors

        #region Services

        /// <summary>
        /// Created on first read and reused afterwards. Instances made with new are separate from
        /// this one.
        /// </summary>
        public static GrupoCampoService Instance
        {
            get
            {
                // The check and the creation are not inside a lock.
                if (instance == null)
                    instance = new GrupoCampoService();

                return instance;
            }
        }
        #endregion
	} // end class
} // end namespace
