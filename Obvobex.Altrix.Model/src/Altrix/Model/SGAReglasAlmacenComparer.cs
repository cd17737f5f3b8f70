using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The .NET Generic Framework Comparer class for the Altrix.Model.SGAReglasAlmacen type. 
	/// To use with List, Collection and DataList classes.
	/// </summary>
	public class SGAReglasAlmacenComparer : IComparer<SGAReglasAlmacen>
	{
		private SGAReglasAlmacenColumn whichComparison;
		
		public SGAReglasAlmacenComparer()
		{
			whichComparison = (SGAReglasAlmacenColumn)System.Enum.GetValues(typeof(SGAReglasAlmacenColumn)).GetValue(0);
		}
		
		//Basic Constructor.
		public SGAReglasAlmacenComparer(SGAReglasAlmacenColumn column)
		{
			whichComparison = column;
		}
		
		#region IComparer<SGAReglasAlmacen> Members
		/// <summary>
		/// Named like IEqualityComparer members but not an implementation of that interface; Equals
		/// follows the comparison column, while GetHashCode uses both key columns.
		/// </summary>
		public bool Equals(SGAReglasAlmacen a, SGAReglasAlmacen b)
		{
			return (Compare(a, b) == 0);
		}

		public int GetHashCode(SGAReglasAlmacen entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(SGAReglasAlmacen a, SGAReglasAlmacen b)
		{
			// Compares by the property whose name matches the enum member; the enum's first (lowest) defined member
			// is used if no column was set.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a,b);
		}
		#endregion
		
		/// <summary>
		/// Column that will be used for comparison.
		/// </summary>
		public SGAReglasAlmacenColumn WhichComparison
		{
			set { whichComparison = value; }
			get { return whichComparison; }
		}
	}
}
