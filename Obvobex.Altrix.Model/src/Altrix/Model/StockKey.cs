using System;
using System.Collections;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is used to retrieve and delete records from the table Stock.
	/// For Composite Primary Key, use this class to pass the primary key value
	/// to the method. Other it is simply redundant.
	/// </summary>
	[CLSCompliant(true)]	
	[Serializable]
	public class StockKey : EntityKeyBase
	{	
		private StockBase _entity = null;
		long _idStock;

		public StockKey()
		{}


		/// <param name="entity"><see cref="StockBase"/> instance.</param>
		public StockKey(StockBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.IdStock = entity.IdStock;
			}
		}
		
		public StockKey(long _idStock)
		{
			this.IdStock = _idStock;
		}
		
		/// <summary>
		/// The entity this key belongs to.
		/// </summary>
		public StockBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		/// <summary>
		/// IdStock key property.
		/// </summary>
		public long IdStock
		{
			get 
			{ 
				return this._idStock; 
			}
			
			set 
			{
				// Writing the key also writes the bound entity's IdStock, so the key and the
				// entity stay in step.
				if (this.Entity != null) this.Entity.IdStock = value;
				this._idStock = value;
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
				// IdStock
				// --------------------------------------------
				IdStock = (values["IdStock"] != null) ? (long)EntityUtil.ChangeType(values["IdStock"], typeof(long)) : (long)0;			
			}
		}
		
		/// <summary>
		/// Returns an IDictionary object
		/// </summary>
		/// <returns>IDictionary instance</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdStock", IdStock);			
			return values;
		}
		
		/// <summary>
		/// <see cref="object.ToString"/>
		/// </summary>
		public override string ToString()
		{
			return string.Format("IdStock: {0}{1}", this.IdStock, Environment.NewLine);			

		}
	}//End
}//End Namespace
