using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Clase que representa la clave de la entidad de negocio: LoteLineaPedido
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class LoteLineaPedidoKey : EntityKeyBase
	{
		/// <summary>
		/// When set, the id setters below also write each new value onto this entity.
		/// </summary>
		private LoteLineaPedidoBase _entity = null;
		private long _idLineaPedido;
		private String _idLote;

		#region Constructores

		public LoteLineaPedidoKey()
		{ }

        public LoteLineaPedidoKey(LoteLineaPedidoBase entity)
        {
			// Entity is assigned first, so the id setters write the entity's own values back onto
			// it. A null entity leaves the ids at 0 and null.
			Entity = entity;
			if (entity != null)
			{
				IdLineaPedido = entity.IdLineaPedido;
				IdLote = entity.IdLote;
			}
        }

		/// <summary>
		/// No entity is attached here, so these ids stay local to the key.
		/// </summary>
		public LoteLineaPedidoKey(long _idLineaPedido, String _idLote)
		{
			IdLineaPedido = _idLineaPedido;
			IdLote = _idLote;
		}

		#endregion

		#region Propiedades

		/// <summary>
		/// Obtiene o establece la entidad asociada con la clave
		/// </summary>
		public LoteLineaPedidoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// Obtiene o establece el IdLineaPedido de la clave.
		/// </summary>
		public long IdLineaPedido
		{
			get { return _idLineaPedido; }
			set
			{
				// Keeps the attached entity's id equal to the key's id.
				if (Entity != null) Entity.IdLineaPedido = value;
				_idLineaPedido = value;
			}
		}

		/// <summary>
		/// Obtiene o establece el IdLote de la clave.
		/// </summary>
		public String IdLote
		{
			get { return _idLote; }
			set
			{
				if (Entity != null) Entity.IdLote = value;
				_idLote = value;
			}
		}

		#endregion

		#region Miembros de EntityKeyBase

		/// <summary>
		/// Carga los datos de la clave utilizando un diccionario.
		/// </summary>
		/// <param name="values">Diccionario con los datos</param>
		public override void Load(IDictionary values)
		{
			// A null map leaves the key and entity unchanged. Missing or null entries become 0 and
			// String.Empty rather than null.
			if (values != null)
			{
				IdLineaPedido = values["IdLineaPedido"] != null ? (long)EntityUtil.ChangeType(values["IdLineaPedido"], typeof(long)) : 0;
				IdLote = values["IdLote"] != null ? (String)EntityUtil.ChangeType(values["IdLote"], typeof(string)) : String.Empty;

			}
		}

		/// <summary>
		/// Convierte la clave a un diccionario.
		/// </summary>
		/// <returns>Diccionario con los datos de la clave</returns>
		public override IDictionary ToDictionary()
		{
			// The keys match those read by Load, so the map round-trips.
			IDictionary values = new Hashtable();

			values.Add("IdLineaPedido", IdLineaPedido);
			values.Add("IdLote", IdLote);

			return values;
		}

		/// <summary>
		/// Obtiene el string con los valores de la clave.
		/// </summary>
		/// <returns>String con los valores de la clave</returns>
		public override string ToString()
		{
			// For example, 5 and "A1" give "IdLineaPedido: 5", a newline, "IdLote: A1", and a
			// trailing newline.
			return String.Format("IdLineaPedido: {0}{2}IdLote: {1}{2}", IdLineaPedido, IdLote, Environment.NewLine);
		}

		#endregion
	}
}
