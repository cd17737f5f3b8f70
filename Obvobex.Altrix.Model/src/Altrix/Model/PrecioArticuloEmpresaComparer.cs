using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Type-specific class that implements the <see cref="IComparer"/> interface for
    /// two <see cref="PrecioArticuloEmpresa"/> types.
    /// </summary>
    public class PrecioArticuloEmpresaComparer : System.Collections.Generic.IComparer<global::Obvobex.Altrix.Model.PrecioArticuloEmpresa>
    {
        /// <summary>
        /// With the parameterless constructor this holds the enum's first (lowest) defined member, so comparison uses
        /// whichever column that is.
        /// </summary>
        private PrecioArticuloEmpresaColumn whichComparison;

        /// <summary>
        ///  Initializes a new comparer class that can compare two <see cref="PrecioArticuloEmpresa"/> entities
        /// </summary>
        public PrecioArticuloEmpresaComparer()
        {
            this.whichComparison = (PrecioArticuloEmpresaColumn)Enum.GetValues(typeof(PrecioArticuloEmpresaColumn)).GetValue(0);
        }

        /// <summary>
        ///  Initializes a new comparer class that can compare two <see cref="PrecioArticuloEmpresa"/> entities by one of the columns.
        /// </summary>
        /// <param name="column">Describes the column to compare</param>
        public PrecioArticuloEmpresaComparer(PrecioArticuloEmpresaColumn column)
        {
            this.whichComparison = column;
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="a">An object to compare with this object.</param>
        /// <param name="b">An object to compare with this object.</param>
        public bool Equals(PrecioArticuloEmpresa a, PrecioArticuloEmpresa b)
        {
            // Equality here means equal on the single selected column only, so two entities
            // differing elsewhere still count as equal.
            return (this.Compare(a, b) == 0);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <param name="entity">An object.</param>
        /// <returns>GetHashCode is suitable for use in 
        /// hashing algorithms and data structures such as a hash table.</returns>
        public int GetHashCode(PrecioArticuloEmpresa entity)
        {
            // The hash covers every field the entity hashes, not just the compared column, so
            // entities equal by this comparer can hash differently.
            return entity.GetHashCode();
        }

        /// <summary>
        /// Compares two <see cref="PrecioArticuloEmpresa"/> entities.
        /// </summary>
        /// <param name="a">An object to compare with this object.</param>
        /// <param name="b">An object to compare with this object.</param>
        /// <returns>Value Condition Less than zero a is less than b. Zero a equals b. 
        /// Greater than zero a is greater than b.</returns>
        public int Compare(PrecioArticuloEmpresa a, PrecioArticuloEmpresa b)
        {
            // The column is matched to a property by its enum name, so renaming an enum member
            // without the property breaks comparison.
            EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
            return entityPropertyComparer.Compare(a, b);
        }

        /// <summary>The property to compare</summary>
        public PrecioArticuloEmpresaColumn WhichComparison
        {
            get { return this.whichComparison; }
            set { this.whichComparison = value; }
        }
    }
}
