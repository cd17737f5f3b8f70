using System;

#region using directives
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model 
{ 
	///<summary>
	/// TagActivo event argument class.
	///</summary>
	public class TagActivoEventArgs : EventArgs
	{
		TagActivoColumn column;
		Object value;
		
		///<summary>
		/// Initializes new instance.
		///</summary>
		/// <param name="column"></param>
		public TagActivoEventArgs(TagActivoColumn column)
		{
			// Value stays null with this constructor; the overloads without a value raise events
			// this way.
			this.column = column;		
				
				}
		
		///<summary>
		/// Initializes new instance.
		///</summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public TagActivoEventArgs(TagActivoColumn column, Object value)
		{
			this.column = column;			
			// The entity passes the old value on changing and the new value on changed.
			this.value = value;		
		}
		
		/// <summary>
		/// Which Column changed
		/// </summary>
		public TagActivoColumn Column
		{
			get{return this.column;}
		}
		
		/// <summary>
		/// What is the current value of this Column
		/// </summary>
		public Object Value
		{
			get{return this.value;}
		}
	}
}
