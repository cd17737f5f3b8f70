using System;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;

namespace Obvobex.Altrix.Model
{
	#region ENVASEKEY
	
	/// <summary>
	/// A strong-typed reference to a unique record within the Envase object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class EnvaseKey : EntityKeyBase
	{
		#region Member Variables
		private EnvaseBase _entity;
		private string _idEnvase;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new instance of the EnvaseKey class.
		/// </summary>
		public EnvaseKey()
		{
		}

		/// <summary>
		/// Creates a new instance of the EnvaseKey class.
		/// </summary>
		/// <param name="entity">The base entity EnvaseBase for this EnvaseKey.</param>
		public EnvaseKey(EnvaseBase entity)
		{
			// Entity is set first so that assigning IdEnvase below also copies the id into the
			// same entity.
			Entity = entity;
			if (entity != null)
			{
				IdEnvase = entity.IdEnvase;
			}
		}

		/// <summary>
		/// Creates a new instance of the EnvaseKey class.
		/// </summary>
		/// <param name="_idEnvase">A table's Unique column to construct the EnvaseKey with.</param>
		public EnvaseKey(string _idEnvase)
		{
			IdEnvase = _idEnvase;
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Entity of type EnvaseBase
		/// </summary>
		public EnvaseBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// IdEnvase: 
		/// </summary>
		/// <remarks>
		/// Primary Key
		///</remarks>
		public string IdEnvase
		{
			get { return _idEnvase; }
			// The entity is updated before the cached field, so a key bound to an entity always
			// writes the new id back into that entity.
			set { if (Entity != null) Entity.IdEnvase = value; _idEnvase = value; }
		}

		#endregion Properties

		/// <summary>
		/// Loads the key from a dictionary
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "IdEnvase" entry becomes an empty string rather than null; a
				// null dictionary leaves the key unchanged.
				IdEnvase = values["IdEnvase"] != null ? (string) EntityUtil.ChangeType(values["IdEnvase"], typeof(string)) : string.Empty;
			}
		}

		/// <summary>
		/// Converts this key into a Dictionary representation.
		/// </summary>
		/// <returns>
		/// Returns a dictionary filled with the keys and values of this object.
		/// </returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			// The dictionary name must match the one read in Load so that a key survives a
			// ToDictionary and Load round trip.
			values.Add("IdEnvase", IdEnvase);

			return values;
		}

		/// <summary>
		/// A string representation of this object with all keys.
		/// </summary>
		/// <returns>
		/// Returns a string representation of this object with all keys.
		/// </returns>
		public override string ToString()
		{
			// Example: an id of "E01" gives "IdEnvase: E01" followed by a newline.
			return string.Format("IdEnvase: {0}{1}",IdEnvase,Environment.NewLine);
		}

	}
	#endregion
}
