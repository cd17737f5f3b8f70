using System;
using System.Xml.Serialization;
using System.Collections;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Represents the Primary Key for the 'PackMedicadoOF' table.
    /// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PackMedicadoOFKey : EntityKeyBase
	{
		#region Declarations		
		private PackMedicadoOFBase _entity;
		private long _idOF;
		private int _idReceta;
		#endregion
		
		#region Constuctors
		
		/// <summary>
		/// Initializes a new, empty key.
		/// </summary>
		public PackMedicadoOFKey()
		{
		}
		
		/// <summary>
		/// Initializes a new key bound to the given entity.
		/// </summary>
		public PackMedicadoOFKey(PackMedicadoOFBase entity)
		{
			// Entity is set before the values, so the setters write them straight back into the
			// entity; there the equality check makes it a no-op.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdOF = entity.IdOF;
				this.IdReceta = entity.IdReceta;
			}
		}

		/// <summary>
		/// Initializes a new key with the given values.
		/// </summary>
		public PackMedicadoOFKey(long _idOF, int _idReceta)
		{
			this.IdOF = _idOF;
			this.IdReceta = _idReceta;
		}
		
		#endregion
		
		#region Source Based Properties
		
		/// <summary>
		/// Gets or sets the entity this key belongs to.
		/// </summary>
		public PackMedicadoOFBase Entity
		{
		   get { return _entity; }
		   set { _entity = value; }
		}
		
		/// <summary>
		/// The <see cref="IdOF"/> property
		/// <remarks>
		///  Supports mapping the value directly to the <see cref="_entity"/> object,
		///  when the <see cref="Entity"/> property is not null.
		/// </remarks>
		/// </summary>
		public long IdOF
		{
			get { return _idOF; }			   
			set { 
				// A bound key pushes the value into its entity first, and that entity's setter
				// writes back to this key.
				if (this.Entity != null)
					this.Entity.IdOF = value;
				_idOF = value;
			}
		}
		
		/// <summary>
		/// The <see cref="IdReceta"/> property
		/// <remarks>
		///  Supports mapping the value directly to the <see cref="_entity"/> object,
		///  when the <see cref="Entity"/> property is not null.
		/// </remarks>
		/// </summary>
		public int IdReceta
		{
			get { return _idReceta; }			   
			set { 
				if (this.Entity != null)
					this.Entity.IdReceta = value;
				_idReceta = value;
			}
		}
		
		#endregion Source Based Properties
		
		#region Methods
		/// <summary>
		/// Loads the key values from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null dictionary entry becomes zero; values of another type are
				// converted by EntityUtil.ChangeType.
				this.IdOF = (values["IdOF"] != null) ? (long) EntityUtil.ChangeType(values["IdOF"], typeof(long)) : (long)0;			
				this.IdReceta = (values["IdReceta"] != null) ? (int) EntityUtil.ChangeType(values["IdReceta"], typeof(int)) : (int)0;			
			}
		}

		/// <summary>
		/// Returns the key values as a dictionary.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			// The names used here match the ones Load reads, so the two round-trip.
			IDictionary values = new Hashtable();
			values.Add("IdOF", IdOF);
			values.Add("IdReceta", IdReceta);
			return values;
		}
		
		/// <summary>
		/// Returns the key values as text.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return "IdOF: " + IdOF + Environment.NewLine + "IdReceta: " + IdReceta + Environment.NewLine;
		}

	
		#endregion

	}
}
