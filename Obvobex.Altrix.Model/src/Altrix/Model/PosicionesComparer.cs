#region Using Directives
using System.Collections.Generic;
#endregion

namespace Obvobex.Altrix.Model
{
	#region PosicionesComparer
	/// <summary>
	/// Represents the method that compares two instances of the Posiciones class.
	/// </summary>
	public class PosicionesComparer : IComparer<Posiciones>
	{
		/// <summary>
		/// Defaults to the first enum member when the parameterless constructor is used.
		/// </summary>
		private PosicionesColumn whichComparison;
		/// <summary>
		/// 
		/// </summary>
		public PosicionesComparer()
		{
		    whichComparison = (PosicionesColumn)System.Enum.GetValues(typeof(PosicionesColumn)).GetValue(0);
		}
		
		/// <summary>
		/// 
		/// </summary>
	    /// <param name="column"></param>
		public PosicionesComparer(PosicionesColumn column) 
		{
		    whichComparison = column;
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public bool Equals(Posiciones a, Posiciones b) 
		{
		    // Equality follows only the selected column, so entities that differ elsewhere can
		    // count as equal.
		    return Compare(a, b) == 0;
	    }
	
	    /// <summary>
	    /// 
	    /// </summary>
		/// <param name="entity"></param>
	    /// <returns></returns>
	    public int GetHashCode(Posiciones entity) 
	    {
	        // The hash uses every field while Equals uses only one column, so equal items may not
	        // share a hash.
	        return entity.GetHashCode();
	    }
		
		/// <summary>
		///  
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public int Compare(Posiciones a, Posiciones b)
		{
            // Compares by the property whose name matches the enum member, so enum names must
            // match property names.
            EntityPropertyComparer propComparer = new EntityPropertyComparer(whichComparison.ToString());
			return propComparer.Compare(a, b);
		}
		
	    /// <summary>
	    /// 
	    /// </summary>
		#region WhichComparison
		public PosicionesColumn WhichComparison
		{
		    get { return whichComparison; }
		    set { whichComparison = value; }
		}
	    #endregion
	}
	#endregion
}
