using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Type-specific class that implements the <see cref="IComparer"/> interface for
    /// two <see cref="PrioridadNodo"/> types.
    /// </summary>
    public class PrioridadNodoComparer : System.Collections.Generic.IComparer<global::Obvobex.Altrix.Model.PrioridadNodo>
    {
        /// <summary>
        /// The parameterless constructor leaves this at the enum's first (lowest) defined member.
        /// </summary>
        private PrioridadNodoColumn whichComparison;

        /// <summary>
        ///  Initializes a new comparer class that can compare two <see cref="PrioridadNodo"/> entities
        /// </summary>
        public PrioridadNodoComparer()
        {
            this.whichComparison = (PrioridadNodoColumn)Enum.GetValues(typeof(PrioridadNodoColumn)).GetValue(0);
        }

        /// <summary>
        ///  Initializes a new comparer class that can compare two <see cref="PrioridadNodo"/> entities by one of the columns.
        /// </summary>
        /// <param name="column">Describes the column to compare</param>
        public PrioridadNodoComparer(PrioridadNodoColumn column)
        {
            this.whichComparison = column;
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="a">An object to compare with this object.</param>
        /// <param name="b">An object to compare with this object.</param>
        public bool Equals(PrioridadNodo a, PrioridadNodo b)
        {
            // Equal when the chosen column matches, even if other columns differ.
            return (this.Compare(a, b) == 0);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <param name="entity">An object.</param>
        /// <returns>GetHashCode is suitable for use in 
        /// hashing algorithms and data structures such as a hash table.</returns>
        public int GetHashCode(PrioridadNodo entity)
        {
            // The hash is over all fields, so it can disagree with this comparer's Equals, which
            // looks at one column.
            return entity.GetHashCode();
        }

        /// <summary>
        /// Compares two <see cref="PrioridadNodo"/> entities.
        /// </summary>
        /// <param name="a">An object to compare with this object.</param>
        /// <param name="b">An object to compare with this object.</param>
        /// <returns>Value Condition Less than zero a is less than b. Zero a equals b. 
        /// Greater than zero a is greater than b.</returns>
        public int Compare(PrioridadNodo a, PrioridadNodo b)
        {
            // The property is found by the enum member's name, so enum and property names must
            // match.
            EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
            return entityPropertyComparer.Compare(a, b);
        }

        /// <summary>The property to compare</summary>
        public PrioridadNodoColumn WhichComparison
        {
            get { return this.whichComparison; }
            set { this.whichComparison = value; }
        }
    }
}
