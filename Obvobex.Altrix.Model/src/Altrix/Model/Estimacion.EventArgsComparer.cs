#region USING STATEMENTS

using System;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model.Validation;
using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{	
	#region EstimacionEventArgs class

	/// <summary>
	/// Defines the 'Changing' and 'Changed' event arguments for a specific field on a class
	/// that derives from Estimacion.
	/// </summary>
	public class EstimacionEventArgs : EventArgs
	{
		#region Private Members
		
		/// <summary>
		/// Both fields are set only by the constructors. With the one-argument constructor, value
		/// stays null.
		/// </summary>
		private EstimacionColumn column;
		private object value;
		#endregion


		#region Constructors
		/// <summary>
		/// Constructs an instance of the <see cref="EstimacionEventArgs" /> class.
		/// </summary>
		public EstimacionEventArgs(EstimacionColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Constructs an instance of the <see cref="EstimacionEventArgs" /> class.
		/// </summary>
		public EstimacionEventArgs(EstimacionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Gets the column being changed or that has been changed.
		/// </summary>
		public EstimacionColumn Column
		{
			get {return column;}
		}
		
		/// <summary>
		/// Gets the value of the column being changed or that has been changed.
		/// </summary>
		public object Value
		{
			get {return value;}
		}
		#endregion
	}		
	#endregion
	
	#region EstimacionComparer class

	/// <summary>
	/// IComparer for a list of type Estimacion.  Used for sorting a list of Estimacion.
	/// </summary>
	public class EstimacionComparer : System.Collections.Generic.IComparer<Estimacion>
	{
		// whichComparison variable.
		private EstimacionColumn whichComparison;	

		/// <summary>
		/// The default constructor.
		/// </summary>
	    public EstimacionComparer()
	    {
	        whichComparison = (EstimacionColumn)Enum.GetValues(typeof(EstimacionColumn)).GetValue(0);
	    }
	    
		/// <summary>
		/// A constructor that lets you specify how to compare.
		/// </summary>
	    public EstimacionComparer(EstimacionColumn column)
	    {
	        whichComparison = column;
	    }
	    
	    /// <summary>
	    /// Determines whether the specified object instances are considered equal.
	    /// </summary>
	    /// <param name="a">The first object to compare.</param>
	    /// <param name="b">The second object to compare.</param>
	    /// <returns></returns>
	    public bool Equals(Estimacion a, Estimacion b)
        {
		    // Equality follows the selected column only. Two entities with the same value in that
		    // column count as equal even when every other field differs.
		    return Compare(a, b) == 0;
        }
        
		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="entity">The object to get a hash code for.</param>
		/// <returns>A hash code for the specified object.</returns>
        public int GetHashCode(Estimacion entity)
        {
            // The hash comes from the entity itself, not from the compared column, so it does not
            // change when WhichComparison does.
            return entity.GetHashCode();
        }

	    /// <summary>
	    /// Used when comparing, decides which search method to call.
	    /// </summary>
	    public int Compare(Estimacion a, Estimacion b)
		{			
            // A new comparer is built on every call from the enum member's name, so each member
            // name must match a property on Estimacion. A change to WhichComparison takes effect
            // on the next call.
            EntityPropertyComparer comparer = 
				new EntityPropertyComparer(whichComparison.ToString());
			
			return comparer.Compare(a, b);
		}	

		/// <summary>
		/// Gets or sets the column comparison, use this if you are using the EstimacionComparer() constructor.
		/// </summary>
		public EstimacionColumn WhichComparison 
		{
			// After the default constructor this holds the enum's first (lowest) defined member until it is
			// set.
			get{ return whichComparison; }
			set{ whichComparison = value; }
		} // end property
		
	} // end class	
	#endregion
}
