using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a strongly typed entity comparer.
	/// </summary>
	public class AlbaranesComparer : IComparer<Albaranes>
	{
		#region Private members

		/// <summary>
		/// With the parameterless constructor this holds the enum's first (lowest) defined member.
		/// </summary>
		private AlbaranesColumn whichComparison;
		#endregion

		#region Constructors

		public AlbaranesComparer()
		{
			this.whichComparison = (AlbaranesColumn)System.Enum.GetValues(typeof(AlbaranesColumn)).GetValue(0);
		}

		public AlbaranesComparer(AlbaranesColumn column)
		{ 
			this.whichComparison = column;
		} 
		#endregion

		#region Sort Comparers

		/// <summary>
		/// Compares two Albaranes objects.
		/// </summary>
		/// <param name="a">A object to compare.</param>
		/// <param name="b">A object to compare.</param>
		/// <returns>a == b</returns>
		public bool Equals(Albaranes a, Albaranes b)
		{
			return this.Compare(a, b) == 0;
		}
		
		
		/// <summary>
		/// Returns the hash code for the specified object
		/// </summary>
		public int GetHashCode(Albaranes entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(Albaranes a, Albaranes b)
		{
			// The enum member's name is used as the property name to compare by. A new
			// EntityPropertyComparer is built on every call.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}
		
		
		public AlbaranesColumn WhichComparison
		{
			get{return whichComparison;}
			set{whichComparison = value;}
		}
		#endregion
	}
}
