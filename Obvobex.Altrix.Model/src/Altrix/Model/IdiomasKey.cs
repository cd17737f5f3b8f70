/*
 * Holds the string key of an Idiomas record and can be bound to an entity. While an entity is
 * bound, setting IdIdioma also writes the value into that entity. Load reads the "IdIdioma" entry
 * and ToDictionary writes the same entry, so their output and input match.
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Clase de key de acceso de la tabla "Idiomas".
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class IdiomasKey : EntityKeyBase
	{
		#region Atributos

		private IdiomasBase _entity;
		private string _idIdioma;

		#endregion

		#region Constructores

		public IdiomasKey()
		{
		}

		public IdiomasKey(IdiomasBase entity)
		{
			// Entity is assigned first, so the IdIdioma setter writes back into this same entity.
			Entity = entity;

			if (entity != null)
			{
				IdIdioma = entity.IdIdioma;
			}
		}

		public IdiomasKey(
			string _idIdioma)
		{
			IdIdioma = _idIdioma;
		}

		#endregion

		#region Propiedades

		public IdiomasBase Entity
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

		public string IdIdioma
		{
			get
			{
				return _idIdioma;
			}
			set
			{
				// With no entity bound, only the local field changes.
				if (Entity != null)
					Entity.IdIdioma = value;

				_idIdioma = value;
			}
		}

		#endregion

		#region Metodos Publicos

		public override void Load(
			IDictionary values)
		{
			if (values != null)
			{
				// A null "IdIdioma" entry becomes an empty string. A null dictionary leaves the
				// key unchanged.
				IdIdioma = values["IdIdioma"] != null ? (string)EntityUtil.ChangeType(values["IdIdioma"], typeof(string)) : string.Empty;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			values.Add("IdIdioma", IdIdioma);

			return values;
		}

		public override string ToString()
		{
			return string.Format("IdIdioma: {0}{1}",
				IdIdioma, Environment.NewLine);
		}

		#endregion
	}
}
