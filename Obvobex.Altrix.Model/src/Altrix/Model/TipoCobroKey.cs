/*
 * Key for TipoCobroBase that holds IdTipoCobro and can be bound to an entity. Setting the key's id
 * writes it to the bound entity, and the entity's IdTipoCobro setter writes back to its EntityId
 * key. Load and ToDictionary move the id in and out of a dictionary under the name "IdTipoCobro".
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	#region TipoCobroKey
	
	[CLSCompliant(true)]
	[Serializable()]
	public class TipoCobroKey : EntityKeyBase
	{
		#region Private Member Variables
		
		private TipoCobroBase _entity;
		private int _idTipoCobro;
		
		#endregion

		#region Constructors
		
		public TipoCobroKey()
		{}
		
		public TipoCobroKey(TipoCobroBase entity)
		{
			this.Entity = entity;
			
			if (entity != null)
			{
				this.IdTipoCobro = entity.IdTipoCobro;
			}
		}
	
		public TipoCobroKey(int _idTipoCobro)
		{
			this.IdTipoCobro = _idTipoCobro;
		}

		#endregion
		
		#region Public Properties
		
		public TipoCobroBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}
		
		public int IdTipoCobro
		{
			get
			{
				return _idTipoCobro;
			}
			set
			{
				if (this.Entity != null) this.Entity.IdTipoCobro = value;
				_idTipoCobro = value;
			}
		}
		#endregion
		
		#region Collection Methods

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0. Any other value is converted to int by
				// EntityUtil.ChangeType.
				this.IdTipoCobro = values["IdTipoCobro"] != null ? (int) EntityUtil.ChangeType(values["IdTipoCobro"], typeof(int)) : (int)0;
			}
		}

		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdTipoCobro", this.IdTipoCobro);
			return values;
		}
		
		public override string ToString()
		{
			return String.Format("IdTipoCobro: {0}{1}", 
				this.IdTipoCobro, Environment.NewLine);
		}
		
		#endregion
	}
	
	#endregion
}
