using System;

namespace Obvobex.Altrix.Model
{

	#region PrioridadEventArgs
	///<summary>
	/// Provides data for the Prioridad events.
	///</summary>
	public class PrioridadEventArgs : EventArgs{
		private PrioridadColumn column;
		private object value;
		
		/// <summary>
		/// Value stays null with this overload.
		/// </summary>
		public PrioridadEventArgs(PrioridadColumn column){
			this.column = column;
		}
		public PrioridadEventArgs(PrioridadColumn column, object value){
			this.column = column;
			this.value = value;
		}
		
		///<summary>
		/// The column associated with the event.
		///</summary>
		public PrioridadColumn Column {get{return column;}}
		
		///<summary>
		/// The value of the column associated with the event.
		///</summary>
		public object Value {get{return value;}}
	}
	#endregion PrioridadEventArgs

} // end namespace
