#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;

#endregion



namespace Obvobex.Altrix.Model
{	
	#region AuditCommandEventArgs
	/// <summary>
	/// Provides arguments for the events of the AuditCommand class.
	/// </summary>
	public class AuditCommandEventArgs : System.EventArgs
	{
		/// <summary>
		/// Column being changed; set in the constructor and read-only afterwards.
		/// </summary>
		private AuditCommandColumn column;
		/// <summary>
		/// The changing event carries the old value and the changed event the new one; it is null
		/// when the column-only constructor or overload is used.
		/// </summary>
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditCommandEventArgs"/> class.
		/// </summary>
		public AuditCommandEventArgs(AuditCommandColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditCommandEventArgs"/> class.
		/// </summary>
		public AuditCommandEventArgs(AuditCommandColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the associated column that raised the event.
		/// </summary>
		public AuditCommandColumn Column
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
	
	#region AuditCommandComparer
	/// <summary>
	/// A <see cref="AuditCommand"/> IComparer object implementation that compares by a column.
	/// </summary>
	public class AuditCommandComparer : IComparer<AuditCommand>
	{
		/// <summary>
		/// The parameterless constructor leaves this at the enum's first (lowest) defined member until WhichComparison
		/// is set.
		/// </summary>
		private AuditCommandColumn whichComparison;
		
		/// <summary>
		///		Default constructor.
		/// </summary>
		public AuditCommandComparer()
		{
			this.whichComparison = (AuditCommandColumn)Enum.GetValues(typeof(AuditCommandColumn)).GetValue(0);
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditCommandComparer"/> class.
		/// </summary>
		/// <param name="column">A <see cref="AuditCommandColumn"/> that is the subject to the comparer.</param>
		public AuditCommandComparer(AuditCommandColumn column)
		{
			this.whichComparison = column;
		}
		
		#region IComparer<AuditCommand> Members
	
		/// <summary>
		/// Determines whether the specified <see cref="AuditCommand"/> instances are equal.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>true if the specified objects are equal; otherwise, false.</returns>
		public bool Equals(AuditCommand a, AuditCommand b)
		{
			// True when only the selected column matches; other fields may differ.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets the hash code for the <see cref="AuditCommand"/> instance.
		/// </summary>
		/// <param name="entity">The <see cref="AuditCommand"/> instance.</param>
		/// <returns>A 32-bit signed integer hash code for the hash table.</returns>
		public int GetHashCode(AuditCommand entity)
		{
			// Hashes all fields, so it can differ for entities that Equals reports as equal.
			// Throws on a null entity, and also if IdUsuario or CommandName is null.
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
		public int Compare(AuditCommand a, AuditCommand b)
		{
			// Uses the enum member's name as the property name, so the two names must stay
			// identical.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
    	}
		#endregion
		
		/// <summary>
		/// Gets or sets the <see cref="AuditCommandColumn"/> that is the subject of the comparison.
		/// </summary>
		public AuditCommandColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion
}
