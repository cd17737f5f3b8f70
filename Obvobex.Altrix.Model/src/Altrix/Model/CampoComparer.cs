using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		The <see cref="Campo"/> sort comparer class that is used specifically for multi column sorting
	///		of <see cref="Campo"/> type objects.
	///	</summary>
	///	<remarks>
	///		Build new 'Comparer' Class based on passing Enum.
	///		Default 'Compare' Method will use Enum passed in its constructor,
	///		for specific Comparison.
	///	</remarks>
	public class CampoComparer : System.Collections.Generic.IComparer<Campo>
	{
		/// <summary>
		/// Defaults to the first CampoColumn member when the parameterless constructor is used.
		/// </summary>
		private CampoColumn whichComparison;

		public CampoComparer()
		{
			this.whichComparison = (CampoColumn)Enum.GetValues(typeof(CampoColumn)).GetValue(0);
		}

		public CampoComparer(CampoColumn column)
		{
			this.whichComparison = column;
		}

		public bool Equals(Campo a, Campo b)
		{
			// Equality follows the selected column only, so two different entities sharing that
			// column value count as equal.
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode(Campo entity)
		{
            // Hashes the whole entity, not the compared column, so it does not agree with Equals
            // for hash-based use.
            return entity.GetHashCode();
		}

		#region IComparer<Campo> Members

		/// <summary>
		/// Compares two instances of <see cref="Campo"/> and returns an integer that indicates
		/// whether the first instance is less than, equal to, or greater than the second instance.
		/// </summary>
		public int Compare(Campo a, Campo b)
		{
		    // Compares by the property whose name matches the enum member, so each member name
		    // must match a Campo property.
		    EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
            return comparer.Compare(a, b);
		}
		#endregion

		public CampoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
}
