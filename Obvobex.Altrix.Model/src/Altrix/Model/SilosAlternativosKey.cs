using System;
using System.Collections;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is used to retrieve and delete records from the table SilosAlternativos.
	/// For Composite Primary Key, use this class to pass the primary key value
	/// to the method. Other it is simply redundant.
	/// </summary>
	[CLSCompliant(true)]	
	[Serializable]
	public class SilosAlternativosKey : EntityKeyBase
	{	
		private SilosAlternativosBase _entity = null;
		long _idSysSiloAlternativo;

		public SilosAlternativosKey()
		{}


		/// <param name="entity"><see cref="SilosAlternativosBase"/> instance.</param>
		public SilosAlternativosKey(SilosAlternativosBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.IdSysSiloAlternativo = entity.IdSysSiloAlternativo;
			}
		}
		
		public SilosAlternativosKey(long _idSysSiloAlternativo)
		{
			this.IdSysSiloAlternativo = _idSysSiloAlternativo;
		}
		
		/// <summary>
		/// The entity this key belongs to.
		/// </summary>
		public SilosAlternativosBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		/// <summary>
		/// IdSysSiloAlternativo key property.
		/// </summary>
		public long IdSysSiloAlternativo
		{
			get 
			{ 
				return this._idSysSiloAlternativo; 
			}
			
			set 
			{
				// Setting the key also sets the bound entity's id, and that setter writes back
				// here; the entity's equality check stops the loop.
				if (this.Entity != null) this.Entity.IdSysSiloAlternativo = value;
				this._idSysSiloAlternativo = value;
			}
		} 

		/// <summary>
		/// Loads values from a IDictionary object
		/// </summary>
		/// <param name="values">IDictionary instance</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// --------------------------------------------
				// IdSysSiloAlternativo
				// --------------------------------------------
				IdSysSiloAlternativo = (values["IdSysSiloAlternativo"] != null) ? (long)EntityUtil.ChangeType(values["IdSysSiloAlternativo"], typeof(long)) : (long)0;			
			}
		}
		
		/// <summary>
		/// Returns an IDictionary object
		/// </summary>
		/// <returns>IDictionary instance</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdSysSiloAlternativo", IdSysSiloAlternativo);			
			return values;
		}
		
		/// <summary>
		/// <see cref="object.ToString"/>
		/// </summary>
		public override string ToString()
		{
			return string.Format("IdSysSiloAlternativo: {0}{1}", this.IdSysSiloAlternativo, Environment.NewLine);			

		}
	}//End
}//End Namespace
