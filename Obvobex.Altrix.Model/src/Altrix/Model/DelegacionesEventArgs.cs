using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// This class is used when firing events from the <see cref="DelegacionesBase"/> class.
	/// </summary>
	public class DelegacionesEventArgs : System.EventArgs
	{
		/// <summary>
		/// The DelegacionesColumn that the event pertains to.
		/// </summary>
		private DelegacionesColumn column;
		
		/// <summary>
		/// The value of the property.
		/// </summary>
		private object value;
	
		/// <summary>
		/// Initializes a new instance of the <see cref="DelegacionesEventArgs"/> class.
		/// </summary>		
		public DelegacionesEventArgs(DelegacionesColumn column)
		{
			// Value is left null, as when OnColumnChanging is called without a value.
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DelegacionesEventArgs"/> class.
		/// </summary>
		public DelegacionesEventArgs(DelegacionesColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column value that the event pertains to.
		/// </summary>
		/// <value>One of the <see cref="DelegacionesColumn"/> enumerations.</value>
		public DelegacionesColumn Column
		{
			get{ return column; }
		}

		/// <summary>
		/// Gets the new value that the event pertains to.
		/// </summary>
		public object Value
		{
			// Changing events pass the old value here and changed events the new one.
			get{ return value; }
		}
	}
}
