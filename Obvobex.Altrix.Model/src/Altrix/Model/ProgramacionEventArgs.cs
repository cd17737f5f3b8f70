using System;

namespace Obvobex.Altrix.Model
{

	#region ProgramacionEventArgs
	///<summary>
	/// Provides data for the Programacion events.
	///</summary>
	public class ProgramacionEventArgs : EventArgs{
		private ProgramacionColumn column;
		private object value;
		
		/// <summary>
		/// The value stays null with this overload, so handlers can't tell "no value" from a null
		/// column value.
		/// </summary>
		public ProgramacionEventArgs(ProgramacionColumn column){
			this.column = column;
		}
		public ProgramacionEventArgs(ProgramacionColumn column, object value){
			this.column = column;
			this.value = value;
		}
		
		///<summary>
		/// The column associated with the event.
		///</summary>
		public ProgramacionColumn Column {get{return column;}}
		
		///<summary>
		/// The value of the column associated with the event.
		///</summary>
		public object Value {get{return value;}}
	}
	#endregion ProgramacionEventArgs

} // end namespace
