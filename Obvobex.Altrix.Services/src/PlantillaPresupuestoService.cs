using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Represents the 'PlantillaPresupuesto' service class which provides the ablility to work with the underlying
	/// data providers that have been configured in the system and to work with the
	/// <see cref="Obvobex.Altrix.Model.PlantillaPresupuesto"/> data type.
	/// </summary>
	[CLSCompliant(true)]
	public class PlantillaPresupuestoService : PlantillaPresupuestoServiceBase
	{	
		// singleton instance
		private static PlantillaPresupuestoService instance;
		
		/// <summary>
		/// Constructs a new instance of the <see cref="PlantillaPresupuestoService"/> class.
		/// </summary>
		public PlantillaPresupuestoService() : base()
		{
		}
		
		/// <summary>Gets the <see cref="PlantillaPresupuestoService"/> singleton object instance.</summary>
		/// <value>The PlantillaPresupuestoService singleton instance.</value>
		public static PlantillaPresupuestoService Instance
		{
			get 
			{ 
				// The instance is created on first read, and later reads return that same object.
				// The public constructor still allows other, separate instances.
				if(instance == null) 
					instance = new PlantillaPresupuestoService();
				
				return instance; 
			}
		}
	}
}
