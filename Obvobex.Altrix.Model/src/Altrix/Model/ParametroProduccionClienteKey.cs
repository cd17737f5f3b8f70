/*
 * Identifies a ParametroProduccionCliente by a single long id and can be tied to an entity
 * instance. Setting the id also writes it into any attached entity, which keeps the key and the
 * entity in step. ToDictionary and Load pass the id through a dictionary under the name
 * "IdParametroProduccionCliente".
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[System.CLSCompliant(true)]
	public class ParametroProduccionClienteKey : EntityKeyBase
	{
		#region Protected Members

		private ParametroProduccionClienteBase _entity;
		private long _idParametroProduccionCliente;

		#endregion
		
		#region Utility Methods
		
		public ParametroProduccionClienteKey()
		{
			
		}
		
		public ParametroProduccionClienteKey(ParametroProduccionClienteBase entity)
		{
			// Entity is assigned before the id so that the id setter writes the value back into
			// this same entity.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdParametroProduccionCliente = entity.IdParametroProduccionCliente;
			}
		}
		
		/// <summary>
		/// No entity is attached here, so only the stored id is set.
		/// </summary>
		public ParametroProduccionClienteKey(long _idParametroProduccionCliente)
		{
			this.IdParametroProduccionCliente = _idParametroProduccionCliente;
		}
		
		public ParametroProduccionClienteBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		public long IdParametroProduccionCliente
		{
			get { return this._idParametroProduccionCliente; }
			set
			{
				if (this.Entity != null) this.Entity.IdParametroProduccionCliente = value;
				this._idParametroProduccionCliente = value;
			}
		}
		
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				
				// A missing or null entry sets the id to 0. Any other value is converted to long
				// by EntityUtil.ChangeType.
				this.IdParametroProduccionCliente = (values["IdParametroProduccionCliente"] != null) ? (long)EntityUtil.ChangeType(values["IdParametroProduccionCliente"],typeof(long)) : (long)0;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("IdParametroProduccionCliente", IdParametroProduccionCliente);
			return values;
		}
		
		public override string ToString()
		{
			// For example, id 42 gives "IdParametroProduccionCliente: 42" followed by a newline.
			return string.Format("IdParametroProduccionCliente: {0}{1}", IdParametroProduccionCliente, Environment.NewLine);
		}
		
		#endregion
	}
}
