/*
 * Supplies the event arguments, sort comparer and primary key that go with the SGAExpedicionPedido
 * entity. The comparer sorts by one column, passing the column's enum name to
 * EntityPropertyComparer. The key holds the long IdExpedicionPedido. When an entity is attached,
 * every id assignment is copied onto that entity. Load and ToDictionary both use the column name
 * as the dictionary key, so each can read what the other writes.
 */
using System; 
using System.Collections.Generic; 
using System.Xml.Serialization; 

namespace Obvobex.Altrix.Model { 
#region SGAExpedicionPedidoEventArgs
	public class SGAExpedicionPedidoEventArgs : System.EventArgs
	{
		private SGAExpedicionPedidoColumn column;
		private object value;
		public SGAExpedicionPedidoEventArgs(SGAExpedicionPedidoColumn column)
		{
			this.column = column;
		}

		public SGAExpedicionPedidoEventArgs(SGAExpedicionPedidoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public SGAExpedicionPedidoColumn Column { get { return column; } }
		public object Value { get { return value; } }
	}
#endregion

#region SGAExpedicionPedidoComparer
	public class SGAExpedicionPedidoComparer : IComparer<SGAExpedicionPedido>
	{
		private SGAExpedicionPedidoColumn whichComparison;

		/// <summary>
		/// With no column given, the comparison uses the enum's first (lowest) defined member.
		/// </summary>
		public SGAExpedicionPedidoComparer()
		{
			this.whichComparison = (SGAExpedicionPedidoColumn)Enum.GetValues(typeof(SGAExpedicionPedidoColumn)).GetValue(0);
		}
 
		public SGAExpedicionPedidoComparer(SGAExpedicionPedidoColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Two entities are equal when only the selected column compares equal, and every other
		/// property is ignored.
		/// </summary>
		public bool Equals(SGAExpedicionPedido a, SGAExpedicionPedido b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(SGAExpedicionPedido entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// A fresh EntityPropertyComparer is built on each call, so a change to WhichComparison
		/// applies to the very next comparison.
		/// </summary>
		public int Compare(SGAExpedicionPedido a, SGAExpedicionPedido b)
		{
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}

		public SGAExpedicionPedidoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
#endregion

#region SGAExpedicionPedidoKey
	[Serializable, System.CLSCompliant(true)]		
	public class SGAExpedicionPedidoKey : EntityKeyBase
	{
		private SGAExpedicionPedidoBase _entity;
		private long _idExpedicionPedido;

		public SGAExpedicionPedidoKey()
		{}

		public SGAExpedicionPedidoKey(SGAExpedicionPedidoBase entity)
		{
			// Entity is set before the id, so the setter below copies the entity's own id back
			// onto it unchanged.
			Entity = entity;

			if (entity != null)
			{
				this.IdExpedicionPedido = entity.IdExpedicionPedido;
			}
		}

		public SGAExpedicionPedidoKey(long _idExpedicionPedido)
		{
			this.IdExpedicionPedido = _idExpedicionPedido;
		}

		public SGAExpedicionPedidoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public long IdExpedicionPedido 
		{
			get { return _idExpedicionPedido; }
			set 
			{ 
				// Writing through keeps an attached entity's id the same as the key's.
				if (Entity != null) Entity.IdExpedicionPedido = value;
				_idExpedicionPedido = value; 
			}
		}
		
		public override void Load(System.Collections.IDictionary values)
		{	
			if (values != null)
			{
				// A missing or null entry gives 0, and any other value is converted to long with
				// EntityUtil.ChangeType.
				IdExpedicionPedido = values[SGAExpedicionPedidoColumn.IdExpedicionPedido.ToString()] != null ? (long) EntityUtil.ChangeType(values[SGAExpedicionPedidoColumn.IdExpedicionPedido.ToString()], typeof(long)) : (long)0;
			}
		}
	
		public override System.Collections.IDictionary ToDictionary()
		{
			
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			
			values.Add(SGAExpedicionPedidoColumn.IdExpedicionPedido.ToString(), this.IdExpedicionPedido);
			
			return values;
		}

		public override string ToString()
		{
			// For id 42 this yields "IdExpedicionPedido: 42" followed by a newline.
			return string.Format("IdExpedicionPedido: {0}{1}",  IdExpedicionPedido, System.Environment.NewLine);
		}


	}
#endregion
}
