/*
 * Holds the value that identifies an SGARecepcionPedido, optionally bound to an entity so that
 * setting the key also writes it into that entity. Values move in and out through a dictionary
 * keyed "IdRecepcionPedido", via Load and ToDictionary.
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{

	/// <summary>
	/// Encapsulates the column(s) necessary to identify
	/// a unqiue SGARecepcionPedido object.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class SGARecepcionPedidoKey : EntityKeyBase
	{
		SGARecepcionPedidoBase _entity;
  	  	long _idRecepcionPedido;

		#region Contructors
		public SGARecepcionPedidoKey()
		{ }

		/// <summary>
		/// Entity is assigned before IdRecepcionPedido so the setter copies the entity's own value
		/// back into it; a null entity leaves the id at 0.
		/// </summary>
		public SGARecepcionPedidoKey( SGARecepcionPedidoBase entity)
		{
			this.Entity = entity;
			if(entity != null)
			{
				this.IdRecepcionPedido = entity.IdRecepcionPedido;
			}
		}

		public SGARecepcionPedidoKey(long _idRecepcionPedido)
		{
			this.IdRecepcionPedido = _idRecepcionPedido;
		}
		#endregion Contructors

		#region Properties
		public SGARecepcionPedidoBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}

		public long IdRecepcionPedido
		{
			get{ return _idRecepcionPedido; }
			set
			{ 
				// Keeps the bound entity in step with the key.
				if (this.Entity != null) this.Entity.IdRecepcionPedido = value;
				_idRecepcionPedido = value;
			}
		}
		#endregion Properties

		#region Methods

		public override  void  Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry gives 0; otherwise the value is converted to Int64. A
				// null dictionary leaves the key unchanged.
				IdRecepcionPedido = values["IdRecepcionPedido"] == null ? 0 : (Int64)EntityUtil.ChangeType(values["IdRecepcionPedido"], typeof(Int64));
			}
		}

		public override  IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdRecepcionPedido", IdRecepcionPedido);
			return values;
		}


		public override string ToString()
		{
			return String.Concat(
			"IdRecepcionPedido: ", IdRecepcionPedido, Environment.NewLine
			);
		}
		#endregion Methods
	}
}
