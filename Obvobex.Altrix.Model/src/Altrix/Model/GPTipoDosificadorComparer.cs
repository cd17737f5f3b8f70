/*
 * Orders and equates GPTipoDosificador entities by a single column, chosen in the constructor or
 * later through WhichComparison. Each comparison passes that column's name to an
 * EntityPropertyComparer.
 */
using System.Collections.Generic;

using Obvobex.Altrix.Model.Validation;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
    public class GPTipoDosificadorComparer : IComparer<GPTipoDosificador>
    {
        private GPTipoDosificadorColumn whichComparison;

        #region Constructors
        public GPTipoDosificadorComparer()
        {
            // With no column given, the default is the first value that Enum.GetValues returns.
            whichComparison = (GPTipoDosificadorColumn)System.Enum.GetValues(typeof(GPTipoDosificadorColumn)).GetValue(0);
        }

        public GPTipoDosificadorComparer(GPTipoDosificadorColumn column)
        {
         whichComparison = column;
        }
        #endregion

        #region Comparer Members

		/// <summary>
		/// Equality here covers only the selected column, so entities that differ elsewhere can
		/// still be equal.
		/// </summary>
		public bool Equals(GPTipoDosificador a, GPTipoDosificador b)
		{
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode(GPTipoDosificador entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(GPTipoDosificador a, GPTipoDosificador b)
		{
			// The enum member's name serves as the property name, and a new comparer is built on
			// every call.
			EntityPropertyComparer comp = new EntityPropertyComparer(this.whichComparison.ToString());
			return comp.Compare(a, b);
		}
        public GPTipoDosificadorColumn WhichComparison
        {
            get { return whichComparison; }
            set { whichComparison = value; }
        }
        #endregion
    }
}
