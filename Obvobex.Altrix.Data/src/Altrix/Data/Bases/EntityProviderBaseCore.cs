using System;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// The base of every table provider: the CRUD methods each provider implements on its stored
	/// procedures, and the overloads, Save and deep load/save built on them.
	/// </summary>
	[Serializable]
	public abstract class EntityProviderBaseCore<Entity, EntityKey> : BaseProvider
		where Entity : IEntityId<EntityKey>, new()
		where EntityKey : IEntityKey, new()
	{
		#region Get

		public abstract Entity Get(TransactionManager transactionManager, EntityKey key);

		public virtual Entity Get(EntityKey key)
		{
			return Get(null, key);
		}

		public abstract TList<Entity> GetAll(TransactionManager transactionManager);

		public virtual TList<Entity> GetAll()
		{
			return GetAll(null);
		}

		#endregion

		#region Find

		public abstract TList<Entity> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy);

		public virtual TList<Entity> Find(TransactionManager transactionManager, IFilterParameterCollection parameters)
		{
			return Find(transactionManager, parameters, null);
		}

		public virtual TList<Entity> Find(IFilterParameterCollection parameters, string orderBy)
		{
			return Find(null, parameters, orderBy);
		}

		public virtual TList<Entity> Find(IFilterParameterCollection parameters)
		{
			return Find(null, parameters, null);
		}

		#endregion

		#region Insert, Update, Delete

		public abstract bool Insert(TransactionManager transactionManager, Entity entity);

		public virtual bool Insert(Entity entity)
		{
			return Insert(null, entity);
		}

		/// <summary>Inserts every entity of the list; returns how many were inserted.</summary>
		public virtual int Insert(TransactionManager transactionManager, TList<Entity> entities)
		{
			int count = 0;
			foreach (Entity entity in entities)
			{
				if (Insert(transactionManager, entity))
					count++;
			}
			return count;
		}

		public abstract void BulkInsert(TransactionManager transactionManager, TList<Entity> entities);

		public abstract bool Update(TransactionManager transactionManager, Entity entity);

		public virtual bool Update(Entity entity)
		{
			return Update(null, entity);
		}

		/// <summary>Updates every entity of the list; returns how many were updated.</summary>
		public virtual int Update(TransactionManager transactionManager, TList<Entity> entities)
		{
			int count = 0;
			foreach (Entity entity in entities)
			{
				if (Update(transactionManager, entity))
					count++;
			}
			return count;
		}

		public abstract bool Delete(TransactionManager transactionManager, EntityKey key);

		public virtual bool Delete(EntityKey key)
		{
			return Delete(null, key);
		}

		/// <summary>Deletes the row of the entity.</summary>
		public virtual bool Delete(TransactionManager transactionManager, Entity entity)
		{
			return Delete(transactionManager, entity.EntityId);
		}

		public virtual bool Delete(Entity entity)
		{
			return Delete(null, entity);
		}

		/// <summary>Deletes the rows of every entity of the list; returns how many were deleted.</summary>
		public virtual int Delete(TransactionManager transactionManager, TList<Entity> entities)
		{
			int count = 0;
			foreach (Entity entity in entities)
			{
				if (Delete(transactionManager, entity))
					count++;
			}
			return count;
		}

		#endregion

		#region Save

		/// <summary>Inserts, updates or deletes the entity as its state says.</summary>
		public virtual Entity Save(TransactionManager transactionManager, Entity entity)
		{
			if (entity.IsDeleted)
				Delete(transactionManager, entity);
			else if (entity.IsNew)
				Insert(transactionManager, entity);
			else if (entity.IsDirty)
				Update(transactionManager, entity);
			return entity;
		}

		public virtual Entity Save(Entity entity)
		{
			return Save(null, entity);
		}

		/// <summary>Deletes the list's removed items, then saves each entity.</summary>
		public virtual TList<Entity> Save(TransactionManager transactionManager, TList<Entity> entities)
		{
			foreach (Entity entity in entities.DeletedItems)
			{
				if (!entity.IsNew)
					Delete(transactionManager, entity);
			}
			entities.DeletedItems.Clear();

			foreach (Entity entity in entities)
				Save(transactionManager, entity);
			return entities;
		}

		public virtual TList<Entity> Save(TList<Entity> entities)
		{
			return Save(null, entities);
		}

		#endregion

		#region Deep load

		/// <summary>Loads the parents and children of the entity; each provider overrides it for its own.</summary>
		public virtual void DeepLoad(TransactionManager transactionManager, Entity entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
		}

		/// <summary>Loads the entity's parents and children of the given types (all for none).</summary>
		public virtual void DeepLoad(TransactionManager transactionManager, Entity entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes, NewSession(childTypes));
		}

		public virtual void DeepLoad(Entity entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			DeepLoad(null, entity, deep, deepLoadType, childTypes);
		}

		public virtual void DeepLoad(Entity entity)
		{
			DeepLoad(null, entity, false, DeepLoadType.ExcludeChildren);
		}

		public virtual void DeepLoad(TransactionManager transactionManager, TList<Entity> entities, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			foreach (Entity entity in entities)
				DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes, innerList);
		}

		public virtual void DeepLoad(TransactionManager transactionManager, TList<Entity> entities, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			DeepLoad(transactionManager, entities, deep, deepLoadType, childTypes, NewSession(childTypes));
		}

		public virtual void DeepLoad(TList<Entity> entities, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			DeepLoad(null, entities, deep, deepLoadType, childTypes);
		}

		/// <summary>
		/// True when the parent or child named by key ("Type|Property" or "List&lt;Type&gt;|Property")
		/// is asked for and was not visited yet for this entity; marks it visited.
		/// </summary>
		protected bool CanDeepLoad(IEntity entity, string key, DeepLoadType deepLoadType, DeepSession innerList)
		{
			if (innerList.SkipChildren && key.StartsWith("List<"))
				return false;
			return CanDeep(entity, key, deepLoadType == DeepLoadType.IncludeChildren, innerList, "Load|" + TrackingKey(entity));
		}

		#endregion

		#region Deep save

		/// <summary>Saves the parents and children of the entity; each provider overrides it for its own.</summary>
		public virtual bool DeepSave(TransactionManager transactionManager, Entity entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			return true;
		}

		/// <summary>Saves the entity with its parents and children of the given types (all for none).</summary>
		public virtual bool DeepSave(TransactionManager transactionManager, Entity entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			return DeepSave(transactionManager, entity, deepSaveType, childTypes, NewSession(childTypes));
		}

		public virtual bool DeepSave(Entity entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			return DeepSave(null, entity, deepSaveType, childTypes);
		}

		public virtual bool DeepSave(Entity entity)
		{
			return DeepSave(null, entity, DeepSaveType.ExcludeChildren);
		}

		public virtual bool DeepSave(TransactionManager transactionManager, TList<Entity> entities, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			foreach (Entity entity in entities.DeletedItems)
			{
				if (!entity.IsNew)
					Delete(transactionManager, entity);
			}
			entities.DeletedItems.Clear();

			foreach (Entity entity in entities)
				DeepSave(transactionManager, entity, deepSaveType, childTypes, innerList);
			return true;
		}

		public virtual bool DeepSave(TransactionManager transactionManager, TList<Entity> entities, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			return DeepSave(transactionManager, entities, deepSaveType, childTypes, NewSession(childTypes));
		}

		public virtual bool DeepSave(TList<Entity> entities, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			return DeepSave(null, entities, deepSaveType, childTypes);
		}

		/// <summary>Saves a child list through its provider's DeepSave.</summary>
		protected void DeepSaveChildCollection<Child>(DeepSaveHandle<Child> deepSave, TList<Child> children, TransactionManager transactionManager, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
			where Child : IEntity, new()
		{
			deepSave(transactionManager, children, deepSaveType, childTypes, innerList);
		}

		/// <summary>
		/// True when the parent or child list named by key is asked for, is there, and was not
		/// saved yet in this session; marks it saved.
		/// </summary>
		protected bool CanDeepSave(object item, string key, DeepSaveType deepSaveType, DeepSession innerList)
		{
			if (item == null)
				return false;
			return CanDeep(item, key, deepSaveType == DeepSaveType.IncludeChildren, innerList, "Save|" + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(item));
		}

		#endregion

		#region Helpers

		private static DeepSession NewSession(Type[] childTypes)
		{
			DeepSession session = new DeepSession();
			session.ChildTypes = childTypes;
			return session;
		}

		private static bool CanDeep(object item, string key, bool include, DeepSession innerList, string prefix)
		{
			string typeName = key.Split('|')[0];
			if (typeName.StartsWith("List<"))
				typeName = typeName.Substring(5, typeName.Length - 6);

			Type[] childTypes = innerList.ChildTypes;
			if (childTypes.Length > 0)
			{
				bool listed = false;
				foreach (Type type in childTypes)
				{
					if (type == null)
						continue;
					Type named = type.IsGenericType ? type.GetGenericArguments()[0] : type;
					if (named.Name == typeName)
						listed = true;
				}
				if (listed != include)
					return false;
			}

			string visited = prefix + "|" + key;
			if (innerList.Contains(visited))
				return false;
			innerList.Add(visited, item);
			return true;
		}

		// A row read again is a new object with the same tracking key, so a load cycle stops there.
		private static string TrackingKey(IEntity entity)
		{
			if (entity != null && !string.IsNullOrEmpty(entity.EntityTrackingKey))
				return entity.EntityTrackingKey;
			return "#" + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(entity);
		}

		#endregion
	}
}
