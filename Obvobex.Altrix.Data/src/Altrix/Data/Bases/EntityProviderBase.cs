namespace Obvobex.Altrix.Data.Bases
{
	#region Using Directives
	using System;
	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;
	#endregion
	
	/// <summary>
	/// This class is the base class for any <see cref="EntityProviderBaseCore{Entity, EntityKey}"/> implementation.
	/// It exposes all public CRUD type methods. It inherits from the base class <see cref="EntityProviderBaseCore{Entity, EntityKey}"/>.
	/// </summary>	
	[System.CLSCompliant(true)]
	[System.Serializable]
	public abstract class EntityProviderBase<Entity, EntityKey> : EntityProviderBaseCore<Entity, EntityKey>
		where Entity : Obvobex.Altrix.Model.IEntityId<EntityKey>, new()
		where EntityKey : Obvobex.Altrix.Model.IEntityKey, new() {}
}
