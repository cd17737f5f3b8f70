/*
 * Stores the integer identifier of a CommandLink and mirrors it into an attached CommandLinkBase,
 * entity first and key second, through the IdCommandLink setter. ToDictionary and Load carry the
 * id under the single entry "IdCommandLink".
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="CommandLink"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class CommandLinkKey : EntityKeyBase
	{
		private CommandLinkBase _entity;
		private int _idCommandLink;

		public CommandLinkKey()
		{
		}

		public CommandLinkKey(CommandLinkBase entity)
		{
			// The entity is attached before the id is copied, so the setter writes the entity's
			// own value back into it and both sides end up equal.
			Entity = entity;
			if (entity != null)
			{
				IdCommandLink = entity.IdCommandLink;
			}
		}

		public CommandLinkKey(int _idCommandLink)
		{
			this.IdCommandLink = _idCommandLink;
		}

		public CommandLinkBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public int IdCommandLink
		{
			get { return _idCommandLink; }
			set
			{
				if (Entity != null)
					Entity.IdCommandLink = value;
				_idCommandLink = value;
			}
		}

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				IdCommandLink = values["IdCommandLink"] != null ? (int)EntityUtil.ChangeType(values["IdCommandLink"], typeof(int)) : 0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdCommandLink", IdCommandLink);
			return values;
		}

		public override string ToString()
		{
			return String.Format("IdCommandLink: {0}{1}", IdCommandLink, System.Environment.NewLine);
		}
	}
}
