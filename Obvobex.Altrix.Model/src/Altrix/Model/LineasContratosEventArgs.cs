using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Propiedad de cambio de columna / valor de columna - LineasContratosColumn 
	/// </summary>
	public class LineasContratosEventArgs : EventArgs
	{
		/// <summary>
		/// Carries which contract-line column changed; the column is always set by either
		/// constructor.
		/// </summary>
		private LineasContratosColumn column;
		private object value;

		/// <summary>
		///  LineasContratosEventArgs Constructor
		/// </summary>
		/// <param name="column">Column</param>
		public LineasContratosEventArgs(LineasContratosColumn column)
		{
			this.column = column;
		}

		/// <summary>
		///  LineasContratosEventArgs Constructor
		/// </summary>
		/// <param name="column">Column</param>
		/// <param name="value">Value</param>
		public LineasContratosEventArgs(LineasContratosColumn column, object value)
		{
			// Value stays null when the single-argument constructor is used, so handlers must
			// allow a missing value.
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Columna
		/// </summary>
		public LineasContratosColumn Column
		{
			get
			{
				return column;
			}
		}
		
		/// <summary>
		/// value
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
