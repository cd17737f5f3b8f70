using System;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///	Interface base para un Object Model que puede traducirse a una tabla en BBDD
	/// </summary>
	public interface IEntityId<EntityKey> : IEntity where EntityKey : IEntityKey, new()
	{
		/// <summary>
		/// Identificador único de un registro en BBDD
		/// </summary>
		EntityKey EntityId
		{
			// EntityKey must implement IEntityKey and have a parameterless constructor.
			get;
			set;
		}
	}		
}
