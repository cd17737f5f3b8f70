#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;


#endregion



namespace Obvobex.Altrix.Model
{
	#region AuditCommandKey

	/// <summary>
	///		Encapsulates the Primary Key for the "AuditCommand" table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class AuditCommandKey : EntityKeyBase
	{
	
		#region Private Members

		/// <summary>
		/// Back-reference to the owning entity; while set, id changes are pushed into it.
		/// </summary>
		private AuditCommandBase _entity;
		private int _idAuditCommand;


		#endregion



		/// <summary>
		/// Initializes a new instance of the <see cref='AuditCommandKey'/> class.
		/// </summary>
		public AuditCommandKey() { }

		/// <summary>
		/// Initializes a new instance of the <see cref='AuditCommandKey'/> class.
		/// </summary>
		public AuditCommandKey(AuditCommandBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				// The entity's setter returns at once on an equal value, so loading from the
				// entity causes no events.
				this.IdAuditCommand = entity.IdAuditCommand;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='AuditCommandKey'/> class.
		/// </summary>
		public AuditCommandKey(int _idAuditCommand)
		{
			this.IdAuditCommand = _idAuditCommand;
		}


	
	
		#region Public Properties

		public AuditCommandBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}


		public int IdAuditCommand
		{
			get
			{
				return _idAuditCommand;
			}
			set
			{
				// The entity is written first; a throwing handler leaves the key's own field
				// unchanged.
				if (this.Entity != null)
					this.Entity.IdAuditCommand = value;
				_idAuditCommand = value;
			}
		}
		
		#endregion


		#region Public Methods
		
		/// <summary>
		/// Loads the values from a Hashtable into the Key object's properties. This method needs to be 
		/// public since it is used by the Tier classes.
		/// </summary>
		/// <param name="values">Hashtable of values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0, replacing whatever id the key held before.
				this.IdAuditCommand = (values["IdAuditCommand"] != null) ? (int) EntityUtil.ChangeType(values["IdAuditCommand"], typeof(int)) : (int) 0;
			}
		}

		/// <summary>
		/// Creates a new hashtable from the key's properties. 
		/// </summary>
		/// <returns>Hashtable</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key must match the string Load reads back.
			values.Add("IdAuditCommand", IdAuditCommand);
			return values;
		}

		#endregion
		
		/// <summary>
		///		Returns the properties of the Key in string format. For debugging purposes.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Ends with a newline so keys can be listed one after another.
			return string.Format("IdAuditCommand: {0}{1}", this.IdAuditCommand, System.Environment.NewLine);
		}

		
	} // End Key class
	
	#endregion
	
}
