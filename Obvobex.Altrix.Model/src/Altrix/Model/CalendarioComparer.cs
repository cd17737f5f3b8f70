using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// 
	/// This class is used to compare Calendario objects.
	/// 
	/// It implements IComparer&lt;Calendario&gt; 
	/// 
	/// </summary>
	public class CalendarioComparer : System.Collections.Generic.IComparer<Calendario>
	{
		/// <summary>
		/// Defaults to the first CalendarioColumn member when the parameterless constructor is
		/// used.
		/// </summary>
		private CalendarioColumn whichComparison;
		
		/// <summary>
		/// Creates a new CalendarioComparer.
		/// </summary>
		public CalendarioComparer()
		{
			whichComparison = (CalendarioColumn)System.Enum.GetValues(typeof(CalendarioColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Creates a new CalendarioComparer whose Compare methods will use the supplied CalendarioColumn.
		/// </summary>
		/// <param name="column">specifies which CalendarioColumn to use in the comparer</param>
		public CalendarioComparer(CalendarioColumn column)
		{
			whichComparison = column;
		}
		
        /// <summary>
        ///  Determines whether two Calendario objects compare as equal.
        /// </summary>	
		public bool Equals(Calendario a, Calendario b)
		{
             // Equality here means the selected column compares equal, not that the whole entities
             // match.
             return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns the hash code of the given Calendario.
		/// </summary>
		public int GetHashCode(Calendario entity)
        {
            // Hashing uses the entity's own hash, so it can disagree with Equals above, which
            // looks at one column only.
            return entity.GetHashCode();
        }

		/// <summary>
		///  IComparer&lt;Calendario&gt;.Compare
		/// </summary>
		public int Compare(Calendario a, Calendario b)
		{
		    // The column enum name is passed as the property name, so enum members must match
		    // property names exactly.
		    EntityPropertyComparer byProperty = new EntityPropertyComparer( WhichComparison.ToString());
		    return byProperty.Compare( a, b);
		}
		
		/// <summary>
		/// Gets or sets the CalendarioColumn that will be used in the comparison methods.
		/// </summary>
		public CalendarioColumn WhichComparison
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
