using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Summary description for AlcanceAuditoriaComparer.
	/// </summary>
	public class AlcanceAuditoriaComparer : System.Collections.Generic.IComparer<AlcanceAuditoria>
	{
		/// <summary>
		/// Defaults to the first AlcanceAuditoriaColumn member when the parameterless constructor
		/// is used.
		/// </summary>
		private AlcanceAuditoriaColumn whichComparison;

		/// <summary>
		/// Constructs the object
		/// </summary>
		public AlcanceAuditoriaComparer()
		{
			this.whichComparison = (AlcanceAuditoriaColumn)System.Enum.GetValues(typeof(AlcanceAuditoriaColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructs the object
		/// </summary>
		/// <param name="column">The column used for comparison.</param>
		public AlcanceAuditoriaComparer(AlcanceAuditoriaColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		///  Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="a">The first object of type AlcanceAuditoria to compare.</param>
		/// <param name="b">The second object of type AlcanceAuditoria to compare.</param>
		/// <returns>true if the specified objects are equal; otherwise, false.</returns>
		public bool Equals(AlcanceAuditoria a, AlcanceAuditoria b)
		{
			// Equal only on the chosen column, not on the whole entity.
			return (this.Compare(a, b) == 0);
		}

		/// <summary>
		///  Serves as a hash function for a particular type. <see cref="GetHashCode"/> is suitable for use in hashing algorithms 
		/// and data structures such as a hash table.
		/// </summary>
		/// <param name="entity">The object of type AlcanceAuditoria for which to get a hash code.</param>
		/// <returns>A hash code for the current object of type AlcanceAuditoria.</returns>
		public int GetHashCode(AlcanceAuditoria entity)
		{
			// The entity hash covers all four fields, which does not fit the one-column Equals
			// above; do not use this comparer for hashing.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compare two objects of type AlcanceAuditoria
		/// </summary>
		/// <param name="a">The first object of type AlcanceAuditoria to compare.</param>
		/// <param name="b">The second object of type AlcanceAuditoria to compare.</param>
		/// <returns>Zero if a and b are equal; 
		/// a negative integer if the fist argument is less than the second argument; 
		/// otherwise a positive integer.</returns>
		public int Compare(AlcanceAuditoria a, AlcanceAuditoria b)
		{   
		    // Each AlcanceAuditoriaColumn member name must exist as a property; a new comparer is
		    // built on every call.
		    EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString()); 
		    return epc.Compare(a, b);  
		}
		
		#region public Properties

		/// <summary>
		/// The column which will be used for comparison.
		/// </summary>
		public AlcanceAuditoriaColumn WhichComparison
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
		#endregion
	}
}
