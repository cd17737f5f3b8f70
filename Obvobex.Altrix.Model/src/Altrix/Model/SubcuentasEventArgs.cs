/*
 * Carries a SubcuentasColumn and, optionally, an associated value as read-only event data; both
 * are fixed by the constructors.
 */
using System;

namespace Obvobex.Altrix.Model
{	
	public class SubcuentasEventArgs : System.EventArgs
	{
		/// <summary>
		/// Value stays null when this constructor is used.
		/// </summary>
		public SubcuentasEventArgs(SubcuentasColumn column)
		{
            this.column = column;
		}
        
        public SubcuentasEventArgs(SubcuentasColumn column, object value)
        {
            this.column = column;
            this.value = value;
        }
        
		#region Events properties
		private SubcuentasColumn column;

		private object value;

		public SubcuentasColumn Column
		{
			get { return column; }
		}
		
		public object Value
		{
			get { return value; }
		}
		#endregion // end of Events properties

	} // end of SubcuentasEventArgs
} // end of namespace
