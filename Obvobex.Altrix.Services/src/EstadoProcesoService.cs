using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// 	The Estado Proceso Service class.
    /// </summary>
	/// <remarks>
	/// 	Use this class to handle business logic and override methods in the base class.
	/// </remarks>
	/// <seealso cref="Obvobex.Altrix.Services.EstadoProcesoServiceBase"/>
	[System.CLSCompliant(true)]
	public class EstadoProcesoService : EstadoProcesoServiceBase
	{
        //declares a private instance variable
        private static EstadoProcesoService instance;
    
        //Default public constructor
        public EstadoProcesoService() : base() {}
    
		/// <summary>
		/// Gets or sets the default instance of <see cref="EstadoProcesoService"/>.
		/// </summary>
		public static EstadoProcesoService Instance
		{
			get 
			{
				// The instance is created on the first read and reused on every later read.
				if (instance == null)
				{
				 	instance = new EstadoProcesoService();
				}
				// After the first call, every read returns the same shared instance.
				return instance;
			}
		}
	}
}
