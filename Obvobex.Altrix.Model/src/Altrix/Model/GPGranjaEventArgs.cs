using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class GPGranjaEventArgs : EventArgs 
	{
		private GPGranjaColumn column;
		private object value;
		

		/// <summary>
		/// Initializes a new instance of the GPGranjaEventArgs class.
		/// </summary>
		public GPGranjaEventArgs(GPGranjaColumn column)
		{
			// Without a value, Value stays null, which cannot be told apart from a column whose
			// value really is null.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the GPGranjaEventArgs class.
		/// </summary>
		public GPGranjaEventArgs(GPGranjaColumn column, object value)
		{
			// The value is stored as passed, so for ColumnChanging it is the old value and for
			// ColumnChanged the new one.
			this.column = column;
			this.value = value;
		}
	
		
		/// <summary>
		/// Gets the column.
		/// </summary>		
		public GPGranjaColumn Column
		{
			get { return column; }
		}
		
		/// <summary>
		/// Gets the column value.
		/// </summary>		
		public object Value
		{
			get { return value; }
		}
	}
}
