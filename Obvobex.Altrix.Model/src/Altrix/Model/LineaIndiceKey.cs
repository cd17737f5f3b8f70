using System;
using System.Collections;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the primary key of the LineaIndice object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class LineaIndiceKey : EntityKeyBase	
	{
		#region Variable Declarations
		private LineaIndiceBase _entity;

		private int _idLineaIndice;

		#endregion Variable Declarations 

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaIndiceKey"/> class.
		/// </summary>
		public LineaIndiceKey()
		{		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaIndiceKey"/> class.
		/// </summary>
		public LineaIndiceKey(LineaIndiceBase entity)
		{
			// The entity is set before the id, so the setter writes the entity's own id back to
			// it, which is harmless.
			Entity = entity;
			if(entity != null)
			{
				IdLineaIndice = entity.IdLineaIndice;
			}
			
		}
		
		/// <summary>
		/// A key built this way has no entity, so changing its id touches nothing else.
		/// </summary>
		public LineaIndiceKey(int _idLineaIndice)
		{
			IdLineaIndice = _idLineaIndice;
			
		}
		#endregion  Constructors
		#region Properties
		/// <summary>
		/// Gets or Sets the Associated  Entity instance 
		/// </summary>
		public LineaIndiceBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;			
			}
		}
		
		public int IdLineaIndice
		{
			get
			{
				return _idLineaIndice;
			}
			set
			{	
				// Writing the id here also changes the owning entity and fires its column events.
				if(Entity != null)
					Entity.IdLineaIndice = value;
				_idLineaIndice = value;
			}
		}
		
		#endregion  Properties
		#region Load and ToDictionary methods
		///<summary>
		///Loads the key with Values from the specified input values dictionary.
		///</summary>
		///<param name="values">The values to load.</param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
			
				// A missing or null entry gives 0, not an error.
				IdLineaIndice = values["IdLineaIndice"] != null ? (int)EntityUtil.ChangeType(values["IdLineaIndice"], typeof(int)) : (int)0;
			}
		}
		
		///<summary>
		/// Converts the LineaIndiceKey to a dictionary.
		///</summary>
		///<returns>An <see cref="IDictionary"/> that contains the name and value pairs.</returns>
		public override IDictionary ToDictionary() 
		{
			IDictionary values = new Hashtable();
		
			// The key name must match the one read in Load so that values round-trip.
			values.Add("IdLineaIndice", IdLineaIndice);
		
			return values;
		}
		#endregion 
		#region ToString method

		/// <summary>Converts the LineaIndiceKey to a string.</summary>
		///<returns>A string that represents the LineaIndiceKey.</returns>
		public override string ToString()
		{
			return string.Format("IdLineaIndice: {0}{1}", this.IdLineaIndice, Environment.NewLine);
		}
		#endregion  ToString
	}
}
