/*
 * Holds the single integer identifier of an Auditoria and keeps it in step with an attached
 * AuditoriaBase. Assigning IdAuditoria writes the value into the entity first, when one is set,
 * and then into the key. Load and ToDictionary move the value under the one entry "IdAuditoria".
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="Auditoria"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class AuditoriaKey : EntityKeyBase
	{
		private AuditoriaBase _entity;
		private int _idAuditoria;

		public AuditoriaKey()
		{
		}

		public AuditoriaKey(AuditoriaBase entity)
		{
			Entity = entity;
			if (entity != null)
			{
				IdAuditoria = entity.IdAuditoria;
			}
		}

		public AuditoriaKey(int _idAuditoria)
		{
			this.IdAuditoria = _idAuditoria;
		}

		public AuditoriaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public int IdAuditoria
		{
			get { return _idAuditoria; }
			set
			{
				if (Entity != null)
					Entity.IdAuditoria = value;
				_idAuditoria = value;
			}
		}

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// An entry that reads as null sets the id to 0 rather than keeping the old value.
				// A null dictionary leaves the id untouched.
				IdAuditoria = values["IdAuditoria"] != null ? (int)EntityUtil.ChangeType(values["IdAuditoria"], typeof(int)) : 0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdAuditoria", IdAuditoria);
			return values;
		}

		public override string ToString()
		{
			return String.Format("IdAuditoria: {0}{1}", IdAuditoria, System.Environment.NewLine);
		}
	}
}
