/*
 * Event data for GPTratamientoBase's ColumnChanging and ColumnChanged events; the property setters
 * pass the old value when changing and the new value once changed.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	public class GPTratamientoEventArgs : EventArgs
	{
		#region Private fields
		private GPTratamientoColumn column;
		private object value;
		#endregion Private fields

		#region Constructors
		/// <summary>
		/// Used when OnColumnChanging or OnColumnChanged is called without a value; Value stays
		/// null.
		/// </summary>
		public GPTratamientoEventArgs(GPTratamientoColumn column)
		{
			this.column = column;
		}

		public GPTratamientoEventArgs(GPTratamientoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion Constructors

		#region Properties
		public GPTratamientoColumn Column 
		{
			get {return this.column;}
		}

		public object Value
		{
			get {return this.value;}
		}
		#endregion Properties
	}
}
