/*
 * Holds the single integer key of a silo row and can stay bound to an entity. While Entity is set,
 * every write to IdSysSilo is also copied to that entity, so key and entity agree. Load and
 * ToDictionary move the value in and out of a dictionary under the name "IdSysSilo".
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="GPSilo"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class GPSiloKey : EntityKeyBase
	{
		private GPSiloBase _entity;
		private int _idSysSilo;

		public GPSiloKey()
		{
		}

		public GPSiloKey(GPSiloBase entity)
		{
			Entity = entity;
			if (entity != null)
			{
				IdSysSilo = entity.IdSysSilo;
			}
		}

		public GPSiloKey(int _idSysSilo)
		{
			this.IdSysSilo = _idSysSilo;
		}

		public GPSiloBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public int IdSysSilo
		{
			get { return _idSysSilo; }
			set
			{
				if (Entity != null)
					Entity.IdSysSilo = value;
				_idSysSilo = value;
			}
		}

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A null or missing entry sets the key to 0. Any other value is converted to int
				// first, and it also passes through the setter to the bound entity.
				IdSysSilo = values["IdSysSilo"] != null ? (int)EntityUtil.ChangeType(values["IdSysSilo"], typeof(int)) : 0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdSysSilo", IdSysSilo);
			return values;
		}

		public override string ToString()
		{
			return String.Format("IdSysSilo: {0}{1}", IdSysSilo, System.Environment.NewLine);
		}
	}
}
