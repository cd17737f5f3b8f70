namespace Obvobex.Altrix.Services
{
    using System;
    using Obvobex.Altrix.Core;
    using Obvobex.Altrix.Data;
    using Obvobex.Altrix.Model;
    using System.DirectoryServices;

    /// <summary>
	/// Clase que implementa los servicios de la tabla 'BK.CostesProyecto' pera la entidad 'CosteProyecto'.
	/// </summary> 
    [System.CLSCompliant(true)]
    public class CosteProyectoService : CosteProyectoServiceBase
    {
        /// <summary>
        /// One shared instance serves the whole application, created on the first read of Instance
        /// rather than at type load.
        /// </summary>
        private static CosteProyectoService instance;

        /// <summary>
        /// Propiedad que devuelve la instancia a la clase CosteProyectoService.
        /// </summary>
        public static CosteProyectoService Instance
        {
            get
            {
                // The check and assignment are not locked, so concurrent first calls may each
                // construct an instance.
                if(instance == null)
                {
                    instance = new CosteProyectoService();
                }
				
                return CosteProyectoService.instance;
            }
        }
    } 
}
