using System;
namespace Obvobex.Altrix.Model
{
	///	<summary>
	///	Provides data for the eventhandlers of ParteOF
	///	</summary>
	public class ParteOFEventArgs : System.EventArgs
	{
		private ParteOFColumn column;
		private object value;
			
		/// <summary>
		/// Leaves Value null, for raisers that only need to report which column is involved.
		/// </summary>
		public ParteOFEventArgs(ParteOFColumn column)
		{
			this.column = column;
		}		
		/// <summary>
		/// Value carries whatever the raiser passes; nothing here ties it to the old or the new
		/// column value.
		/// </summary>
		public ParteOFEventArgs(ParteOFColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		/// <summary>
		/// Column.
		/// </summary>
		/// <value>The Column property represents the column of the datasource which changed value.</value>
		public ParteOFColumn Column
		{
			get { return column; }
		}
	
		/// <summary>
		/// Value.
		/// </summary>
		/// <value>The Value property represents the value of the Column.</value>
		public Object Value
		{
			get { return value; }
		}
	}
}
