using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// An implementation of the <see cref="Obvobex.Altrix.Services.ParametrosEspecificacionesArticulosService"/> class.
	/// </summary>
	[CLSCompliant(true)]
	public class ParametrosEspecificacionesArticulosService : ParametrosEspecificacionesArticulosServiceBase
	{
        private static ParametrosEspecificacionesArticulosService instance = null;
        public static ParametrosEspecificacionesArticulosService Instance
        {
            get
            {
                // This lazy creation has no lock, so concurrent first calls can each create an
                // instance, and only the last assignment is kept.
                if (instance == null)
                    instance = new ParametrosEspecificacionesArticulosService();
                return instance;
            }
        }
        #region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametrosEspecificacionesArticulosService"/> class.
		/// </summary>		
		public ParametrosEspecificacionesArticulosService() : base()
		{
		}
	
		#endregion Constructors
	}

}
