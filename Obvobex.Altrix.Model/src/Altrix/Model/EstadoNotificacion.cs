/*
 * Concrete, serializable EstadoNotificacionBase subclass adding only a parameterless constructor
 * that calls the base one.
 */
using System;

namespace Obvobex.Altrix.Model
{
	[CLSCompliant(true)]
	[Serializable]
	public class EstadoNotificacion : EstadoNotificacionBase
	{		
		public EstadoNotificacion() : base()
		{
		}
	}
}
