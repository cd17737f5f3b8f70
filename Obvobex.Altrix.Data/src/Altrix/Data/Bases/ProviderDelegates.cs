#region using directives

using System;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>Delegate DataRequestedEventHandler</summary>
	public delegate void DataRequestedEventHandler(object sender, CommandEventArgs e);

	/// <summary>Delegate DataRequestingEventHandler</summary>	
	public delegate void DataRequestingEventHandler(object sender, CommandEventArgs e);

	/// <summary>Delegate DeepLoadHandle</summary>
	public delegate void DeepLoadHandle<Entity>(TransactionManager transactionManager, TList<Entity> entityList, bool goDeep, Data.DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession list) where Entity : IEntity, new();
	
	/// <summary>Delegate DeepLoadSingleHandle</summary>
	public delegate void DeepLoadSingleHandle<Entity>(TransactionManager transactionManager, Entity entity, bool goDeep, Data.DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession list) where Entity : IEntity, new();
	
	/// <summary>Delegate DeepSave"</summary>
	public delegate bool DeepSaveHandle<Entity>(TransactionManager transactionManager, TList<Entity> entityList, Data.DeepSaveType saveType, System.Type[] childTypes, DeepSession list) where Entity : IEntity, new();
	
	/// <summary>Delegate DeepSaveSingle"</summary>
	public delegate bool DeepSaveSingleHandle<Entity>(TransactionManager transactionManager, Entity entity, Data.DeepSaveType saveType, System.Type[] childTypes, DeepSession list) where Entity : IEntity, new();
}
