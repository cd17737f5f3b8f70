using System;
using System.Collections.Generic;

using Obvobex.Altrix.Model;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the Primary Key for the 'LineaCompuestoKey' object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineaCompuestoKey : EntityKeyBase
	{
		private LineaCompuestoBase _entity;


		/// <summary>
		/// Initializes a new instance of the LineaCompuestoKey class.
		/// </summary>
		public LineaCompuestoKey() { }


		/// <summary>
		/// Initializes a new instance of the LineaCompuestoKey class.
		/// </summary>
		/// <param name="entity">The LineaCompuesto entity.</param> 		
		public LineaCompuestoKey(LineaCompuestoBase entity)
		{
			// The key is linked to the entity first, so the IdLineaComponente setter below writes
			// the id back into the same entity.
			this.Entity = entity;						
			
			if ( entity != null )
			{
				// A null entity leaves the id at zero.
				this.IdLineaComponente = entity.IdLineaComponente;
				
			}
					}

		
		/// <summary>
		/// Initializes a new instance of the LineaCompuestoKey class.
		/// </summary>
		public LineaCompuestoKey(long _idLineaComponente)
		{
			// No entity is attached here, so the setter only stores the value.
			this.IdLineaComponente = _idLineaComponente;
		}

		/// <summary>
		/// The backing store for the LineaCompuesto entity
		/// </summary>
		public LineaCompuestoBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}



		
		///<summary>
		/// Gets or sets the _idLineaComponente property.
		///</summary>
		public long IdLineaComponente
		{
			get{ return _idLineaComponente; }
			set
			{ 
				// Keeps the attached entity's id in step with the key on every assignment.
				if( this.Entity != null )
					this.Entity.IdLineaComponente = value;
					
				_idLineaComponente = value;			
			}
		}
		private long _idLineaComponente;


		///<summary>		
		/// Loads the values from the type-unsafe dictionary into the strongly-typed entity keys.
		///</summary>
		///<param name="values">The dictionary used to load the keys.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{	
				// A missing or null entry loads as zero. Any other value is converted to long, and
				// a value that cannot be converted makes the conversion fail.
				this.IdLineaComponente = values["IdLineaComponente"] != null ? (long) EntityUtil.ChangeType(values["IdLineaComponente"], typeof(long)): (long)0;
			 }
		}


		///<summary>
		/// Creates a new collection of type IDictionary that contains the current object's key's property names and values.
		///</summary>
		///<returns>An IDictionary with all the keys.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			// The dictionary key must match the name read back by Load so that a round trip works.
			System.Collections.IDictionary keys = new System.Collections.Hashtable();
			keys.Add("IdLineaComponente", this.IdLineaComponente);
			return keys;
		}


	 
		///<summary>
		/// Returns a string representation of the key.
		///</summary>
		///<returns>A string with all the columns that make up the key.</returns>
		public override string ToString()
		{
			return string.Format("IdLineaComponente: {0}{1}", this.IdLineaComponente, System.Environment.NewLine);
				}
	}
}
