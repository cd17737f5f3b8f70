using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	#region Entity Properties Comparers
	
	/// <summary>
	/// Compares two <see cref="EPIPuestoTrabajo"/> instances. 
    /// <remarks>				
    /// <p>This Class implements the IComparer[T] interface.</p>				
    /// <p>This Class has three primary uses:</p>
    /// <list type="number">
    ///    <item>
    ///    Sorting collections of this class by any public property of EPIPuestoTrabajo
    ///    using the <see cref="EPIPuestoTrabajoComparer"> constructor</see>,
    /// <see cref="WhichComparison"/> property and IComparer methods of this class</item>
    ///
    /// <item>Sorting using LINQ to Objects by any public property of EPIPuestoTrabajo.<p>
    /// This technique can easily be combined with filtering using the Where method and 
    /// IEnumerable methods of the entity collections.</p></item>
    ///
    /// <item>Comparing the equality of to instances of EPIPuestoTrabajo by any public property of EPIPuestoTrabajo.<p>This technique
    ///		can easily be combined with the Equals method of entity collections.</p></item>
    /// </list></remarks>
	///	<example>
	///	Using this Comparer class in your code.
    /// <code>
    /// // Sorting EPIPuestoTrabajoCollection classes by a property of EPIPuestoTrabajo
    /// EPIPuestoTrabajoCollection instance = new
    ///		EPIPuestoTrabajoCollection();
	/// 
    /// // Add entities to your Collection class using the Load, Add or AddRange methods
	/// 
    /// // Instantiate the Comparer Class and set its Comparison Property to the property you
    /// // want to compare the classes
	/// 
    /// EPIPuestoTrabajoComparer comparer = new EPIPuestoTrabajoComparer(EPIPuestoTrabajoColumn.ColumnName);
    /// 
    /// // Get your classes in order
    /// instance.Sort(comparer);
	/// 
    /// // if you want in descending order use the .Reverse() method
    /// instance.Reverse();
    /// </code>
	/// </example>
	/// <seealso cref="EntityPropertyComparer"/>	
    public class EPIPuestoTrabajoComparer : System.Collections.Generic.IComparer<EPIPuestoTrabajo>
    {
        /// <summary>
        /// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used.
        /// </summary>
        private EPIPuestoTrabajoColumn whichComparison;
        
		/// <summary>
		/// Initializes a default instance of the <see cref="EPIPuestoTrabajoComparer"/> class.
		/// </summary>
		public EPIPuestoTrabajoComparer()
        {
            whichComparison = (EPIPuestoTrabajoColumn)Enum.GetValues(typeof(EPIPuestoTrabajoColumn)).GetValue(0);
        }
		
		/// <summary>
		/// Initializes an instance of the <see cref="EPIPuestoTrabajoComparer"/> class.
		/// </summary>
        /// <param name="column"></param>  
        public EPIPuestoTrabajoComparer(EPIPuestoTrabajoColumn column)
        {
            whichComparison = column;
        }
		
		
        /// <summary>
		/// Determines whether the specified instances of <see cref="EPIPuestoTrabajo"/>
		/// are equal by using the current set ComparisonProperty.
		/// </summary>
		/// <param name="a">The first EPIPuestoTrabajo to compare.</param>
		/// <param name="b">The second EPIPuestoTrabajo to compare.</param>
		/// <returns>True if the EPIPuestoTrabajo objects are equal.</returns>
		public bool Equals(EPIPuestoTrabajo a, EPIPuestoTrabajo b) 
		{
			// Equality here means equal only in the chosen column, not in the whole entity.
			return (this.Compare(a,b)==0);
		}
		
		/// <summary>
		/// Gets the hash code.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		public int GetHashCode(EPIPuestoTrabajo entity)
		{
			// Uses the entity hash over all key columns, so it can differ for two entities that
			// Equals treats as equal on one column.
			return entity.GetHashCode();
		}

        /// <summary>
		/// Plugs into the CompareTo method of the IComparable interface. This method performs a comparison between two EntityBase objects 
		/// using the column property as the comparison test. If the column property for both objects is of a numeric type, such as being derived 
		/// from a Int32 type, a numeric sort is done, otherwise, a string based comparison.
		/// </summary>
		/// <param name="a">EntityBase Object a</param>
		/// <param name="b">EntityBase Object b</param>
		/// <returns>
		/// Negative Integer, if the column property of Object a is less than the column property of object b.
		/// Positive Integer, if the column property of Object a is greater than the column property of object b.
		/// Zero, if the column property of BOTH Object a and object b are equal.
		/// </returns>
		public int Compare(EPIPuestoTrabajo a, EPIPuestoTrabajo b) 
		{
			// A new EntityPropertyComparer is built on each call, looked up by the column's enum
			// name.
			return new EntityPropertyComparer(this.whichComparison.ToString()).Compare(a, b);
		}        
		
        /// <summary>
        /// Gets or sets the current property of EPIPuestoTrabajo objects which the compare methods sorts and tests equality with.  
        /// </summary>        
        public EPIPuestoTrabajoColumn WhichComparison
        {
            get { return this.whichComparison;}
            set { this.whichComparison = value;}
        } 
	}
	#endregion

}
