using System;
using System.Collections;

//---------------------------------------------------------------------
// Class used to contain the values for the primary key of the LineaOF object.
//
//	General Information
//	Automatically generated on: 13/11/2017 7:17:45
//
//---------------------------------------------------------------------


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the values used to indentify a unique <see cref="LineaOF">LineaOF</see> entity
	/// in the database.
	/// </summary>
	/// <remarks>Entity: <see cref="LineaOF">LineaOF</see>, Table: <b>LineaOF</b>.</remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineaOFKey : EntityKeyBase
	{
		#region Variable Declarations
		/// <summary>
		/// Optional back-reference; when set, the key writes its id through to this entity.
		/// </summary>
		private LineaOFBase _entity;
				private long _idLineaOF;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates an empty Key object.
		/// </summary>
		public LineaOFKey()
		{
			// Do Nothing
		}
		
		/// <summary>
		/// Creates a <see cref="LineaOFKey"/>.
		/// </summary>
		/// <param name="entity">Entity object that typed Key will serve.</param>
		/// <returns>N/A</returns>
		public LineaOFKey(LineaOFBase entity)
		{
			// Entity is assigned before the id so that the IdLineaOF setter writes the value back
			// to the same entity, which is harmless here since it is the entity's own id.
			this.Entity = entity;
			if (entity != null)
			{
				// A null entity leaves the key empty with IdLineaOF at 0.
				this.IdLineaOF = entity.IdLineaOF;
			}
		}
		
					
		/// <summary>
		/// Creates a <see cref="LineaOFKey"/> with the specified Metadata parameters.
		/// </summary>
		/// <param name="_idLineaOF">Valor del campo IdLineaOF.</param>
		/// <returns>N/A</returns>
		/// <remarks>Note that primary key's values are <c>NULL</c> safe. It means any change to the corresponding <see cref="LineaOF"/> will not be assigned to the key.</remarks>
		public LineaOFKey(long _idLineaOF)
		{
			IdLineaOF = _idLineaOF;
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Entity object that typed Key will serve.
		/// </summary>
		public LineaOFBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
				
		/// <summary>
		/// Valor de IdLineaOF.
		/// </summary>
		public long IdLineaOF
		{
			get { return _idLineaOF; }
			set{
			// Keeps the bound entity's id in step with the key, so setting the key id also changes
			// the entity.
			if (Entity != null) Entity.IdLineaOF = value;
			_idLineaOF = value;}
		}

		#endregion Properties

		#region IEntityKey	Members
		
		/// <summary>
		/// Loads the <see cref="LineaOFKey">LineaOFKey</see> with values from a <see cref="System.Collections.IDictionary">IDictionary</see> object.
		/// </summary>
		/// <param name="values">A <see cref="System.Collections.IDictionary">IDictionary</see> that contains the values to use in loading the key.</param>
		public override void Load(IDictionary values)
		{
			
			if (values != null)
			{
				 // A missing or null entry becomes 0 rather than leaving the previous value; a
				 // null dictionary leaves the key untouched.
				 IdLineaOF = values["IdLineaOF"] != null ? (long)EntityUtil.ChangeType(values["IdLineaOF"], typeof(long)) : (long)0; 
			}
		}
		
		/// <summary>
		/// Converts the <see cref="LineaOFKey">LineaOFKey</see> to a <see cref="System.Collections.IDictionary">IDictionary</see>.
		/// </summary>
		/// <returns>An <see cref="System.Collections.IDictionary">IDictionary</see> that represents the <see cref="LineaOFKey">LineaOFKey</see>.</returns>
		public override IDictionary ToDictionary()
		{
			// A Hashtable is used, so only the "IdLineaOF" entry is guaranteed and the key order
			// is not fixed.
			IDictionary values = new Hashtable();
		
			values.Add("IdLineaOF", IdLineaOF);
		
			return values;
		}
		#endregion IEntityKey Members
		
		/// <summary>
		/// Returns a <see cref="System.String">String</see> that represents the current <see cref="LineaOF">LineaOF</see>.
		/// </summary>
		/// <returns>A <see cref="System.String">String</see> that represents the current <see cref="LineaOF">LineaOF</see>.</returns>
        public override string ToString()
        {
			// The result ends with a newline, for example "IdLineaOF: 42" followed by a line
			// break, so joined keys stack one per line.
			return string.Format(@"IdLineaOF: {0}" + System.Environment.NewLine, IdLineaOF); 
             
		}
	}//End of Class
}//End of namespace
