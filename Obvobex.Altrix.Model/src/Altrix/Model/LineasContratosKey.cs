using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the primary key of the LineasContratos object.
	/// </summary>
	/// <remarks>
	/// SqlClientPartial created from "LineasContratos" table.
	/// </remarks>		
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class LineasContratosKey : EntityKeyBase
	{
		#region Variable Declarations
		private LineasContratosBase _entity;
		private Int64 _idLineaContrato;
		
		#endregion

		#region Constructors
    
		/// <summary>
		/// Constructor 01
		/// </summary>
		/// <remarks>
		/// Default constructor
		///  </remarks>
		public LineasContratosKey()
		{
		}	
		
		/// <summary>
		/// Constructor 02
		/// </summary>
		/// <remarks>
		/// constructor de nuestra Base
		///  </remarks>
		public LineasContratosKey(LineasContratosBase entity)
		{
			// Entity is set before the id so the IdLineaContrato setter below also writes the id
			// back into the entity.
			Entity = entity;
			if (entity != null)
			{
				// A null entity leaves the key id at its default of zero.
				IdLineaContrato = entity.IdLineaContrato;
			}

		}	

		/// <summary>
		/// constructor 03
		/// </summary>
		/// <remarks>
		/// constructor asigna valores de campos
		///  </remarks>
		public LineasContratosKey(Int64 _idLineaContrato)
		{
			IdLineaContrato = _idLineaContrato;		
		}	
    		
		#endregion Constructors
		
		#region Properties
		
		/// <summary>
		/// Entity property
		/// </summary>
		public LineasContratosBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}

		/// <summary>
		/// Gets or sets the value for IdLineaContrato.
		/// </summary>
		public Int64 IdLineaContrato
		{
			get {	return _idLineaContrato;}
			set
			{
				// Keeps the bound entity and this key in step: setting the key id also changes the
				// entity's id.
				if (Entity != null) Entity.IdLineaContrato = value;
				_idLineaContrato = value;
			}
		}
		
		#endregion Properties

		#region Methods
			
		/// <summary>
		/// Method Load
		/// </summary>
		/// <remarks>
		/// Loads the contents of this Key from a HashTable.
		/// </remarks>
		/// <param name="values">A name/value collection of values to be assigned to the property's of this object.
		/// Property names are keys, with property values being the values of the name/value collection.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as zero rather than leaving the old id. Other
				// types, such as an int or a numeric string, are converted to Int64 before
				// assignment.
				IdLineaContrato = (values["IdLineaContrato"] != null) ? (Int64)EntityUtil.ChangeType(values["IdLineaContrato"], typeof(Int64)) : (long)0;
		
			}
		}
		
		/// <summary>
		/// Method Key.ToDictionary
		/// </summary>
		/// <remarks>
		/// Returns a name/value collection representing the properties and values of this object.
		/// </remarks>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key text must match the name Load reads, or a round trip loses the
			// id.
			values.Add("IdLineaContrato", IdLineaContrato);
			return values;
		}
		
		/// <summary>
		/// Returns a Key as a string.
		/// </summary>
		/// <remarks>
		/// String format: IdLineaContrato: {0}{1}
		/// </remarks>
		public override string ToString()
		{
			// Ends with a newline, so several keys printed together come out one per line.
			return String.Format("IdLineaContrato: {0}{1}", IdLineaContrato, Environment.NewLine);
		}

		#endregion
	}
}
