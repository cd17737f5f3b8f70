using System;
using System.Collections.Generic;
using System.Text;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Keeps one instance per entity key while it is tracked, so loads of the same row can share it.
	/// </summary>
	public static class EntityManager
	{
		private static readonly Dictionary<string, WeakReference> entities = new Dictionary<string, WeakReference>();
		private static readonly object syncRoot = new object();
		private static bool trackChangedEntities;

		/// <summary>
		/// When false an entity leaves the tracking as soon as it is changed.
		/// </summary>
		public static bool TrackChangedEntities
		{
			get { return trackChangedEntities; }
			set { trackChangedEntities = value; }
		}

		/// <summary>
		/// The tracking key of an entity type and primary key values: "Type|pk1|pk2".
		/// </summary>
		public static string GetEntityKey(Type entityType, object[] pkItems)
		{
			StringBuilder sb = new StringBuilder(entityType.Name);
			foreach (object pk in pkItems)
				sb.Append("|").Append(pk == null ? string.Empty : pk.ToString());
			return sb.ToString();
		}

		public static string GetEntityKey(Type entityType, Type keyType, object[] pkItems)
		{
			return GetEntityKey(entityType, pkItems);
		}

		public static string LocateEntityKey(Type entityType, object[] pkItems)
		{
			return GetEntityKey(entityType, pkItems);
		}

		/// <summary>
		/// Starts tracking the entity under its tracking key (a tracked instance under that key is replaced).
		/// </summary>
		public static T TrackEntity<T>(T entity) where T : IEntity
		{
			if (entity == null || string.IsNullOrEmpty(entity.EntityTrackingKey))
				return entity;
			lock (syncRoot)
				entities[entity.EntityTrackingKey] = new WeakReference(entity);
			entity.IsEntityTracked = true;
			return entity;
		}

		public static void StopTracking(string key)
		{
			if (key == null)
				return;
			lock (syncRoot)
			{
				WeakReference reference;
				if (entities.TryGetValue(key, out reference))
				{
					IEntity entity = reference.Target as IEntity;
					if (entity != null)
						entity.IsEntityTracked = false;
					entities.Remove(key);
				}
			}
		}

		/// <summary>
		/// The tracked instance under the key, or the default of T.
		/// </summary>
		public static T LocateEntity<T>(string key) where T : IEntity
		{
			lock (syncRoot)
			{
				WeakReference reference;
				if (key != null && entities.TryGetValue(key, out reference))
				{
					object target = reference.Target;
					if (target is T)
						return (T)target;
					entities.Remove(key);
				}
			}
			return default(T);
		}

		public static T LocateEntity<T>(object[] pkItems, Type entityType) where T : IEntity
		{
			return LocateEntity<T>(GetEntityKey(entityType, pkItems));
		}

		/// <summary>
		/// The tracked instance under the key, or a new entity of the named type (tracked under
		/// that key when tracking is on).
		/// </summary>
		public static T LocateOrCreate<T>(string key, string typeString, bool enableTracking) where T : IEntity, new()
		{
			T entity = LocateEntity<T>(key);
			if (entity != null)
				return entity;
			Type type = EntityUtil.GetType(typeString) ?? EntityUtil.GetType(typeof(T).Namespace + "." + typeString);
			entity = type != null && typeof(T).IsAssignableFrom(type) ? (T)Activator.CreateInstance(type) : new T();
			if (enableTracking)
			{
				entity.EntityTrackingKey = key;
				TrackEntity(entity);
			}
			return entity;
		}
	}
}
