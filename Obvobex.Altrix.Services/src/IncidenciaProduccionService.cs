using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// 	The Service class encapsulate all the logic around the domain, data and service layer. It's also expose all the 
	/// methods for the domain, data and service layer.
	/// </summary>
	[CLSCompliant(true)]
	public class IncidenciaProduccionService : Obvobex.Altrix.Services.IncidenciaProduccionServiceBase
	{
		/// <summary>
		/// Lazily created without locking; concurrent first access can build more than one
		/// instance, and only the last assigned is kept.
		/// </summary>
		private static IncidenciaProduccionService _instance = null;

		/// <summary>
		/// 	Get a static instance of the <see cref="IncidenciaProduccionService"/> class.
		/// </summary>
		public static IncidenciaProduccionService Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new IncidenciaProduccionService();
				}
				
				return _instance;
			}
		}
	}
	
}
