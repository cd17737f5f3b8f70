using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///	The base class the generated entity services (XServiceBase) derive from.
	/// </summary>
	[CLSCompliant(true)]
	public abstract class ServiceBase<Entity, EntityKey> : ServiceBaseCore<Entity, EntityKey>
		where Entity : IEntity, new()
		where EntityKey : IEntityKey, new()
	{
	}
}
