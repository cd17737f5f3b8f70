using System;

namespace Obvobex.Altrix.Model
{		
	/// <summary>
	/// Encapsulates the information when a member is changed after it has been added to a <see cref="LineaDesarrolloEmpleadoCollection"/>
	/// so that other classes that depend on any of the members of the collection can respond.
	/// </summary>
	public class LineaDesarrolloEmpleadoEventArgs : EventArgs
	{
	
		#region Private Instance Fields
		
		private LineaDesarrolloEmpleadoColumn column;
		private object value;
		
		#endregion Private Instance Fields
		
		#region Constructors
		
		/// <summary>
		/// Constructor
		/// </summary>
		public LineaDesarrolloEmpleadoEventArgs(LineaDesarrolloEmpleadoColumn column) 
		{
			// Value stays null when this constructor is used, so handlers cannot tell an unset
			// value from a null one.
			this.column = column;
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public LineaDesarrolloEmpleadoEventArgs(LineaDesarrolloEmpleadoColumn column, object value) 
		{
			this.column = column;
			// Value is held as given and is not checked against the type of the column.
			this.value = value;
		}
				
		#endregion Constructors
		
		#region Public Instance Properties
	
		/// <summary>
		/// Gets the column that has been changed.
		/// </summary>
		public LineaDesarrolloEmpleadoColumn Column
		{
			get {return this.column;}
		}
		
		/// <summary>
		/// Gets the value of the column.
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}

		#endregion Public Instance Properties
	}
}
