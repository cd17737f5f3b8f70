/*
 * Deletes the EspeciesMedicados rows of one article by building a DELETE statement and running it
 * through QueryService, and offers one lazily created shared instance.
 */
using Obvobex.Altrix.Services.Utilities;
using System;

namespace Obvobex.Altrix.Services
{
	[CLSCompliant(true)]
	public class EspeciesMedicadosService : EspeciesMedicadosServiceBase
	{
        #region Member Variables
        private static EspeciesMedicadosService instance;
        #endregion    
       
        #region Constructor
        public EspeciesMedicadosService()
        {
        }
        #endregion

        #region Public Methods
        public bool DeleteByIdSysArticulo(long idSysArticulo)
        {
            // The long id is formatted straight into the SQL text, so 42 gives "DELETE
            // EspeciesMedicados WHERE IdSysArticulo=42".
            var sql = string.Format("DELETE EspeciesMedicados WHERE IdSysArticulo={0}", idSysArticulo);
            QueryService.ExecuteNonQuery(sql);
            // True is returned whenever ExecuteNonQuery returns, whether or not any row matched.
            return true;
        }
        #endregion
        #region Properties

        public static EspeciesMedicadosService Instance
        {
            get
            {
                // Created on first read and reused afterwards, though the public constructor still
                // allows separate instances.
                if (instance == null)
                {
                    instance = new EspeciesMedicadosService();
                }
                return instance;
            }
        }
        #endregion
    }
}
