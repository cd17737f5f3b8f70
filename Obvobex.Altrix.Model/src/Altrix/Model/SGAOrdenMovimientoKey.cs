using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Key del objeto SGAOrdenMovimiento
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class SGAOrdenMovimientoKey : EntityKeyBase
	{
		private SGAOrdenMovimientoBase _entity;
		private long _idOrdenMovimiento;
		
		#region Constructores

		/// <summary>
		/// Constructor de SGAOrdenMovimientoKey
		/// </summary>
		public SGAOrdenMovimientoKey()
		{
		}
		
		/// <summary>
		/// Constructor de SGAOrdenMovimientoKey
		/// </summary>
		/// <param name="entity">Instancia de SGAOrdenMovimientoBase para obtener la clave</param>
		public SGAOrdenMovimientoKey(SGAOrdenMovimientoBase entity)
		{
			// Entity is set first so that the id assignment below also reaches the entity.
			Entity = entity;
			if(entity != null)
			{
				IdOrdenMovimiento = entity.IdOrdenMovimiento;
			}
		}
		
		/// <summary>
		/// Constructor de SGAOrdenMovimientoKey
		/// </summary>
		public SGAOrdenMovimientoKey(long _idOrdenMovimiento)
		{
			IdOrdenMovimiento = _idOrdenMovimiento;
		}
		#endregion

		#region Metodos 
	
		/// <summary>
		/// Carga la información en la clave de la entidad a traves de un <see cref="IDictionary"/>
		/// </summary>
		/// <param name="values">IDictionary</param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry sets the id to 0 rather than keeping the old value;
				// non-null values are converted, so an int or string can still load.
				IdOrdenMovimiento = values["IdOrdenMovimiento"] != null ? (long)EntityUtil.ChangeType(values["IdOrdenMovimiento"], typeof(long)) : (long)0;
			}
		}
		
		/// <summary>
		/// Devuelve la informacion de la clave
		/// </summary>
		public override IDictionary ToDictionary()
		{
			// The key name must match the one read in Load so the dictionary round-trips.
			IDictionary values = new Hashtable();
			values.Add("IdOrdenMovimiento", IdOrdenMovimiento);
			return values;
		}

		/// <summary>
		/// Devuelve la infomación de la clave 
		/// </summary>
		public override string ToString()
		{
			// With id 42 this gives "IdOrdenMovimiento: 42" followed by a line break.
			return String.Format("{0}: {1}{2}", "IdOrdenMovimiento", IdOrdenMovimiento, Environment.NewLine);
		}

		#endregion
			
		#region Propiedades

		/// <summary>
		/// Instancia de SGAOrdenMovimiento
		/// </summary>
		public SGAOrdenMovimientoBase Entity
		{
		    get { return _entity; }
		    set { _entity = value; }
		}
		
		/// <summary>	
		/// IdOrdenMovimiento (<see cref="System.Int64"/>)
		/// </summary>
		/// <returns>IdOrdenMovimiento</returns>
		public long IdOrdenMovimiento
		{
		    get { return _idOrdenMovimiento; }
		    set 
		    {
		        // Writing the id also writes it to the linked entity, so key and entity stay in
		        // step.
		        if (Entity != null) Entity.IdOrdenMovimiento = value;
		        _idOrdenMovimiento = value; 
            }
		}

	   	#endregion

	}
}
