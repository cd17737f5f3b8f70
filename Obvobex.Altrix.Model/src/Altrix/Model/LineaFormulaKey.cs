using System;
using System.Collections;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the unique identifier for the LinqToEntitiesEntity type. 
	/// Most of the time the LineaFormulaKey will represent the Primary Key.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class LineaFormulaKey : EntityKeyBase
	{
		#region Private Members
		private LineaFormulaBase _entity ;
		private long _idLineaFormula;
		#endregion
		
		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the LineaFormulaKey class.
		/// </summary>
		public LineaFormulaKey()
		{
		}
		
		/// <summary>
		/// Constructs the LineaFormulaKey using a LineaFormula (Entity).
		/// </summary>
		/// <param name="entity">An instance of a LineaFormula (Entity).</param>
		public LineaFormulaKey(LineaFormulaBase entity)
		{
			// The entity is set before the id so that the id setter below writes the entity's own
			// id back to it, leaving it unchanged.
			Entity = entity;
			if(entity != null)
			{
				this.IdLineaFormula = entity.IdLineaFormula;
			}
		}
		
		/// <summary>
		/// Constructs the LineaFormulaKey using a all columns of the LinqToEntitiesEntityKey_PK_LineaFormula primary key.
		/// </summary>
		/// <param name="_idLineaFormula">.</param>
		public LineaFormulaKey(
			long _idLineaFormula
			)
		{
			// No entity is attached here, so setting the id touches only the key.
			this.IdLineaFormula = _idLineaFormula;
		}
		
		#endregion Constructors
			
		#region Public Properties

		///<summary>
		/// When present, represents the LineaFormula entity object that the key represents.
		/// When a key is retrieved as part of a findByPrimaryKey it will have the associated entity object.
		/// </summary>
		public LineaFormulaBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
			
		/// <summary>
		/// Represents a strongly types IdLineaFormula property of the <c>LineaFormula</c> entity. 
		/// </summary>
		public long IdLineaFormula
		{
			get { return this._idLineaFormula; }
			set {  
				// Setting the key's id also changes the linked entity's id, so the key and its
				// entity stay in step both ways.
				if(this.Entity != null) this.Entity.IdLineaFormula = value;
				this._idLineaFormula = value; 
			}
		}
		
		#endregion
		
		#region Methods

		/// <summary>
		/// Loads a Dictionary object with the object property name and the value of the properties within the Key.
		/// </summary>
		/// <param name="values"></param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry loads as zero rather than failing; any other value is
				// converted to long and throws if it cannot be.
				IdLineaFormula = (values["IdLineaFormula"] != null) ? (long)EntityUtil.ChangeType(values["IdLineaFormula"], typeof(long)) : (long)0;
			}
		}

		/// <summary>
		/// Creates a Dictionary that contains the property name and the value of the properties within the key.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key must match the name read back by Load, so that a key can
			// round-trip through ToDictionary and Load.
			values.Add("IdLineaFormula", IdLineaFormula);
			return values;
		}
		#endregion
		
		/// <summary>
		/// Returns a string representation of an LineaFormulaKey instance.
		/// </summary>
		/// <returns>Returns a string representation of an LineaFormulaKey instance.</returns>
		public override string ToString()
		{
			return string.Format(
				"IdLineaFormula: {0}" + System.Environment.NewLine + "",
				this.IdLineaFormula);
		}
	}
}
