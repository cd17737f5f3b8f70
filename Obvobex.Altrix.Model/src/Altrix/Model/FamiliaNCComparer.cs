using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Obvobex.Altrix.Model
{	
	
	#region FamiliaNCComparer

	/// <summary>
	/// IComparer&lt;FamiliaNC&gt; Interface
	/// </summary>
	/// <remarks>This class is thread safe because there is no connection to a data store.</remarks>
	public class FamiliaNCComparer : IComparer<FamiliaNC>
	{
		/// <summary>
		/// Without a column the enum's first (lowest) defined member, IdFamiliaNC, is used.
		/// </summary>
		private FamiliaNCColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="FamiliaNCComparer"/> class.		
		/// </summary>
		public FamiliaNCComparer()
		{
			this.whichComparison = (FamiliaNCColumn)Enum.GetValues(typeof(FamiliaNCColumn)).GetValue(0);
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="FamiliaNCComparer"/> class.		
		/// </summary>
		/// <param name="column">The column to perform the comparison on.</param>
		public FamiliaNCComparer(FamiliaNCColumn column)
		{
			this.whichComparison = column;
		}
		
		
		/// <summary>
		/// Determines whether two objects are equal by comparing them on the selected column.
		/// </summary>
		/// <param name="a">First object to compare.</param>
		/// <param name="b">Second object to compare.</param>
		/// <returns></returns>
		public bool Equals(FamiliaNC a, FamiliaNC b)
		{
			// Gives equality on the chosen column only, which can disagree with entity Equals.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets the hash code for the entity.
		/// </summary>
		public int GetHashCode(FamiliaNC entity)
		{
			// Uses the entity hash over every column, not just the compared one, so it does not
			// match Equals in this class; throws on a null entity.
			return entity.GetHashCode();
		}
		
		
		/// <summary>
		/// Compares two objects and returns a value indicating whether one is less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">First object to compare.</param>
		/// <param name="b">Second object to compare.</param>
		/// <returns></returns>
		public int Compare(FamiliaNC a, FamiliaNC b)
		{
			// Sorts by the property whose name equals the enum member name, so enum members and
			// property names must stay identical.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		

		/// <summary>
		/// Gets or sets the <see cref="FamiliaNCColumn"/> specifying the column to sort on.
		/// </summary>
		public FamiliaNCColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	
	#endregion
}
