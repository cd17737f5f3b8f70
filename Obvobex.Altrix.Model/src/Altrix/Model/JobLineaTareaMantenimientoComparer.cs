/*
 * Orders JobLineaTareaMantenimiento entities by a single column. Compare turns whichComparison
 * into its enum member name and gives that string to a new EntityPropertyComparer on every call.
 */
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	#region JobLineaTareaMantenimientoComparer
    /// <summary>
    /// Sorts by one column chosen through WhichComparison; the parameterless constructor uses the
    /// enum's first (lowest) defined member.
    /// </summary>
    public class JobLineaTareaMantenimientoComparer : System.Collections.Generic.IComparer<JobLineaTareaMantenimiento>
	{		
		/// <summary>
		/// Nothing is cached from this field, so setting WhichComparison between sorts changes the
		/// column used by the next Compare.
		/// </summary>
		JobLineaTareaMantenimientoColumn whichComparison;
		
    	public JobLineaTareaMantenimientoComparer()
		{
			whichComparison = (JobLineaTareaMantenimientoColumn)System.Enum.GetValues(typeof(JobLineaTareaMantenimientoColumn)).GetValue(0);
		}
    	
    	public JobLineaTareaMantenimientoComparer(JobLineaTareaMantenimientoColumn column)
		{
			whichComparison = column;
		}

   		public bool Equals(JobLineaTareaMantenimiento a, JobLineaTareaMantenimiento b)
   		{
      		// Two entities count as equal here when only the chosen column compares as 0; their
      		// other columns may differ.
      		return Compare(a, b) == 0;
		}
		
   		public int GetHashCode(JobLineaTareaMantenimiento entity)
   		{
      		return entity.GetHashCode();
		}

		public int Compare(JobLineaTareaMantenimiento a, JobLineaTareaMantenimiento b)
		{
			// A new comparer is built on each call and receives the column by its enum member
			// name.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);			
		}
		
		public JobLineaTareaMantenimientoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}		
	}
	#endregion
}
