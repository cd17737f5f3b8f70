using System;
using System.Collections;
using System.Data.Common;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the unique identifier for a particular <see cref="GPOrdenProduccion"/>
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GPOrdenProduccionKey : EntityKeyBase
	{
		#region Base Method Overrides
	
		/// <summary>
		/// Accesses the associated object.
		/// </summary>
		/// <value>The <see cref="GPOrdenProduccion"/>.</value>		
		public GPOrdenProduccionBase Entity
		{ 
			get { return _entity; } 
			set { _entity = value; } 
		}
				
		#region IdOP
		/// <summary>
		/// Gets or sets the IdOP column value.
		/// </summary>
		/// <value>The IdOP column value.</value>
		public long IdOP
		{
			get
			{			
				return this._idOP;
			}
			set
			{
				// Setting the key pushes the value into the bound entity first, so the key and
				// entity stay in step both ways.
				if (this.Entity != null) this.Entity.IdOP = value;
				this._idOP = value;
			}
		}
		#endregion
		
		/// <summary>
		/// Loads the key from the specified values dictionary.
		/// </summary>
		/// <param name="values"> Values to assign to the key.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				 // A missing or null entry loads as 0 rather than failing; any other value is
				 // converted to long, so a string like "42" becomes 42.
				 IdOP = values[GPOrdenProduccionColumn.IdOP.ToString()] != null ? (long) EntityUtil.ChangeType(values[GPOrdenProduccionColumn.IdOP.ToString()], typeof(long)) : (long)0;
			}
		}
		
		/// <summary>
		/// Gets a dictionary of the current identifier properties.
		/// </summary>
		/// <returns>An <see cref="IDictionary"/> that can be used to look up the object.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			// The dictionary key is the column enum name, the same name that Load reads back.
			map.Add(GPOrdenProduccionColumn.IdOP.ToString(), IdOP);
			return map;
		}
		
		/// <summary>
		/// Returns the identifier in a readable format.
		/// </summary>
		/// <remarks>
		/// The string takes the form "IdOP: value".
		/// </remarks>
		/// <returns>A human-readable representation of the identifier.</returns>
		public override string ToString()
		{
			// The text ends with a line break, as in "IdOP: 7" followed by a newline.
			return string.Format(
				"IdOP: {0}{1}",
				IdOP,
				System.Environment.NewLine
				);
		}

		#endregion

		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="GPOrdenProduccionKey"/> class.
		/// </summary>
		public GPOrdenProduccionKey()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPOrdenProduccionKey"/> class.
		/// </summary>
		/// <param name="entity">A <see cref="GPOrdenProduccionBase"/>.</param>
		public GPOrdenProduccionKey(GPOrdenProduccionBase entity)
		{
			// The entity is attached before IdOP is set, so assigning IdOP writes the same value
			// back into the entity.
			Entity = entity;
			if (entity != null)
			{
				this.IdOP = entity.IdOP;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPOrdenProduccionKey"/> class.
		/// </summary>
		/// <param name="_idOP">IdOP.</param>
		public GPOrdenProduccionKey(long _idOP)
		{
			this.IdOP = _idOP;
		}
		#endregion // Constructors
	
		#region Private Members

		/// <summary>
		/// The entity object.
		/// </summary>
		private GPOrdenProduccionBase _entity;

		/// <summary>
		/// The IdOP.
		/// </summary>
		private long _idOP;

		#endregion // Private Members
	}
}
