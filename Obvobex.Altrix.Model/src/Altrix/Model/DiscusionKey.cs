#region Using Directives

using System;
using System.Collections;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a primary key object that
	/// can be used to uniquely identify a row in the Discusion table.
	/// </summary>	
	[Serializable]	
	[System.CLSCompliant(true)]
	public class DiscusionKey : EntityKeyBase
	{		
		#region Constructors

		public DiscusionKey()
		{}

		public DiscusionKey(DiscusionBase entity)
		{			
			// Entity is set before the id so that the IdDiscusion setter below writes the entity's
			// own id back to it, which leaves the value unchanged.
			Entity = entity;
			if( entity!= null)
			{
				this.IdDiscusion = entity.IdDiscusion;
			}
		}
	
		/// <summary>
		/// Creates a key with no entity attached, so setting IdDiscusion only updates the key.
		/// </summary>
		public DiscusionKey(long _idDiscusion)		
		{
			this.IdDiscusion = _idDiscusion;
		}

		#endregion Constructors
	

		#region Properties
		/// <summary>
		/// Gets or sets the current <see cref="DiscusionBase"/> entity instance.
		/// </summary>		
		public DiscusionBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}		


		public long IdDiscusion
		{
			get { return _idDiscusion; }				
			set 
			{
				// Keeps the key and its attached entity in step: assigning the key id also changes
				// the entity's IdDiscusion.
				if( Entity != null)
					Entity.IdDiscusion = value;
				_idDiscusion = value;
			}
		}	
		#endregion Properties
	
	
		#region Methods
	
		/// <summary>
		/// Loads the values from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if( values!= null)
			{
				// A missing or null dictionary entry loads as 0 rather than leaving the previous
				// id; a null dictionary leaves the key untouched.
				this.IdDiscusion = (values[DiscusionColumn.IdDiscusion.ToString()] != null) ? (long) EntityUtil.ChangeType(values[DiscusionColumn.IdDiscusion.ToString()], typeof(long)) : (long)0;
			}
		}
		
		/// <summary>
		/// Converts the values of this key to a <see cref="IDictionary"/>.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add(DiscusionColumn.IdDiscusion.ToString(), IdDiscusion);
			return values;
		}
		
		public override string ToString()
		{
			// The trailing newline lets several keys be concatenated one per line.
			return string.Format("IdDiscusion: {0}{1}", this.IdDiscusion, System.Environment.NewLine);
		}
	
		#endregion
		
		
		#region Private Members
		
		private DiscusionBase _entity;
	private long _idDiscusion ;
		#endregion
	}	
}
