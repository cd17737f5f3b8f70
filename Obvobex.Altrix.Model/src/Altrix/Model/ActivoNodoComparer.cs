using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a strongly typed entity comparer.
	/// </summary>
	public class ActivoNodoComparer : IComparer<ActivoNodo>
	{
		#region Private members

		/// <summary>
		/// With the parameterless constructor this holds the enum's first (lowest) defined member.
		/// </summary>
		private ActivoNodoColumn whichComparison;
		#endregion

		#region Constructors

		public ActivoNodoComparer()
		{
			this.whichComparison = (ActivoNodoColumn)System.Enum.GetValues(typeof(ActivoNodoColumn)).GetValue(0);
		}

		public ActivoNodoComparer(ActivoNodoColumn column)
		{ 
			this.whichComparison = column;
		} 
		#endregion

		#region Sort Comparers

		/// <summary>
		/// Compares two ActivoNodo objects.
		/// </summary>
		/// <param name="a">A object to compare.</param>
		/// <param name="b">A object to compare.</param>
		/// <returns>a == b</returns>
		public bool Equals(ActivoNodo a, ActivoNodo b)
		{
			return this.Compare(a, b) == 0;
		}
		
		
		/// <summary>
		/// Returns the hash code for the specified object
		/// </summary>
		public int GetHashCode(ActivoNodo entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(ActivoNodo a, ActivoNodo b)
		{
			// The enum member's name is used as the property name to compare by. A new
			// EntityPropertyComparer is built on every call.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}
		
		
		public ActivoNodoColumn WhichComparison
		{
			get{return whichComparison;}
			set{whichComparison = value;}
		}
		#endregion
	}
}
