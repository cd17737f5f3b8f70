using System;
using System.Collections;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

	
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the mapping to the primary key of Monedas 
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class MonedasKey:EntityKeyBase
	{
		/// <summary>
		/// When set, writes to IdMoneda are pushed back into this entity, keeping key and entity in
		/// step.
		/// </summary>
		private MonedasBase _entity;

		
		string _idMoneda;
				
		/// <summary>
		/// Create a new instance of MonedasKey class
		/// </summary>
		public MonedasKey() 
		{	}
		
		/// <summary>
		/// Create a new instance of MonedasKey class
		/// </summary>
		public MonedasKey(MonedasBase entity) 
		{
			 // Entity is assigned before IdMoneda so the copy below also writes the value back
			 // into the same entity, which is harmless because it is unchanged.
			 Entity = entity;
			 if ( entity != null )
			 {
			 	 IdMoneda = entity.IdMoneda;
			 }
		}
		
		/// <summary>
		/// Create a new instance of MonedasKey mapping class
		/// </summary>
		public MonedasKey
		(
		 System.String _idMoneda	
		)
		{
			this.IdMoneda = _idMoneda;
		}
		/// <summary>
		/// Gets or sets the associated Monedas
		/// </summary>
		public MonedasBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		/// <summary>
		/// Gets or sets the IdMoneda
		/// </summary>
		public string IdMoneda
		{
			get	{ return _idMoneda; }
			
			set
			{
				// The entity is updated first so a failing entity setter leaves the key's own
				// value unchanged.
				if ( Entity != null )
					Entity.IdMoneda = value;
				
				_idMoneda = value;
			}
		}
		
		/// <summary>
		/// Loads the key properties by the specified dictionary.
		/// </summary>
		/// <param name="values">The dictionary.</param>
	  	/// <exception cref="ArgumentNullException">When values parameter is null.</exception>
	  	/// <exception cref="ApplicationException">When problem loading Key Properties.</exception>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{			
				// A missing or null entry becomes an empty string rather than null; a null
				// dictionary leaves the key untouched.
				IdMoneda = values["IdMoneda"] != null ? (System.String)EntityUtil.ChangeType(values["IdMoneda"], typeof(System.String)) : string.Empty;							
			}
		}
		
		/// <summary>
		/// Returns A Dictionary object that contains the class properties and values. 
		/// </summary>
		/// <returns>A Dictionary object that contains the class properties and values.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			
			map.Add("IdMoneda", IdMoneda);
						
			return map;
		}
		
		/// <summary>
		/// Returns a delimited string of the properties in the MonedasKey.
		/// Each property value is delimited by a <see cref="System.Environment.NewLine"/>. 
		/// </summary>
		/// <returns>Returns a delimited string of the properties in the MonedasKey</returns>
		public override string ToString()
		{
			// The trailing newline lets several key strings be concatenated one per line.
			return string.Format("IdMoneda: {0}{1}", IdMoneda, Environment.NewLine);
		}
		
		
	} // End of MonedasKey
}
