using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Representación fuertemente tipada de un PK de <see cref="DocumentoOfficeBase"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class DocumentoOfficeKey : EntityKeyBase
	{
		// Tipo de clase base para <see cref="DocumentoOfficeCollection"/>
		private DocumentoOfficeBase _entity;
		private string _idOfficeDoc;

		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public DocumentoOfficeKey() { }
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="entity">Representación del objeto.</param>
		public DocumentoOfficeKey(DocumentoOfficeBase entity)
		{
			// Entity is set first so the IdOfficeDoc setter below writes the id back into the same
			// entity.
			Entity = entity;
			if (entity != null)
			{
				IdOfficeDoc = entity.IdOfficeDoc;
			}
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public DocumentoOfficeKey(string _idOfficeDoc)
		{
			this.IdOfficeDoc = _idOfficeDoc;
		}


		#endregion

		#region Properties

		/// <summary>
		/// Representación del objeto.
		/// </summary>
		/// <value>Object.</value>
		public DocumentoOfficeBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// IdOfficeDoc.
		/// </summary>
		/// <value>
		/// string.
		/// </value>
		public string IdOfficeDoc
		{
			set
			{
				// Writing the id also writes it into the linked entity, keeping both in step; with
				// no entity only the key changes.
				if(Entity != null) Entity.IdOfficeDoc = value;
				_idOfficeDoc = value;
			}
			get { return _idOfficeDoc; }
		}

		#endregion

		#region IDataEntityKey Members

		/// <summary>
		/// Carga el diccionario por su copia tipada.
		/// </summary>
		/// <param name="values">Valores típicos <see cref="DocumentoOfficeColumn"/> que son almacenados como <see cref="Hashtable"/>.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes an empty string rather than null; a null
				// dictionary leaves the current id untouched.
				this.IdOfficeDoc = values["IdOfficeDoc"] != null ? (string) EntityUtil.ChangeType(values["IdOfficeDoc"], typeof(string)) : string.Empty;
			}
		}

		/// <summary>
		/// Returns a type safe dictionary of the <see cref="DocumentoOfficeColumn"/> enumerated properties and their values.
		/// </summary>
		/// <returns>Diccionario.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The key name must match the one read in Load so a dictionary round-trips back to the
			// same id.
			values.Add("IdOfficeDoc", IdOfficeDoc);
			return values;
		}
		#endregion

		/// <summary>
		/// Convierte la instancia actual a una cadena.
		/// </summary>
		/// <returns>Instancia actual en cadena.</returns>
		public override string ToString()
		{
			// The trailing newline lets several keys be joined into one line each.
			return string.Format("IdOfficeDoc: {0}{1}",
								IdOfficeDoc,
								Environment.NewLine);
		}
	}
}
