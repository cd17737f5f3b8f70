using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The tables of a <see cref="Repository"/>, by name (case-insensitive) and by id.
	/// </summary>
	public class TablaCollection : IEnumerable<Tabla>
	{
		private readonly Repository repository;
		private Dictionary<string, Tabla> byName;
		private Dictionary<int, Tabla> byId;

		public TablaCollection(Repository repository)
		{
			this.repository = repository;
		}

		private void Index()
		{
			if (byName != null)
				return;
			byName = new Dictionary<string, Tabla>(StringComparer.OrdinalIgnoreCase);
			byId = new Dictionary<int, Tabla>();
			foreach (Tabla tabla in repository.All.Tablas)
			{
				if (tabla.Tabla != null && !byName.ContainsKey(tabla.Tabla))
					byName.Add(tabla.Tabla, tabla);
				if (!byId.ContainsKey(tabla.IdTabla))
					byId.Add(tabla.IdTabla, tabla);
			}
		}

		/// <summary>
		/// The table of that name, or null.
		/// </summary>
		public Tabla this[string name]
		{
			get
			{
				Index();
				Tabla tabla;
				return name != null && byName.TryGetValue(name, out tabla) ? tabla : null;
			}
		}

		public Tabla this[int index]
		{
			get { return repository.All.Tablas[index]; }
		}

		/// <summary>
		/// The table with that id, or null.
		/// </summary>
		public Tabla ItemById(int idTabla)
		{
			Index();
			Tabla tabla;
			return byId.TryGetValue(idTabla, out tabla) ? tabla : null;
		}

		public int Count
		{
			get { return repository.All.Tablas.Count; }
		}

		public IEnumerator<Tabla> GetEnumerator()
		{
			return repository.All.Tablas.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>
	/// The fields of a <see cref="Repository"/>, by name (case-insensitive) and by id.
	/// </summary>
	public class CampoCollection : IEnumerable<Campo>
	{
		private readonly Repository repository;
		private Dictionary<string, Campo> byName;
		private Dictionary<int, Campo> byId;

		public CampoCollection(Repository repository)
		{
			this.repository = repository;
		}

		private void Index()
		{
			if (byName != null)
				return;
			byName = new Dictionary<string, Campo>(StringComparer.OrdinalIgnoreCase);
			byId = new Dictionary<int, Campo>();
			foreach (Campo campo in repository.All.Campos)
			{
				if (campo.Campo != null && !byName.ContainsKey(campo.Campo))
					byName.Add(campo.Campo, campo);
				if (!byId.ContainsKey(campo.IdCampo))
					byId.Add(campo.IdCampo, campo);
			}
		}

		/// <summary>
		/// The field of that name, or null.
		/// </summary>
		public Campo this[string name]
		{
			get
			{
				Index();
				Campo campo;
				return name != null && byName.TryGetValue(name, out campo) ? campo : null;
			}
		}

		public Campo this[int index]
		{
			get { return repository.All.Campos[index]; }
		}

		/// <summary>
		/// The field with that id, or null.
		/// </summary>
		public Campo ItemById(int idCampo)
		{
			Index();
			Campo campo;
			return byId.TryGetValue(idCampo, out campo) ? campo : null;
		}

		public int Count
		{
			get { return repository.All.Campos.Count; }
		}

		public IEnumerator<Campo> GetEnumerator()
		{
			return repository.All.Campos.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
