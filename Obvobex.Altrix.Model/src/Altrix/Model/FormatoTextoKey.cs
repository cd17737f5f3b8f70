using System;
using System.Collections;
using System.Drawing.Design;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="FormatoTexto"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class FormatoTextoKey : EntityKeyBase
	{
		#region Variables
		
		/// <summary>
		/// Back-reference to the entity, so that a change to the key id is written onto that
		/// entity.
		/// </summary>
		private FormatoTextoBase _entity = null;
		
		private int _idFormatoTexto;
		#endregion

		#region Properties
		
		/// <summary>
		/// Provides direct access to the underlying entity.
		/// </summary>
		public FormatoTextoBase Entity 
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdFormatoTexto property.
		/// </summary>
		public int IdFormatoTexto
		{
			get
			{
				return this._idFormatoTexto;
			}
			set
			{
				// Writes to the entity first, and the entity's setter writes back into this key;
				// its equality check stops that loop.
				if(this.Entity != null)
				{
					this.Entity.IdFormatoTexto = value;
				}
				
				this._idFormatoTexto = value;
			}
		}
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FormatoTextoKey"/> class.
		/// </summary>
		public FormatoTextoKey()
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FormatoTextoKey"/> class.
		/// </summary>
		/// <param name="entity">This instance's entity</param>
		public FormatoTextoKey(FormatoTextoBase entity)
		{
			this.Entity = entity;
			
			if(entity != null)
			{
				// Writes the entity's own value back to it, and the equality check in the entity
				// ends the call without raising events.
				IdFormatoTexto = entity.IdFormatoTexto; 
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FormatoTextoKey"/> class.
		/// </summary>
		public FormatoTextoKey(int _idFormatoTexto)
		{
			this.IdFormatoTexto = _idFormatoTexto; 

		}
		#endregion
		
		#region Methods

		/// <summary>
		/// Loads the specified values.
		/// </summary>
		/// <param name="values">An IDictionary.</param>		
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0; other values are converted to int by
				// EntityUtil.ChangeType.
				IdFormatoTexto = values["IdFormatoTexto"] != null ? (int) EntityUtil.ChangeType(values["IdFormatoTexto"], typeof(int)) : (int)0;
			}
		}
		
		/// <summary>
		/// Returns an IDictionary of the values.
		/// </summary>
		/// <returns>An IDictionary.</returns>		
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("IdFormatoTexto", IdFormatoTexto);
	
			return values;		
		}
		
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current <see cref="FormatoTextoKey"/>.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current <see cref="FormatoTextoKey"/>.</returns>
		public override string ToString()
		{
			// Example for id 7: "IdFormatoTexto: 7" followed by a newline.
			return String.Format("IdFormatoTexto: {0}{1}", IdFormatoTexto, System.Environment.NewLine);
		}
		#endregion
	}
}
