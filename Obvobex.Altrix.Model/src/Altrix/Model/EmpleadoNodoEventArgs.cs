using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the EmpleadoNodoEventArgs class that is used to provide data for the ValueChange event of a <see cref="EmpleadoNodo"/> object.
	/// </summary>
	public class EmpleadoNodoEventArgs : EventArgs
	{
		#region Private Instance Fields
		
		private EmpleadoNodoColumn column;
		
		/// <summary>
		/// In the entity's setters this holds the value before the change for ColumnChanging, and
		/// the new value for ColumnChanged.
		/// </summary>
		private object value;
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		///  Initializes a new instance of the <see cref="EmpleadoNodoEventArgs"/> class using the specified column name.
		/// </summary>
		public EmpleadoNodoEventArgs (EmpleadoNodoColumn column) : base()
		{
			// Value is left null when only the column is given.
			this.column = column;
		}
		
		/// <summary>
		///  Initializes a new instance of the <see cref="EmpleadoNodoEventArgs"/> class using the specified column and value.
		/// </summary>
		public EmpleadoNodoEventArgs (EmpleadoNodoColumn column, object value) : base()
		{
			// The value may be null; it is stored as given.
			this.column = column;
			this.value = value;
		}
		#endregion Constructors
		
		#region Properties

		/// <summary>
		///  This property represents the column changed.
		/// </summary>
		public EmpleadoNodoColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		///  This property represents the value of the column's proposed change.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}

		#endregion Properties
	}
}
