using System;
using System.Collections;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the information needed to uniquely identify any instance of the 
	/// <see cref="AxType"/> object.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class AxTypeKey : EntityKeyBase
	{
		#region Private Members
		
		private AxTypeBase _entity;
		private int _idSysAxType;

		#endregion Private Members
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AxTypeKey"/> class.
		/// </summary>
		public AxTypeKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AxTypeKey"/> class.
		/// </summary>
		public AxTypeKey(AxTypeBase entity)
		{
			Entity = entity;
			
			if (entity != null)
			{
				// Copies the id from the entity; with a null entity the id keeps its default of
				// zero.
				IdSysAxType = entity.IdSysAxType;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AxTypeKey"/> class.
		/// </summary>
		public AxTypeKey(int _idSysAxType)
		{
			IdSysAxType = _idSysAxType;
		}

		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the instance of <see cref="AxTypeBase"/> associated with this <see cref="AxTypeKey"/>.
		/// </summary>
		/// <value>The entity.</value>
		public AxTypeBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		#region IdSysAxType

		/// <summary>
		/// Gets or sets the IdSysAxType property
		/// </summary>
		public int IdSysAxType
		{
			get { return _idSysAxType; }
			set 
			{ 
				// Setting the id also writes it back to the attached entity, keeping key and
				// entity in step.
				if (Entity != null) Entity.IdSysAxType = value;
				_idSysAxType = value; 
			}
		}

		#endregion IdSysAxType
		
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Load from dictionary.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "IdSysAxType" entry sets the id to zero rather than leaving it
				// unchanged; a null dictionary leaves it untouched.
				IdSysAxType = values["IdSysAxType"] != null ? (int)EntityUtil.ChangeType(values["IdSysAxType"], typeof(int)) : (int)0;
			}
		}

		/// <summary>
		/// To dictionary.
		/// </summary>
		/// <returns>IDictionary</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The key name must match the one Load reads, so a saved dictionary loads back to the
			// same id.
			values.Add("IdSysAxType", IdSysAxType);
			return values;
		}

		#endregion Public Methods
		
		#region System.Object Overrides

		/// <summary>
		/// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
		/// </summary>
		/// <returns>A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.</returns>
		public override string ToString()
		{
			// Ends with a newline so several keys can be appended one per line.
			return String.Format("IdSysAxType: {0}{1}", this.IdSysAxType, Environment.NewLine);
		}

		#endregion System.Object Overrides
	}
}
