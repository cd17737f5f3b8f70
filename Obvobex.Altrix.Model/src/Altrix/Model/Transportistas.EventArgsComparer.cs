using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Provides event data for events raised on a Transportistas column.
    /// </summary>	
    	
    public class TransportistasEventArgs  : EventArgs
    {	
        private TransportistasColumn column;
		private object value;
	
        /// <summary>
        /// Constructor for Transportistas.
        /// </summary>
        public TransportistasEventArgs(TransportistasColumn column) {
            this.column = column;
        }
		
        /// <summary>
        /// Constructor for Transportistas.
        /// </summary>
        public TransportistasEventArgs(TransportistasColumn column, object value) {
            this.column = column;
            // Value may be null; the single-argument constructor leaves it null.
            this.value = value;
        }
        
        /// <summary>
        /// The Column this event is based on
        /// </summary>        
        public TransportistasColumn Column {
            get{ return column; }
        }
		
        /// <summary>
        /// The Value related to this event
        /// </summary>        
        public object Value {
            get{ return value; }
        }
    }
	
    /// <summary>
    /// Defines a way to compare Transportistas objects.
    /// </summary>
    public class TransportistasComparer : System.Collections.Generic.IComparer<Transportistas>
    {
        /// <summary>
        /// Left at the enum's first (lowest) defined member when the parameterless constructor is used, so sorting then
        /// uses the column that member names.
        /// </summary>
        private TransportistasColumn whichComparison;
	
        /// <summary>
        ///  Initializes a new instance of the TransportistasComparer class.
        /// </summary>
        public TransportistasComparer()
        {
            this.whichComparison = (TransportistasColumn)Enum.GetValues(typeof(TransportistasColumn)).GetValue(0);
        }
        
        /// <summary>
        ///  Initializes a new instance of the TransportistasComparer class.
        /// </summary>
        public TransportistasComparer(TransportistasColumn column)
        {
            this.whichComparison = column;
        }
        
        /// <summary>
        ///  Determines whether the specified Object is equal to the current Object.
        /// </summary>
        public bool Equals(Transportistas a, Transportistas b)
        {
            // Equality here means equal on the chosen column only, so two different carriers with
            // the same value in that column count as equal.
            return this.Compare(a, b) == 0;
        }

        /// <summary> 
        /// Serves as a hash function for a particular type. 
        /// </summary>
        public int GetHashCode(Transportistas entity)
        {
            // Uses the entity's own hash, not the compared column, so it can disagree with Equals;
            // a null entity throws.
            return entity.GetHashCode();
        }
        
        /// <summary>
        /// Compares two Transportistas objects.
        /// </summary>
        public int Compare(Transportistas a, Transportistas b)
        {
            // A new comparer is built on every call, so changing WhichComparison takes effect on
            // the next comparison; the enum name must match a property name on Transportistas.
            EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
            return epc.Compare(a, b);
        }

        /// <summary>
        /// Gets or sets a TransportistasColumn value that determines what property to compare on.
        /// </summary>
        public TransportistasColumn WhichComparison
        {
            get { return this.whichComparison;}
            set { this.whichComparison = value;}
        }
    }	
}
