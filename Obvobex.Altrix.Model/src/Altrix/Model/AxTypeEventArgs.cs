/*
 * Immutable event data pairing an AxTypeColumn with an optional value, passed to
 * AxTypeEventHandler subscribers.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public class AxTypeEventArgs: System.EventArgs
	{
		private AxTypeColumn column;
		private object value; 	
	
		/// <summary>
		/// With this constructor, Value stays null.
		/// </summary>
		public AxTypeEventArgs(AxTypeColumn column)
		{
			this.column = column;
		}

		public AxTypeEventArgs(AxTypeColumn column, object value)
		{
			this.column = column;
			this.value =value;
		}

		public AxTypeColumn Column
		{
		   get { return column; }
		}

		public object Value
		{
			get { return this.value; }
		}
	}
}
