using System;
using System.Collections.Generic;
using System.Data.SqlTypes;

namespace Obvobex.Altrix.Model 
{
	#region GPConductorEventArgs
	/// <summary>
	/// Event lanched when an entity property changes its value
	/// </summary>
	public class GPConductorEventArgs : EventArgs
	{
		private GPConductorColumn column;
		private object value;

		/// <summary>
		/// Constructor de los argumentos de GPConductor
		/// </summary>
		/// <param name="column">Column name</param>
		public GPConductorEventArgs(GPConductorColumn column)
		{
			// Value stays null when only the column is given.
			this.column = column;
		}

        /// <summary>
        /// Constructor de los argumentos de GPConductor
        /// </summary>
        /// <param name="column">Column name</param>
        /// <param name="value">Column value</param>
		public GPConductorEventArgs(GPConductorColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// GPConductorColumn name of the changed column
		/// </summary>
		public GPConductorColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// New value
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
	#endregion

	#region GPConductorComparer
	/// <summary>
	/// Strongly typed GPConductor entity comparer class
	/// </summary>
	public class GPConductorComparer : IComparer<GPConductor>
	{
		private GPConductorColumn whichComparison;

		/// <summary>
		/// Default constructor
		/// </summary>
		public GPConductorComparer()
		{
			whichComparison = (GPConductorColumn)Enum.GetValues(typeof(GPConductorColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructor that takes a comparison parameter
		/// </summary>
		public GPConductorComparer(GPConductorColumn column)
		{
			// With the default constructor the column is the enum's first (lowest) defined member, not an unset
			// state.
			whichComparison = column;
		}

		/// <summary>
		/// Use the default comparer for the given enum
		/// </summary>
		public bool Equals(GPConductor a, GPConductor b)
		{
			// Equality means equal in the chosen column only, so two different drivers with the
			// same value in that column count as equal.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Use the default comparer
		/// </summary>
		public int GetHashCode(GPConductor entity)
		{
			// Hashing ignores the chosen column, so equal records by this comparer need not share
			// a hash code.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two GPConductor instances
		/// </summary>
		public int Compare(GPConductor a, GPConductor b)
		{
			// A new property comparer is built on every call, so sorting a large list creates one
			// per comparison; the column name passed is the enum member's name as text.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}

		/// <summary>
		/// GPConductorColumn to use when comparing objects of type GPConductor
		/// </summary>
		public GPConductorColumn WhichComparison
		{
			get {return whichComparison;}
			set	{whichComparison = value;}
		}
	}
	#endregion
}
