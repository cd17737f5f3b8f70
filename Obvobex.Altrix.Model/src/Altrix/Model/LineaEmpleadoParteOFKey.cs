using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Primary key of a <see cref="LineaEmpleadoParteOF"/> entity.
	///	</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineaEmpleadoParteOFKey : EntityKeyBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaEmpleadoParteOFKey"/> class.
		/// </summary>
		public LineaEmpleadoParteOFKey()
		{
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaEmpleadoParteOFKey"/> class.
		/// </summary>
		public LineaEmpleadoParteOFKey(LineaEmpleadoParteOFBase entity)
		{
			// The entity is attached before the id is copied, so the setter below writes the same
			// id back into the entity.
			Entity = entity;
			if ( entity != null )
			{
				// A null entity leaves the key at 0.
				IdLineaEmpleadoParteOF = entity.IdLineaEmpleadoParteOF;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaEmpleadoParteOFKey"/> class.
		/// </summary>
		public LineaEmpleadoParteOFKey(long _idLineaEmpleadoParteOF)
		{
			// No entity is attached here, so changing this key later never touches any entity.
			IdLineaEmpleadoParteOF = _idLineaEmpleadoParteOF;
		}
		#endregion Constructors
		#region Properties
		
		/// <summary>
		/// Gets or sets the LineaEmpleadoParteOF Entity
		/// </summary>
		public LineaEmpleadoParteOFBase Entity
		{
			get
			{
				return this._entity;
			}
			set
			{
				this._entity = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the IdLineaEmpleadoParteOF key property
		/// </summary>		
		public long IdLineaEmpleadoParteOF
		{
			get
			{
				return this._idLineaEmpleadoParteOF;
			}
			set
			{			
				// While an entity is attached, setting the key also changes the entity's id,
				// keeping both in step.
				if (Entity != null) 
					Entity.IdLineaEmpleadoParteOF = value;

				this._idLineaEmpleadoParteOF = value;
				
			}
		}		
		#endregion Properties

		#region Methods		
		/// <summary>
		/// Loads the data from a dictionary to this instance.		
		/// </summary>
		/// <param name="values">Dictionary containing values that the primary key columns should map to.</param>
		public override void Load(System.Collections.IDictionary values)
	    {
		    if ( values != null )
		    {				
				// A missing or null entry loads as 0 rather than throwing; a present value is
				// converted to long by EntityUtil.ChangeType.
				this.IdLineaEmpleadoParteOF = (values["IdLineaEmpleadoParteOF"] != null) ? (long) EntityUtil.ChangeType(values["IdLineaEmpleadoParteOF"], typeof(long)) : long.Parse("0"); 
		    }
	    }

		/// <summary>
		/// Returns a Hashtable representation of the primary keys and their
		/// changed values.
		/// </summary>
		/// <returns>Hashtable</returns>
		public override System.Collections.IDictionary ToDictionary()
		{			
			System.Collections.IDictionary hashTable = new System.Collections.Hashtable();
			
			// The dictionary key must match the column name used by Load so the two round-trip.
			hashTable.Add("IdLineaEmpleadoParteOF", IdLineaEmpleadoParteOF);

			return hashTable;
		}

		/// <summary>
		/// Returns a string representation of the primary key values.
		/// </summary>
		/// <returns>String representation of the key.</returns>
		public override string ToString()
		{	
			return string.Format("IdLineaEmpleadoParteOF: {0}{1}", 
				this.IdLineaEmpleadoParteOF, 
				System.Environment.NewLine);
		}

		
		#endregion Methods
		
		#region Data Members		

		///<summary>
		/// Private attramces for properties
		///</summary>
		private LineaEmpleadoParteOFBase _entity;	
		private long _idLineaEmpleadoParteOF;
		
		#endregion
	}
}
