using System;
using System.Collections;


namespace Obvobex.Altrix.Model
{

	/// <summary>
	/// This type supports the Obvobex Data Access Components infrastructure and is not intended to be used directly from your code.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class PedidosCompraKey : EntityKeyBase
	{
		#region Constructors

		public PedidosCompraKey()
		{}


		/// <summary>
		/// Passing null gives a key with no entity and IdSysPedido left at 0.
		/// </summary>
		public PedidosCompraKey(PedidosCompraBase entity)
		{
			this.Entity = entity;
			
			if (entity != null)
			{
				this.IdSysPedido = entity.IdSysPedido;
			}

		}


		public PedidosCompraKey(long _idSysPedido)
		{
			this.IdSysPedido = _idSysPedido;

		}  
		
		#endregion

	    #region Public Properties
	
		public PedidosCompraBase Entity
		{
			get
			{
			    return this._entity;
			}

			set
			{
			    this._entity = value;
			}
	    }


		public long IdSysPedido
		{
			get 
            {
                return this._idSysPedido;
            }

			set 
            {
           		// Setting the key also writes the id back to the linked entity, so the two stay in
           		// step; assign Entity first if that matters.
           		if (Entity != null) Entity.IdSysPedido = value;
               
                this._idSysPedido = value;
            }
		}
	
		#endregion

	    #region Methods

		/// <summary>
        /// Loads the key from a hashtable.
        /// </summary>
		public override void Load(IDictionary values) 
   		{
			if (values != null)
			{
				// A missing or null "IdSysPedido" entry sets the key to 0 instead of keeping its
				// old value; a null dictionary leaves the key as it is.
				this.IdSysPedido = values["IdSysPedido"] != null ? (long)EntityUtil.ChangeType(values["IdSysPedido"], typeof(long)) : (long)0;
			}
		}
	

		/// <summary>
        /// Converts the key to a hashtable.
        /// </summary>
		public override IDictionary ToDictionary() 
   		{
			IDictionary values = new Hashtable();

			// The dictionary key "IdSysPedido" must match the name that Load reads.
			values.Add("IdSysPedido", IdSysPedido);
 
			return values;
		} 
	
		public override string ToString()
		{
			// The text ends with a newline, so several keys joined together each go on their own
			// line.
			return string.Format("IdSysPedido: {0}{1}", this.IdSysPedido, System.Environment.NewLine);
		}

		#endregion
		
		#region Member Variables

		private PedidosCompraBase _entity;
		private long _idSysPedido;
		#endregion
			
	}

}
