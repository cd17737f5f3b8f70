/*
 * Holds the long identifier of an analytic line and keeps it in step with an optional attached
 * entity, since setting IdLineaAnalitica also writes to Entity when one is set. Load reads the id
 * from a dictionary, and ToDictionary writes it back under the same key.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class LineaAnaliticaKey : EntityKeyBase
	{
		private LineaAnaliticaBase _entity;
		private long _idLineaAnalitica;
		
		#region Constructors
		public LineaAnaliticaKey()
		{
		}
		
		public LineaAnaliticaKey(LineaAnaliticaBase entity)
		{
			// Entity is assigned before the id so the id setter writes through to it; a null
			// entity leaves the id at 0.
			this.Entity = entity;
			if (entity != null)
			{ 
				this.IdLineaAnalitica = entity.IdLineaAnalitica;
			}
		}
		
		public LineaAnaliticaKey(long _idLineaAnalitica)
		{
			this.IdLineaAnalitica = _idLineaAnalitica;
		}
		
		#endregion Constructors
		
		#region Properties
		public LineaAnaliticaBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;
			}
		}
		
		public long IdLineaAnalitica
		{
			get
			{
				return _idLineaAnalitica;
			}
			set
			{
				if (this.Entity != null)
				{
					this.Entity.IdLineaAnalitica = value;
				}
			
				_idLineaAnalitica = value;
			}
		}
		
		#endregion Properties
		
		#region Methods
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry resets the id to 0 rather than keeping the previous
				// value; a null dictionary changes nothing.
				this.IdLineaAnalitica = (values["IdLineaAnalitica"] != null) ? (long)EntityUtil.ChangeType(values["IdLineaAnalitica"], typeof(long)) : (long)0;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdLineaAnalitica", this.IdLineaAnalitica);
			return values;
		}
		
		public override string ToString()
		{
			return String.Format("IdLineaAnalitica: {0}{1}", this.IdLineaAnalitica, Environment.NewLine);
		}
		#endregion Methods
	} //End of class LineaAnaliticaKey
} //End of namespace Obvobex.Altrix.Model
