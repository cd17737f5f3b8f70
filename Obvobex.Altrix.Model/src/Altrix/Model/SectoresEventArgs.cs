/*
 * Carries the column that a Sectores change event concerns, plus a value. SectoresBase passes the
 * old value before the change and the new value after it.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public class SectoresEventArgs : System.EventArgs
	{
		private SectoresColumn column;

		/// <summary>
		/// Stays null when the single-argument constructor is used.
		/// </summary>
		private object value;

		/// <param name="column"></param>
		public SectoresEventArgs(SectoresColumn column) : base()
		{
			this.column = column;
		}

		/// <param name="column"></param>
		/// <param name="value"></param>
		public SectoresEventArgs(SectoresColumn column, object value) : base()
		{
			this.column = column;
			this.value = value;
		}
		

		public SectoresColumn Column
		{
			get { return column; }
		}
	
		public object Value
		{
			get { return value; }
		}
	}
}
