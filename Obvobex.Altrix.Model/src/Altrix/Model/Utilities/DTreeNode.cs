using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model.Utilities
{
	/// <summary>
	/// A node of a tree of values: its value, a tag, its parent and its child nodes.
	/// </summary>
	public class DTreeNode<T> : IDisposable
	{
		/// <summary>
		/// The child nodes of a node.
		/// </summary>
		public class DTreeNodeCollection : IEnumerable<DTreeNode<T>>
		{
			private readonly DTreeNode<T> owner;
			private readonly List<DTreeNode<T>> nodes = new List<DTreeNode<T>>();

			internal DTreeNodeCollection(DTreeNode<T> owner)
			{
				this.owner = owner;
			}

			public int Count
			{
				get { return nodes.Count; }
			}

			public DTreeNode<T> this[int index]
			{
				get { return nodes[index]; }
			}

			/// <summary>
			/// Adds a child node holding the value and returns it.
			/// </summary>
			public DTreeNode<T> Add(T value)
			{
				DTreeNode<T> node = new DTreeNode<T>(value);
				node.parent = owner;
				nodes.Add(node);
				return node;
			}

			/// <summary>
			/// The first child whose value equals the given one, or null.
			/// </summary>
			public DTreeNode<T> FindByValue(T value)
			{
				foreach (DTreeNode<T> node in nodes)
					if (Equals(node.Value, value))
						return node;
				return null;
			}

			public void Clear()
			{
				foreach (DTreeNode<T> node in nodes)
					node.Dispose();
				nodes.Clear();
			}

			public IEnumerator<DTreeNode<T>> GetEnumerator()
			{
				return nodes.GetEnumerator();
			}

			IEnumerator IEnumerable.GetEnumerator()
			{
				return nodes.GetEnumerator();
			}
		}

		private T value;
		private object tag;
		private DTreeNode<T> parent;
		private readonly DTreeNodeCollection nodes;

		public DTreeNode()
		{
			nodes = new DTreeNodeCollection(this);
		}

		public DTreeNode(T value)
			: this()
		{
			this.value = value;
		}

		public T Value
		{
			get { return value; }
			set { this.value = value; }
		}

		public object Tag
		{
			get { return tag; }
			set { tag = value; }
		}

		public DTreeNode<T> Parent
		{
			get { return parent; }
		}

		public DTreeNodeCollection Nodes
		{
			get { return nodes; }
		}

		/// <summary>
		/// Lets go of the child nodes and tags of this sub-tree.
		/// </summary>
		public void Dispose()
		{
			nodes.Clear();
			tag = null;
			parent = null;
		}
	}
}
