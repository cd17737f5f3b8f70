/*
 * Orders ParametroOperacion entities by a single column chosen from ParametroOperacionColumn. Each
 * comparison passes that column's enum name to EntityPropertyComparer.
 */
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
    public class ParametroOperacionComparer : IComparer<ParametroOperacion>
    {
        private ParametroOperacionColumn whichComparison;

        public ParametroOperacionComparer()
        {
            // The default column is the first value Enum.GetValues returns, which is the lowest
            // underlying enum value.
            this.whichComparison = (ParametroOperacionColumn)System.Enum.GetValues(typeof(ParametroOperacionColumn)).GetValue(0);
        }

        public ParametroOperacionComparer(ParametroOperacionColumn column)
        {
            this.whichComparison = column;
        }

        /// <summary>
        /// Two entities count as equal when they match on the chosen column, even if they are
        /// different objects.
        /// </summary>
        public bool Equals(ParametroOperacion a, ParametroOperacion b)
        {
            return this.Compare(a, b) == 0;
        }

        public int GetHashCode(ParametroOperacion entity)
        {
            // Defers to the entity's own hash and ignores the chosen column.
            return entity.GetHashCode();
        }

        public int Compare(ParametroOperacion a, ParametroOperacion b)
        {
            // A new comparer is built on every call, so changing WhichComparison takes effect on
            // the next comparison.
            EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());

            return comparer.Compare(a, b);
        }

        #region Properties
        public ParametroOperacionColumn WhichComparison
        {
            get { return this.whichComparison; }
            set { this.whichComparison = value; }
        }

        #endregion
    }
}
