using System;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	#region ParametrosEspecificacionesKey Class
	/// <summary>
	///		Wraps the unique identifier values for the <see cref="ParametrosEspecificaciones"/> object.
	/// </summary>
    [Serializable]
    [CLSCompliant(true)]
	public class ParametrosEspecificacionesKey : EntityKeyBase
	{
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="ParametrosEspecificacionesKey"/> class.
		/// </summary>
		public ParametrosEspecificacionesKey()
		{}
	
		/// <summary>
		///		Initializes a new instance of the <see cref="ParametrosEspecificacionesKey"/> class.
		/// </summary>	
		/// <param name="entity">Entity to enity.</param> 
		public ParametrosEspecificacionesKey(ParametrosEspecificacionesBase entity)
		{			this.Entity = entity;
			
			// A null entity leaves the key at zero and unbound; later key changes then touch only
			// this key.
			if (entity != null)
			{
				this.IdParametroEspecificacion = entity.IdParametroEspecificacion;
			}		}

		/// <summary>
		///		Initializes a new instance of the <see cref="ParametrosEspecificacionesKey"/> class.
		/// </summary>	
		/// <param name="_idParametroEspecificacion">Value for IdParametroEspecificacion.</param>
		public ParametrosEspecificacionesKey(int _idParametroEspecificacion)
		{
			this.IdParametroEspecificacion = _idParametroEspecificacion;
		}
		#endregion 
		#region Properties
		
		/// <summary>
		/// Entity
		/// </summary>
		public ParametrosEspecificacionesBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		/// <summary>
		/// IdParametroEspecificacion
		/// </summary>
		public System.Int32 IdParametroEspecificacion
		{
			get
			{
				return this._idParametroEspecificacion;
			}
			
			set
			{
				
				// Setting the key pushes the value into the bound entity too, keeping both in
				// step.
				if (this.Entity != null)
					this.Entity.IdParametroEspecificacion = value;
				
				this._idParametroEspecificacion = value;
			}
		}		
		#endregion
		#region Methods
		/// <summary>
		/// Loads the values from a dictionary object.
		/// </summary>
		/// <param name="values">source data</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry resets the key to 0 rather than leaving the previous
				// value.
				this.IdParametroEspecificacion = values["IdParametroEspecificacion"] != null ? (System.Int32)EntityUtil.ChangeType(values["IdParametroEspecificacion"], typeof(System.Int32)) : (int)0;
			}		}

		/// <summary>
		///  Converts the <see cref="ParametrosEspecificacionesKey"/> instance to a dictionary object.
		/// </summary>
		/// <returns>IDictionary object</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("IdParametroEspecificacion", this.IdParametroEspecificacion);
			return values;
		}
		
		/// <summary>
		/// Generates a string representation of the keys:
		/// </summary>
		/// <returns>A <see cref="String"/> object instance.</returns>
		public override string ToString()
		{
			return
				String.Format("IdParametroEspecificacion: {0}{1}",
				this.IdParametroEspecificacion,
				Environment.NewLine);
		}
		#endregion
		#region Nested Types
		
		#endregion
		#region Private Members
		private ParametrosEspecificacionesBase _entity;
        private int _idParametroEspecificacion;
		#endregion
	}
	#endregion
}
