/*
 * Orders SeguimientoTarea entities by one selected column, which a caller can change through
 * WhichComparison between comparisons. Compare hands each pair to an EntityPropertyComparer named
 * after that column's enum member, and Equals treats a zero from Compare as equality.
 */
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Compares two SeguimientoTarea entities.
	/// </summary>
	public class SeguimientoTareaComparer : IComparer<SeguimientoTarea>
	{
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used.
		/// </summary>
		private SeguimientoTareaColumn whichComparison;
		
		public SeguimientoTareaComparer()
		{
			this.whichComparison = (SeguimientoTareaColumn)System.Enum.GetValues(typeof(SeguimientoTareaColumn)).GetValue(0);
		}
		
		public SeguimientoTareaComparer(SeguimientoTareaColumn column)
		{
			this.whichComparison = column;
		}
	
		#region IComparer<SeguimientoTarea> Members
		
		public bool Equals(SeguimientoTarea a, SeguimientoTarea b)
        {
            return Compare(a, b) == 0;
        }
        
        public int GetHashCode(SeguimientoTarea entity)
        {
            return entity.GetHashCode();
        }
	
		public int Compare(SeguimientoTarea a, SeguimientoTarea b)
		{
		    // The comparer is rebuilt on every call from the column's enum name, so a new
		    // WhichComparison value applies to the very next comparison.
		    EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
		    return epc.Compare(a, b);
		}
		#endregion
		
		public SeguimientoTareaColumn WhichComparison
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
	}
}
