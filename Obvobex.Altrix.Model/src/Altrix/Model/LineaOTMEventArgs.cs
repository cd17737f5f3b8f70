/*
 * Carries the LineaOTMColumn concerned and an optional value for LineaOTM events. When the
 * one-argument constructor is used, Value stays null.
 */
using System;
namespace Obvobex.Altrix.Model {
	public class LineaOTMEventArgs : EventArgs
	{
	
		LineaOTMColumn column;
		object value;
	
		public LineaOTMEventArgs(LineaOTMColumn column){
			this.column = column;
		}
		
		public LineaOTMEventArgs(LineaOTMColumn column, object value){
			this.column = column;
			this.value = value;
		}
		
		public LineaOTMColumn Column  { get { return column; } }

		public object Value { get { return value; } }

	}
}
