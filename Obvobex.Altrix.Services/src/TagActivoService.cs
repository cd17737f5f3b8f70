using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    ///	This class is the service to interact with <see cref="TagActivo"/> records. 
    /// </summary>	
    [CLSCompliant(true)]
	public class TagActivoService : TagActivoServiceBase
	{
        /// <summary>
        /// Holds the shared instance once the Instance getter has created it; it stays null until
        /// first use.
        /// </summary>
        private static TagActivoService instance;

        /// <summary>
        /// Public constructor
        /// </summary>
        public TagActivoService()
            : base() { }

        /// <summary>
        /// The singleton instance of the <see cref="TagActivo"/>
        /// </summary>
        public static TagActivoService Instance
        {
            get
            {
                // Lazy creation with no lock, so two threads reaching this check together can each
                // build an instance and one of them is then lost.
                if (instance == null)
                {
                    instance = new TagActivoService();
                }
                return instance;
            }
        }
    }
}
