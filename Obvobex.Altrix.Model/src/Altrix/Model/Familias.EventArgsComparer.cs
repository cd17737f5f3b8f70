namespace Obvobex.Altrix.Model 
{
    using Obvobex.Altrix;
    using System;

    /// <summary>
    /// Event data for Familias.
    /// </summary>
    public class FamiliasEventArgs : System.EventArgs {
        private FamiliasColumn column;
        private object value;
        /// <summary>
        /// Event constructor for FamiliasEventArgs.
        /// </summary>
        public FamiliasEventArgs(FamiliasColumn column) {
            this.column = column;
        }
        /// <summary>
        /// Event constructor for FamiliasEventArgs.
        /// </summary>
        public FamiliasEventArgs(FamiliasColumn column, object value) {
            this.column = column;
            this.value = value;
        }
        /// <summary>
        /// Column to be handled.
        /// </summary>
        public FamiliasColumn Column {
            get {
                return column;
            }
        }
        /// <summary>
        /// Stays null when the event was raised with the column-only constructor.
        /// </summary>
        public object Value {
            get {
                return value;
            }
        }
    }

    /// <summary>
    /// Comparer for Familias instances.
    /// </summary>
    public class FamiliasComparer : System.Collections.Generic.IComparer<Familias> {
        private FamiliasColumn whichComparison;
        /// <summary>
        /// Simple default comparer for Familias instances.
        /// </summary>
        public FamiliasComparer() {
            whichComparison = (FamiliasColumn)Enum.GetValues(typeof(FamiliasColumn)).GetValue(0);
        }
        /// <summary>
        /// Customized comparer for Familias instances using a specified property for comparison.
        /// </summary>
        public FamiliasComparer(FamiliasColumn column) {
            whichComparison = column;
        }
        /// <summary>
        /// Checks for equality between two instances of Familias.
        /// </summary>
        public bool Equals(Familias a, Familias b) {
            // Equality here means equal on the compared column only, so two different families
            // with the same value in that column count as equal.
            return Compare(a, b) == 0;
        }
        /// <summary>
        /// Gets the hash code for a given Familias.
        /// </summary>
        public int GetHashCode(Familias entity) {
            // The hash comes from the entity itself, not from the compared column, so it need not
            // agree with Equals.
            return entity.GetHashCode();
        }
        /// <summary>
        /// Compares two instances of Familias and returns an integer that indicates whether the first instance is less than, equal to, or greater than the second instance.
        /// </summary>
        public int Compare(Familias a, Familias b) {
            // The chosen column's enum name is passed as the property name, so each column name
            // must match a Familias property. The default constructor leaves the column at the
            // enum's first (lowest) defined member.
            EntityPropertyComparer c = new EntityPropertyComparer(whichComparison.ToString());
            return c.Compare(a, b);
        }
        /// <summary>
        /// Determines which Familias property is used for comparison.
        /// </summary>
        public FamiliasColumn WhichComparison {
            get {
                return whichComparison;
            }
            set {
                whichComparison = value;
            }
        }
    }

}
