using System;
using System.Xml.Serialization;
using System.Collections;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region Propiedad Entity
	
	/// <summary>
	/// There are no comments for need to add a table description in the Architecture.extensions file.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public partial class Propiedad : PropiedadBase
	{

		#region Constructors

        public Propiedad() : base()
        {
        }
		#endregion

		#region CompareTo

 			/// <summary>
		///		CompareTo implementation.  Intended for default equals and sorting capabilities.
	    /// </summary>
		public override int CompareTo(object obj)
		{
			// The default comparer uses whichComparison 0, the first PropiedadColumn member. A
			// non-Propiedad argument throws InvalidCastException on the cast.
			PropiedadComparer pc = new PropiedadComparer();
			return pc.Compare(this, (Propiedad)obj);
		}

        #endregion
	}
	
	#endregion Propiedad Entity

	#region PropiedadEventArgs
	
	/// <summary>
	/// ColumnChanging/ ColumnChanged events 
	/// </summary>
    /// <remarks>This classes are passed to event handler methods for the ColumnChanging and ColumnChanged events.</remarks>
	public class PropiedadEventArgs : System.EventArgs
	{
		private PropiedadColumn column;
		private object value;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="column">The column to return a reference to.</param>
		public PropiedadEventArgs(PropiedadColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="column">The column to return a reference to.</param>
		/// <param name="value">The value of the column.</param>
		public PropiedadEventArgs(PropiedadColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}			

		/// <summary>
		/// The column that's being referenced in the ColumnChanging or ColumnChanged event.
		/// </summary>
		public PropiedadColumn Column
		{
			get{ return column; }
		}
		
		/// <summary>
		/// Returns the value of the column that's being changed or has changed.
		/// </summary>
		/// <remarks>Returns null if no value has been specified when this object was constructed.</remarks>
		public object Value
		{
			get{ return value; }
		}
	}

	#endregion PropiedadEventArgs

    #region PropiedadComparer
    
    /// <summary>
	/// Compares two Propiedad entities on the value of the selected column.
	/// </summary>
	public class PropiedadComparer : System.Collections.Generic.IComparer<Propiedad>
	{
        /// <summary>
        /// The first (lowest) defined PropiedadColumn member is the default sort column.
        /// </summary>
        private PropiedadColumn whichComparison = 0;

		///<summary>
		///	Constructor.
		///</summary>
		public PropiedadComparer()
		{
			this.whichComparison = (PropiedadColumn)Enum.GetValues(typeof(PropiedadColumn)).GetValue(0);
		}

		///<summary>
		///Constructor.
		///</summary>
		public PropiedadComparer(PropiedadColumn column)
		{
			this.whichComparison = column;
		}

        /// <summary>
        ///		Perform the comparison.
        /// </summary>
		public bool Equals(Propiedad a, Propiedad b)
		{
			return this.Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Returns a HashCode value for the object.
		/// </summary>
		/// <param name="entity">The object whose GetHashCode method you wish to use.</param>
		public int GetHashCode(Propiedad entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		///		Compares to Propiedad objects against each other based on the value of one of the columns.
		/// </summary>
        /// <returns>-1 for less than, 0 for equals and 1 for greater than. </returns>
		public int Compare(Propiedad a, Propiedad b)
		{			
			// The column is compared by its enum name, so the enum names must match the entity
			// property names.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a,b);
		}
		
		/// <summary>
		/// Property which retrieves or sets the comparison column to use.
		/// </summary>
		public PropiedadColumn WhichComparison
		{
			set{ this.whichComparison = value; }
			get{ return this.whichComparison; }
		}
	}
	
	#endregion PropiedadComparer

	#region PropiedadKey
	/// <summary>
	/// Wraps the unique identifier values for the Propiedad object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class PropiedadKey : EntityKeyBase
	{
		private PropiedadBase _entity = null;
        private System.Int64 _idPropiedad;

		/// <summary>
		///		The default constructor.
		/// </summary>
		public PropiedadKey()
		{
		}

		/// <summary> 
		///		You can call this constructor after you have created a Propiedad object and know 
		///     it's unique identifier information. 
		///</summary>
		/// <param name="entity">The associated Propiedad object.</param>
		public PropiedadKey(PropiedadBase entity)
		{
			// Entity is set before IdPropiedad, so the assignment below writes back to the entity.
			// Because the value is equal, the entity setter returns early.
			this.Entity = entity;
            
			if(entity != null)
			{
				this.IdPropiedad = entity.IdPropiedad;
			}
			
		}
		
        /// <summary>
        ///		You can call this constructor if you already have the value for
		///     the unique identifier.
        ///</summary>
		/// <param name="_idPropiedad">The unique identifier value.</param>
		public PropiedadKey(System.Int64 _idPropiedad)
        {
			this.IdPropiedad = _idPropiedad;
		}
        
		/// <summary>
		/// Property which retieves or associates the key with a particular Propiedad object.
		/// </summary>
		public PropiedadBase Entity
		{
			get{ return this._entity; }
			set{ this._entity = value; }
		}
		
	    
       	/// <summary>
		/// Retrieves or sets the IdPropiedad for the Propiedad object.
		/// </summary>
		public System.Int64 IdPropiedad
		{
			get	{ return this._idPropiedad; }
			set
			{ 
                // Setting the key also changes the linked entity's column, which raises its change
                // events.
                if (this.Entity != null)
					this.Entity.IdPropiedad = value; 
				
				this._idPropiedad = value;
			}
		}
		
		/// <summary>
		///		Loads the values from the IDictionary into the unique identifiers.
		/// </summary>
		/// <param name="values">An IDictionary containing the fields which identify a unique Propiedad.</param>
		public override void Load(IDictionary values)
		{
            if(values != null)
			{
                // A missing or null entry loads 0 rather than throwing.
                this.IdPropiedad = values[PropiedadColumn.IdPropiedad.ToString()] != null ? (Int64) EntityUtil.ChangeType(values[PropiedadColumn.IdPropiedad.ToString()], typeof(System.Int64)) : 0L;
			}
		}
		/// <summary>
		///		Returns an IDictionary containing the unique idenifiers and their values.
		/// </summary>
		/// <returns>Returns an IDictionary.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
            values.Add(PropiedadColumn.IdPropiedad.ToString(), this._idPropiedad);
			return values;
		}

		/// <summary>
		///		ToString() implementation. Debug helper method.
		/// </summary>
		/// <returns>Generated string including the Primary Keys and their values.</returns>
		/// <remarks>All Entities and Entity Keys should implement this method.</remarks>
		public override string ToString()
		{
			return  String.Format("IdPropiedad: {0}{1}", this._idPropiedad, Environment.NewLine);
		}
	}
	#endregion PropiedadKey
}
