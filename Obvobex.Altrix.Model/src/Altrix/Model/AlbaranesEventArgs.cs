/*
 * Carries which Albaranes column a change event concerns, plus an optional value that stays null
 * when the one-argument constructor is used.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public class AlbaranesEventArgs : System.EventArgs
	{
		AlbaranesColumn column;
		object value;
		
		public AlbaranesEventArgs(AlbaranesColumn column)
		{ 
			this.column = column;
		}

		public AlbaranesEventArgs(AlbaranesColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public AlbaranesColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	} 
}
