using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the primary key for the ParteOF business entity.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ParteOFKey : EntityKeyBase
	{
		#region Variable Declarations

		/// <summary>
		/// Optional back link. While it is set, every id written to this key is also written into
		/// the entity.
		/// </summary>
		private ParteOFBase _entity = null;
		private System.Int64 _idParteOF;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ParteOFKey class.
		/// </summary>
		public ParteOFKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the ParteOFKey class.
		/// </summary>
		public ParteOFKey(ParteOFBase entity)
		{
			// Entity is assigned before the id so that the IdParteOF setter writes the value back
			// into the same entity. With a null entity the key keeps its default id of 0.
			Entity = entity;
			
			if (entity != null)
			{
						IdParteOF = entity.IdParteOF;
						}
		}
				
		/// <summary>
		/// Initializes a new instance of the ParteOFKey class.
		/// </summary>
		public ParteOFKey(Int64 _idParteOF)
		{
						IdParteOF = _idParteOF;
						}

		#endregion

		#region Properties

		public ParteOFBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}

		public System.Int64 IdParteOF
		{
			get {return _idParteOF;}
			set
			{
				// Keeps the linked entity's id in step with the key, whichever side the change
				// starts from.
				if(Entity != null) Entity.IdParteOF = value;
				_idParteOF = value;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Loads values from the supplied System.Collections.IDictionary
		/// into the current entity.
		/// </summary>
		/// <param name="values">A dictionary of key-values used to load this key.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
						// A missing or null entry loads 0 rather than keeping the previous id.
						// Other values go through EntityUtil.ChangeType, so a string such as "42"
						// is accepted.
						IdParteOF = values["IdParteOF"] != null ? (System.Int64)EntityUtil.ChangeType(values["IdParteOF"], typeof(System.Int64)) : (long)0;
						}
		}

		/// <summary>
		/// Converts this key into an System.Collections.IDictionary dictionary.
		/// </summary>
		/// <returns>An System.Collections.IDictionary dictionary containing primary key values from this instance.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary map = new Hashtable();
			map.Add("IdParteOF", IdParteOF);
			return map;
		}

		/// <summary>
		/// Returns a System.String that represents the current key.
		/// </summary>
		/// <returns>A System.String that represents the current key.</returns>
		public override string ToString()
		{
			// For id 42 this gives "IdParteOF: 42" followed by Environment.NewLine.
			return string.Format("IdParteOF: {0}{1}", IdParteOF, System.Environment.NewLine);
		}

		#endregion
	}
}
