using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Data
{
	/// <summary>
	/// The state of one deep load or deep save: the type/property pairs already visited, so that
	/// a child pointing back at its parent does not load or save the parent again.
	/// </summary>
	public class DeepSession
	{
		private Dictionary<string, object> _innerList = new Dictionary<string, object>();
		private List<object> _mainList = new List<object>();
		private bool _skipChildren;
		private Type[] _childTypes = new Type[0];

		/// <summary>The visited keys ("Type|Property" of the entity).</summary>
		public Dictionary<string, object> InnerList
		{
			get { return _innerList; }
		}

		/// <summary>The key values of the entities the session started from.</summary>
		public List<object> MainList
		{
			get { return _mainList; }
		}

		/// <summary>Set while a parent (not a child collection) is being loaded, so its collections are left alone.</summary>
		public bool SkipChildren
		{
			get { return _skipChildren; }
			set { _skipChildren = value; }
		}

		/// <summary>The child types the deep load or save was asked for.</summary>
		public Type[] ChildTypes
		{
			get { return _childTypes; }
			set { _childTypes = value ?? new Type[0]; }
		}

		/// <summary>Number of visited keys.</summary>
		public int Count
		{
			get { return _innerList.Count; }
		}

		/// <summary>True when the key was visited.</summary>
		public bool Contains(string key)
		{
			return _innerList.ContainsKey(key);
		}

		/// <summary>Marks a key as visited.</summary>
		public void Add(string key, object value)
		{
			_innerList[key] = value;
		}

		/// <summary>True when the entity was visited.</summary>
		public bool Contains(object entity)
		{
			return _innerList.ContainsValue(entity);
		}

		/// <summary>True when an entity of the type with the key was loaded in this session.</summary>
		public bool Contains(string typeName, object key)
		{
			return _innerList.ContainsKey(typeName + "|" + key);
		}

		/// <summary>Keeps an entity of the type loaded with the key.</summary>
		public void Add(string typeName, object key, object entity)
		{
			_innerList[typeName + "|" + key] = entity;
		}

		/// <summary>The entity of the type loaded with the key.</summary>
		public object this[string typeName, object key]
		{
			get { return _innerList[typeName + "|" + key]; }
		}
	}
}
