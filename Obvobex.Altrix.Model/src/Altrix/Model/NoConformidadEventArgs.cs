#region using directives
using System;

#endregion


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the Changed events of the <see cref="NoConformidad"/> class.
	/// </summary>
	/// <remarks>
	/// Additional information: Change Event Overview (http://msdn2.microsoft.com/en-us/library/ms171948.aspx), An Introduction to C# Events (http://msdn2.microsoft.com/en-us/library/db0ywdkb(VS.80).aspx)
	/// </remarks>
	/// <example>
	/// Full code example: How to: Write Records (http://msdn2.microsoft.com/en-us/library/6ctwf5by.aspx)
	/// </example>
	public class NoConformidadEventArgs : System.EventArgs
	{
		#region Private Member Variables

		/// <summary>
		/// The column associated with the event.
		/// </summary>
		private NoConformidadColumn column;

		/// <summary>
		/// The value of the field of a column associated with the event.
		/// </summary>
		private object value;

		#endregion // Private Member Variables

		#region Constructors

		/// <summary>
		/// Carries only the column; Value stays null, as when OnColumnChanging or OnColumnChanged
		/// is raised without a value.
		/// </summary>
		public NoConformidadEventArgs(NoConformidadColumn column)
		{
			 this.column = column;
		}

		/// <summary>
		/// Value is whatever the raising code passes; the entity setters pass the value held before
		/// the change to Changing and the new one to Changed.
		/// </summary>
		public NoConformidadEventArgs(NoConformidadColumn column, object value)
		{
			 this.column = column;
			 this.value = value;
		}

		#endregion // Constructors

		#region Public Properties
		
		/// <summary>
		/// The associated Column of a OnChanging() or OnChanged() event.
		/// </summary>
		public NoConformidadColumn Column
		{
			 get { return this.column; }
		}

		/// <summary>
		/// The value of the associated Column of a OnChanging() or OnChanged() event.
		/// </summary>
		public object Value
		{
			 get { return this.value; }
		}
		
		#endregion
	}
}
