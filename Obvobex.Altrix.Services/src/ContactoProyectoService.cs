using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Service implementation of the <see cref="ContactoProyecto"/> business entity.
	/// </summary>
	[CLSCompliant(true)]
	public class ContactoProyectoService : ContactoProyectoServiceBase
	{
        /// <summary>
        /// Private <see cref="ContactoProyectoService"/> instance.
        /// </summary>        
	    private static ContactoProyectoService instance;

        /// <summary>
        /// Constructor for the <see cref="ContactoProyecto"/> BLL class.
        /// </summary>
        public ContactoProyectoService() : base()
        {
        }

        /// <summary>
        /// Returns the singleton instance of the <see cref="ContactoProyecto"/> BLL class.
        /// </summary>
        public static ContactoProyectoService Instance
        {
            get
            {
                // The instance is created lazily without a lock, so two threads reaching this line
                // at the same time may each build their own ContactoProyectoService before one is
                // kept.
                if (instance == null) instance = new ContactoProyectoService();
                return instance;
            }
        }
	}
}
