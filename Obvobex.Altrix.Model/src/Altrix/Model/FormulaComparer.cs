/*
 * Orders Formula objects by a single FormulaColumn chosen at construction or later through
 * WhichComparison. Each comparison is handed to an EntityPropertyComparer built from that column.
 */
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
    public class FormulaComparer: IComparer<Formula>
    {        
        #region Protected Members

        private FormulaColumn whichComparison;

        #endregion

        #region Constructors

        /// <summary>
        /// WhichComparison stays at the enum's first (lowest) defined member until set.
        /// </summary>
        public FormulaComparer() 
        {
            whichComparison = (FormulaColumn)System.Enum.GetValues(typeof(FormulaColumn)).GetValue(0);
        }

        public FormulaComparer(FormulaColumn column) 
        {
            whichComparison=column;
        } 	
		
        #endregion

        #region IComparer<Formula> Members

        /// <summary>
        /// Two formulas count as equal when Compare returns zero under the current column, so
        /// equality changes along with WhichComparison.
        /// </summary>
        public bool Equals(Formula a, Formula b)
        {
            return Compare(a, b) == 0;
        }

        public int GetHashCode(Formula entity)
        {
            return entity.GetHashCode();
        }

        public int Compare(Formula a, Formula b)
        {
            // The enum member's name, not its numeric value, is passed on. A new comparer is built
            // on every call, so a change to WhichComparison applies from the next comparison.
            EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entityPropertyComparer.Compare(a,b);
        }
        #endregion

        #region Public Properties

        public FormulaColumn WhichComparison
        {
            get
            {
                return whichComparison;
            }
            set
            {
                whichComparison = value;
            }
        }
        #endregion
    }
}
