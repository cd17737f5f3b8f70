using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Primary key of a <see cref="LineaGrupoCampo"/> entity.
	///	</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineaGrupoCampoKey : EntityKeyBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaGrupoCampoKey"/> class.
		/// </summary>
		public LineaGrupoCampoKey()
		{
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaGrupoCampoKey"/> class.
		/// </summary>
		public LineaGrupoCampoKey(LineaGrupoCampoBase entity)
		{
			// The entity is attached first, so the id copied next is also written back to it.
			Entity = entity;
			if ( entity != null )
			{
				// A null entity leaves the key at 0.
				IdLineaGrupoCampo = entity.IdLineaGrupoCampo;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaGrupoCampoKey"/> class.
		/// </summary>
		public LineaGrupoCampoKey(int _idLineaGrupoCampo)
		{
			// No entity is attached, so changes to this key stay in the key alone.
			IdLineaGrupoCampo = _idLineaGrupoCampo;
		}
		#endregion Constructors
		#region Properties
		
		/// <summary>
		/// Gets or sets the LineaGrupoCampo Entity
		/// </summary>
		public LineaGrupoCampoBase Entity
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
		/// Gets or sets the IdLineaGrupoCampo key property
		/// </summary>		
		public int IdLineaGrupoCampo
		{
			get
			{
				return this._idLineaGrupoCampo;
			}
			set
			{			
				// An attached entity gets the new id too, which raises its column events.
				if (Entity != null) 
					Entity.IdLineaGrupoCampo = value;

				this._idLineaGrupoCampo = value;
				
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
				// A missing or null entry loads as 0; other values are converted to int.
				this.IdLineaGrupoCampo = (values["IdLineaGrupoCampo"] != null) ? (int) EntityUtil.ChangeType(values["IdLineaGrupoCampo"], typeof(int)) : int.Parse("0"); 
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
			
			// The dictionary key matches the name Load reads, so the two round-trip.
			hashTable.Add("IdLineaGrupoCampo", IdLineaGrupoCampo);

			return hashTable;
		}

		/// <summary>
		/// Returns a string representation of the primary key values.
		/// </summary>
		/// <returns>String representation of the key.</returns>
		public override string ToString()
		{	
			return string.Format("IdLineaGrupoCampo: {0}{1}", 
				this.IdLineaGrupoCampo, 
				System.Environment.NewLine);
		}

		
		#endregion Methods
		
		#region Private Members		

		///<summary>
		/// Private attramces for properties
		///</summary>
		private LineaGrupoCampoBase _entity;	
		private int _idLineaGrupoCampo;
		
		#endregion
	}
}
