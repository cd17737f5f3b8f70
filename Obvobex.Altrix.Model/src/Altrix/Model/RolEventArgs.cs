using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This type is used internally by the <see cref="RolBase"/> entity.
	/// This type represents a method that handles Changed events from Rol.
	/// </summary>
	public class RolEventArgs : EventArgs 
	{
		/// <summary>
		/// Set only at construction; the class exposes no setters.
		/// </summary>
		private RolColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="RolEventArgs"/> class.
		/// </summary>
		/// <param name="column">The Rol.</param>
		public RolEventArgs(RolColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RolEventArgs"/> class.
		/// </summary>
		/// <param name="column">The Rol.</param>
		/// <param name="value">The Rol value.</param>
		public RolEventArgs(RolColumn column, object value)
		{
			this.column = column;
			// For ColumnChanging this holds the old value and for ColumnChanged the new one; it is
			// null when raised through the column-only overloads.
			this.value = value;
		}


		
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The Rol.</value>
		public RolColumn Column
		{
			get {return this.column;}
		}
		
		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The Rol value.</value>
		public object Value
		{
			get {return this.value;}
		}
	}
}
