using System;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	///</summary>
	public class FacturacionOfertaEventArgs : System.EventArgs
	{
		/// <summary>
		/// Value stays null when the one-argument constructor is used, so handlers must not assume
		/// it is set.
		/// </summary>
		FacturacionOfertaColumn column;
		object value;
		
		///<summary>
		/// Initializes a new instance of the <see cref="FacturacionOfertaEventArgs"/> class.
		///</summary>
		///<param name="column">The column being modified.</param>
		public FacturacionOfertaEventArgs(FacturacionOfertaColumn column)
		{
			this.column = column;
		}
		
		///<summary>
		/// Initializes a new instance of the <see cref="FacturacionOfertaEventArgs"/> class.
		///</summary>
		///<param name="value">The new value.</param>
		///<param name="column">The column that is being modified.</param>
		public FacturacionOfertaEventArgs(FacturacionOfertaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		///<summary>
		/// The column whose value is being changed.
		///</summary>
		public FacturacionOfertaColumn Column
		{
			// The column passed in at construction; it never changes afterwards.
			get { return column; }
		}
		
		///<summary>
		/// The new value.
		///</summary>
		public object Value
		{
			get { return value; }
		}
	}
}
