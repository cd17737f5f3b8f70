using System;
using System.Data.SqlClient;
using System.Collections;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the primary key of the <see cref="GPMedicado"/> table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class GPMedicadoKey : EntityKeyBase
	{
		/// <summary>
		/// The linked record is not serialized, so a deserialized key carries only the id and no
		/// entity.
		/// </summary>
		[NonSerialized]
		private GPMedicadoBase _entity;
		private long _idSysArticulo;

		/// <summary>
		/// Initializes a new instance of the <c>GPMedicadoKey</c> class.
		/// </summary>
		public GPMedicadoKey() : base() 
		{
			
		}

		/// <summary>
		/// Initializes a new instance of the <c>GPMedicadoKey</c> class.
		/// </summary>
		/// <param name="entity">The entity object.</param>
		public GPMedicadoKey(GPMedicadoBase entity) : base()
		{
			Entity = entity;
			if (entity != null)
			{
				// Copies the id from the entity; a null entity leaves the id at zero.
				IdSysArticulo = entity.IdSysArticulo;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <c>GPMedicadoKey</c> class.
		/// </summary>
		/// <param name="_idSysArticulo">The _idSysArticulo value for the IdSysArticulo property of the <see cref="Entity"/>.</param>
		public GPMedicadoKey(long _idSysArticulo) : base() 
		{
			this.IdSysArticulo = _idSysArticulo;
		}



		/// <summary>
		/// Gets or sets the entity object.
		/// </summary>
		public GPMedicadoBase Entity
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

		/// <summary>
		/// Gets or sets the value of the _idSysArticulo establishing the value of the IdSysArticulo property.
		/// </summary>
		public long IdSysArticulo
		{
			get
			{
				return _idSysArticulo;
			}
			set
			{
				// Writes through to the linked record first so the key and its entity always hold
				// the same id.
				if (Entity != null) Entity.IdSysArticulo = value;
				_idSysArticulo = value;
			}
		}

		/// <summary>
		/// Loads the key with the specified IDictionary object.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as zero instead of failing, and still overwrites
				// the linked record's id.
				IdSysArticulo = (values["IdSysArticulo"] != null ? (long)EntityUtil.ChangeType(values["IdSysArticulo"], typeof(long)) : (long)0);
			}
		}

		/// <summary>
		/// Returns an IDictionary object populated with the 
		/// value(s) of this instance.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			// A fresh table each call, so callers may change it without touching the key.
			IDictionary values = new Hashtable();
			values.Add("IdSysArticulo", IdSysArticulo);
			return values;
		}

		/// <summary>
		/// Returns a string representation of this instance.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Ends with a newline so several keys can be joined one per line.
			return string.Format("IdSysArticulo: {0}{1}", IdSysArticulo, Environment.NewLine);
		}
	}
}
