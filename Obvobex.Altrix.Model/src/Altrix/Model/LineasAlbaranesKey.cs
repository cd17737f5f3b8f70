using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections;
using System.Drawing.Design;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Identifies a single LineasAlbaranes object without reference to the entity instance and may or may not be the primary key.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class LineasAlbaranesKey : EntityKeyBase
	{
		#region Private Members

		// member variables.
		private LineasAlbaranesBase _entity;
		private long _idLineaAlbaran;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the LineasAlbaranesKey class.
		/// </summary>
		public LineasAlbaranesKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the LineasAlbaranesKey class.
		/// </summary>
		public LineasAlbaranesKey(LineasAlbaranesBase entity)
		{
			// The entity is attached before the id is set so the later assignment writes back into
			// that same entity.
			this.Entity = entity;
			if(entity != null)
			{
				// With a null entity the id keeps its default of 0.
				this.IdLineaAlbaran = entity.IdLineaAlbaran;
			}
		}

		/// <summary>
		/// Initializes a new instance of the LineasAlbaranesKey class.
		/// </summary>
		public LineasAlbaranesKey(long _idLineaAlbaran)
		{
			this.IdLineaAlbaran = _idLineaAlbaran;
		}
		#endregion

		#region Public Properties

		public LineasAlbaranesBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public long IdLineaAlbaran
		{
			set
			{
				// Setting the id also writes it into the attached entity, so the key and the
				// entity stay in step.
				if(this.Entity != null) this.Entity.IdLineaAlbaran = value;
				this._idLineaAlbaran = value; 
			}
			get	{ return _idLineaAlbaran; }
		}
		#endregion
		#region Load

		/// <summary>
		/// Loads the current instance with data from a dictionary.
		/// </summary>
		/// <param name="values">Contains data to load the instance with.</param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null "IdLineaAlbaran" entry loads 0 and still overwrites the id and
				// the entity's id; a null dictionary leaves everything untouched.
				this.IdLineaAlbaran = (values["IdLineaAlbaran"] != null ? (long)EntityUtil.ChangeType(values["IdLineaAlbaran"], typeof(long)) : 0);
			}
		}

		#endregion Load
		#region ToDictionary

		/// <summary>
		/// Converts this instance to an IDictionary instance.
		/// </summary>
		/// <returns>An IDictionary instance that contains data.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key must match the name read by Load so the two round-trip.
			values.Add("IdLineaAlbaran", this.IdLineaAlbaran);
			return values;
		}

		/// <summary>
		/// Returns a string containing the property/values of the instance.
		/// </summary>
		public override string ToString()
		{
			return string.Format("IdLineaAlbaran: {0}{1}", this.IdLineaAlbaran, System.Environment.NewLine); 
		}
		#endregion
	} // End of LineasAlbaranesKey
}
