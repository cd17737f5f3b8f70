using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the 
	///     <see cref="VencimientoCompraBase.Changing"/>
	/// /// </summary>
	public class VencimientoCompraEventArgs : EventArgs
	{
		VencimientoCompraColumn column;
		object value;
		
		/// <summary>
		/// Value stays null when this constructor is used, so handlers cannot tell a null new value
		/// from no value given.
		/// </summary>
		public VencimientoCompraEventArgs (VencimientoCompraColumn column)
		{
			this.column = column;
		}
		
		public VencimientoCompraEventArgs (VencimientoCompraColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Get the 
		///     <see cref="VencimientoCompraColumn"/>
		/// of the property that is changing.	
		/// </summary>
		public VencimientoCompraColumn Column
		{
			get
			{
				return column;
			}
		}
		
		/// <summary>
		/// Get the new value that the property is changing to.
		/// </summary>
		public object Value
		{
			get
			{
				return value;
			}
		}
	}
}
