/*
 * Orders Formacion records by a single column. Each Compare call passes the current
 * WhichComparison enum name to a new EntityPropertyComparer. Equals treats two records as equal
 * when Compare returns zero.
 */
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Sorts Formacion records by the column held in WhichComparison; the parameterless constructor
    /// leaves that at the enum's first (lowest) defined member.
    /// </summary>
    public class FormacionComparer : IComparer<Formacion>
    {
        #region Variable Declaration
        private FormacionColumn whichComparison;
        #endregion

        #region Constructor
        public FormacionComparer()
        {
            // GetValue(0) throws IndexOutOfRangeException if FormacionColumn has no members.
            whichComparison = (FormacionColumn)System.Enum.GetValues(typeof(FormacionColumn)).GetValue(0);
        }

        public FormacionComparer(FormacionColumn column)
        {
            whichComparison = column;
        }
        #endregion

        #region IComparer<Formacion> Members

        public bool Equals(Formacion a, Formacion b)
        {
            return this.Compare(a, b) == 0;
        }

        /// <summary>
        /// The hash comes from the entity itself, not from the compared column, so two records that
        /// Equals calls equal may still hash differently.
        /// </summary>
        public int GetHashCode(Formacion entity)
        {
            return entity.GetHashCode();
        }

        public int Compare(Formacion a, Formacion b)
        {
            // A comparer is built on every call, so a change to WhichComparison applies from the
            // next comparison onward.
            EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(whichComparison.ToString());
            return entityPropertyComparer.Compare(a, b);
        }

        public FormacionColumn WhichComparison
        {
            get { return whichComparison; }
            set { whichComparison = value; }
        }
        #endregion
    }

}
