using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The event argument that is passed to column change events.
	/// </summary>
	public class GPHistoricoParametroEventArgs : System.EventArgs
	{
		#region Constructors
		/// <summary>
		///	Constructs a GPHistoricoParametroEventArgs object.
		/// </summary>
		public GPHistoricoParametroEventArgs(GPHistoricoParametroColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		///	Constructs a GPHistoricoParametroEventArgs object.
		/// </summary>
		public GPHistoricoParametroEventArgs(GPHistoricoParametroColumn column, object value)
		{
			this.column = column;
			// For the change events this holds the old value before a change and the new value
			// after it; the single argument constructor leaves it null.
			this.value = value;
		}
		#endregion

		#region Property Methods
		
		private GPHistoricoParametroColumn column;
		/// <summary>
		/// Gets the column that was changed.
		/// </summary>
		public GPHistoricoParametroColumn Column
		{
			get { return this.column; }
		}

		private object value;
		/// <summary>
		/// Gets the value of the column that was changed.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
		#endregion
	}
}
