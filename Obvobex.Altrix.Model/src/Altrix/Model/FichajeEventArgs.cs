/*
 * Carries the FichajeColumn involved in an event, plus an optional value.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	public class FichajeEventArgs : EventArgs
	{
		private FichajeColumn column;
		private object value;

		/// <summary>
		/// Value stays null with this constructor.
		/// </summary>
		public FichajeEventArgs(FichajeColumn column)
		{
			this.column = column;
		}
		public FichajeEventArgs(FichajeColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public FichajeColumn Column
		{
			get{return column;}
		}
		public object Value
		{
			get{return value;}
		}
	}
}
