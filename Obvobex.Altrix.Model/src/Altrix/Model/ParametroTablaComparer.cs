/*
 * Orders ParametroTabla entities by the value of a single column. Compare turns the selected
 * ParametroTablaColumn into its member name and hands both entities to an EntityPropertyComparer,
 * and Equals reuses that result.
 */
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Sorts by one column given by WhichComparison; with no argument it uses the enum's first (lowest)
    /// defined member.
    /// </summary>
    public class ParametroTablaComparer : IComparer<ParametroTabla>
    {
        private ParametroTablaColumn whichComparison;
    
        public ParametroTablaComparer()
        {
            this.whichComparison = (ParametroTablaColumn)System.Enum.GetValues(typeof(ParametroTablaColumn)).GetValue(0);
        }

        public ParametroTablaComparer(ParametroTablaColumn column)
        {
            this.whichComparison = column;
        }

        public bool Equals(ParametroTabla a, ParametroTabla b)
        {
            // Equality here only means that the chosen column compares equal.
            return this.Compare(a, b) == 0;
        }

        public int GetHashCode(ParametroTabla entity)
        {
            return entity.GetHashCode();
        }

        public int Compare(ParametroTabla a, ParametroTabla b)
        {
            // A new comparer is built from the column's name on every call, so a change made
            // through WhichComparison applies to the next comparison.
            EntityPropertyComparer theComparer = new EntityPropertyComparer(this.whichComparison.ToString());
            return theComparer.Compare(a, b);
        }

        public ParametroTablaColumn WhichComparison
        {
            get {return this.whichComparison;}
            set {this.whichComparison = value;}
        }
    }
}
