using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;
namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component designed to work with the PlantillaAnaliticaArticulo object.
	/// This is an business layer management components in conjunction with ASP.NET control model
	/// that can be used to navigate result in Detail Views or to work a simple instance of the
	/// PlantillaAnaliticaArticulo object.
	///</summary>
	[CLSCompliant(true)]
	public class PlantillaAnaliticaArticuloService : PlantillaAnaliticaArticuloServiceBase
	{
		#region default ctor

		private static PlantillaAnaliticaArticuloService instance;

		/// <summary>
		/// Clase RI
		/// </summary>
		public PlantillaAnaliticaArticuloService()
		{
		}
		#endregion


        /// <summary>
        /// Devuelve una instancia de PlantillaAnaliticaArticuloService.
        /// </summary>
        public static PlantillaAnaliticaArticuloService Instance
        {
            get
            {
    			// The shared instance is created on the first read of this property and reused
    			// afterwards. Constructing the class directly still gives separate instances.
    			if ( instance == null )
    				instance = new PlantillaAnaliticaArticuloService();
                return instance;
            }
        }
	}
}
