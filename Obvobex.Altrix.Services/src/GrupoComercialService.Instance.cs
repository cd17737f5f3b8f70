using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the 'Service' class for the GrupoComercial object. It's used as a mechanism to manage the insert, 
	/// update, delete and load operations on the 'NetTiersProvider' component level.
	/// Inherits from GrupoComercialServiceBase which provides methods to manage transactions and navigation
	/// (deep/shallow save, deep/shallow load, child relations) through GrupoComercial's relations to other GrupoComercial objects.
	/// Custom Business methods only should be added to this class.
	/// </summary>
	[CLSCompliant(true)]
	public partial class GrupoComercialService : GrupoComercialServiceBase
	{
		
		#region Constructors
        /// <summary>
        /// Holds the shared instance after the first access to Instance.
        /// </summary>
        static private GrupoComercialService instance;
		public GrupoComercialService() : base()
		{
		}
		#endregion Constructors

        #region Services

        /// <summary>
        /// Created on first read and reused afterwards. Constructing with new still gives separate
        /// instances that do not share this one.
        /// </summary>
        public static GrupoComercialService Instance
        {
            get
            {
                // The check and the creation are not inside a lock.
                if (instance == null)
                    instance = new GrupoComercialService();

                return instance;
            }
        }
        #endregion
	} // end class
} // end namespace
