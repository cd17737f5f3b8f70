using System;


#region namespace declarations
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using System.Data.SqlClient;


#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the default implementation of the ParametrosEspecificacionesService interface.
	/// It exposes methods available for the ParametrosEspecificacionesEntity object.
	/// <br/>
	/// </summary>
    [CLSCompliant(true)]
    public class ParametrosEspecificacionesService : ParametrosEspecificacionesServiceBase
    {
        /// <summary>
        /// An explicit static constructor, even an empty one, stops the type being marked
        /// beforefieldinit. Static field initialisers then run only when the type is first used.
        /// </summary>
        static ParametrosEspecificacionesService()
        {
        }

        private static ParametrosEspecificacionesService instance = null;

        /// <summary>
        /// One shared instance, created on the first read of this property and reused afterwards.
        /// </summary>
        public static ParametrosEspecificacionesService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ParametrosEspecificacionesService();
                }

                return instance;
            }
        }
    }
}
