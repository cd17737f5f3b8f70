/*
 * Primary-key object derived from EntityKeyBase that keeps a back reference to its GenericEntity.
 * The reference is set by the constructor or the Entity property.
 */
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Representa la llave/clave primaria de una entidad
	/// </summary>
	
	public class GenericEntityKey: EntityKeyBase
	{
		private GenericEntity _entity;

		public GenericEntityKey()
		{
		}

		public GenericEntityKey(GenericEntity entity)
		{
			Entity = entity;

			if (entity != null)
			{
			}
		}

		public GenericEntity Entity 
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

		public override void Load(IDictionary values) {   
			
			if (values != null) 
			{
		
			}
		}
		
		public override IDictionary ToDictionary() {
			IDictionary ht = new Hashtable();

			return ht;
		}
	}
}
