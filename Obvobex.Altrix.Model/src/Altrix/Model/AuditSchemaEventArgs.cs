#region usings
using System;
#endregion

namespace Obvobex.Altrix.Model
{
	#region AuditSchemaEventArgs
	
	/// <summary>
	/// Provides data for the AuditSchema events.
	/// </summary>
	public class AuditSchemaEventArgs : System.EventArgs
	{
		AuditSchemaColumn column;
		
		/// <summary>
		/// This stays null when only the column is given.
		/// </summary>
		object value;
			
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditSchemaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="AuditSchemaColumn"/> enum representing the column in the AuditSchema entity.</param>
		public AuditSchemaEventArgs(AuditSchemaColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditSchemaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="AuditSchemaColumn"/> enum representing the column in the AuditSchema entity.</param>
		/// <param name="value">The new value for the <see cref="AuditSchemaColumn"/>.</param>
		public AuditSchemaEventArgs(AuditSchemaColumn column, object value)
		{
			this.column = column;
			// Setters pass the value before the assignment to ColumnChanging and the new value to
			// ColumnChanged.
			this.value = value;
		}

		/// <summary>
		/// Gets the changed <see cref="AuditSchemaColumn"/> column.
		/// </summary>
		public AuditSchemaColumn Column
		{
			get {return column;}
		}

		/// <summary>
		/// Gets the <see cref="AuditSchemaColumn"/> changed value.
		/// </summary>
		public object Value
		{
			get {return value;}
		}
	}
	#endregion
}
