#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;

#endregion



namespace Obvobex.Altrix.Model
{	
	#region ArticuloEmpresaEventArgs
	/// <summary>
	/// Provides arguments for the events of the ArticuloEmpresa class.
	/// </summary>
	public class ArticuloEmpresaEventArgs : System.EventArgs
	{
		/// <summary>
		/// Column whose change is being reported; set once in the constructor and read-only
		/// afterwards.
		/// </summary>
		private ArticuloEmpresaColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used, so handlers must allow for a
		/// missing value.
		/// </summary>
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ArticuloEmpresaEventArgs"/> class.
		/// </summary>
		public ArticuloEmpresaEventArgs(ArticuloEmpresaColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ArticuloEmpresaEventArgs"/> class.
		/// </summary>
		public ArticuloEmpresaEventArgs(ArticuloEmpresaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the associated column that raised the event.
		/// </summary>
		public ArticuloEmpresaColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// Gets the current value for the associated column before the change.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion
	
	#region ArticuloEmpresaComparer
	/// <summary>
	/// A <see cref="ArticuloEmpresa"/> IComparer object implementation that compares by a column.
	/// </summary>
	public class ArticuloEmpresaComparer : IComparer<ArticuloEmpresa>
	{
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used, so such a
		/// comparer sorts by that column until WhichComparison is set.
		/// </summary>
		private ArticuloEmpresaColumn whichComparison;
		
		/// <summary>
		///		Default constructor.
		/// </summary>
		public ArticuloEmpresaComparer()
		{
			this.whichComparison = (ArticuloEmpresaColumn)Enum.GetValues(typeof(ArticuloEmpresaColumn)).GetValue(0);
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="ArticuloEmpresaComparer"/> class.
		/// </summary>
		/// <param name="column">A <see cref="ArticuloEmpresaColumn"/> that is the subject to the comparer.</param>
		public ArticuloEmpresaComparer(ArticuloEmpresaColumn column)
		{
			this.whichComparison = column;
		}
		
		#region IComparer<ArticuloEmpresa> Members
	
		/// <summary>
		/// Determines whether the specified <see cref="ArticuloEmpresa"/> instances are equal.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>true if the specified objects are equal; otherwise, false.</returns>
		public bool Equals(ArticuloEmpresa a, ArticuloEmpresa b)
		{
			// Equality here means only that the chosen column compares equal, not that the whole
			// entities match.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets the hash code for the <see cref="ArticuloEmpresa"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="ArticuloEmpresa"/> instance.</param>
		/// <returns>A 32-bit signed integer hash code for the hash table.</returns>
		public int GetHashCode(ArticuloEmpresa entity)
		{
			// Hashes every field, not just the compared column, so two entities that Equals treats
			// as equal can hash differently; avoid using this pair as a dictionary comparer.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Performs a comparison of two objects of the same type and returns a value indicating whether one object 
		/// is less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">First object to compare.</param>
		/// <param name="b">Second object to compare.</param>
		/// <returns>Less than zero if "a" is less than "b", zero if "a" equals "b", 
		/// or greater than zero if "a" is greater than "b".</returns>
		public int Compare(ArticuloEmpresa a, ArticuloEmpresa b)
		{
			// The column is passed by its enum name, so each enum member name must match a
			// property name on the entity.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
    	}
		#endregion
		
		/// <summary>
		/// Gets or sets the <see cref="ArticuloEmpresaColumn"/> that is the subject of the comparison.
		/// </summary>
		public ArticuloEmpresaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion
}
