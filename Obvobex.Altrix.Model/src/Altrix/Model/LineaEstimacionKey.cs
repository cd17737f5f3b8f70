using System;
using System.Collections;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the unique identifier for the LinqToEntitiesEntity type. 
	/// Most of the time the LineaEstimacionKey will represent the Primary Key.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class LineaEstimacionKey : EntityKeyBase
	{
		#region Private Members
		private LineaEstimacionBase _entity ;
		private long _idLineaEstimacion;
		#endregion
		
		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the LineaEstimacionKey class.
		/// </summary>
		public LineaEstimacionKey()
		{
		}
		
		/// <summary>
		/// Constructs the LineaEstimacionKey using a LineaEstimacion (Entity).
		/// </summary>
		/// <param name="entity">An instance of a LineaEstimacion (Entity).</param>
		public LineaEstimacionKey(LineaEstimacionBase entity)
		{
			// The entity is set first, so setting the id writes the entity's own id back to it,
			// which has no effect.
			Entity = entity;
			if(entity != null)
			{
				this.IdLineaEstimacion = entity.IdLineaEstimacion;
			}
		}
		
		/// <summary>
		/// Constructs the LineaEstimacionKey using a all columns of the LinqToEntitiesEntityKey_PK_LineaEstimacion primary key.
		/// </summary>
		/// <param name="_idLineaEstimacion">.</param>
		public LineaEstimacionKey(
			long _idLineaEstimacion
			)
		{
			this.IdLineaEstimacion = _idLineaEstimacion;
		}
		
		#endregion Constructors
			
		#region Public Properties

		///<summary>
		/// When present, represents the LineaEstimacion entity object that the key represents.
		/// When a key is retrieved as part of a findByPrimaryKey it will have the associated entity object.
		/// </summary>
		public LineaEstimacionBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
			
		/// <summary>
		/// Represents a strongly types IdLineaEstimacion property of the <c>LineaEstimacion</c> entity. 
		/// </summary>
		public long IdLineaEstimacion
		{
			get { return this._idLineaEstimacion; }
			set {  
				// Writing the id through the key also sets the entity id, and the entity's setter
				// updates this key in turn; the equal-value check stops the loop.
				if(this.Entity != null) this.Entity.IdLineaEstimacion = value;
				this._idLineaEstimacion = value; 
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
				// A missing or null entry loads as zero; any other value is converted to long and
				// throws if it cannot be.
				IdLineaEstimacion = (values["IdLineaEstimacion"] != null) ? (long)EntityUtil.ChangeType(values["IdLineaEstimacion"], typeof(long)) : (long)0;
			}
		}

		/// <summary>
		/// Creates a Dictionary that contains the property name and the value of the properties within the key.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key must match the name Load reads, so the two round-trip.
			values.Add("IdLineaEstimacion", IdLineaEstimacion);
			return values;
		}
		#endregion
		
		/// <summary>
		/// Returns a string representation of an LineaEstimacionKey instance.
		/// </summary>
		/// <returns>Returns a string representation of an LineaEstimacionKey instance.</returns>
		public override string ToString()
		{
			return string.Format(
				"IdLineaEstimacion: {0}" + System.Environment.NewLine + "",
				this.IdLineaEstimacion);
		}
	}
}
