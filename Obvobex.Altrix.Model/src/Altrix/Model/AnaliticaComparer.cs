using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// This is the Comparer class for Analitica objects.
    /// </summary>
    public class AnaliticaComparer : IComparer<Analitica>
    {
        /// <summary>
        /// Left at the enum's first (lowest) defined member when the parameterless constructor is used.
        /// </summary>
        private AnaliticaColumn whichComparison;
        public AnaliticaComparer()
        {
            // Default constructor for an AnaliticaComparer
            this.whichComparison = (AnaliticaColumn)Enum.GetValues(typeof(AnaliticaColumn)).GetValue(0);
        }
        public AnaliticaComparer(AnaliticaColumn column)
        {
            // Initialize this Comparer to work on the specified column
          this.whichComparison = column;
        }
        #region IComparer<Analitica> Members
        /// <summary>
        /// True when the two entities compare equal on the selected column only, not on all their
        /// values.
        /// </summary>
        public bool Equals(Analitica a, Analitica b)
        {
          return (this.Compare(a, b) == 0);
        }
        /// <summary>
        /// Taken from the entity itself, so it does not depend on the selected column.
        /// </summary>
        public Int32 GetHashCode(Analitica entity)
        {
          return entity.GetHashCode();
        }
        public Int32 Compare(Analitica a, Analitica b)
        {
          // Built on every call from the enum member's name, so each AnaliticaColumn name must
          // match a property name on Analitica.
          EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
          return comparer.Compare(a, b);
        }
        #endregion
        public AnaliticaColumn WhichComparison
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
    } // End Of Comparer Class
} // End of namespace
