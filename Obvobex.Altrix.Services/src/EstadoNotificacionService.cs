using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// The Service object for the <see cref="EstadoNotificacion"/> object.
	///</summary>
	[CLSCompliant(true)]
	public class EstadoNotificacionService : EstadoNotificacionServiceBase
	{
		///<summary>
		/// Static Instance for quicker accessor.
		///</summary>
		private static EstadoNotificacionService instance; 
		
		/// <summary>
		/// Static Instance Property is a faster accessor for the Service Class.
		/// </summary>
		public static EstadoNotificacionService Instance
		{
			get
			{
				// The instance is created on first access and reused afterwards. Every caller
				// shares the same service object.
				if (instance == null)
				    instance = new EstadoNotificacionService();

                return instance;
			}
		}
	}
} // End Namespace
