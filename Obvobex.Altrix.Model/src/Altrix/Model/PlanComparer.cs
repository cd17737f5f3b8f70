/*
 * Sorts and matches Plan entities by one selectable PlanColumn. Each Compare call hands the work
 * to an EntityPropertyComparer built from that column's enum name. Equals counts two plans as
 * equal when that comparison returns zero.
 */
namespace Obvobex.Altrix.Model
{
	using System.Collections;
	using System.Data.SqlClient;
	using System.Collections.Generic;


	
	
    
	
	/// <summary>
	///		Class PlanComparer.
	/// </summary>	
	public class PlanComparer : IComparer<Plan>
    {
        PlanColumn whichComparison;
        /// <summary>
        /// WhichComparison starts at the enum's lowest defined member until it is set.
        /// </summary>
        public PlanComparer()
        {
            this.whichComparison = (PlanColumn)System.Enum.GetValues(typeof(PlanColumn)).GetValue(0);
        }
        public PlanComparer(PlanColumn column)
        {
            this.whichComparison = column;
        }

        public bool Equals(Plan a, Plan b)
        {
            return Compare(a, b) == 0;
        }

        public int GetHashCode(Plan entity)
        {
            return entity.GetHashCode();
        }



 #region System.Collections.Generic.IComparer<Plan> Members

        public int Compare(Plan a, Plan b)
        {
            // The comparer is rebuilt on every call from the current column, so setting
            // WhichComparison between calls takes effect on the next comparison without any other
            // reset.
            EntityPropertyComparer theComparer = new EntityPropertyComparer(whichComparison.ToString());
            return theComparer.Compare(a, b);
        }
        public PlanColumn WhichComparison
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
