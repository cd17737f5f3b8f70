using System;
using System.Collections;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the mapping to the primary key of Script 
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ScriptKey:EntityKeyBase
	{
		/// <summary>
		/// Set when the key belongs to an entity; key writes then go through to its IdScript.
		/// </summary>
		private ScriptBase _entity;


		long _idScript;


		/// <summary>
		/// Create a new instance of ScriptKey class
		/// </summary>
		public ScriptKey()
		{
		}


		/// <summary>
		/// Create a new instance of ScriptKey class
		/// </summary>
		public ScriptKey
		(
		 System.Int64 _idScript
		)
		{
			this.IdScript = _idScript;
		}


		/// <summary>
		/// Create a new instance of ScriptKey class
		/// </summary>
		public ScriptKey(ScriptBase entity)
		{
			// Entity is set first so the copy writes the same value back into the entity, which
			// its setter ignores as unchanged.
			Entity = entity;
			if ( entity != null )
			{
				IdScript = entity.IdScript;
			}
		}


		/// <summary>
		/// Gets or sets the associated Script
		/// </summary>
		public ScriptBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}


		/// <summary>
		/// Gets or sets the IdScript
		/// </summary>
		public long IdScript
		{
			get { return _idScript; }
            set
			{
				// Updating the entity raises its column events and state change before the key's
				// own field is set.
				if ( Entity != null )
					Entity.IdScript = value;

				_idScript = value;
			}
		}


		/// <summary>
		/// Loads the key properties by the specified dictionary.
		/// </summary>
		/// <exception cref="ArgumentNullException">When values parameter is null.</exception>
		/// <exception cref="ApplicationException">When problem loading Key Properties.</exception>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes 0; the value is converted to Int64 through the
				// shared helper.
				IdScript = values["IdScript"] != null ? (System.Int64)EntityUtil.ChangeType(values["IdScript"], typeof(System.Int64)) : 0L;
			}
		}


		/// <summary>
		/// Returns A Dictionary object that contains the class properties and values. 
		/// </summary>
		/// <returns>A Dictionary object that contains the class properties and values.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();

			map.Add("IdScript", IdScript);

			return map;
		}


		/// <summary>
		/// Returns a delimited string of the properties in the ScriptKey.
		/// Each property value is delimited by a <see cref="System.Environment.NewLine"/>. 
		/// </summary>
		/// <returns>Returns a delimited string of the properties in the ScriptKey</returns>
		public override string ToString()
		{
			// Ends with a newline so several key strings can be joined one per line.
			return string.Format("IdScript: {0}{1}", IdScript, Environment.NewLine);
		}


	} // End of ScriptKey
}
