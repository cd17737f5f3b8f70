using System;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Event argument for add, update, delete and index changed events.
	/// </summary>	
	public class SilosAlternativosEventArgs : EventArgs
	{
		private SilosAlternativosColumn column;
		private object value;

		/// <summary>
		/// Instantiate an instance of this class.
		/// </summary>
		public SilosAlternativosEventArgs (SilosAlternativosColumn column)
		{
			// Value stays null with this constructor, as when OnColumnChanging is called without a
			// value.
			this.column = column;	
		}

		/// <summary>
		/// Instantiate an instance of this class.
		/// </summary>
		public SilosAlternativosEventArgs (SilosAlternativosColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// The column which triggered the event.
		/// </summary>
		public SilosAlternativosColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// The assigned column value.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}//End SilosAlternativosEventArgs		
}//End Namespace
