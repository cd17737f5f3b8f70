using System;
using System.Runtime;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;


namespace Obvobex.Altrix.Services
{
	///<summary>
	/// Implementation of <see cref="MotivoDescarte"/> object which is wrapped with a <see cref="UnitOfWork"/>.
	/// 
	/// </summary>
	[CLSCompliant(true)]
	public class MotivoDescarteService : MotivoDescarteServiceBase
	{
        #region Shared Instance

        /// <summary>
        /// One shared discard-reason service per process, created the first time Instance is read.
        /// </summary>
        private static MotivoDescarteService instance = null;
        /// <summary>
        /// Singleton instance of the <see cref="MotivoDescarteService"/>.
        /// </summary>
        public static MotivoDescarteService Instance
        {
            get
            {
                // There is no lock, so concurrent first reads can each create a service and only
                // the last one is kept. This is harmless only while the service holds no state.
                if (instance == null)
                {
                    instance = new MotivoDescarteService();
                }
                return instance;
            }
        }
        #endregion

        
	}
	
} // end namespace
