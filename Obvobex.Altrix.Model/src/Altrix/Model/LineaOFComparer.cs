using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;

//---------------------------------------------------------------------
// Class that handles the comparison between 2 LineaOF objects.
//
//	General Information
//	Automatically generated on: 13/11/2017 7:17:45
//
//---------------------------------------------------------------------

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Class that handles the comparison between 2 LineaOF objects.
	/// </summary>
	/// <remarks>Uses <see cref="LineaOFColumn"/> Enum as comparison indicator.</remarks>
	[System.CLSCompliant(true)]
	public class LineaOFComparer : IComparer<LineaOF> 
	{
		#region Private Variable Declaration
		/// <summary>The Column used to compare two objects</summary>
		private LineaOFColumn whichComparison;
		#endregion Private Variable Declaration

		#region Constructors
		/// <summary>Default constructor</summary>
		public LineaOFComparer()
		{
			whichComparison = (LineaOFColumn)Enum.GetValues(typeof(LineaOFColumn)).GetValue(0);
		}
		/// <summary>Constructor that uses a single column</summary>
		public LineaOFComparer(LineaOFColumn column)
		{
			// Any column value is accepted; the default constructor leaves the enum at its first
			// (lowest) defined member, so comparisons use that column until WhichComparison is set.
			whichComparison = column;
		}
		#endregion Constructors
		
		/// <summary>
		/// Simple object equality. Compares two instance and tells whether or not they contain
		/// the same value.
		/// </summary>
		/// <param name="a">Object to compare.</param>
		/// <param name="b">Object to compare.</param>
		/// <returns>Returns <c>false</c> if not equal, or <c>true</c> if they are equal.</returns>
		public bool Equals(LineaOF a, LineaOF b)
		{
			// Equality here means equal on the chosen column only, so two different lines that
			// share that value count as equal.
			return Compare(a, b) == 0;
		}

        /// <summary>
        /// Gets the HashCode for specified object.
        /// </summary>
        /// <param name="entity">The object.</param>
        /// <returns>The HashCode for entity</returns>
        public int GetHashCode(LineaOF entity)
        {
            // The hash comes from the entity itself, not from the compared column, so lines that
            // Equals reports equal can still hash differently.
            return entity.GetHashCode();
        }
			
		/// <summary>
		/// Compares two <see cref="LineaOF"/> objects to determine their relative
		/// sorting order.
		/// </summary>
		/// <param name="a">First <see cref="LineaOF">LineaOF</see> objects to compare.</param>
		/// <param name="b">Second <see cref="LineaOF">LineaOF</see> objects to compare.</param>
		/// <returns>
		///		<list type="table">
		///			<listheader>
		///				<term>Return value</term>
		///				<description>Condition</description>
		///			</listheader>
		///			<item>
		///				<term>&lt; 0</term>
		///				<description><paramref><name>a</name></paramref> is less than <paramref><name>b</name></paramref></description>
		///			</item>
		///			<item>
		///				<term>0</term>
		///				<description><paramref><name>a</name></paramref> equals <paramref><name>b</name></paramref></description>
		///			</item>
		///			<item>
		///				<term>&gt; 0</term>
		///				<description><paramref><name>a</name></paramref> is greater then <paramref><name>b</name></paramref></description>
		///			</item>
		///		</list>
		/// </returns>
		public int Compare(LineaOF a, LineaOF b)
		{
			// A new property comparer is built on every call, keyed by the enum member's name, so
			// each LineaOFColumn member must match a LineaOF property name.
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return propertyComparer.Compare(a, b);
		}
		
		/// <summary>
		/// The Column to perform the comparisons on
		/// </summary>
		public LineaOFColumn WhichComparison
		{
			get{ return whichComparison; }
			// Changing the column mid-sort gives an inconsistent order; set it before sorting
			// starts.
			set{ whichComparison = value; }
		}
	}
}
