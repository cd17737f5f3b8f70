using System;
using System.Collections;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Represents the primary key for the Obvobex_Altrix.dbo.Cargos table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class CargosKey : EntityKeyBase
	{
		#region Variable Declarations
		CargosBase _entity;
		private string _idCargo;
		#endregion Variable Declarations
		
		#region Initialization
		/// <summary>
		/// Creates a new <see cref="CargosKey"/> instance.
		/// </summary>
		public CargosKey()
		{
		}

		/// <summary>
		/// Creates a new <see cref="CargosKey"/> instance.
		/// </summary>
		/// <param name="entity">The entity which contains this instance of Key</param>
		public CargosKey(CargosBase entity)
		{
			Entity = entity;
			if (entity != null)
			{
				// Copies the entity's current id so the key starts in step with the entity it
				// belongs to.
				IdCargo = entity.IdCargo;
			}
		}

		/// <summary>
		/// Creates a new <see cref="CargosKey"/> instance.
		/// </summary>
		public CargosKey(string _idCargo)
		{
			this.IdCargo = _idCargo;
		}

		#endregion Initialization
		
		#region Public Properties
		/// <summary>
		/// Represents a strong typed reference to the entity.
		/// </summary>
		public CargosBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}

		/// <summary>
		/// 
		///	Strong typed Obvobex_Altrix.dbo.Cargos.IdCargo property which represents the "IdCargo" field on the Obvobex_Altrix.dbo.Cargos table.
		/// </summary>
		public string IdCargo
		{
			get { return _idCargo; }
			set
			{
				// Writing the key pushes the value back into the owning entity, keeping key and
				// entity in step in both directions.
				if (this.Entity != null)
					this.Entity.IdCargo = value;
					
				_idCargo = value;
			}
		}


		#endregion Public Properties
		
		#region Methods

		///<summary>
		/// Loads the values of a dictionary to this key.
		///</summary>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "IdCargo" entry sets the id to an empty string, not null.
				IdCargo = (values["IdCargo"] != null) ? (System.String)Obvobex.Altrix.Model.EntityUtil.ChangeType(values["IdCargo"], typeof(System.String)) : string.Empty;
			}
		}
		
		///<summary>
		/// Exports the current key to a dictionary format.
		///</summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			// The dictionary holds exactly one entry, keyed by the same name Load reads.
			values.Add("IdCargo", IdCargo);
			return values;
		}

		/// <summary>
		/// creates and returns a string interpretation of the current key to help with debugging.
		/// </summary>
		public override String ToString()
		{
			return String.Format
				(
					System.Globalization.CultureInfo.InvariantCulture, "IdCargo: {0}{1}"
					,
					IdCargo
					, 
					 System.Environment.NewLine
				);
		}
		#endregion Methods

	}// End CargosKey Class
	
}
