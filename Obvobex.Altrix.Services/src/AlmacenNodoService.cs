using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Represents a Business Object wrapper for the AlmacenNodo entity.
	/// </summary>
	[CLSCompliant(true)]
	public class AlmacenNodoService : AlmacenNodoServiceBase
	{	
        private static AlmacenNodoService instance;

        /// <summary>
        /// Instance
        /// </summary>
        public static AlmacenNodoService Instance
        {
            get
            {
                // The instance is created lazily on first access and reused by every later call
                // through this property.
                if (instance == null)
                {
                    // The instance is built with the parameterless constructor, so any setup comes
                    // from AlmacenNodoServiceBase.
                    instance = new AlmacenNodoService();
                }
                return instance;
            }
        }
    }
}
