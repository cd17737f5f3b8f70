namespace Obvobex.Altrix.Model
{
	using System;
	using System.Collections;
	using ComponentModel = System.ComponentModel;

	/// <summary>
	/// Class representing the primary key of the Mailing entity.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class MailingKey : EntityKeyBase
	{
		private MailingBase _entity;
		private int _idMailing;

		/// <summary>
		/// Initializes a new instance of the <see cref="MailingKey"/> class.
		/// </summary>
		public MailingKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MailingKey"/> class with the specified values.
		/// </summary>
		public MailingKey(MailingBase entity)
		{
			// The entity is attached before IdMailing is copied, so the setter writes the same
			// value back to it.
			this.Entity = entity;

			if (entity != null)
			{
				this.IdMailing = entity.IdMailing;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MailingKey"/> class with the specified values.
		/// </summary>
		public MailingKey(int _idMailing)
		{
			this.IdMailing = _idMailing;		
		}

		public MailingBase Entity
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

		/// <summary>
		/// Gets or sets the value of the IdMailing property.
		/// </summary>
		public int IdMailing
		{
			get
			{
				return this._idMailing;
			}

			set
			{
				// Writing through to the attached entity keeps the entity's IdMailing and this key
				// in step whenever the key changes.
				if (Entity != null)
				{
					Entity.IdMailing = value;
				}

				this._idMailing = value;
			}
		}

		/// <summary>
		/// Loads the primary key from the specified dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the key unchanged.
			if (values != null)
			{
				// A missing or null entry resets IdMailing to zero rather than leaving the
				// previous value; the value is converted to int before assignment, and the setter
				// also updates any attached entity.
				IdMailing = (values["IdMailing"] != null ? (int)EntityUtil.ChangeType((System.Object)values["IdMailing"], typeof(int)) : default(int));
			}
		}

		/// <summary>
		/// Returns a dictionary with keys containing the names of the primary key properties mapped to their values of this key.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdMailing", this.IdMailing);

			return values;
		}

		public override String ToString()
		{
			// The trailing newline lets several key parts be joined one per line.
			return string.Format("IdMailing: {0}" + System.Environment.NewLine, this.IdMailing);
		}
	}
}
