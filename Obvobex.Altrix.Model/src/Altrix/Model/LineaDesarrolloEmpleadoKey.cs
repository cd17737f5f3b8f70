using System;
using System.Collections;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Wraps the unique identifier values for the LineaDesarrolloEmpleado object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineaDesarrolloEmpleadoKey : EntityKeyBase
	{
		#region Private Fields

		private LineaDesarrolloEmpleadoBase _entity;
		private long _idLineaDesarrolloEmpleado;

		#endregion Private Fields

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the LineaDesarrolloEmpleadoKey class.
		/// </summary>
		public LineaDesarrolloEmpleadoKey()
		{ }

    	/// <summary>
    	/// Initializes a new instance of the LineaDesarrolloEmpleadoKey class.
    	/// </summary>
    	/// <param name="entity">The LineaDesarrolloEmpleado object typed entity.</param>
    	public LineaDesarrolloEmpleadoKey(LineaDesarrolloEmpleadoBase entity)
    	{
    		// Entity is set before the id so the IdLineaDesarrolloEmpleado setter below copies the
    		// id back onto the entity.
    		this.Entity = entity;
			
			if (entity != null)
			{
				// A null entity leaves the id at zero.
				IdLineaDesarrolloEmpleado = entity.IdLineaDesarrolloEmpleado;
			}
    	}		

    	/// <summary>
    	/// Initializes a new instance of the LineaDesarrolloEmpleadoKey class.
    	/// </summary>
    	public LineaDesarrolloEmpleadoKey(long _idLineaDesarrolloEmpleado)
    	{
			this.IdLineaDesarrolloEmpleado = _idLineaDesarrolloEmpleado;
    	}		

		#endregion Constructors

		#region Public Properties
        
	    /// <summary>
	    /// 	Gets or sets the Entity.
	    /// </summary>
	    /// <value>The Entity property gets/sets the entity.</value>
		public LineaDesarrolloEmpleadoBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}
			
		/// <summary>
		/// 	Gets or sets the IdLineaDesarrolloEmpleado.
		/// </summary>
		/// <value>The IdLineaDesarrolloEmpleado property gets/sets the IdLineaDesarrolloEmpleado value.</value>
		public long IdLineaDesarrolloEmpleado
		{
			get {return _idLineaDesarrolloEmpleado;}
			set
			{
				// Setting the key id also overwrites the id on the attached entity, keeping the
				// two in step.
				if (this.Entity != null) this.Entity.IdLineaDesarrolloEmpleado = value;
				_idLineaDesarrolloEmpleado = value;
			}
		}
		
		#endregion Public Properties

        #region Methods		

		/// <summary>
		/// Method called to load the key from an IDictionary
		/// </summary>
		/// <param name="values">Dictionary of values with which to load the key</param>		
		public override void Load(IDictionary values)
		{
			if (values == null)
				return;
						
			// A missing or null entry loads as zero rather than leaving the previous id in place.
			this.IdLineaDesarrolloEmpleado = values["IdLineaDesarrolloEmpleado"] != null ? (long) EntityUtil.ChangeType(values["IdLineaDesarrolloEmpleado"], typeof(long)) : (long)0;
		}
		
		/// <summary>
		/// Method called to load the key from an IDictionary
		/// </summary>
		/// <returns>IDictionary</returns>
		public override IDictionary ToDictionary()
		{
			// The key name here must match the one read in Load so that a dictionary round trip
			// restores the id.
			IDictionary map = new Hashtable();
			map.Add("IdLineaDesarrolloEmpleado", this.IdLineaDesarrolloEmpleado);
			return map;
		}
		
		/// <summary>
		/// String value display
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// The trailing newline lets several keys be joined into one line per key.
			return String.Format("IdLineaDesarrolloEmpleado: {0}{1}", this.IdLineaDesarrolloEmpleado, System.Environment.NewLine);
		}		
		
		#endregion Methods    
	}
}
