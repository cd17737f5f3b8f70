#region Using Directives
using System;
using System.Collections;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Encapsulates access to a unique record for the TipoProcedimiento object.	
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TipoProcedimientoKey : EntityKeyBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoProcedimientoKey"/> class.
		/// </summary>
		public TipoProcedimientoKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoProcedimientoKey"/> class.
		/// </summary>
		/// <param name="entity">Entity.</param>
		public TipoProcedimientoKey(TipoProcedimientoBase entity)
		{
			// Entity is set before the Id is copied. The setter then writes the same value back,
			// and the entity ignores it because it is unchanged.
			this.Entity = entity;
			
			if( entity != null)
			{
				IdTipoProcedimiento = entity.IdTipoProcedimiento;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoProcedimientoKey"/> class.
		/// </summary>
		/// <param name="_idTipoProcedimiento">
		/// Id Tipo Procedimiento.
		/// </param>
		public TipoProcedimientoKey(string _idTipoProcedimiento)
		{
			this.IdTipoProcedimiento = _idTipoProcedimiento;
		}
		#endregion

		
		#region Public Properties		
		
		/// <summary>
		///     Gets or sets the entity this key belongs to.
		/// </summary>
		public TipoProcedimientoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}		
			
		// Primary Key(s)
		/// <summary>
		///     Gets or sets the Id Tipo Procedimiento, also on the entity.
		/// </summary>
		public string IdTipoProcedimiento
		{
			get { return _idTipoProcedimiento; }
			// Setting the key also writes the entity's IdTipoProcedimiento, and that entity setter
			// writes back into EntityId. The two setters stop recursing only because the entity
			// setter returns early when the value is unchanged.
			set { if (this.Entity != null) this.Entity.IdTipoProcedimiento = value; _idTipoProcedimiento = value; }
		}
		#endregion

				
		#region Methods
		
		/// <summary>
		/// Loads the specified values.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if ( values != null)
			{
				// A missing key is loaded as an empty string rather than null. Through Entity,
				// this also writes the value to the bound entity.
				IdTipoProcedimiento = ( values["IdTipoProcedimiento"] != null ) ? (string) EntityUtil.ChangeType(values["IdTipoProcedimiento"], typeof(string)) : string.Empty;
			}
		}
		
		/// <summary>
		/// Converts this instance to a Dictionary.
		/// </summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdTipoProcedimiento", IdTipoProcedimiento);
			return values;
		}
		#endregion
		
		#region ToString Method
		/// <summary>
		///  ToString Method
		/// </summary>
		/// <returns>string representation of this object</returns>
		public override string ToString()
		{
			return string.Format("IdTipoProcedimiento: {0}{1}", IdTipoProcedimiento, Environment.NewLine); 
		}
		#endregion
	
		#region Properties
		TipoProcedimientoBase _entity;
		string _idTipoProcedimiento;
		#endregion
	}
}
