/*
 * Holds the single integer identifier of a PersonalizacionTabla record and can stay bound to an
 * entity: while Entity is set, writes to IdPersonalizacionTabla are copied into it. Load and
 * ToDictionary move the value in and out of an IDictionary under the same key name.
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="PersonalizacionTabla"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class PersonalizacionTablaKey : EntityKeyBase
	{
		private PersonalizacionTablaBase _entity;
		private int _idPersonalizacionTabla;

		public PersonalizacionTablaKey()
		{
		}

		public PersonalizacionTablaKey(PersonalizacionTablaBase entity)
		{
			Entity = entity;
			if (entity != null)
			{
				IdPersonalizacionTabla = entity.IdPersonalizacionTabla;
			}
		}

		public PersonalizacionTablaKey(int _idPersonalizacionTabla)
		{
			this.IdPersonalizacionTabla = _idPersonalizacionTabla;
		}

		public PersonalizacionTablaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public int IdPersonalizacionTabla
		{
			get { return _idPersonalizacionTabla; }
			set
			{
				// A bound key writes the new id into the entity as well, so editing the key
				// changes the entity's id.
				if (Entity != null)
					Entity.IdPersonalizacionTabla = value;
				_idPersonalizacionTabla = value;
			}
		}

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry yields 0; any other value goes through
				// EntityUtil.ChangeType and is cast to int.
				IdPersonalizacionTabla = values["IdPersonalizacionTabla"] != null ? (int)EntityUtil.ChangeType(values["IdPersonalizacionTabla"], typeof(int)) : 0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdPersonalizacionTabla", IdPersonalizacionTabla);
			return values;
		}

		public override string ToString()
		{
			return String.Format("IdPersonalizacionTabla: {0}{1}", IdPersonalizacionTabla, System.Environment.NewLine);
		}
	}
}
