#region Using Directives
using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Define the instance of event that is raised by the <see cref="ConversionUnidadesBase"/> instance.
	/// </summary>
	public class ConversionUnidadesEventArgs : System.EventArgs
	{
		private ConversionUnidadesColumn column;
		private object value;
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ConversionUnidadesEventArgs"/> class.
		/// </summary>
		/// <param name="column">A ConversionUnidadesColumn enumeration value that identifies which property changed as a result of firing the event</param>
		public ConversionUnidadesEventArgs(ConversionUnidadesColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ConversionUnidadesEventArgs"/> class.
		/// </summary>
		/// <param name="column">A ConversionUnidadesColumn enumeration value that identifies which property changed as a result of firing the event</param>
		/// <param name="value">The new value of the property that changed as a result of firing the event</param>
		public ConversionUnidadesEventArgs(ConversionUnidadesColumn column, object value)
		{
			this.column = column;
			// Value is left null when the one-argument constructor is used.
			this.value = value;
		}
		
		/// <summary>
		/// Identifies which property changed as a result of firing the event.
		/// <seealso cref="ConversionUnidadesColumn"/>
		/// </summary>
		public ConversionUnidadesColumn Column
		{
			get { return column; }
		}
		
		
		/// <summary>
		/// Gets the new value of the column that changed as a result of firing the event.
		/// <seealso cref="ConversionUnidadesColumn"/>
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
}
