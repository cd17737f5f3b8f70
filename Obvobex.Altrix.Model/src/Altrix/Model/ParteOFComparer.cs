using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	public class ParteOFComparer : IComparer<ParteOF>
	{	
		private ParteOFColumn whichComparison;
		public ParteOFComparer()
		{
			whichComparison = (ParteOFColumn)System.Enum.GetValues(typeof(ParteOFColumn)).GetValue(0);
		}
		public ParteOFComparer(ParteOFColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Equality follows only the selected column, so two different entities holding the same
		/// value there count as equal.
		/// </summary>
		public bool Equals(ParteOF a, ParteOF b) 
		{
			return Compare(a,b) == 0;
		}
		
		public int GetHashCode(ParteOF entity) 
		{
			return entity.GetHashCode();
		}
		
		public int Compare(ParteOF a, ParteOF b)
		{
			// Compares by the property whose name matches the enum member name. The default
			// constructor leaves the column at the enum's first (lowest) defined member.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

			
		public ParteOFColumn WhichComparison
		{
			get {return	whichComparison;}
			set {whichComparison = value;}
		}
	}
	
}
