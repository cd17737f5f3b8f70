using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	#region RepresentanteDocumentoEventArgs
	/// <summary>
	/// Provides data for the <see cref="RepresentanteDocumento.ColumnChanging"/> and <see cref="RepresentanteDocumento.ColumnChanged"/> events.
	/// </summary>
	public class RepresentanteDocumentoEventArgs : System.EventArgs
	{
		private readonly RepresentanteDocumentoColumn column;
		private readonly object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RepresentanteDocumentoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public RepresentanteDocumentoEventArgs(RepresentanteDocumentoColumn column)
		{
			// This constructor leaves Value null.
			this.column = column;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="RepresentanteDocumentoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public RepresentanteDocumentoEventArgs(RepresentanteDocumentoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value></value>
		public RepresentanteDocumentoColumn Column{ get { return column;}}
		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value></value>
		public object Value{ get { return value;}}		
	}
	#endregion

	#region RepresentanteDocumentoComparer
    /// <summary>
    /// Represents the method that compares two EntityBase objects.
    /// The generic collection class(es) use this object to perform a sort on the collection when
    /// the TList.ApplySort(string propertyName, ListSortDirection direction) method is called.
    /// </summary>
	public class RepresentanteDocumentoComparer : IComparer<RepresentanteDocumento>
	{
		/// <summary>
		/// The parameterless constructor leaves this at the enum's first (lowest) defined member, so that column is
		/// the one compared.
		/// </summary>
		RepresentanteDocumentoColumn whichComparison;   
		
        /// <summary>
        /// Initializes a new instance of the <see cref="RepresentanteDocumentoComparer"/> class.
        /// </summary>
		public RepresentanteDocumentoComparer()
		{
            whichComparison = (RepresentanteDocumentoColumn)Enum.GetValues(typeof(RepresentanteDocumentoColumn)).GetValue(0);
		}
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RepresentanteDocumentoComparer"/> class.
        /// </summary>
        /// <param name="column">The active column.</param>
		public RepresentanteDocumentoComparer(RepresentanteDocumentoColumn column)
		{
            whichComparison = column;
		}

        /// <summary>
        /// Evaluates equality of two objects 
        /// </summary>
        /// <param name="a">First RepresentanteDocumento to compare</param>
        /// <param name="b">Second RepresentanteDocumento to compare</param>
        /// <returns>boolean indicating equality</returns>
        public bool Equals(RepresentanteDocumento a, RepresentanteDocumento b)
        {            
            // Equality here means equal in the selected column only, which differs from the
            // entity's own Equals.
            return Compare(a, b) == 0;
        }

        /// <summary>
        /// Computes the hashcode for the given entity
        /// </summary>        
        /// <param name="entity">Entity for which to compute hashcode</param>
        /// <returns>Computed hashcode</returns>
        public int GetHashCode(RepresentanteDocumento entity)
        {
            // The hash comes from all columns, so entities that are equal in the selected column
            // can still hash differently.
            return entity.GetHashCode();
        }

        /// <summary>
        /// Compares two EntityBase objects and returns a value indicating whether  one is less than, equal to, or greater than the other.
        /// </summary>
        /// <param name="a">The first RepresentanteDocumento to compare.</param>
        /// <param name="b">The second RepresentanteDocumento to compare.</param>
		public int Compare(RepresentanteDocumento a, RepresentanteDocumento b)
		{

			// The enum member's name is used as the name of the property to compare, so enum names
			// must match property names.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the which comparison.
		/// </summary>
		/// <value></value>
		public RepresentanteDocumentoColumn WhichComparison
		{
			get	{ return whichComparison; }
			set	{ whichComparison = value; }
		}
    }
    #endregion
}
