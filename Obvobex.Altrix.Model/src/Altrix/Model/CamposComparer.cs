using System;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// This is the Comparer class for Campos objects.
    /// </summary>
    public class CamposComparer : IComparer<Campos>
    {
        private CamposColumn whichComparison;
        public CamposComparer()
        {
            // Default constructor for an CamposComparer
            this.whichComparison = (CamposColumn)Enum.GetValues(typeof(CamposColumn)).GetValue(0);
        }
        public CamposComparer(CamposColumn column)
        {
            // Initialize this Comparer to work on the specified column
          this.whichComparison = column;
        }
        #region IComparer<Campos> Members
        /// <summary>
        /// True when the two entities compare equal on the selected column only.
        /// </summary>
        public bool Equals(Campos a, Campos b)
        {
          return (this.Compare(a, b) == 0);
        }
        public Int32 GetHashCode(Campos entity)
        {
          return entity.GetHashCode();
        }
        public Int32 Compare(Campos a, Campos b)
        {
          // The enum member's name is used as the property name, so each CamposColumn name must
          // match a Campos property.
          EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
          return comparer.Compare(a, b);
        }
        #endregion
        public CamposColumn WhichComparison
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
