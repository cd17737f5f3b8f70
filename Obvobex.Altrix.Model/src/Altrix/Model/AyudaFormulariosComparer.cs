using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

	
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Compares two <c>AyudaFormularios</c> instances.
	/// </summary>
	public class AyudaFormulariosComparer : System.Collections.Generic.IComparer<AyudaFormularios>
	{
		private AyudaFormulariosColumn whichComparison;
		
		/// <summary>
		/// Constructor for default comparison.
		/// </summary>
		public AyudaFormulariosComparer()
		{
		
			whichComparison = (AyudaFormulariosColumn)System.Enum.GetValues(typeof(AyudaFormulariosColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Constructor that sets which column to compare.
		/// </summary>
		/// <param name="column">An <c>AyudaFormulariosColumn</c> instance 
		/// which identifies which column to compare.</param>
		public AyudaFormulariosComparer(AyudaFormulariosColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Determines if two AyudaFormularios instances are equal.  
		/// 
		/// Please note that while this does not implement 
		/// a full value semantic type comparison, the only part of your object
		/// that should ever be used for comparison is the Entity Identification section.
		/// </summary>
		/// <param name="a">The first <c>AyudaFormularios</c> to compare</param>
		/// <param name="b">The second <c>AyudaFormularios</c> to compare</param>
		/// <returns>A boolean value indicating if the two instances are equal.</returns>
		public bool Equals(AyudaFormularios a, AyudaFormularios b)
		{
			// Equality here means equal on the chosen column only, so it can disagree with
			// GetHashCode, which uses all columns.
			return (this.Compare(a, b)==0);
		}
		
		/// <summary>
		/// Returns the hashcode for the input AyudaFormularios object.
		/// </summary>
		/// <param name="entity">An <C>AyudaFormularios</C> instance to get a hashcode for</param>
		/// <returns>A hashcode</returns>
		public int GetHashCode(AyudaFormularios entity)
		{
			// Hashes every column, not just the compared one; a dictionary keyed with this
			// comparer may miss entries that Equals would match.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two <c>AyudaFormularios</c> instances for ordering.
		/// </summary>
		/// <param name="a">The first <c>AyudaFormularios</c> to compare.</param>
		/// <param name="b">The second <c>AyudaFormularios</c> to compare.</param>
		/// <returns>A signed number indicating the relative values of this instance and value.</returns>
		public int Compare(AyudaFormularios a, AyudaFormularios b) 
		{
		    // Compares by the chosen column's property name; the default constructor leaves
		    // whichComparison at the enum's first (lowest) defined member.
		    EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Property which sets the <see cref="AyudaFormulariosColumn"/> to compare the two <see cref="AyudaFormularios"/> object instances.
		/// </summary>
		public AyudaFormulariosColumn WhichComparison
		{
			get{ return this.whichComparison;}
			set{ this.whichComparison = value;}
		}

	} // End of AyudaFormulariosComparer Class
} // End of namespace
