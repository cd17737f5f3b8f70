using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Represents the key fields for <see cref="ParametroLineaOperacionOF" />
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ParametroLineaOperacionOFKey : EntityKeyBase
	{
		#region private members
		
		ParametroLineaOperacionOFBase _entity;
		
		int _idParametroLineaOperacionOF;
		#endregion
		
		#region constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaOperacionOFKey"/> class.
		/// </summary>
		public ParametroLineaOperacionOFKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaOperacionOFKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public ParametroLineaOperacionOFKey(ParametroLineaOperacionOFBase entity)
		{
			// Entity is set before the id so the id setter below also writes back into the entity.
			Entity = entity;
			if (entity != null)
			{
				// Copies the entity's id into the key; this goes through the setter and reassigns
				// the same value on the entity.
				IdParametroLineaOperacionOF = entity.IdParametroLineaOperacionOF;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroLineaOperacionOFKey"/> class.
		/// </summary>
		/// <param name="_idParametroLineaOperacionOF">The _id parametro linea operacion OF.</param>
		public ParametroLineaOperacionOFKey(int 
			_idParametroLineaOperacionOF)
		{
			this.IdParametroLineaOperacionOF = _idParametroLineaOperacionOF;
		}
		#endregion
		
		#region public properties
		
		/// <summary>
		/// Gets or sets the entity.
		/// </summary>
		/// <value>The entity.</value>
		public ParametroLineaOperacionOFBase Entity
		{
			get{return _entity;}
			set{_entity=value;}
		}
				
		/// <summary>
		/// Gets or sets the id parametro linea operacion OF.
		/// </summary>
		/// <value>The id parametro linea operacion OF.</value>
		public int IdParametroLineaOperacionOF
		{
			get{return _idParametroLineaOperacionOF;}
			set
			{
				// Keeps the linked entity in step with the key: changing the key's id also changes
				// the entity's id.
				if (Entity!=null) Entity.IdParametroLineaOperacionOF = value;
				_idParametroLineaOperacionOF = value;
			}
		}

		#endregion
		#region public methods
		
		/// <summary>
		/// Loads the specified values.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads 0 rather than leaving the previous id. A null
				// dictionary leaves the key unchanged.
				this.IdParametroLineaOperacionOF = (values["IdParametroLineaOperacionOF"] != null) ? (int)EntityUtil.ChangeType(values["IdParametroLineaOperacionOF"], typeof(int)) : 0;
			}
		}
		
		/// <summary>
		/// Converts to dictionary.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			// Key name must match the one read by Load so that ToDictionary output round-trips
			// through Load.
			IDictionary values = new System.Collections.Hashtable();
			values.Add("IdParametroLineaOperacionOF", this.IdParametroLineaOperacionOF);
			return values;
		}
		#endregion
		
		#region ToString
		/// <summary>
		/// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
		/// </returns>
		public override string ToString()
		{
			// Ends with a newline, e.g. id 5 gives "IdParametroLineaOperacionOF: 5" followed by a
			// line break.
			return string.Format("IdParametroLineaOperacionOF: {0}{1}",this.IdParametroLineaOperacionOF, System.Environment.NewLine);
		}
		#endregion
	}
}
