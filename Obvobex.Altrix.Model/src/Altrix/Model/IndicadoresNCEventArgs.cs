using System;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// Provides data for the IndicadoresNC column change events.
	///</summary>
	public class IndicadoresNCEventArgs : EventArgs
	{
		/// <summary>
		/// The column is fixed at construction and read-only, so handlers always see the column
		/// that raised the event.
		/// </summary>
		private IndicadoresNCColumn column;
		private object value;
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="column"></param>
		public IndicadoresNCEventArgs(IndicadoresNCColumn column)
			: base()
		{
			this.column = column;
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public IndicadoresNCEventArgs(IndicadoresNCColumn column, object value)
			: base()
		{
			this.column = column;
			// The overload without a value leaves Value null, so handlers must allow for it.
			this.value = value;
		}
		
		///<summary>
		/// The column associated with the change event.
		///</summary>		
		public IndicadoresNCColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// The value of the column after the change.
		/// </summary>		
		public object Value
		{
			get { return this.value; }
		}
	}
}
