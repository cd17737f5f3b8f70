using System;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The LineaCompuestoComparer class implements an IComparer &lt;LineaCompuesto&gt; interface, to be used 
	/// to compare two generic LineaCompuesto objects. 
	/// </summary>
	/// <example>
	/// Consider the situation where you have a object TList of type LineaCompuesto (eg:void FillData(TList tmpList)). You would like to sort the contents
	/// of the this tmpList object, based on the Name property in Ascending order (ie by making use of the LineaCompuestoComparer class) as shown in the code snippet below:
	/// <code>
	/// void FillData(TList tmpList):
	/// {
	///		tmpList.Sort(new LineaCompuestoComparer(LineaCompuestoColumn.Name));
	///		// "tmpList" has now been sorted on Name. 
	///	}
	///	</code>
	///	</example>
	public class LineaCompuestoComparer : IComparer<LineaCompuesto>
	{

		/// <summary>
		/// Defaults to the first enumeration member when the parameterless constructor is used, so
		/// set WhichComparison before sorting.
		/// </summary>
		private LineaCompuestoColumn whichComparison;

	
		/// <summary>
		/// The default constructor. 
		/// </summary>
		public LineaCompuestoComparer()
		{
			this.whichComparison = (LineaCompuestoColumn)Enum.GetValues(typeof(LineaCompuestoColumn)).GetValue(0);
		}


		/// <summary>
		/// Initializes a LineaCompuestoComparer class Object with the specified sort column. This constructor
		/// can be used to sort a list in ascending order. Sorting a TList of type LineaCompuesto in 
		/// descending order is done by sorting on the column and passing the result to the
		/// TList.Reverse() method. For an example look at the below:</summary>
		/// <remarks>
		/// <code>
		/// void FillData(TList tmpList):
		/// {
		///		tmpList.Sort(new LineaCompuestoComparer(LineaCompuestoColumn.Name));
		///		tmpList.Reverse;
		///		// "tmpList" has now been sorted on Name and then reversed 
		///	}
		///	</code>
		///	</remarks>
		/// <param name="column">Sort column required</param>
		public LineaCompuestoComparer(LineaCompuestoColumn column)
		{
			this.whichComparison = column;
		}


		/// <summary>
		/// Two items are equal if they compare equal on the selected column.
		/// </summary>
		/// <param name="a">LineaCompuesto object</param>
		/// <param name="b">LineaCompuesto object</param>
		/// <returns>true if equal, else false.</returns>
		public bool Equals(LineaCompuesto a, LineaCompuesto b)
		{
			// Equality depends only on the selected column, so two different lines with the same
			// value in that column count as equal.
			return this.Compare( a, b ) == 0;
		}


		/// <summary>
		/// GetHashCode
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>The hash code for the object.</returns>
		public int GetHashCode( LineaCompuesto entity )
		{
			// This hash comes from the whole entity, not from the compared column, so Equals and
			// GetHashCode can disagree when this comparer is used as a set or dictionary comparer.
			return entity.GetHashCode();
		}


		/// <summary>
		/// The LineaCompuestoComparer's main Compare method. Compares LineaCompuesto objects
		/// and returns an integer, which is the compare result.
		/// </summary>
		/// <param name="a">LineaCompuesto object a</param>
		/// <param name="b">LineaCompuesto object b</param>
		/// <returns>An integer, which is the compare result</returns>
		public int Compare( LineaCompuesto a, LineaCompuesto b)
		{
			// The enumeration member's name is used as the property name, so each column member
			// must match a property name on LineaCompuesto. A new comparer is built on every call.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}


		/// <summary>
		/// The property by which to compare the objects.
		/// </summary>
		public LineaCompuestoColumn WhichComparison
		{
			get{ return this.whichComparison; }
			set{ this.whichComparison = value; }
		}

	}
}
