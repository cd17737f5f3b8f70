#region Using Directives

using System;
using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Represents primary key values for the <c>Lote</c> entity.
	/// This type is a thread safe, immutable type.
	///</summary>	
	[Serializable()]
	[System.CLSCompliant(true)]
	public class LoteKey : Obvobex.Altrix.Model.EntityKeyBase
	{
		private LoteBase _entity;
		private long _idSysLote;

		///<summary>
		/// Initializes a new instance of the <see cref="LoteKey"/> class.
		///</summary>
		public LoteKey()
		{ }


		///<summary>
		/// Initializes a new instance of the LoteKey class.
		///</summary>
		public LoteKey(LoteBase entity)
		{
			// Entity is set before IdSysLote, so the IdSysLote setter writes the value back to the
			// same entity it was read from.
			Entity = entity; 
			if( entity != null )
			{	
				IdSysLote = entity.IdSysLote;
			}
		}

		///<summary>
		/// Initializes a new instance of the LoteKey class.
		///</summary>
		public LoteKey(long _idSysLote)
		{
			this.IdSysLote = _idSysLote;
		}
		
		public LoteBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		/// <summary>
		/// Gets or sets the value for the IdSysLote property.  
		/// </summary>
		public long IdSysLote
		{
			get { return _idSysLote; }
			// While an entity is attached, setting the key also changes the entity's IdSysLote,
			// keeping the two in step.
			set { if( Entity != null) Entity.IdSysLote = value; _idSysLote = value; }
		}

		/// <summary>
		/// Loads the specified values into the key.
		/// </summary>
		/// <param name="values">The values to load.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			// A null dictionary leaves the key unchanged.
			if( values != null )
			{
				// A missing or null "IdSysLote" entry loads as 0; any other value is converted to
				// Int64, and a value that cannot be converted makes the call fail.
				IdSysLote = (System.Int64)(values["IdSysLote"]!=null?EntityUtil.ChangeType(values["IdSysLote"], typeof(System.Int64)):(long)0);
			}
		}
		
		/// <summary>
		/// Converts the key to a dictionary.
		/// </summary>
		/// <returns>The key in dictionary form.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary temp = new System.Collections.Hashtable();
			temp.Add("IdSysLote", IdSysLote);
			return temp;
		}
		
		/// <summary>
		/// Converts the value of this instance to its equivalent string representation
		/// </summary>
		/// <returns>String text</returns>
		public override string ToString()
		{
			// The text ends with a newline so that several keys can be joined one per line.
			return String.Format("IdSysLote: {0}{1}", IdSysLote, Environment.NewLine);
		}
	}
}
