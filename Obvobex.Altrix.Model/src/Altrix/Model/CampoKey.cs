using System;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	///		Represents the identifying properties of a single row in the Campo table.
	/// </summary>
	[CLSCompliant(true)]
    [Serializable]
	public class CampoKey : EntityKeyBase
	{
		#region Variable Declarations
		private CampoBase _entity;
		private int _idCampo;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructs a new instance of the <see cref='CampoKey'/> class.
		/// </summary>
		public CampoKey()
		{}
		
		/// <summary>
		/// Constructs a new instance of the <see cref='CampoKey'/> class
		/// based from the specified instance of the <see cref='Campo'/> entity.
		/// </summary>
		public CampoKey(CampoBase entity)
		{
			// The entity is stored before IdCampo is set, so the setter writes the entity's own id
			// back to it.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdCampo = entity.IdCampo;
			}	
		}
		
		/// <summary>
		/// Constructs a new instance of the <see cref='CampoKey'/> class
		/// based from the specified instance of the <see cref='Campo'/> entity key.
		/// </summary>
		public CampoKey(int _idCampo)
		{
			this.IdCampo = _idCampo;
		}

		#endregion
		
		#region Properties

		/// <summary>
		/// An instance of the <see cref='Campo'/> entity.
		/// </summary>
		public CampoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		public int IdCampo
		{
			get { return _idCampo; }
			set
			{
				// Keeps the bound entity's id in step with the key; setting the key changes the
				// entity as well.
				if (this.Entity != null)
					this.Entity.IdCampo = value;
				this._idCampo = value;
			}
		}
		#endregion
		
		#region Source - Populate Methods
		public override void Load(IDictionary values)
		{
			if (values != null) 
			{
				// A missing or null "IdCampo" entry sets the id to 0 rather than leaving it
				// unchanged; a null dictionary changes nothing.
				this.IdCampo = (values["IdCampo"] != null) ? (int) EntityUtil.ChangeType(values["IdCampo"], typeof(int)) : (int)0;
			}
		} //Load(IDictionary values)
		#endregion
		
		#region IPersistable Members
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key must stay "IdCampo" to round-trip through Load.
			values.Add("IdCampo", this.IdCampo);
			return values;
		}
		#endregion
		
		#region ToString
		/// <summary>
		/// Returns a System.String that represents the current System.Object.
		/// </summary>		
		public override string ToString()
		{
			return string.Format("IdCampo: {0}{1}", this.IdCampo, System.Environment.NewLine);
		}
		#endregion
	} // End of CampoKey class
}
