/*
 * Event data holding one IEntity, set once by the constructor and exposed read-only through
 * Entidad.
 */
using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    public class EntityCreatedEventArgs : EventArgs
	{
		#region Fields (1) 

    private IEntity entidad;

		#endregion Fields 

		#region Constructors (1) 

    public EntityCreatedEventArgs(IEntity entity)
	{
        // No null check, so a null entity passes through unchanged.
        entidad = entity;
	}

		#endregion Constructors 

		#region Properties (1) 

    public IEntity Entidad
	{
      get { return entidad; }
	}

		#endregion Properties 
}
}
