using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the event arguments for <see cref="GPTipoIncompatibilidad"/> instances.
	/// </summary>
	public class GPTipoIncompatibilidadEventArgs : EventArgs
	{
		#region Private Variables
			
		/// <summary>
		/// The column that the event refers to.
		/// </summary>
		private GPTipoIncompatibilidadColumn column;
		/// <summary>
		/// For ColumnChanging this holds the old value, and for ColumnChanged the new value; it is
		/// null when the one-argument overloads are used.
		/// </summary>
		private object value;
		
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GPTipoIncompatibilidadEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>		
		public GPTipoIncompatibilidadEventArgs(GPTipoIncompatibilidadColumn column) 
		{ 
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPTipoIncompatibilidadEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value of the column.</param>
		public GPTipoIncompatibilidadEventArgs(GPTipoIncompatibilidadColumn column, object value) 
		{ 
			this.column = column;
			this.value = value;
		}
		#endregion Constructors
		
		#region Properties
		/// <summary>
		///  Gets the column used as a parameter to the GPTipoIncompatibilidad event.
		/// </summary>
		/// <value>A <see cref="GPTipoIncompatibilidadColumn"/> instance.</value>
		public GPTipoIncompatibilidadColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the column value used as a parameter to the GPTipoIncompatibilidad event.
		/// </summary>
		/// <value>A object represnting the value of the column.</value>
		public object Value
		{
			get { return value; }
		}
		#endregion
	}
}
