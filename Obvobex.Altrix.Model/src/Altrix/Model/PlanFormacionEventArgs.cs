using System;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Event data for a change to one PlanFormacion column; Value stays null when the
	/// single-argument constructor is used, so handlers cannot tell a null value from none
	/// supplied.
	/// </summary>
	public class PlanFormacionEventArgs : EventArgs
	{	
		private PlanFormacionColumn column;
		private object value;
		public PlanFormacionEventArgs(PlanFormacionColumn column)
		{
			this.column = column;
		}
		public PlanFormacionEventArgs(PlanFormacionColumn column,object value)
		{
			this.column = column;
			this.value = value;
		}
		/// <summary>
		/// Indicates which Column was changed.
		/// </summary>
		public PlanFormacionColumn Column
		{
			get {return this.column;}
		}
		/// <summary>
		/// Indicates the new value for this Column.
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}
	}
}
