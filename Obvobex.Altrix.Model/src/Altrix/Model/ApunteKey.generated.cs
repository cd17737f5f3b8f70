/*
 * Carries the long IdApunte key of an Apunte and can be tied to an entity, whose IdApunte is
 * overwritten whenever the key's value is set. It converts to and from a dictionary that holds the
 * value under "IdApunte".
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="Apunte"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class ApunteKey : EntityKeyBase
	{
		private ApunteBase _entity;
		private long _idApunte;

		public ApunteKey()
		{
		}

		public ApunteKey(ApunteBase entity)
		{
			Entity = entity;
			if (entity != null)
			{
				IdApunte = entity.IdApunte;
			}
		}

		public ApunteKey(long _idApunte)
		{
			this.IdApunte = _idApunte;
		}

		public ApunteBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public long IdApunte
		{
			get { return _idApunte; }
			set
			{
				// The bound entity is written before the local field, so both end with the same
				// value.
				if (Entity != null)
					Entity.IdApunte = value;
				_idApunte = value;
			}
		}

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A null dictionary changes nothing; a missing or null entry sets 0, which also
				// reaches any bound entity.
				IdApunte = values["IdApunte"] != null ? (long)EntityUtil.ChangeType(values["IdApunte"], typeof(long)) : 0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdApunte", IdApunte);
			return values;
		}

		public override string ToString()
		{
			return String.Format("IdApunte: {0}{1}", IdApunte, System.Environment.NewLine);
		}
	}
}
