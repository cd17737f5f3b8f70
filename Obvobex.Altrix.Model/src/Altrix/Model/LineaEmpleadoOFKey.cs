using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a particular row within the [current].LineaEmpleadoOF table, and which
	/// works as a Primary Key container as well.
	/// </summary>
	/// <remarks>Instances of this class can be used by themselves if needed, but
	/// they are primarily used for the support of the LineaEmpleadoOF class.</remarks>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class LineaEmpleadoOFKey : EntityKeyBase
	{
		private LineaEmpleadoOFBase _entity;
		
		private long _idLineaEmpleadoOF;
		

 
		/// <summary>
		/// Constructs a new instance of the LineaEmpleadoOFKey class.
		/// </summary>
		public LineaEmpleadoOFKey()
		{		
		}
		 
		/// <summary>
		/// Constructs a new instance of the LineaEmpleadoOFKey class.
		/// </summary>
		public LineaEmpleadoOFKey(LineaEmpleadoOFBase entity)
		{
			// Entity is set before the id so that the id setter below also writes the id back to
			// the entity, keeping both equal.
			Entity = entity;
			if (entity != null)
			{
				// A null entity leaves the id at 0.
				IdLineaEmpleadoOF = entity.IdLineaEmpleadoOF;
			}
	
		}
		
		/// <remarks>
		/// Constructs a new instance of the LineaEmpleadoOFKey class.
		/// </remarks>
		public LineaEmpleadoOFKey(long _idLineaEmpleadoOF)
		{
			this.IdLineaEmpleadoOF = _idLineaEmpleadoOF;
		}

		
		/// <summary>
		/// Gets or sets the LineaEmpleadoOFBase reference, if any, associated with this
		/// primary key.
		/// </summary>
		public LineaEmpleadoOFBase Entity
		{
			set
			{
				_entity = value;
			}
			
			get
			{
				return _entity;
			}
		}

		/// <summary>
		/// Gets or sets the IdLineaEmpleadoOF value, also passing it on to the associated entity.
		/// </summary>
		public long IdLineaEmpleadoOF
		{
 			set
			{
 				// Keeps the linked entity's id in step with the key; with no entity only the key
 				// changes.
 				if (Entity != null)
 					Entity.IdLineaEmpleadoOF = value;
					
				_idLineaEmpleadoOF = value;
			}
			
			get
			{
				return _idLineaEmpleadoOF;
			}
		}

		/// <summary>
		/// Loads this Primary Key container class with values from the given IDictionary instance.
		/// </summary>
		///<param name="values">An IDictionary instance with column names and values to populate this key instance.</param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry loads as 0 rather than throwing; any other value is
				// converted to long, so "42" or an int 42 both give 42L. A non-null dictionary
				// always overwrites the id, also pushing it to the entity.
				IdLineaEmpleadoOF = values["IdLineaEmpleadoOF"] == null ? (long)0 : (long)EntityUtil.ChangeType(values["IdLineaEmpleadoOF"], typeof(long));
			}
		}
		
		/// <summary>
		/// Returns this container instance as an IDictionary object, where the dictionary keys are the column names (as scripted)
		/// in the schema.
		/// </summary>
		/// <returns>IDictionary object.</returns>
		public override IDictionary ToDictionary()
		{
 			IDictionary values = new Hashtable();
 			
 			// The dictionary key must match the column name Load reads, so a key can round-trip
 			// through ToDictionary and Load.
 			values.Add("IdLineaEmpleadoOF", IdLineaEmpleadoOF);
 
			return values;
		}

		/// <summary>
		/// Returns this container's string representation (human readable - works well with Console.Write) of this
		/// container's key/value pairs.
		/// </summary>
		/// <returns>String instance.</returns>
		public override string ToString()
		{
			// Ends with a newline, so several keys written in a row print one per line, e.g.
			// "IdLineaEmpleadoOF: 7".
			return string.Format("IdLineaEmpleadoOF: {0}{1}", IdLineaEmpleadoOF,Environment.NewLine);
		}
		
	} // End of LineaEmpleadoOFKey Class
}
