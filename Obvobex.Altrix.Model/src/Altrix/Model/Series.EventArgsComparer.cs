using System;
using System.Collections.Generic;
using System.Collections;
using System.CodeDom.Compiler;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model 
{
	#region Event Args

	/// <summary>
	/// Carries which series column a change event concerns and, optionally, the value involved.
	/// Value stays null when the one-argument constructor is used.
	/// </summary>
	public class SeriesEventArgs : System.EventArgs
	{
		private SeriesColumn column;
		private object value;

		public SeriesEventArgs(SeriesColumn column)
		{
			this.column = column;
		}
		
		public SeriesEventArgs(SeriesColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
        
		public SeriesColumn Column
		{
			get
			{
				return column;
			}
		}

		public object Value
		{
			get
			{
				return value;
			}
		}
	}

	#endregion

	#region Entity Comparers

	/// <summary>
	/// An <see cref="IComparer{T}"/> implementation for
	/// <see cref="Series"/> implementations.
	/// </summary>
	public class SeriesComparer : IComparer<Series>
	{
		/// <summary>
		/// Without a value set, this holds the enum's first (lowest) defined member.
		/// </summary>
		private SeriesColumn whichComparison;
		
		/// <summary>
		/// Initializes an instance of the <see cref="SeriesComparer"/> class.
		/// </summary>
		/// <remarks>
		/// If this constructor is used, you should be sure
		/// to set the <see cref="WhichComparison"/> property before performing
		/// any comparison.
		/// </remarks>
		public SeriesComparer()
		{
			whichComparison = (SeriesColumn)Enum.GetValues(typeof(SeriesColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes an instance of the <see cref="SeriesComparer"/> class.
		/// </summary>
		/// <param name="column">An <see cref="SeriesColumn"/> representing the the column to compare.</param>
		public SeriesComparer(SeriesColumn column)
		{
			whichComparison = column;
		}
        
		/// <summary>
		/// Equality follows the selected column only, so two different series with the same value
		/// in that column count as equal.
		/// </summary>
		public bool Equals(Series a, Series b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Unlike Equals, this uses the entity's own hash code, so items equal by column need not
		/// share a hash code.
		/// </summary>
		public int GetHashCode(Series entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two instances of the <see cref="Series"/> implementation and
		/// returns an integer representing the results.
		/// </summary>
		/// <param name="a">An instance of <see cref="Series"/> to compare with <paramref name="b"/>.</param>
		/// <param name="b">An instance of <see cref="Series"/> to compare with <paramref name="a"/>.</param>
		/// <returns>
		/// An <see cref="Int32"/> representing the relationship between <paramref name="a"/> and <paramref name="b"/>.
		/// If <paramref name="a"/> and <paramref name="b"/> are the same or equivalent, this method will return zero.  If <paramref name="a"/>
		/// is greater than <paramref name="b"/>, the method will return a number greater than zero.  If <paramref name="a"/> is less than <paramref name="b"/>
		/// then the method will return a negative number.
		/// </returns>
		/// <remarks>
		/// The specific property used for comparison is defined by the <see cref="WhichComparison"/> property.
		/// </remarks>
		public int Compare(Series a, Series b)
		{
			// A new property comparer is built on every call, keyed by the column's enum name, so
			// changing WhichComparison takes effect on the next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			
			return comparer.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the <see cref="SeriesColumn"/> to use for comparison when
		/// the <see cref="Compare(Series, Series)"/> method is called.
		/// </summary>
		public SeriesColumn WhichComparison
		{
			get
			{
				return this.whichComparison;
			}
			set
			{
				this.whichComparison = value;
			}
		}
	}

	#endregion
}
