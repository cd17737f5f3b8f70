using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the unique identifier for a specific <see cref="Albaranes"/> object. 
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class AlbaranesKey : EntityKeyBase
	{
		#region Private members

		/// <summary>
		/// When this is set, writing IdSysAlbaran on the key also writes it to this entity.
		/// </summary>
		AlbaranesBase _entity;
		long _idSysAlbaran;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AlbaranesKey"></see> class.
		/// </summary>
		public AlbaranesKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AlbaranesKey"/> class.
		/// </summary>
		public AlbaranesKey(AlbaranesBase entity)
		{
			// Entity is assigned first, so the IdSysAlbaran setter below writes back the value the
			// entity already holds.
			Entity = entity;
			if(entity != null)
			{
				IdSysAlbaran = entity.IdSysAlbaran;
				
			}
		}
		
		public AlbaranesKey(

			long _idSysAlbaran		
		)
		{
			this.IdSysAlbaran = _idSysAlbaran;

		}
		
		
#endregion

		#region Properties

		/// <summary>
		/// Provides access to the concrete source <see cref="Albaranes"/> object. 
		/// </summary>
		public AlbaranesBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		/// <summary>
		/// IdSysAlbaran
		/// </summary>
		public long IdSysAlbaran
		{
			get{return this._idSysAlbaran;}
			set
			{
				// Keeps the bound entity's id in step with the key.
				if ( Entity != null )
					Entity.IdSysAlbaran = (System.Int64) value;
				this._idSysAlbaran = (System.Int64) value;			}
		}
		
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Loads the key from the specified dictionary.
		/// </summary>
		/// <param name="values">The dictionary to retrieve from.</param>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				// A missing or null entry loads as 0. Any other value is converted to long with
				// EntityUtil.ChangeType.
				IdSysAlbaran = values["IdSysAlbaran"] != null ? (System.Int64) EntityUtil.ChangeType(values["IdSysAlbaran"], typeof(long)) : (long)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary dict = new Hashtable();
			dict.Add("IdSysAlbaran", IdSysAlbaran);
			return dict;
		}

		/// <summary>
		/// Converts the Key to it's Entity's XML representation.
		/// </summary>
		/// <returns>An XML string representing the current Key.</returns>
		public override string ToString()
		{
			// For id 42 this gives "IdSysAlbaran: 42" followed by a newline.
			return string.Format("IdSysAlbaran: {0}{1}", IdSysAlbaran, Environment.NewLine);
		}
		#endregion
	}
}
