using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// CLase de servicio para la administracion de los centros productivos
	/// </summary>
	[System.CLSCompliant(true)]
	public class CentrosProductivosService : CentrosProductivosServiceBase
	{
        #region Singleton

        /// <summary>
        /// Contiene la instancia unica de la clase
        /// </summary>
        private static CentrosProductivosService instance = null;

        /// <summary>
        /// Constructor de la Clase
        /// </summary>
        public CentrosProductivosService() { }

        /// <summary>
        /// Constructor estatico de la clase
        /// </summary>
        static CentrosProductivosService() { }

        /// <summary>
        /// Propiedad que reotrna la instancia unica de la clase
        /// </summary>
        public static CentrosProductivosService Instance
        {
            // The instance is created lazily on first access; since the constructor is public,
            // other instances can still be made with new.
            get
            {
                ////////////////////////////////////////////////////
                // Aqui el codigo de la creacion del Singleton
                if (instance == null)
                {
                    // Created only when no instance exists yet, then reused for every later
                    // access.
                    instance = new CentrosProductivosService();
                }
                ////////////////////////////////////////////////////
                return instance;
            }
        }
        #endregion
    }
}
