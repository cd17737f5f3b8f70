/*
 * Sorts or matches PlanFormacion objects by one chosen column, handing each comparison to an
 * EntityPropertyComparer built from that column's name. The column can be changed between
 * comparisons through WhichComparison.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// An IComparer implementation for PlanFormacion.
	/// </summary>
	public class PlanFormacionComparer : IComparer<PlanFormacion>
	{
		private PlanFormacionColumn whichComparison;

		public PlanFormacionComparer()
		{
			// Falls back to the first value that Enum.GetValues returns.
			whichComparison = (PlanFormacionColumn)System.Enum.GetValues(typeof(PlanFormacionColumn)).GetValue(0);
		}

		public PlanFormacionComparer(PlanFormacionColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Two objects are equal whenever the chosen column compares equal, even if other columns
		/// differ.
		/// </summary>
		public bool Equals(PlanFormacion a, PlanFormacion b) 
		{	
			return Compare(a,b) == 0;
		}

		public int GetHashCode(PlanFormacion entity) 
		{
			return entity.GetHashCode( );
		}
		
		public int Compare(PlanFormacion a, PlanFormacion b) 
		{	
			// A fresh comparer is built on every call, so a change to WhichComparison takes effect
			// on the next comparison.
			EntityPropertyComparer epc 
                = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a,b);
		}

		public PlanFormacionColumn WhichComparison
		{
			get{return whichComparison;}
			set{whichComparison = value;}
		}
	}
}
