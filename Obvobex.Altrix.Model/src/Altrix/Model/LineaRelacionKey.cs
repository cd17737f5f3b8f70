/*
 * Identifies a LineaRelacionBase entity by its integer IdLineaRelacion and round-trips that id
 * through a dictionary keyed "IdLineaRelacion". When the key holds an entity, setting the id also
 * writes it to that entity, so key and entity stay in step.
 */
using System;
using System.Collections;

#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class LineaRelacionKey : EntityKeyBase
	{
		#region Constructors
			
		public LineaRelacionKey()
		{
		}
			
		public LineaRelacionKey(LineaRelacionBase entity)
		{
			Entity = entity;
			if (entity != null)
			{
				IdLineaRelacion = entity.IdLineaRelacion;
			}
		}
			
		/// <summary>
		/// No entity is attached here, and assigning Entity later does not copy this id into it.
		/// </summary>
		public LineaRelacionKey(int _idLineaRelacion)
		{
			IdLineaRelacion = _idLineaRelacion;
		}
		
		#endregion

		#region Properties
		
		public LineaRelacionBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
		
		public int IdLineaRelacion
		{
			get{ return _idLineaRelacion; }
			set
			{
				// The id reaches the entity only through this setter, not through the Entity
				// setter.
				if (Entity != null) Entity.IdLineaRelacion = value;
				_idLineaRelacion = value;
			}
		}
		#endregion
		
		#region Inherited
		
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry sets the id to 0, and a null dictionary leaves it
				// unchanged.
				IdLineaRelacion = (values["IdLineaRelacion"] != null) ? (int)EntityUtil.ChangeType(values["IdLineaRelacion"], typeof(int)) : (int)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdLineaRelacion", IdLineaRelacion);
			return values;
		}

		public override System.String ToString()
		{
			return String.Format("IdLineaRelacion: {0}{1}", IdLineaRelacion, Environment.NewLine);
		} 
		
		#endregion
				
		#region Private Members
				
		LineaRelacionBase _entity;
		private int _idLineaRelacion;
		#endregion
			
	}
}
