namespace Obvobex.Altrix.Model
{
	using System;
	using System.Collections;
	
	#region EntityKey
	///<summary>
	/// Represents a primary or a unique key in the database that can be used to uniquely identify a record.
	/// <br/><br/>
	/// This class encapsulates all the logic that you need to work with entity keys.
	///
	/// This class holds the information of key fields (the fields that define a key). 
	/// Some methods of the data management object (DAO) use this class to find entities.
	/// For example, the FechaCalendarioDAOBase.Get() method uses the <see cref="FechaCalendarioKey"/> to find an entity.
	/// 
	/// </summary>
	/// <remarks>
	/// The FechaCalendarioKey class associates a set of fields that are considered as key and a <see cref="FechaCalendario"/> class.
	/// </remarks>
	/// <seealso cref="FechaCalendario"/>
	[Serializable][CLSCompliant(true)]
	public class FechaCalendarioKey : EntityKeyBase {
		private FechaCalendarioBase _entity;
		private long _idCalendario;
		private DateTime _fecha;
		/// <summary>
		/// Constructor for a new instance. Sets every field with the empty value for the type of field.
		/// </summary>
		public FechaCalendarioKey() { }

		/// <summary>
		/// Conctructor from a FechaCalendario entity object.
		/// </summary>
		public FechaCalendarioKey(FechaCalendarioBase entity) {
			// Entity is assigned first so the property setters below also write through to it;
			// here they write back the values just read from it.
			Entity = entity;
			if (entity != null)
			{
				IdCalendario = entity.IdCalendario;
				Fecha = entity.Fecha;
			}
		}

		/// <summary>
		/// Constructor from the fields that represent a key. The fields not defined here will remain null or empty.
		/// </summary>
		public FechaCalendarioKey(long _idCalendario, DateTime _fecha) {
			IdCalendario = _idCalendario;
			Fecha = _fecha;
		}

		/// <remarks>
		/// This property may be <c>null</c> if the key was not created from an existing <see cref="FechaCalendario"/> entity object.
		/// </remarks>
		/// <seealso cref="FechaCalendario"/>
		public FechaCalendarioBase Entity {
			get { return this._entity; }
			set { this._entity = value; }
		}

		/// <summary>
		/// Property for the IdCalendario field.
		/// </summary>
		public long IdCalendario {
			get { return this._idCalendario; }
			set
			{
				// The key and its attached entity stay in sync: changing a key field also changes
				// the entity's matching field.
				if (this.Entity != null)
					this.Entity.IdCalendario = value;
				this._idCalendario = value;
			}
		}
		/// <summary>
		/// Property for the Fecha field.
		/// </summary>
		public DateTime Fecha {
			get { return this._fecha; }
			set
			{
				if (this.Entity != null)
					this.Entity.Fecha = value;
				this._fecha = value;
			}
		}

		/// <summary>
		/// Fills the key from the values provided in a Hashtable.
		/// </summary>
		/// <param name="values">Contains the values to load</param>
		/// <remarks>
		/// The <paramref name="values"/> Hashtable must contain keys for each field in the entity.
		/// <br/>
		/// If a key is not found the default value for that field is used.
		/// </remarks>
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the key untouched. A missing or null entry resets the field
			// to 0 or DateTime.MinValue, and through the setters also overwrites the attached
			// entity.
			if (values==null) return;			IdCalendario = (values["IdCalendario"] != null) ? (long)EntityUtil.ChangeType(values["IdCalendario"], typeof(long)) : (long)0;
			Fecha = (values["Fecha"] != null) ? (DateTime)EntityUtil.ChangeType(values["Fecha"], typeof(DateTime)) : DateTime.MinValue;
		}

		/// <summary>
		/// Converts the key to a non-typed Hashtable.
		/// </summary>
		/// <returns>
		/// A Hashtable with values representing the current instance.
		/// </returns>
		public override IDictionary ToDictionary()
		{
			IDictionary hashtable = new Hashtable();
			// The names match those Load reads, so ToDictionary followed by Load restores the same
			// key.
			hashtable.Add("IdCalendario", IdCalendario);
			hashtable.Add("Fecha", Fecha);
			return hashtable;
		}

		/// <summary>
		/// Converts the key to a string representation.
		/// </summary>
		public override string ToString() {
			// With IdCalendario 5 this gives "IdCalendario: 5", a newline, then "Fecha: " with the
			// date in the current culture's format, and a trailing newline.
			return string.Format("IdCalendario: {0}{2}Fecha: {1}{2}", IdCalendario, Fecha, Environment.NewLine);
		}
    }
	#endregion

}
