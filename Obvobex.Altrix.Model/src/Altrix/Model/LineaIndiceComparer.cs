#pragma warning disable 1591

using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Compares two LineaIndice objects.
	/// </summary>
	public class LineaIndiceComparer : IComparer<LineaIndice>
	{
		/// <summary>
		/// The default constructor leaves this at the enum's first (lowest) defined member.
		/// </summary>
		private LineaIndiceColumn whichComparison;

		public LineaIndiceComparer()
		{
			whichComparison = (LineaIndiceColumn)System.Enum.GetValues(typeof(LineaIndiceColumn)).GetValue(0);
		}
		
		public LineaIndiceComparer(LineaIndiceColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Checks two LineaIndice objects for equality. True if both objects are the same.
		/// </summary>
		/// <param name="a">An object for comparison.</param>
		/// <param name="b">An object for comparison.</param>
		/// <returns>True if the both objects are the same; otherwise false.</returns>
		public bool Equals(LineaIndice a, LineaIndice b)
		{
			// Equality is judged only on the selected column, so entities that differ elsewhere
			// still count as equal.
			return Compare(a, b) == 0;
		}

		/// <summary>
		///  Returns a hash code for this instance.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>A hash code for the current object.</returns>
		public int GetHashCode(LineaIndice entity)
		{
			// This hashes every column, so it can disagree with Equals above, which looks at one
			// column only.
			return entity.GetHashCode();
		}

		/// <summary>
		///  Compares two LineaIndice objects and returns a 32-bit signed integer indicating less than, equal to, or greater than objects.
		/// </summary>
		/// <param name="a">First LineaIndice object.</param>
		/// <param name="b">Seconds LineaIndice object.</param>
		/// <returns>Signed integer indicating less than, equal to, or greater than.</returns>
		public int Compare(LineaIndice a, LineaIndice b)
		{
            // A new comparer is built on each call, so a sort builds one per comparison. It uses
            // the enum member name as the property name.
            EntityPropertyComparer x = new EntityPropertyComparer(whichComparison.ToString());			
			return x.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the which comparison to use when comparing columns.
		/// </summary>
		/// <value>The which comparison.</value>
		public LineaIndiceColumn WhichComparison
		{
			get
			{
				return whichComparison;
			}
			set
			{
				whichComparison = value;
			}
		}
		
	} // end class
} // end namespace
#pragma warning restore 1591
