using System;
using System.Collections;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Represents the primary key for the Obvobex_Altrix.dbo.Origen table.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class OrigenKey : EntityKeyBase
	{
		#region Variable Declarations
		OrigenBase _entity;
		private string _idOrigenTorta;
		#endregion Variable Declarations
		
		#region Initialization
		/// <summary>
		/// Creates a new <see cref="OrigenKey"/> instance.
		/// </summary>
		public OrigenKey()
		{
		}

		/// <summary>
		/// Creates a new <see cref="OrigenKey"/> instance.
		/// </summary>
		/// <param name="entity">The entity which contains this instance of Key</param>
		public OrigenKey(OrigenBase entity)
		{
			Entity = entity;
			if (entity != null)
			{
				// Copies the entity's id; the entity's setter skips equal values, so this
				// write-back triggers no events.
				IdOrigenTorta = entity.IdOrigenTorta;
			}
		}

		/// <summary>
		/// Creates a new <see cref="OrigenKey"/> instance.
		/// </summary>
		public OrigenKey(string _idOrigenTorta)
		{
			this.IdOrigenTorta = _idOrigenTorta;
		}

		#endregion Initialization
		
		#region Public Properties
		/// <summary>
		/// Represents a strong typed reference to the entity.
		/// </summary>
		public OrigenBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}

		/// <summary>
		/// 
		///	Strong typed Obvobex_Altrix.dbo.Origen.IdOrigenTorta property which represents the "IdOrigenTorta" field on the Obvobex_Altrix.dbo.Origen table.
		/// </summary>
		public string IdOrigenTorta
		{
			get { return _idOrigenTorta; }
			set
			{
				// Writing the key pushes the value into the owning entity, whose setter writes
				// back here, with the equality check there stopping the loop.
				if (this.Entity != null)
					this.Entity.IdOrigenTorta = value;
					
				_idOrigenTorta = value;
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
				// A missing or null "IdOrigenTorta" entry sets the id to an empty string, not
				// null, and reaches the entity through the setter.
				IdOrigenTorta = (values["IdOrigenTorta"] != null) ? (System.String)Obvobex.Altrix.Model.EntityUtil.ChangeType(values["IdOrigenTorta"], typeof(System.String)) : string.Empty;
			}
		}
		
		///<summary>
		/// Exports the current key to a dictionary format.
		///</summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			// The dictionary holds exactly one entry, keyed by the same name Load reads.
			values.Add("IdOrigenTorta", IdOrigenTorta);
			return values;
		}

		/// <summary>
		/// creates and returns a string interpretation of the current key to help with debugging.
		/// </summary>
		public override String ToString()
		{
			return String.Format
				(
					System.Globalization.CultureInfo.InvariantCulture, "IdOrigenTorta: {0}{1}"
					,
					IdOrigenTorta
					, 
					 System.Environment.NewLine
				);
		}
		#endregion Methods

	}// End OrigenKey Class
	
}
