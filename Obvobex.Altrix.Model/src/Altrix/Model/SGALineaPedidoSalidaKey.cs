using System;
using System.Collections;

#region using directives

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// This file represents the primary key for the <see cref="SGALineaPedidoSalidaBase"/> entity.
	///</summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class SGALineaPedidoSalidaKey : EntityKeyBase
	{
		#region Private members

		SGALineaPedidoSalidaBase _entity;
		long _idLineaPedidoSalida;

		#endregion
		//*****************************

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SGALineaPedidoSalidaKey"/> class.
		/// </summary>
		public SGALineaPedidoSalidaKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SGALineaPedidoSalidaKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <remarks>
		/// Sets the primary key properties equal to the primary key(s) in the entity.
		/// </remarks>
		public SGALineaPedidoSalidaKey(SGALineaPedidoSalidaBase entity)
		{
			// The entity is attached before the id is copied, so the copy below writes the
			// entity's own id back into it, which does not change its value.
			Entity = entity;

			if ( entity != null )
			{
				this.IdLineaPedidoSalida = entity.IdLineaPedidoSalida;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SGALineaPedidoSalidaKey"/> class.
		/// </summary>
		/// <param name="_idLineaPedidoSalida">The _id linea pedido salida.</param>
		public SGALineaPedidoSalidaKey(System.Int64 _idLineaPedidoSalida)
		{
			this.IdLineaPedidoSalida = _idLineaPedidoSalida;
		}
		
		#endregion
		//*****************************

		#region Public Properties

		/// <summary>
		/// Gets or sets the Entity.
		/// </summary>
		/// <value>The entity.</value>
		public SGALineaPedidoSalidaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public System.Int64 IdLineaPedidoSalida
		{
			get
			{
				return _idLineaPedidoSalida; 
			}
			
			set
			{
				// Writing the key id also writes it back into the bound entity, so a key built
				// from an entity keeps both in step.
				if ( Entity != null )	Entity.IdLineaPedidoSalida = value;
				_idLineaPedidoSalida = value;
			}
		}
		#endregion
		//*****************************
	
		#region Methods		
		/// <summary>
		/// Method to load the values from a Dictionary
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry resets the id to 0 rather than keeping the previous
				// value; a present value is converted to Int64 and may throw if it cannot be.
				this.IdLineaPedidoSalida = (values["IdLineaPedidoSalida"] != null) ? (System.Int64)EntityUtil.ChangeType(values["IdLineaPedidoSalida"], typeof(System.Int64)) : 0;
			}
		}

		/// <summary>
		/// Returns a Hashtable representation of this instance
		/// </summary>
		/// <returns>A new Hashtable instance.</returns>
		public override IDictionary ToDictionary()
		{
			// A fresh table is returned on every call, so callers can change it without touching
			// the key.
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("IdLineaPedidoSalida", this.IdLineaPedidoSalida);
			return values;
		}
		
		/// <summary>
		/// Returns a <see cref="System.String"></see> that represents the current <see cref="System.Object"></see>.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"></see> that represents the current <see cref="System.Object"></see>.
		/// </returns>
		public override string ToString()
		{
			return string.Format("IdLineaPedidoSalida: {0}{1}",IdLineaPedidoSalida,Environment.NewLine);
		}
		#endregion
	}
}
