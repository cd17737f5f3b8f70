using System;
using System.Collections;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
    /// LineaEPI Entity Key
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class LineaEPIKey: EntityKeyBase
	{
		LineaEPIBase _entity;
		private long _idLineaEPI;

    // constructors
    
		/// <summary>
    /// Parameterless constructor
		/// </summary>
    public LineaEPIKey()
		{
		}
	
		/// <summary>
    /// Constructor that takes a LineaEPI entity
		/// </summary>
		/// <param name="entity">the LineaEPI entity</param>
    public LineaEPIKey(LineaEPIBase entity)
		{
			// Entity must be assigned first so the IdLineaEPI setter below writes back to it.
			this.Entity = entity;
			if (entity != null)
			{
					this.IdLineaEPI = entity.IdLineaEPI;
				}
			}

		/// <summary>
    /// Constructor that takes a IdLineaEPI
		/// </summary>
    public LineaEPIKey(long _idLineaEPI)
		{
				this.IdLineaEPI = _idLineaEPI;
		}
		
    // Properties
	
		/// <summary>
		/// Gets or sets entity.
		/// </summary>
		/// <value>Entity</value>
		public LineaEPIBase Entity
		{
			get
			{
				return _entity ;
			}
			set
			{
				_entity = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the IdLineaEPI property.
		/// </summary>
		/// <value>long value.</value>
		public long IdLineaEPI
		{
			get { return _idLineaEPI; }
			set
			{ // set the member variable
				// Keeps the attached entity's id in step with the key; for the id constructor
				// Entity is still null, so only the field is set.
				if (Entity != null) Entity.IdLineaEPI = value;
				_idLineaEPI = value;
			}
		}


		
		/// <summary>
		/// Loads the property values from IDictionary.
		/// </summary>
		/// <param name="values">IDictionary copy.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0 rather than throwing; other values are
				// converted to long and fail if not convertible.
				IdLineaEPI = values["IdLineaEPI"] != null ? (long) EntityUtil.ChangeType(values["IdLineaEPI"], typeof(long)) : (long)0;
			}
		}
		
		/// <summary>
		/// Creates a copy of property values in an IDictionary.
		/// </summary>
		/// <returns>IDictionary copy.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdLineaEPI", IdLineaEPI);
			return values;
		}
		
		/// <summary>
		/// Returns a string representation of the key.
		/// </summary>
		/// <returns>String copy.</returns>
		public override string ToString()
		{
			// A line break is appended, so several keys concatenated appear one per line.
			return string.Format("IdLineaEPI: {0}" + Environment.NewLine, IdLineaEPI);
		}
	}
	
}
