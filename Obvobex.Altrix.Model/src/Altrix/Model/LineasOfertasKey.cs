using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Wraps the unique identifiers for the <see cref="LineasOfertas"/> type.
	///		Primary Key Property Included.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineasOfertasKey : EntityKeyBase
	{
		#region Private Members
		LineasOfertasBase _entity;
		long _idLineaOferta;
		#endregion

		#region Constructors
		/// <summary>
		///		Constructor por defecto
		/// </summary>
		public LineasOfertasKey() { }

		/// <summary>
		///		Constructor que admite una entidad relacionada con la clave
		/// </summary>
		/// <param name="entity">Entidad sobre la que se establece la clave</param>
		public LineasOfertasKey(LineasOfertasBase entity)
		{
			// The entity is assigned first so that setting IdLineaOferta below also writes the id
			// back into the entity.
			Entity = entity;
			if (entity != null)
				IdLineaOferta = entity.IdLineaOferta;
		}

		/// <summary>
		///		Constructor que admite la clave primaria
		/// </summary>
		public LineasOfertasKey(long _idLineaOferta)
		{
			IdLineaOferta = _idLineaOferta;
		}
		#endregion

		#region Public Properties
		/// <summary>
		///		Referencia a la Entidad relacionada con la clave
		/// </summary>
		public LineasOfertasBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		///		Get/Set IdLineaOferta property in LineasOfertas.
		/// </summary>
		public long IdLineaOferta
		{
			get
			{
				return _idLineaOferta;
			}
			set
			{
				// Setting the key also changes the id of the linked entity, so both stay in step.
				if (Entity != null)
					Entity.IdLineaOferta = value;
				_idLineaOferta = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		///		Carga los valores específicos de la clave desde un IDictionary
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "IdLineaOferta" entry resets the key to 0, and other value
				// types are converted to long.
				IdLineaOferta = values["IdLineaOferta"] != null ? (long)EntityUtil.ChangeType(values["IdLineaOferta"], typeof(long)) : (long)0;
			}
		}

		/// <summary>
		///		Convierte la clave a un diccionario
		/// </summary>
		/// <returns>IDictionary con los valores</returns>
		public override IDictionary ToDictionary()
		{
			// The dictionary holds one entry keyed "IdLineaOferta", matching the key that Load
			// reads.
			IDictionary values = new System.Collections.Hashtable();

			values.Add("IdLineaOferta", IdLineaOferta);
			return values;
		}

		/// <summary>
		///		Convierte la clave a un cadena de caracteres
		/// </summary>
		/// <returns>Cadena con los datos</returns>
		public override string ToString()
		{
			// For example, id 15 gives "IdLineaOferta: 15" followed by a newline.
			return
				String.Format("IdLineaOferta: {0}{1}",
					IdLineaOferta, Environment.NewLine);
		}

		#endregion
	}
}
