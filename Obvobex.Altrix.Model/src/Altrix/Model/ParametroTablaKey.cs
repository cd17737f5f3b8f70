using System;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	#region ParametroTablaKey Class
	/// <summary>
	///		Wraps the unique identifier values for the <see cref="ParametroTabla"/> object.
	/// </summary>
    [Serializable]
    [CLSCompliant(true)]
	public class ParametroTablaKey : EntityKeyBase
	{
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="ParametroTablaKey"/> class.
		/// </summary>
		public ParametroTablaKey()
		{}
	
		/// <summary>
		///		Initializes a new instance of the <see cref="ParametroTablaKey"/> class.
		/// </summary>	
		/// <param name="entity">Entity to enity.</param> 
		public ParametroTablaKey(ParametroTablaBase entity)
		{			this.Entity = entity;
			
			// Binding first and then setting the id writes the same value back into the entity,
			// which raises no change because the value is equal.
			if (entity != null)
			{
				this.IdParametroTabla = entity.IdParametroTabla;
			}		}

		/// <summary>
		///		Initializes a new instance of the <see cref="ParametroTablaKey"/> class.
		/// </summary>	
		/// <param name="_idParametroTabla">Value for IdParametroTabla.</param>
		public ParametroTablaKey(long _idParametroTabla)
		{
			this.IdParametroTabla = _idParametroTabla;
		}
		#endregion 
		#region Properties
		
		/// <summary>
		/// Entity
		/// </summary>
		public ParametroTablaBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		/// <summary>
		/// IdParametroTabla
		/// </summary>
		public Int64 IdParametroTabla
		{
			get
			{
				return this._idParametroTabla;
			}
			
			set
			{
				
				// Setting the key also updates the entity and so raises its change events.
				if (this.Entity != null)
					this.Entity.IdParametroTabla = value;
				
				this._idParametroTabla = value;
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
				// A null entry sets 0; other values are converted to Int64 and may throw if they
				// cannot be.
				this.IdParametroTabla = values["IdParametroTabla"] != null ? (System.Int64)EntityUtil.ChangeType(values["IdParametroTabla"], typeof(System.Int64)) : (long)0;
			}		}

		/// <summary>
		///  Converts the <see cref="ParametroTablaKey"/> instance to a dictionary object.
		/// </summary>
		/// <returns>IDictionary object</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("IdParametroTabla", this.IdParametroTabla);
			return values;
		}
		
		/// <summary>
		/// Generates a string representation of the keys:
		/// </summary>
		/// <returns>A <see cref="String"/> object instance.</returns>
		public override string ToString()
		{
			return
				String.Format("IdParametroTabla: {0}{1}",
				this.IdParametroTabla,
				Environment.NewLine);
		}
		#endregion
		#region Nested Types
		
		#endregion
		#region Private Members
		private ParametroTablaBase _entity;
		private long _idParametroTabla;
		#endregion
	}
	#endregion
}
