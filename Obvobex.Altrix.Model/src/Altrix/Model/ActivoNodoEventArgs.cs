/*
 * Carries which ActivoNodo column a change event concerns; ActivoNodoBase passes the old value
 * before a change and the new value after it.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public class ActivoNodoEventArgs : System.EventArgs
	{
		ActivoNodoColumn column;
		object value;
		
		/// <summary>
		/// Value stays null with this constructor.
		/// </summary>
		public ActivoNodoEventArgs(ActivoNodoColumn column)
		{ 
			this.column = column;
		}

		public ActivoNodoEventArgs(ActivoNodoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public ActivoNodoColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	} 
}
