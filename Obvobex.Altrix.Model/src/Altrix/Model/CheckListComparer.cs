using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// 
	/// This class is used to compare CheckList objects.
	/// 
	/// It implements IComparer&lt;CheckList&gt; 
	/// 
	/// </summary>
	public class CheckListComparer : System.Collections.Generic.IComparer<CheckList>
	{
		/// <summary>
		/// Defaults to the first CheckListColumn member when the parameterless constructor is used.
		/// </summary>
		private CheckListColumn whichComparison;
		
		/// <summary>
		/// Creates a new CheckListComparer.
		/// </summary>
		public CheckListComparer()
		{
			whichComparison = (CheckListColumn)System.Enum.GetValues(typeof(CheckListColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Creates a new CheckListComparer whose Compare methods will use the supplied CheckListColumn.
		/// </summary>
		/// <param name="column">specifies which CheckListColumn to use in the comparer</param>
		public CheckListComparer(CheckListColumn column)
		{
			whichComparison = column;
		}
		
        /// <summary>
        ///  Determines whether two CheckList objects compare as equal.
        /// </summary>	
		public bool Equals(CheckList a, CheckList b)
		{
             // Equality here means the selected column compares equal, not that the whole entities
             // match.
             return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns the hash code of the given CheckList.
		/// </summary>
		public int GetHashCode(CheckList entity)
        {
            // Uses the entity hash over all columns, which can disagree with Equals above.
            return entity.GetHashCode();
        }

		/// <summary>
		///  IComparer&lt;CheckList&gt;.Compare
		/// </summary>
		public int Compare(CheckList a, CheckList b)
		{
		    // The enum member name is used as the property name, so the two must match exactly.
		    EntityPropertyComparer byProperty = new EntityPropertyComparer( WhichComparison.ToString());
		    return byProperty.Compare( a, b);
		}
		
		/// <summary>
		/// Gets or sets the CheckListColumn that will be used in the comparison methods.
		/// </summary>
		public CheckListColumn WhichComparison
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
	}
}
