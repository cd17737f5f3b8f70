/*
 * Holds the long identifier of a LineaContenedorBase entity, optionally with the entity itself,
 * and keeps the two in step: setting IdLineaContenedor also writes it onto the attached entity.
 * Load reads the id from an IDictionary under the "IdLineaContenedor" key, and ToDictionary writes
 * it back under that same key. ToString renders the id as text.
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class LineaContenedorKey : EntityKeyBase
	{
		#region Attributes
		private LineaContenedorBase _entity;
		private long _idLineaContenedor = 0;
		#endregion

		#region Constructors
		public LineaContenedorKey()
		{
		}
		
		public LineaContenedorKey(LineaContenedorBase entity)
		{
			// Entity is assigned before the id, so the IdLineaContenedor setter writes back to
			// this same entity; a null entity leaves the id at 0.
			Entity = entity;
			if (entity!= null)
			{
				IdLineaContenedor = entity.IdLineaContenedor;
			}
		}
		
		public LineaContenedorKey(long _idLineaContenedor)
		{
			IdLineaContenedor = _idLineaContenedor;
		}
		#endregion

		#region Properties
		public LineaContenedorBase Entity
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

		public long IdLineaContenedor
		{
			get
			{ 
				return _idLineaContenedor; 
			}
			
			set
			{ 
				// The attached entity's id is updated too, so key and entity cannot diverge; with
				// no entity only the field changes.
				if(Entity!= null) Entity.IdLineaContenedor = value;
				_idLineaContenedor = value;
			}
		}
		#endregion
		
		#region Load Dictionary
		//Loads the key attributes of this object from the IDictionary
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry resets the id to 0, while a null dictionary leaves it
				// unchanged.
				IdLineaContenedor = values["IdLineaContenedor"] != null ? (long)EntityUtil.ChangeType(values["IdLineaContenedor"], typeof(long)) : new long();
			}
		}
		#endregion
		
		#region ToDictionary
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("IdLineaContenedor", IdLineaContenedor);
			return values;
		}
  	#endregion
  	
  	#region ToString
		public override string ToString()
		{
			// The text ends with a newline, so id 5 gives "IdLineaContenedor: 5" followed by
			// Environment.NewLine.
			return string.Format("IdLineaContenedor: {0}{1}", IdLineaContenedor, System.Environment.NewLine);
		}
		#endregion	  	
	}
}
