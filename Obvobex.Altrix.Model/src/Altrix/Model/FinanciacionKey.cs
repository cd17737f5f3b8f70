using System;
using System.Data.Common;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;


using Obvobex.Altrix.Model;
	
namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Represents the Primary Key for the Financiacion object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class FinanciacionKey : EntityKeyBase
	{	
		#region Variable Declarations
		private FinanciacionBase _entity;
		private int _idFinanciacion;
		
		#endregion
		
		#region Constructors
		/// <summary>
		/// Default constructor. This object should be able to be serialized.
		/// </summary>
		public FinanciacionKey() 
		{
		}
		
		/// <summary>
		/// Constructor using Financiacion object. This constructor will store a reference to the Financiacion object.
		/// </summary>
		public FinanciacionKey(FinanciacionBase entity)
		{
			// The entity is set before IdFinanciacion so the setter writes the id back to it. The
			// values are already equal, so no change events are raised.
			this.Entity= entity;
			
			if (entity != null)
			{
				this.IdFinanciacion = entity.IdFinanciacion;
			}
			
		}

		/// <summary>
		/// Constructor using Primary Key Values.
		/// </summary>
		public FinanciacionKey(int _idFinanciacion)
		{
			this.IdFinanciacion = _idFinanciacion;
		}
		#endregion // End of Constructors
		
		#region Public Properties
		
		public FinanciacionBase Entity
		{
			get { return _entity; }
			
			set
			{
				_entity= value;
			}
		}		
		
		public int IdFinanciacion
		{
			get
			{
				return _idFinanciacion;
			}
			set
			{
				// The key and its entity share one id. Setting it here raises the entity's change
				// events and may mark the entity Changed.
				if ( this.Entity != null )
					this.Entity.IdFinanciacion = value; 
				
				this._idFinanciacion = value;
			}
		}
		#endregion

		#region Methods
		/// Method to load the values.
		public override void Load(IDictionary values)
		{
			if(values!=null)
			{
				// A missing or null entry loads as 0. Other values are converted by
				// EntityUtil.ChangeType and then cast to int.
				IdFinanciacion = values["IdFinanciacion"] != null ? (int) EntityUtil.ChangeType(values["IdFinanciacion"], typeof(int)) : (int)0;
			}
		}
	
		/// Method to convert to Dictionary object.
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("IdFinanciacion", this.IdFinanciacion);
			return map;
		}
				
		/// String representation of this key.
		public override string ToString()
		{
			// The concatenated text is used as the format string, so a brace in it would make
			// String.Format throw. For Id 3 this gives "IdFinanciacion: 3" plus a newline.
			return String.Format(
			"IdFinanciacion: " + IdFinanciacion + System.Environment.NewLine
			);
		}			
		#endregion
	}
}
