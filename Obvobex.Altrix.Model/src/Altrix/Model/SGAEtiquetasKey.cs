/*
 * Holds the Matricula key of an SGAEtiquetas entity and can be bound to the entity itself. While
 * bound, setting Matricula also writes it to the entity. Load and ToDictionary move the key
 * through an IDictionary under the name "Matricula".
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class SGAEtiquetasKey : EntityKeyBase
	{
		private SGAEtiquetasBase _entity;

		private string _matricula;

		public SGAEtiquetasKey()
		{
		}

		public SGAEtiquetasKey(SGAEtiquetasBase entity)
		{
			// The entity is bound first, so the Matricula setter below writes the same value back
			// into it.
			this.Entity = entity;
			// With a null entity, Matricula stays null.
			if (entity != null)
			{
				this.Matricula = entity.Matricula;
			}
		}

		public SGAEtiquetasKey(string _matricula)
		{
			this.Matricula = _matricula;
		}

		public SGAEtiquetasBase Entity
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

		public string Matricula
		{
			get
			{
				return _matricula;
			}
			set
			{
				if (Entity != null)
				{
					Entity.Matricula = value;
				}
				_matricula = value;
			}
		}

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry gives an empty string, not null. A null dictionary
				// leaves the key unchanged.
				Matricula = values["Matricula"] != null ? (string)EntityUtil.ChangeType(values["Matricula"], typeof(string)) : string.Empty;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary aDictionary = new Hashtable();
			aDictionary.Add("Matricula", Matricula);
			return aDictionary;
		}

		public override string ToString()
		{
			return string.Format("Matricula: {0}{1}", Matricula, Environment.NewLine);
		}
	}
}
