/*
 * Holds the long identifier of a LineaJornada row and keeps it in step with an optional attached
 * entity. Any write to IdLineaJornada, including from the constructors and Load, is copied to
 * Entity when one is attached. ToDictionary and Load share one key name, so a map from one can be
 * read back by the other.
 */
#pragma warning disable 1591

using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the entity's unique identifier from the LineaJornada table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineaJornadaKey : EntityKeyBase
	{
		#region Private members

		private LineaJornadaBase _entity = null;
		private long _idLineaJornada = default(long);

		#endregion

		#region Constructors

		public LineaJornadaKey()
		{	
		}

		public LineaJornadaKey(LineaJornadaBase entity)
		{
			// Entity is set first so the setter below writes the entity's own id back to it, which
			// keeps both values equal.
			Entity = entity;
			if (entity != null)
			{
				IdLineaJornada = entity.IdLineaJornada;
			}
		}

		public LineaJornadaKey(long _idLineaJornada)
		{
			IdLineaJornada = _idLineaJornada;
		}
		#endregion

		#region Public Properties

		public LineaJornadaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		public long IdLineaJornada
		{
			get
			{
				return _idLineaJornada;
			}
			set
			{
				if ( Entity != null ) Entity.IdLineaJornada = value;
				_idLineaJornada = value;
			}
		}
				
		#endregion
		
		#region Methods
						
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A null entry loads as 0, and any other value is converted with
				// EntityUtil.ChangeType and cast to long.
				IdLineaJornada = values["IdLineaJornada"] != null ? (long)EntityUtil.ChangeType(values["IdLineaJornada"], typeof(long)) : 0;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			
			map.Add("IdLineaJornada", IdLineaJornada);
			
			return map;
		}
		
		public override string ToString()
		{
			return String.Format("IdLineaJornada: {0}{1}", IdLineaJornada, Environment.NewLine);			
		}
		
		#endregion

	}
}
#pragma warning restore 1591
