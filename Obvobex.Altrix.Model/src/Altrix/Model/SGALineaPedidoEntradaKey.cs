using System;


namespace Obvobex.Altrix.Model
{
	#region SGALineaPedidoEntradaKey

	/// <summary>
	/// Represents the key fields for the <c>SGALineaPedidoEntrada</c> entity.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class SGALineaPedidoEntradaKey : EntityKeyBase
	{
	
		#region Private members
		
		/// <summary>
		/// When set, writes to the key id are pushed through to this entity as well.
		/// </summary>
		SGALineaPedidoEntradaBase _entity;


		long _idLineaPedidoEntrada;
		#endregion

		#region Constructors

		public SGALineaPedidoEntradaKey()
		{
		}
		
		public SGALineaPedidoEntradaKey(SGALineaPedidoEntradaBase entity)
		{
			Entity = entity;
			if (entity != null)
			{	
				// Copies the id from the entity; a null entity leaves the id at zero.
				IdLineaPedidoEntrada = entity.IdLineaPedidoEntrada;
			}
		}


		public SGALineaPedidoEntradaKey(long _idLineaPedidoEntrada)
		{
			this.IdLineaPedidoEntrada = _idLineaPedidoEntrada;
		}
		#endregion
		
		#region Properties

		public SGALineaPedidoEntradaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		#region IdLineaPedidoEntrada
		public long IdLineaPedidoEntrada
		{
			get
			{
				return _idLineaPedidoEntrada;
			}
			
			set
			{
				// The entity is written first so the key and entity hold the same id after the
				// setter returns.
				if (Entity != null) Entity.IdLineaPedidoEntrada = value;
				_idLineaPedidoEntrada = value;
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// Loads the key values specified in the <paramref name="values" />
		/// dictionary into the current key.
		/// </summary>
		/// <param name="values">
		///  A dictionary containing the key fields and their values that will be
		///  set into the current key.
		/// </param>
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry loads as zero rather than leaving the previous id in
				// place.
				IdLineaPedidoEntrada = values["IdLineaPedidoEntrada"] != null ? (long) EntityUtil.ChangeType(values["IdLineaPedidoEntrada"], typeof(long)) : (long)0;
			}
		
		}
		
		/// <summary>
		/// Returns a <c>IDictionary</c> that contains the current
		/// instance properties for the key.
		/// </summary>
		/// <returns>
		/// A <c>IDictionary</c> containing the key properties for the
		/// current instance.
		/// </returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("IdLineaPedidoEntrada", IdLineaPedidoEntrada);

			return values;
		}
		
		/// <summary>
		/// Returns a <c>String</c> that contains the current
		/// instance properties for the key, preceded by the name
		/// of the properties, separated by ":" and with each name/value
		/// pair delimited by the <c>Environment.NewLine</c> constant.
		/// </summary>
		/// <returns>
		/// A <c>String</c> containing the key properties for the
		/// current instance.
		/// </returns>
		public override string ToString()
		{
			// Argument order is swapped on purpose: {1} is the id and {0} the line break, giving
			// "IdLineaPedidoEntrada: 5" plus a newline.
			return string.Format(@"IdLineaPedidoEntrada: {1}{0}", System.Environment.NewLine, IdLineaPedidoEntrada);
		}
	}
	#endregion
}
