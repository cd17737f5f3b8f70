using System;
using System.Data.SqlTypes;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An object representation of the 'TipoAlmacen' table.
	///</summary>
	[CLSCompliant(true)]
	public class TipoAlmacenService : TipoAlmacenServiceBase
	{
	    /// <summary>
	    /// Shared lazy instance; other callers can still create their own with the public
	    /// constructor.
	    /// </summary>
	    private static TipoAlmacenService instance;

        /// <summary>
        /// Initializes a new instance of the <see cref="TipoAlmacenService"/> class.
        /// </summary>
        public TipoAlmacenService() : base()
        {
        }

        /// <summary>
        /// Gets the instance.
        /// </summary> 
        public static TipoAlmacenService Instance
        {
            get
            {
               
                // Not thread-safe: two threads that both see null can each build an instance, and
                // only the last one kept is stored.
                if (instance == null)
                    instance = new TipoAlmacenService();

                return instance; 
            }
        }
    }
} // end namespace
