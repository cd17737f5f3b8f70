using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	///	The service implementation for the <c>CentroTrabajoNodo</c> object that sits on top of the DataRepository.
	/// <remarks>
	///  This is the Service class for the <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"></see> type.
	/// </remarks>
	///</summary>
	[CLSCompliant(true)]
	public class CentroTrabajoNodoService : CentroTrabajoNodoServiceBase
	{
        #region Singleton Instance
        /// <summary>
        /// Holds the shared instance. It stays null until Instance is first read.
        /// </summary>
        private static CentroTrabajoNodoService instance;
        /// <summary>
        /// The constructor is public, so callers can still create instances apart from the shared
        /// one.
        /// </summary>
        public CentroTrabajoNodoService()
        {}

        static CentroTrabajoNodoService()
        {}

        /// <summary>
        /// The shared instance is created the first time this property is read and reused after
        /// that.
        /// </summary>
        public static CentroTrabajoNodoService Instance
        {
            get
            {
                // The null check decides whether a new instance is made. Once the field is set,
                // every later read returns that same object.
                if (instance == null)
                {
                    instance = new CentroTrabajoNodoService();
                }
                return instance;
            }
        }
        #endregion Singleton Instance
	}
}
