using System;
using System.Collections;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	#region PedidosKey class
	/// <summary>
	/// Represents the entity with a single-column PRIMARY KEY.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PedidosKey : EntityKeyBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="PedidosKey"/> class.
		/// </summary>
		public PedidosKey() 
		{ 
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PedidosKey"/> class.
		/// </summary>
		public PedidosKey(PedidosBase entity)
		{
			// The entity is linked first, so setting IdSysPedido afterwards writes the id back to
			// that entity.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdSysPedido = entity.IdSysPedido;

			}
		}

		/// <summary>
		/// This key is not linked to an entity, so setting the id only changes the key.
		/// </summary>
		public PedidosKey(Int64 _idSysPedido)
		{
			this.IdSysPedido = _idSysPedido;

		}
		#endregion // Constructors

		#region Properties

			/// <summary>
			/// Gets or sets the associated Pedidos.
			/// </summary>
			/// <value>
			/// A reference to the <see cref="Entity"/> object.
			/// </value>
			private PedidosBase _entity = null;
		
			/// <summary>
			/// Get or set the Entity of the <see cref="PedidosKey"/>
			/// </summary>
			public PedidosBase Entity
			{
				get	{ return this._entity; }
				set { this._entity = value; }
			}


			/// <summary>
			/// Gets or sets the IdSysPedido.
			/// </summary>
			/// <value>
			/// A <see cref="Int64"/> that contains the IdSysPedido value.
			/// </value>
			private Int64 _idSysPedido;
			public Int64 IdSysPedido 
			{
				get	{ return this._idSysPedido; }
				set 
				{
					// Setting the id on a key that is linked to an entity also changes that
					// entity's IdSysPedido.
					if (this.Entity != null) this.Entity.IdSysPedido = value;
					this._idSysPedido = value;
				}
			}
		#endregion

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				
					// A missing or null IdSysPedido entry loads as 0 instead of throwing; any
					// other value is converted to Int64.
					this.IdSysPedido = values["IdSysPedido"] != null? (Int64)EntityUtil.ChangeType(values["IdSysPedido"], typeof(Int64)) : (Int64)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key "IdSysPedido" must stay the same as the one read in Load so that
			// a round trip keeps the id.
			values.Add("IdSysPedido", this.IdSysPedido);
			return values;
		}

		public override string ToString()
		{
			// The output ends with a newline, so joining several keys gives one key per line.
			return string.Format("IdSysPedido: {0}{1}", this.IdSysPedido, Environment.NewLine); 
		}
	} // End of PedidosKey class
	#endregion
}
