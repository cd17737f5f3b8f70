/*
 * Holds the single-integer primary key of a ParamEspecArticulosClientes and can stay linked to the
 * entity it came from. While an entity is linked, every assignment to the id is also written into
 * that entity, which keeps key and entity in step. Load and ToDictionary move the id in and out of
 * a dictionary under the property's name, and ToString prints that name and value.
 */
namespace Obvobex.Altrix.Model
{
	using System;

	#region ParamEspecArticulosClientesKey class

	#region User Code for ParamEspecArticulosClientesKey.Preamble
	#endregion		
	
	/// <summary>
	/// Represents the primary key of the ParamEspecArticulosClientes.
	/// </summary>
    [Serializable]
    [CLSCompliant(true)]
    public class ParamEspecArticulosClientesKey : EntityKeyBase
    {
   
        #region Constructors
        /// <summary>
        /// Creates a new <see cref="ParamEspecArticulosClientesKey"></see> instance.
        /// </summary>
        public ParamEspecArticulosClientesKey()
        {
	        #region User Code for ParamEspecArticulosClientesKey.class Defaults
			#endregion
        }
        
        /// <summary>
        /// Creates a new <see cref="ParamEspecArticulosClientesKey"></see> instance.
        /// </summary>
        /// <param name="entity">ParamEspecArticulosClientes Entity</param>
        public ParamEspecArticulosClientesKey(ParamEspecArticulosClientesBase entity) : this()
        {
			// Entity is set first, so the id assignment below already runs with the link in place
			// and writes the same value back into this entity.
			this.Entity = entity;
			
	        // With a null entity the key stays unlinked and the id keeps the int default of 0.
	        if (entity != null)
	        {
				this.IdArticuloClienteParametroEspecificacion = entity.IdArticuloClienteParametroEspecificacion;
			}
        }
        
		///Constructors
		public ParamEspecArticulosClientesKey(int _idArticuloClienteParametroEspecificacion) : this()
		{
			// No entity is linked here, so the setter only stores the value locally.
			this.IdArticuloClienteParametroEspecificacion = _idArticuloClienteParametroEspecificacion;
		}
        #endregion
		#region Foreign Key Table Properties
		
		#endregion
        
        #region Foreign Key Objects
        #endregion

        #region Member variables
        /// <summary>
        /// Null unless the key was built from an entity or Entity was set; the id field is kept
        /// either way.
        /// </summary>
        private ParamEspecArticulosClientesBase _entity;
        private int _idArticuloClienteParametroEspecificacion;
        #endregion
 
        #region Public Properties
		      
        /// <summary>
        /// Represent the Entity for this primary key
        /// </summary>
		 
		public ParamEspecArticulosClientesBase Entity
		{
			get { return _entity; }
			set { _entity = value;}
		}
        
        /// <summary>
        /// Gets or sets the IdArticuloClienteParametroEspecificacion property. 
        /// </summary>
        /// <value>
        /// type: int
        /// </value>
        public int IdArticuloClienteParametroEspecificacion
        {
            get
            {
                return _idArticuloClienteParametroEspecificacion;
            }
            set
            {
                // For example, setting 7 on a key built from an entity also assigns 7 to that
                // entity's property.
                if (this.Entity != null)
                    Entity.IdArticuloClienteParametroEspecificacion = value;

                _idArticuloClienteParametroEspecificacion = value;
            }
        }
               

		#endregion

		#region IEntityKey Members
          
		public override void Load(System.Collections.IDictionary values)
		{
			if ( values != null )
			{
				// A missing or null entry loads as 0, and a null dictionary leaves the key
				// unchanged. The converted value is unboxed to int, which throws
				// InvalidCastException unless it is a boxed int. Because the assignment goes
				// through the property, a linked entity is updated too.
				this.IdArticuloClienteParametroEspecificacion = values["IdArticuloClienteParametroEspecificacion"] != null ? (int) EntityUtil.ChangeType(values["IdArticuloClienteParametroEspecificacion"], typeof(int)) : (int)0;
			}
		}

        /// <summary>
        /// Converts the instance into a dictionary of key values.
        /// </summary>
        /// <returns>A <see cref="System.Collections.IDictionary" /> instance.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			// A new Hashtable is built on each call, with one entry under the name Load reads, so
			// Load(ToDictionary()) gives back the same id.
			System.Collections.IDictionary map = new System.Collections.Hashtable();
			
			map.Add("IdArticuloClienteParametroEspecificacion", IdArticuloClienteParametroEspecificacion);
			
			return map;
		}

        public override string ToString()
        {
			// Argument {1} is placed first, so the label and value come before the newline: id 42
			// gives "IdArticuloClienteParametroEspecificacion: 42" followed by
			// Environment.NewLine.
			return string.Format("{1}{0}", System.Environment.NewLine, "IdArticuloClienteParametroEspecificacion: " + IdArticuloClienteParametroEspecificacion);
        }
		#endregion
        
        #region User Code for ParamEspecArticulosClientesKey.class Body
        #endregion		
	}
	#endregion	
}
