#region Using Directives

using System;
using System.Collections;

#endregion

namespace Obvobex.Altrix.Model
{
	#region CampanyaComercialKey Class

	/// <summary>
	///		Wraps the unique identifier values for the <see cref="CampanyaComercial"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class CampanyaComercialKey : EntityKeyBase
	{
		#region Private Members
		CampanyaComercialBase _entity = null;
		string _idCampanyaComercial;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new empty instance of <see cref="CampanyaComercialKey"/> class.
		/// </summary>
		public CampanyaComercialKey() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CampanyaComercialKey"/> class.
		/// </summary>
		public CampanyaComercialKey(CampanyaComercialBase entity)
		{
			// The entity is set first, so the id assignment below writes the same value back to
			// it. The entity setter ignores an equal value, which ends the loop.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdCampanyaComercial = entity.IdCampanyaComercial;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="CampanyaComercialKey"/> class.
		/// </summary>
		public CampanyaComercialKey(string _idCampanyaComercial)
		{
			this.IdCampanyaComercial = _idCampanyaComercial;
		}
		#endregion Constructors

		#region Properties		

		/// <summary>
		/// 	Get / set the current entity based on property values defined in this Key.
		/// </summary>
		public CampanyaComercialBase Entity 
		{
			get {return _entity;}
			set {_entity = value;}
		}

		/// <summary>
		/// 	IdCampanyaComercial
		/// </summary>
		public string IdCampanyaComercial
		{
			get {return _idCampanyaComercial;}
			set 
			{
				// The key and its entity stay in step: setting the id here changes the entity's id
				// too.
				if(this.Entity != null)
					this.Entity.IdCampanyaComercial = value;

				_idCampanyaComercial = value;
			}	
		}	
		#endregion

		#region Public Methods


		/// <summary>
		/// 	Loads a key from an IDictionary object.
		/// </summary>
		/// <param name="values"></param>
		public override void Load(IDictionary values)
		{
			if(values == null) return;

			// A missing or null entry yields the empty string, not null. Other values are
			// converted to string.
			this.IdCampanyaComercial = (values["IdCampanyaComercial"] != null) ? (System.String)EntityUtil.ChangeType(values["IdCampanyaComercial"], typeof(System.String)) : string.Empty;
		}
		
		/// <summary>
		/// Create an <see cref="IDictionary"/> object from the key.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("IdCampanyaComercial", this.IdCampanyaComercial);
			
			return values;
		}
		
		/// <summary>
		/// Generates a string representation of the object.
		/// </summary>
		/// <returns>A string representing the fields and values of the entity.</returns>
		public override string ToString()
		{
			return string.Format("IdCampanyaComercial: {0}" + System.Environment.NewLine, this.IdCampanyaComercial);
		}
		#endregion
	}
	#endregion
}
