using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the entity with a compound key which is composed of: LineaDUA, SysDUA.
	/// </summary>
    [Serializable]
    [System.CLSCompliant(true)]
	public class LineaDUAKey : EntityKeyBase
	{
		#region LineaDUAKey
		/// <summary>
		/// When an entity is attached, setting either id also writes it through to the entity,
		/// keeping key and entity in step.
		/// </summary>
		LineaDUABase _entity = null;
		long _idLineaDUA;
		long _idSysDUA;

		/// <summary>
		/// Initializes a new instance of the LineaDUAKey class.
		/// </summary>
		public LineaDUAKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the LineaDUAKey class.
		/// </summary>
		public LineaDUAKey(LineaDUABase entity)
		{
			// The entity is attached before the ids are copied, so the setters write the same
			// values back onto it.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdLineaDUA = entity.IdLineaDUA;
				this.IdSysDUA = entity.IdSysDUA;
			}
		}

		/// <summary>
		/// Initializes a new instance of the LineaDUAKey class.
		/// </summary>
		public LineaDUAKey(long _idLineaDUA, long _idSysDUA)
		{
			this.IdLineaDUA = _idLineaDUA;
			this.IdSysDUA = _idSysDUA;
		}

		///<summary>
		///The associated entity.
		///</summary>
		public LineaDUABase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}


		///<summary>
		///Represents IdLineaDUA property.
		///</summary>
		public long IdLineaDUA
		{
			get { return _idLineaDUA; }
			set 
			{ 
				if (Entity != null) (Entity).IdLineaDUA = value;
				_idLineaDUA = value; 
			}
		}

		///<summary>
		///Represents IdSysDUA property.
		///</summary>
		public long IdSysDUA
		{
			get { return _idSysDUA; }
			set 
			{ 
				if (Entity != null) (Entity).IdSysDUA = value;
				_idSysDUA = value; 
			}
		}
		
		///<summary>
		///Loads a Hashtable with values of a LineaDUAKey instance.
		///</summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry resets the id to zero rather than keeping its current
				// value; a null dictionary leaves both ids untouched.
				IdLineaDUA = values["IdLineaDUA"] != null ? (long) EntityUtil.ChangeType(values["IdLineaDUA"], typeof(long)) : (long) 0;
				IdSysDUA = values["IdSysDUA"] != null ? (long) EntityUtil.ChangeType(values["IdSysDUA"], typeof(long)) : (long) 0;
			}
		}

		///<summary>
		///Creates a Hashtable instance with the values of this LineaDUAKey instance.
		///</summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			// Keys here match those read by Load, so ToDictionary output can be fed back into
			// Load.
			values.Add("IdLineaDUA", IdLineaDUA);
			values.Add("IdSysDUA", IdSysDUA);
			return values;
		}

		///<summary>
		///Format a String representation of property values.
		///</summary>
		public override string ToString()
		{
			// Each id is followed by a newline, including the last one.
			return string.Format("IdLineaDUA: {0}{2}IdSysDUA: {1}{2}", IdLineaDUA, IdSysDUA, System.Environment.NewLine);
		}
        #endregion
    }
}
