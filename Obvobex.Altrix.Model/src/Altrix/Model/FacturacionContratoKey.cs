using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
  /// <summary>
  /// Clase que representa la Clave primaria de la tabla dbo.FacturacionContrato.
  /// </summary>
  [Serializable]
  [CLSCompliant(true)]
	public class FacturacionContratoKey : EntityKeyBase
	{
		#region Miembros de Datos Privados
	    /// <summary>
	    /// The linked entity is optional; when set, the key and the entity's id are kept in step.
	    /// </summary>
	    private FacturacionContratoBase _entity;
		private long _idFacturacionContrato;
		#endregion Miembros de Datos Privados

        #region Constructores
		    /// <summary>
		    /// Crea un nuevo objeto <see cref="FacturacionContratoKey"/> con información vacía.
		    /// </summary>
		    public FacturacionContratoKey()
		    {
		    }

            /// <summary>
		    /// Crea un nuevo objeto <see cref="FacturacionContratoKey"/> a partir de la instancia de <see cref="FacturacionContratoBase"/> proporcionada.
		    /// </summary>
		    public FacturacionContratoKey(FacturacionContratoBase entity)
		    {
			    // The entity is assigned before the id, so the id setter below writes the same
			    // value back into it.
			    this.Entity = entity;
			    if (entity != null)
			    {
				    // A null entity leaves the id at zero.
				    this.IdFacturacionContrato = entity.IdFacturacionContrato;
			    }
		    }

            /// <summary>
            /// Crea una nueva instancia de <see cref="FacturacionContratoKey"/> según los valores proporcionados.
            /// </summary>
            public FacturacionContratoKey(long _idFacturacionContrato )
            {
                this.IdFacturacionContrato = _idFacturacionContrato;
            }
        #endregion Constructores

        #region Propiedades Públicas
		    /// <summary>
		    /// Devuelve o establece la entidad relacionada con esta FacturacionContratoKey
		    /// </summary>
            /// <value>La entidad que hace referencia a la tabla FacturacionContrato.</value>
		    public FacturacionContratoBase Entity
		    {
                get { return _entity; }
			    set { _entity = value; }
		    }

		/// <summary>
		/// Devuelve o establece el valor de la PK IdFacturacionContrato.
		/// </summary>
		public long IdFacturacionContrato
		{
			get
			{
				return this._idFacturacionContrato;
			}
			set
			{
			    // Setting the key also changes the linked entity's id, so reusing a key with
			    // another entity renumbers it.
			    if ( this.Entity != null ) this.Entity.IdFacturacionContrato = value;
				this._idFacturacionContrato = value;
			}
		}
		#endregion Propiedades Públicas

		#region Metodos Publicos
		/// <summary>
		/// Carga las propiedades de esta clase con la información proporcionada en la
		/// tabla hash.
		/// </summary>
		/// <param name="values">Tabla hash con cada columna de esta tabla.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
			  // A missing or null entry loads as zero; any other value is converted to long and
			  // goes through the setter, updating the linked entity.
			  IdFacturacionContrato = (values["IdFacturacionContrato"] != null) ? (long)EntityUtil.ChangeType(values["IdFacturacionContrato"], typeof(long)) : (long)0;
			}
	    }

    /// <summary>
    /// Guarda las propiedades de esta clase con la información proporcionada en la tabla hash.
    /// </summary>
    /// <returns>Tabla hash con cada columna de esta tabla.</returns>
    public override IDictionary ToDictionary()
    {
      IDictionary values = new Hashtable();
		  // The key name must stay "IdFacturacionContrato" so Load can read back what this writes.
		  values.Add("IdFacturacionContrato", IdFacturacionContrato);
      return values;
    }

    /// <summary>
    /// Devuelve una cadena de caracteres con los valores de las claves de esta instancia.
    /// </summary>
    /// <returns>Los valores de la clave.</returns>
    public override string ToString()
    {
      // Example: an id of 42 gives "IdFacturacionContrato: 42" followed by a line break.
      return String.Format("IdFacturacionContrato: {0}{1}",IdFacturacionContrato, Environment.NewLine);
    }
		#endregion Metodos Publicos
	}
}
