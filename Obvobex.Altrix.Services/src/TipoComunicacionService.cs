using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Provides a strong-typed additional Service layer for <see cref="TipoComunicacion"/> objects.	
	/// </summary>	
    /// <remarks>
    /// The <b>TipoComunicacionService</b> class inherits the <see cref="Obvobex.Altrix.Services.TipoComunicacionServiceBase"/> class
    ///  and eventually inherits methods from the <see cref="Obvobex.Altrix.Services.ServiceBase"/> class.
    /// </remarks>
	[CLSCompliant(true)]
    public class TipoComunicacionService : Obvobex.Altrix.Services.TipoComunicacionServiceBase
    {
        static TipoComunicacionService instance;

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static TipoComunicacionService Instance
        {
            get
            {
                // This lazy initialisation is not locked, so two threads that start at the same
                // time can each create an instance, and one of them is discarded.
                if (instance == null)
                    instance = new TipoComunicacionService();
                return instance;
            }
        }
    }
}
