using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	#region DUAEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class DUAEventArgs : System.EventArgs
	{
		private DUAColumn column;
		private object value;

		/// <summary>
		/// Initializes an instance of the DUAEventArgs class.
		/// </summary>
		/// <param name="column">One of the <see cref="DUAColumn"/> values.</param>
		public DUAEventArgs(DUAColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes an instance of the DUAEventArgs class.
		/// </summary>
		/// <param name="column">One of the <see cref="DUAColumn"/> values.</param>
		/// <param name="value">The new value of the column that is changing or has been changed.</param>
		public DUAEventArgs(DUAColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// The column that is changing or has been changed.
		/// </summary>
		public DUAColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// The new value of the column that is changing or has been changed.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
	#endregion

	#region DUAComparer class
	/// <summary>
	/// Provides a variety of comparison utilities for the DUA.
	/// </summary>
	public class DUAComparer : System.Collections.Generic.IComparer<DUA>
	{
		DUAColumn whichComparison;

		/// <summary>
		/// Initializes an instance of the DUAComparer class.
		/// </summary>
		public DUAComparer()
		{
			whichComparison = (DUAColumn)Enum.GetValues(typeof(DUAColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes an instance of the DUAComparer class.
		/// </summary>
		public DUAComparer(DUAColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Determines whether two <see cref="Obvobex.Altrix.Model.DUA"></see> objects compare as equal.
		/// </summary>
		/// <param name="a">An instance of <see cref="Obvobex.Altrix.Model.DUA"></see>.</param>
		/// <param name="b">An instance of <see cref="Obvobex.Altrix.Model.DUA"></see> to compare to object a.</param>
		/// <returns>True if a and b compare as equal.</returns>
		public bool Equals(DUA a, DUA b)
		{
			// Equality follows the selected column only, so two different declarations with the
			// same value in that column compare equal.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns a hash code for an <see cref="Obvobex.Altrix.Model.DUA"/> instance.
		/// </summary>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.DUA"></see>.</param>
		/// <returns>A hash code for the specified object.</returns>
		public int GetHashCode(DUA entity)
		{
			// The hash covers every field, not just the compared column, so it is not consistent
			// with Equals for use as a dictionary key comparer.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Enables the comparison of two <see cref="Obvobex.Altrix.Model.DUA"></see> objects.
		/// </summary>
		/// <param name="a">An instance of <see cref="Obvobex.Altrix.Model.DUA"></see>.</param>
		/// <param name="b">An instance of <see cref="Obvobex.Altrix.Model.DUA"></see> to compare to object a.</param>
		/// <returns>An integer that indicates the relative values of a and b.</returns>
		public int Compare(DUA a, DUA b)
		{
			// A comparer built with the parameterless constructor compares on the enum's first (lowest)
			// defined member, the first DUAColumn member.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}

		/// <summary>
		/// A <see cref="DUAColumn"/> instance to use for comparison.
		/// </summary>
		public DUAColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion
}
