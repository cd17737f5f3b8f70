using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	// Namespace for sorting or filtering lists of LineaJornada objects

	#region LineaJornadaComparer

	/// <summary>
	/// Comparer for use with sorting lists of LineaJornada objects
	/// </summary>
	public class LineaJornadaComparer : IComparer<LineaJornada>
	{
		/// <summary>
		/// internal variable to which column
		/// we are comparing
		/// </summary>
		private LineaJornadaColumn whichComparison;

		/// <summary>
		/// Default constructor
		/// </summary>
		public LineaJornadaComparer()
		{
			this.whichComparison = (LineaJornadaColumn)System.Enum.GetValues(typeof(LineaJornadaColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructor taking LineaJornadaColumn col
		/// </summary>
		/// <param name="column"></param>
		public LineaJornadaComparer(LineaJornadaColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Implements the Equals() function
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public bool Equals(LineaJornada a, LineaJornada b)
		{
			// Equal means equal only in the compared column.
			return Compare(a, b) == 0;
		}
		
		
		/// <summary>
		/// Implements the GetHash function
		/// </summary>
		/// <returns></returns>
		public int GetHashCode(LineaJornada entity)
		{
			// The hash covers every column, not just the compared one, so it does not follow this
			// comparer's Equals.
			return entity.GetHashCode();
		} 
		
		/// <summary>
		/// This is the method that is responsible for comparing the LineaJornada
		/// </summary>
		/// <param name="a"> The first LineaJornada to be compared.</param>
		/// <param name="b"> The second LineaJornada to be compared.</param>
		/// <returns></returns>
		public int Compare(LineaJornada a, LineaJornada b)
		{
			// A comparer is built on each call and keyed by the column enum's name.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
            return entityPropertyComparer.Compare(a, b);
		} // end Compare
		
		/// <summary>
		/// Gets or sets which column to be compared
		/// </summary>
		public LineaJornadaColumn WhichComparison
		{

			get { return whichComparison; }
			set { whichComparison = value; }
		} // end WhichComparison

	} // end LineaJornadaComparer
	
	#endregion
}
