using System;
using System.CodeDom.Compiler;
using System.Collections;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the column(s) necessary to identify a unique <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ParametrosEspecificacionesArticulosKey : EntityKeyBase
	{
 	
		#region Private members
		
		private ParametrosEspecificacionesArticulosBase _entity;
		
		private int _idArticuloParametroEspecificacion;
		#endregion
		
		
		#region Constructors
	
        /// <summary>
        /// Initializes a new instance of the <see cref="ParametrosEspecificacionesArticulosKey"/> class.
        /// </summary>	
	 	public ParametrosEspecificacionesArticulosKey()
	 	{
	 	}//End Constructor
		
        /// <summary>
        /// Initializes a new instance of the <see cref="ParametrosEspecificacionesArticulosKey"/> class that refers to a specific <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos"/> object.
        /// </summary>	
		public ParametrosEspecificacionesArticulosKey(ParametrosEspecificacionesArticulosBase entity)
		{
            // The entity is assigned before the identifier is copied, so the setter below writes
            // the same value back into that entity.
            this.Entity = entity;
            if (entity != null)
            {
                IdArticuloParametroEspecificacion = entity.IdArticuloParametroEspecificacion;
            }
		}//End Constructor
 		
        /// <summary>
        /// Initializes a new instance of the <see cref="ParametrosEspecificacionesArticulosKey"/> class with the given identifier.
        /// </summary>	
		public ParametrosEspecificacionesArticulosKey(int _idArticuloParametroEspecificacion)
		{
			#region Init Properties
			
			IdArticuloParametroEspecificacion = _idArticuloParametroEspecificacion;
			
			#endregion
		}//End Constructor
		
		
		#endregion // End Constructors
 	
		#region Public Properties
		
		
		/// <summary>
		/// The Entity property provides a typed reference back to the associated <see cref="Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos"/> object.
		/// </summary>
		public ParametrosEspecificacionesArticulosBase Entity
		{
			get {	return _entity; }
			set { _entity = value; }
		}
		#region IdArticuloParametroEspecificacion

		/// <summary>
		/// IdArticuloParametroEspecificacion 
		/// </summary>		
		public int IdArticuloParametroEspecificacion
		{
            get	
			{ 
				return _idArticuloParametroEspecificacion;
			}
			set
			{
				// The entity is updated first, so a key built from an entity keeps that entity's
				// identifier in step with its own.
				if (Entity != null) Entity.IdArticuloParametroEspecificacion = value;
        		_idArticuloParametroEspecificacion = value;						
			}			
		}							
		#endregion

		#endregion // End Public Properties

		#region Methods
		
        /// <summary>
        /// Loads the specified values dictionary.
        /// </summary>
        /// <param name="values">The values.</param>
        public override void Load(IDictionary values)
        {
			// A null dictionary leaves the key unchanged.
			if (values != null)
			{
				// A missing or null entry sets the identifier to 0 rather than leaving the old
				// value; other values are converted to int through EntityUtil.ChangeType.
				IdArticuloParametroEspecificacion = (values["IdArticuloParametroEspecificacion"] != null) ? (int) EntityUtil.ChangeType(values["IdArticuloParametroEspecificacion"], typeof(int)) : 0;				
			}//End if
		}//End Load
		
		/// <summary>
		/// Converts the key to a hashtable where each key is the column name and each value is the column value.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
				// The name added here must match the one Load reads, so ToDictionary and Load
				// round-trip.
				values.Add("IdArticuloParametroEspecificacion", IdArticuloParametroEspecificacion);
				
			return values;
		}//End ToDictionary
		
		
        /// <summary>
        /// Returns a string representing this object.
        /// </summary>
		public override string ToString()
		{
			// The output ends with a line break, e.g. "IdArticuloParametroEspecificacion: 7"
			// followed by a newline.
			return string.Format("IdArticuloParametroEspecificacion: {0}{1}", IdArticuloParametroEspecificacion, System.Environment.NewLine);
		}		
		
		#endregion //End Methods
	}//End Class
} // End Namespace
