using System;
using System.Xml.Serialization;
namespace Obvobex.Altrix.Model
{
	#region ImportacionAEATKey
	/// <summary>
	/// Represents a primary or alternate key for ImportacionAEAT DTO class.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class ImportacionAEATKey : EntityKeyBase
	{
		private ImportacionAEATBase _entity;
		private int _ejercicio;
		private int _mes;
		private string _idPais;
		private string _idArancelario;
		#region constructors
		public ImportacionAEATKey()
		{
		}
		/// <summary>
		/// Constructs an entity alternate key
		/// </summary>
		/// <param name="entity">ImportacionAEAT entity object for which to contruct key</param>
		public ImportacionAEATKey(ImportacionAEATBase entity)
		{
			// Entity is assigned before the key properties, so the setters below write the same
			// values back into the entity it was read from.
			Entity = entity;
			if (entity != null)
			{
				Ejercicio = entity.Ejercicio;
				Mes = entity.Mes;
				IdPais = entity.IdPais;
				IdArancelario = entity.IdArancelario;
			}
		}
		/// <summary>
		/// Constructs a new primary key object
		/// </summary>
		/// <param name="_ejercicio"></param>
		/// <param name="_mes"></param>
		/// <param name="_idPais"></param>
		/// <param name="_idArancelario"></param>
		public ImportacionAEATKey(int _ejercicio, int _mes, string _idPais, string _idArancelario)
		{
			#region constructor pi
			// Assigning through the properties, not the fields, matters only when Entity is set;
			// here it is null, so only the local fields change.
			Ejercicio = _ejercicio;
			Mes = _mes;
			IdPais = _idPais;
			IdArancelario = _idArancelario;
			#endregion
		}
		#endregion
		public ImportacionAEATBase Entity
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
		public int Ejercicio
		{
			get
			{
				return _ejercicio;
			}
			set
			{
				// Each key setter writes through to the linked entity first, so the entity and the
				// key always hold the same key values; with no entity only the local field
				// changes.
				if (Entity != null) Entity.Ejercicio = value;
				_ejercicio = value;
			}
		}
		public int Mes
		{
			get
			{
				return _mes;
			}
			set
			{
				if (Entity != null) Entity.Mes = value;
				_mes = value;
			}
		}
		public string IdPais
		{
			get
			{
				return _idPais;
			}
			set
			{
				if (Entity != null) Entity.IdPais = value;
				_idPais = value;
			}
		}
		public string IdArancelario
		{
			get
			{
				return _idArancelario;
			}
			set
			{
				if (Entity != null) Entity.IdArancelario = value;
				_idArancelario = value;
			}
		}

		#region public methods
		/// <summary>
		/// Initializes fields of primary key from IDictionary values.
		/// </summary>
		/// <param name="values">IDictionary containing values to be used to initialize key fields</param>
		public override void Load(System.Collections.IDictionary values)
		{
			// A null dictionary leaves the key unchanged. A missing or null entry resets that
			// field to 0 or string.Empty, and the change also reaches a linked entity.
			if (values != null)
			{
				Ejercicio = (values["Ejercicio"] != null ? (int)EntityUtil.ChangeType(values["Ejercicio"], typeof(int)) : 0);
				Mes = (values["Mes"] != null ? (int)EntityUtil.ChangeType(values["Mes"], typeof(int)) : 0);
				IdPais = (values["IdPais"] != null ? (string)EntityUtil.ChangeType(values["IdPais"], typeof(string)) : string.Empty);
				IdArancelario = (values["IdArancelario"] != null ? (string)EntityUtil.ChangeType(values["IdArancelario"], typeof(string)) : string.Empty);
			}
		}

        /// <summary>
        /// Converts key fields to IDictionary (key field names, value) pairs
        /// </summary>
        public override System.Collections.IDictionary ToDictionary()
		{
			// A Hashtable has no order, so callers must look values up by name, never by position.
			System.Collections.IDictionary dictionary = new System.Collections.Hashtable();
			dictionary.Add("Ejercicio", Ejercicio);
			dictionary.Add("Mes", Mes);
			dictionary.Add("IdPais", IdPais);
			dictionary.Add("IdArancelario", IdArancelario);
			return dictionary;
		}
		#endregion
		/// <summary>
		/// Returns a string that represents the value of this ImportacionAEATKey instance.
		/// </summary>
		/// <returns>A string that represents this ImportacionAEATKey instance.</returns>
		public override string ToString()
		{
			// Every field, including the last, ends with a newline.
			return string.Format("Ejercicio: {0}{4}Mes: {1}{4}IdPais: {2}{4}IdArancelario: {3}{4}",
				Ejercicio,
				Mes,
				IdPais,
				IdArancelario, Environment.NewLine);
		}
	}
	#endregion
}
