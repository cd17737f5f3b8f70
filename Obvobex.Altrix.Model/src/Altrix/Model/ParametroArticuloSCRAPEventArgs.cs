#region Using directives

using System;
using Obvobex.Altrix.Model.Validation;

using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the event arguments class associated with the ParametroArticuloSCRAPBase class.
	/// </summary>
	/// <remarks>
	/// To handle the events triggered by the ParametroArticuloSCRAPBase class, you can create event handlers
	/// that take an argument of type ParametroArticuloSCRAPEventArgs.
	/// </remarks>
	public class ParametroArticuloSCRAPEventArgs : System.EventArgs
	{
		/// <summary>
		/// Column the event refers to; constructor without a value leaves Value null.
		/// </summary>
		private ParametroArticuloSCRAPColumn column;
		/// <summary>
		/// Old value on ColumnChanging, new value on ColumnChanged when raised by the entity
		/// setters.
		/// </summary>
		private object value;
		///<summary>
		///Constructs a new ParametroArticuloSCRAPEventArgs class.
		///</summary>
		public ParametroArticuloSCRAPEventArgs(ParametroArticuloSCRAPColumn column) 
		{
			this.column = column;
		}
		///<summary>
		///Constructs a new ParametroArticuloSCRAPEventArgs class.
		///</summary>
		public ParametroArticuloSCRAPEventArgs(ParametroArticuloSCRAPColumn column, object value)
		{
			// Both values are stored as given; boxing a value type here copies it.
			this.column = column;
			this.value = value;
		}
		///<summary>
		/// Returns the column.
		///</summary>
		public ParametroArticuloSCRAPColumn Column
		{
			get { return this.column; }
		}
		///<summary>
		/// Returns the value.
		///</summary>
		public object Value
		{
			get { return this.value; }
		}
	} // End ParametroArticuloSCRAPEventArgs Class
}
