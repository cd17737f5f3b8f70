using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the unique key for LineaParteOTM.
	/// </summary>
	[Serializable][System.CLSCompliant(true)]
	public class LineaParteOTMKey : EntityKeyBase
	{    
		#region Variable Declarations
		/// <summary>
		/// Optional link to the entity; when set, the key and entity id are kept in step by the
		/// IdLineaParteOT setter.
		/// </summary>
		private LineaParteOTMBase _entity = null;
		private long _idLineaParteOT;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaParteOTMKey"/> class.
		/// </summary>
		public LineaParteOTMKey()
		{		
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaParteOTMKey"/> class.
		/// </summary>
		public LineaParteOTMKey(LineaParteOTMBase entity)
		{
			// Entity is assigned first so that the IdLineaParteOT setter below writes back into
			// the same entity.
			Entity = entity;
			
			// and if we have an entity, set the property
			if (entity != null)
			{
				IdLineaParteOT = entity.IdLineaParteOT;
				
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaParteOTMKey"/> class.
		/// </summary>
		public LineaParteOTMKey(long _idLineaParteOT)
		{
			this.IdLineaParteOT = _idLineaParteOT;
		}

		#endregion
		
		#region Properties
			
		/// <summary>
		/// Entity
		/// </summary>
		public LineaParteOTMBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the passed <see cref="IdLineaParteOT"/> property.
		/// </summary>
		public long IdLineaParteOT
		{
			get
			{
				return _idLineaParteOT;
			}
			// Writes through to the attached entity before storing locally, keeping both ids
			// equal.
			set
			{
				// set nested entity value to set private field, then pick back up here
				if (Entity != null) Entity.IdLineaParteOT = value;
				_idLineaParteOT = value;
			}
		}
		
		#endregion
		
		#region Methods

		#region IDictionary Interface

		/// <summary>
		/// Loads the values.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry loads as 0 rather than leaving the previous id; other
				// values are converted to long.
				IdLineaParteOT = values["IdLineaParteOT"]==null?(long)0:(long)EntityUtil.ChangeType(values["IdLineaParteOT"], typeof(long));
				
			}
		}
		
		/// <summary>
		/// Converts to dictionary.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			// Produces a single entry keyed "IdLineaParteOT", the same name Load reads back.
			IDictionary values = new Hashtable();
			
			values.Add("IdLineaParteOT", IdLineaParteOT);
			return values;
			
		}
		
		/// <summary>
		/// Converts this object to its <see cref="String"/> equivalent.
		/// </summary>
		/// <returns>The <see cref="String"/> value for this object.</returns>
		public override string ToString()
		{
			// Example: id 42 gives "IdLineaParteOT: 42" followed by a newline.
			return string.Format("IdLineaParteOT: {0}{1}",this.IdLineaParteOT,Environment.NewLine);
		}	
		#endregion
		#endregion
	}
}
