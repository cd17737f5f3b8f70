using System;
using System.Xml.Serialization;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{
	#region CuentasContablesGenericasEventArgs class
	/// <summary>
	/// Provides data for the <see cref="CuentasContablesGenericas.ColumnChanged"/> or <see cref="CuentasContablesGenericas.ColumnChanging"/> event.
	/// </summary>
	public class CuentasContablesGenericasEventArgs : System.EventArgs 
	{
		CuentasContablesGenericasColumn column;
		/// <summary>
		/// The value given at construction. It is the old value on ColumnChanging and the new one
		/// on ColumnChanged, and null when none was supplied.
		/// </summary>
		object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="CuentasContablesGenericasEventArgs"/> class.
		/// </summary>
		/// <param name="column">A <see cref="CuentasContablesGenericasColumn"/> object.</param>
		public CuentasContablesGenericasEventArgs(CuentasContablesGenericasColumn column)
		{
			// The value is left null.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CuentasContablesGenericasEventArgs"/> class.
		/// </summary>
		/// <param name="column">A <see cref="CuentasContablesGenericasColumn"/> object.</param>
		/// <param name="value">The column's current value.</param>
		public CuentasContablesGenericasEventArgs(CuentasContablesGenericasColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the <see cref="CuentasContablesGenericasColumn"/> object.
		/// </summary>
		public CuentasContablesGenericasColumn Column
		{
			get
			{
				return this.column;
			}
		}	

		/// <summary>
		/// Gets the column's current value
		/// </summary>
		public object Value
		{
			get
			{
				return this.value;
			}
		}				
	}
	#endregion
}
