using System;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// Provides data for the GPDetallePesadaSalida column change events.
	///</summary>
	public class GPDetallePesadaSalidaEventArgs : EventArgs
	{
		/// <summary>
		/// The column is fixed at construction; there is no setter, so handlers see the column the
		/// event was raised for.
		/// </summary>
		private GPDetallePesadaSalidaColumn column;
		private object value;
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="column"></param>
		public GPDetallePesadaSalidaEventArgs(GPDetallePesadaSalidaColumn column)
			: base()
		{
			this.column = column;
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public GPDetallePesadaSalidaEventArgs(GPDetallePesadaSalidaColumn column, object value)
			: base()
		{
			this.column = column;
			// Value stays null when the single-argument constructor is used, so handlers must
			// allow for a null Value.
			this.value = value;
		}
		
		///<summary>
		/// The column associated with the change event.
		///</summary>		
		public GPDetallePesadaSalidaColumn Column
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
