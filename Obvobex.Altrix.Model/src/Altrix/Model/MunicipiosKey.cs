#region using directives
using System;
using System.Collections;

#endregion

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// MunicipiosKey Class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class MunicipiosKey : EntityKeyBase
	{		
		#region Variable Declarations
		private MunicipiosBase _entity;		
		private string _municipio;
		private string _provincia;
		#endregion 

		#region Constructors
		public MunicipiosKey() {}
		
		/// <summary>
		/// Entity is set first, so the assignments below write the entity's own values back into
		/// it, which it ignores as unchanged.
		/// </summary>
		public MunicipiosKey(MunicipiosBase entity)
		{
			 this.Entity = entity;
			 if(entity != null)
			 {
				 this.Municipio = entity.Municipio;
				 this.Provincia = entity.Provincia;
			 }
		}
		
		public MunicipiosKey(string _municipio, string _provincia)
		{
			this.Municipio = _municipio;
			this.Provincia = _provincia;
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Entity.
		/// </summary>
		public MunicipiosBase Entity
		{
			get { return _entity; }
			set { _entity = value; }		
		}	
				
		/// <summary>
		/// Municipio.
		/// </summary>
		public string Municipio
		{
			get {return _municipio; }
			set
			{
				// Setting the key on a bound entity renames the entity itself and raises its
				// change events.
				if(this.Entity != null)
					this.Entity.Municipio = value;
					
				_municipio = value;
			}
		}			
				
		/// <summary>
		/// Provincia.
		/// </summary>
		public string Provincia
		{
			get {return _provincia; }
			set
			{
				if(this.Entity != null)
					this.Entity.Provincia = value;
					
				_provincia = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Loads values from Municipios object
		/// </summary>
		public override void Load(System.Collections.IDictionary values) 
		{							
			if (values != null)
			{
				// A missing entry becomes an empty string, not null, so Load never leaves a null
				// key part.
				Municipio = (values["Municipio"] != null) ? (string) EntityUtil.ChangeType(values["Municipio"], typeof(string)) : string.Empty;						
				Provincia = (values["Provincia"] != null) ? (string) EntityUtil.ChangeType(values["Provincia"], typeof(string)) : string.Empty;						
			}	
		}
		
		/// <summary>
		/// Returns a Dictionary that can be used with the Find methods on DataRepository
		/// </summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary dict = new Hashtable();
			// The dictionary keys must match the column names used by the repository Find methods.
			dict.Add("Municipio", this.Municipio);
			dict.Add("Provincia", this.Provincia);
			return dict;
		}

		/// <summary>
		/// Returns a String that represents the current MunicipiosKey.
		/// </summary>
		/// <returns>A String that represents the current DataRepository.MunicipiosKey.</returns>
		public override string ToString()
		{
			// Example: "Municipio: Lugo" and "Provincia: Lugo", each ending in a new line.
			return string.Format("Municipio: {0}{2}Provincia: {1}{2}", this.Municipio, this.Provincia, System.Environment.NewLine);
		}		
		#endregion
	}
}
